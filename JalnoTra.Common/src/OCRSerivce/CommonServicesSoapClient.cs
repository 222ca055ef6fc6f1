namespace JalnoTra.Common.OCRSerivce
{
    using System.Diagnostics;
    using System.ServiceModel;
    using System.Threading.Tasks;
    using System.ComponentModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class CommonServicesSoapClient : System.ServiceModel.ClientBase<JalnoTra.Common.OCRSerivce.CommonServicesSoap>, JalnoTra.Common.OCRSerivce.CommonServicesSoap {
        
        public CommonServicesSoapClient() {
        }
        
        public CommonServicesSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public CommonServicesSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CommonServicesSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CommonServicesSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        JalnoTra.Common.OCRSerivce.SendMessageResponse JalnoTra.Common.OCRSerivce.CommonServicesSoap.SendMessage(JalnoTra.Common.OCRSerivce.SendMessageRequest request) {
            return base.Channel.SendMessage(request);
        }
        
        public string SendMessage(JalnoTra.Common.OCRSerivce.Authentication Authentication, string Body) {
            JalnoTra.Common.OCRSerivce.SendMessageRequest inValue = new JalnoTra.Common.OCRSerivce.SendMessageRequest();
            inValue.Authentication = Authentication;
            inValue.Body = Body;
            JalnoTra.Common.OCRSerivce.SendMessageResponse retVal = ((JalnoTra.Common.OCRSerivce.CommonServicesSoap)(this)).SendMessage(inValue);
            return retVal.SendMessageResult;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<JalnoTra.Common.OCRSerivce.SendMessageResponse> JalnoTra.Common.OCRSerivce.CommonServicesSoap.SendMessageAsync(JalnoTra.Common.OCRSerivce.SendMessageRequest request) {
            return base.Channel.SendMessageAsync(request);
        }
        
        public System.Threading.Tasks.Task<JalnoTra.Common.OCRSerivce.SendMessageResponse> SendMessageAsync(JalnoTra.Common.OCRSerivce.Authentication Authentication, string Body) {
            JalnoTra.Common.OCRSerivce.SendMessageRequest inValue = new JalnoTra.Common.OCRSerivce.SendMessageRequest();
            inValue.Authentication = Authentication;
            inValue.Body = Body;
            return ((JalnoTra.Common.OCRSerivce.CommonServicesSoap)(this)).SendMessageAsync(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        JalnoTra.Common.OCRSerivce.SendMessageWithSignResponse JalnoTra.Common.OCRSerivce.CommonServicesSoap.SendMessageWithSign(JalnoTra.Common.OCRSerivce.SendMessageWithSignRequest request) {
            return base.Channel.SendMessageWithSign(request);
        }
        
        public string SendMessageWithSign(JalnoTra.Common.OCRSerivce.Authentication Authentication, string Body) {
            JalnoTra.Common.OCRSerivce.SendMessageWithSignRequest inValue = new JalnoTra.Common.OCRSerivce.SendMessageWithSignRequest();
            inValue.Authentication = Authentication;
            inValue.Body = Body;
            JalnoTra.Common.OCRSerivce.SendMessageWithSignResponse retVal = ((JalnoTra.Common.OCRSerivce.CommonServicesSoap)(this)).SendMessageWithSign(inValue);
            return retVal.SendMessageWithSignResult;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<JalnoTra.Common.OCRSerivce.SendMessageWithSignResponse> JalnoTra.Common.OCRSerivce.CommonServicesSoap.SendMessageWithSignAsync(JalnoTra.Common.OCRSerivce.SendMessageWithSignRequest request) {
            return base.Channel.SendMessageWithSignAsync(request);
        }
        
        public System.Threading.Tasks.Task<JalnoTra.Common.OCRSerivce.SendMessageWithSignResponse> SendMessageWithSignAsync(JalnoTra.Common.OCRSerivce.Authentication Authentication, string Body) {
            JalnoTra.Common.OCRSerivce.SendMessageWithSignRequest inValue = new JalnoTra.Common.OCRSerivce.SendMessageWithSignRequest();
            inValue.Authentication = Authentication;
            inValue.Body = Body;
            return ((JalnoTra.Common.OCRSerivce.CommonServicesSoap)(this)).SendMessageWithSignAsync(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        JalnoTra.Common.OCRSerivce.SendIdentifyCodeResponse JalnoTra.Common.OCRSerivce.CommonServicesSoap.SendIdentifyCode(JalnoTra.Common.OCRSerivce.SendIdentifyCodeRequest request) {
            return base.Channel.SendIdentifyCode(request);
        }
        
        public string SendIdentifyCode(JalnoTra.Common.OCRSerivce.Authentication Authentication, string Body) {
            JalnoTra.Common.OCRSerivce.SendIdentifyCodeRequest inValue = new JalnoTra.Common.OCRSerivce.SendIdentifyCodeRequest();
            inValue.Authentication = Authentication;
            inValue.Body = Body;
            JalnoTra.Common.OCRSerivce.SendIdentifyCodeResponse retVal = ((JalnoTra.Common.OCRSerivce.CommonServicesSoap)(this)).SendIdentifyCode(inValue);
            return retVal.SendIdentifyCodeResult;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<JalnoTra.Common.OCRSerivce.SendIdentifyCodeResponse> JalnoTra.Common.OCRSerivce.CommonServicesSoap.SendIdentifyCodeAsync(JalnoTra.Common.OCRSerivce.SendIdentifyCodeRequest request) {
            return base.Channel.SendIdentifyCodeAsync(request);
        }
        
        public System.Threading.Tasks.Task<JalnoTra.Common.OCRSerivce.SendIdentifyCodeResponse> SendIdentifyCodeAsync(JalnoTra.Common.OCRSerivce.Authentication Authentication, string Body) {
            JalnoTra.Common.OCRSerivce.SendIdentifyCodeRequest inValue = new JalnoTra.Common.OCRSerivce.SendIdentifyCodeRequest();
            inValue.Authentication = Authentication;
            inValue.Body = Body;
            return ((JalnoTra.Common.OCRSerivce.CommonServicesSoap)(this)).SendIdentifyCodeAsync(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        JalnoTra.Common.OCRSerivce.YuanJianVerifyResponse JalnoTra.Common.OCRSerivce.CommonServicesSoap.YuanJianVerify(JalnoTra.Common.OCRSerivce.YuanJianVerifyRequest request) {
            return base.Channel.YuanJianVerify(request);
        }
        
        public string YuanJianVerify(JalnoTra.Common.OCRSerivce.Authentication Authentication, string Body) {
            JalnoTra.Common.OCRSerivce.YuanJianVerifyRequest inValue = new JalnoTra.Common.OCRSerivce.YuanJianVerifyRequest();
            inValue.Authentication = Authentication;
            inValue.Body = Body;
            JalnoTra.Common.OCRSerivce.YuanJianVerifyResponse retVal = ((JalnoTra.Common.OCRSerivce.CommonServicesSoap)(this)).YuanJianVerify(inValue);
            return retVal.YuanJianVerifyResult;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<JalnoTra.Common.OCRSerivce.YuanJianVerifyResponse> JalnoTra.Common.OCRSerivce.CommonServicesSoap.YuanJianVerifyAsync(JalnoTra.Common.OCRSerivce.YuanJianVerifyRequest request) {
            return base.Channel.YuanJianVerifyAsync(request);
        }
        
        public System.Threading.Tasks.Task<JalnoTra.Common.OCRSerivce.YuanJianVerifyResponse> YuanJianVerifyAsync(JalnoTra.Common.OCRSerivce.Authentication Authentication, string Body) {
            JalnoTra.Common.OCRSerivce.YuanJianVerifyRequest inValue = new JalnoTra.Common.OCRSerivce.YuanJianVerifyRequest();
            inValue.Authentication = Authentication;
            inValue.Body = Body;
            return ((JalnoTra.Common.OCRSerivce.CommonServicesSoap)(this)).YuanJianVerifyAsync(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        JalnoTra.Common.OCRSerivce.OCR_GeneralBasicResponse JalnoTra.Common.OCRSerivce.CommonServicesSoap.OCR_GeneralBasic(JalnoTra.Common.OCRSerivce.OCR_GeneralBasicRequest request) {
            return base.Channel.OCR_GeneralBasic(request);
        }
        
        public string OCR_GeneralBasic(JalnoTra.Common.OCRSerivce.Authentication Authentication, string Body) {
            JalnoTra.Common.OCRSerivce.OCR_GeneralBasicRequest inValue = new JalnoTra.Common.OCRSerivce.OCR_GeneralBasicRequest();
            inValue.Authentication = Authentication;
            inValue.Body = Body;
            JalnoTra.Common.OCRSerivce.OCR_GeneralBasicResponse retVal = ((JalnoTra.Common.OCRSerivce.CommonServicesSoap)(this)).OCR_GeneralBasic(inValue);
            return retVal.OCR_GeneralBasicResult;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<JalnoTra.Common.OCRSerivce.OCR_GeneralBasicResponse> JalnoTra.Common.OCRSerivce.CommonServicesSoap.OCR_GeneralBasicAsync(JalnoTra.Common.OCRSerivce.OCR_GeneralBasicRequest request) {
            return base.Channel.OCR_GeneralBasicAsync(request);
        }
        
        public System.Threading.Tasks.Task<JalnoTra.Common.OCRSerivce.OCR_GeneralBasicResponse> OCR_GeneralBasicAsync(JalnoTra.Common.OCRSerivce.Authentication Authentication, string Body) {
            JalnoTra.Common.OCRSerivce.OCR_GeneralBasicRequest inValue = new JalnoTra.Common.OCRSerivce.OCR_GeneralBasicRequest();
            inValue.Authentication = Authentication;
            inValue.Body = Body;
            return ((JalnoTra.Common.OCRSerivce.CommonServicesSoap)(this)).OCR_GeneralBasicAsync(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        JalnoTra.Common.OCRSerivce.OCR_IdcardResponse JalnoTra.Common.OCRSerivce.CommonServicesSoap.OCR_Idcard(JalnoTra.Common.OCRSerivce.OCR_IdcardRequest request) {
            return base.Channel.OCR_Idcard(request);
        }
        
        public string OCR_Idcard(JalnoTra.Common.OCRSerivce.Authentication Authentication, string Body) {
            JalnoTra.Common.OCRSerivce.OCR_IdcardRequest inValue = new JalnoTra.Common.OCRSerivce.OCR_IdcardRequest();
            inValue.Authentication = Authentication;
            inValue.Body = Body;
            JalnoTra.Common.OCRSerivce.OCR_IdcardResponse retVal = ((JalnoTra.Common.OCRSerivce.CommonServicesSoap)(this)).OCR_Idcard(inValue);
            return retVal.OCR_IdcardResult;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<JalnoTra.Common.OCRSerivce.OCR_IdcardResponse> JalnoTra.Common.OCRSerivce.CommonServicesSoap.OCR_IdcardAsync(JalnoTra.Common.OCRSerivce.OCR_IdcardRequest request) {
            return base.Channel.OCR_IdcardAsync(request);
        }
        
        public System.Threading.Tasks.Task<JalnoTra.Common.OCRSerivce.OCR_IdcardResponse> OCR_IdcardAsync(JalnoTra.Common.OCRSerivce.Authentication Authentication, string Body) {
            JalnoTra.Common.OCRSerivce.OCR_IdcardRequest inValue = new JalnoTra.Common.OCRSerivce.OCR_IdcardRequest();
            inValue.Authentication = Authentication;
            inValue.Body = Body;
            return ((JalnoTra.Common.OCRSerivce.CommonServicesSoap)(this)).OCR_IdcardAsync(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        JalnoTra.Common.OCRSerivce.OCR_BusinessLicenseResponse JalnoTra.Common.OCRSerivce.CommonServicesSoap.OCR_BusinessLicense(JalnoTra.Common.OCRSerivce.OCR_BusinessLicenseRequest request) {
            return base.Channel.OCR_BusinessLicense(request);
        }
        
        public string OCR_BusinessLicense(JalnoTra.Common.OCRSerivce.Authentication Authentication, string Body) {
            JalnoTra.Common.OCRSerivce.OCR_BusinessLicenseRequest inValue = new JalnoTra.Common.OCRSerivce.OCR_BusinessLicenseRequest();
            inValue.Authentication = Authentication;
            inValue.Body = Body;
            JalnoTra.Common.OCRSerivce.OCR_BusinessLicenseResponse retVal = ((JalnoTra.Common.OCRSerivce.CommonServicesSoap)(this)).OCR_BusinessLicense(inValue);
            return retVal.OCR_BusinessLicenseResult;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<JalnoTra.Common.OCRSerivce.OCR_BusinessLicenseResponse> JalnoTra.Common.OCRSerivce.CommonServicesSoap.OCR_BusinessLicenseAsync(JalnoTra.Common.OCRSerivce.OCR_BusinessLicenseRequest request) {
            return base.Channel.OCR_BusinessLicenseAsync(request);
        }
        
        public System.Threading.Tasks.Task<JalnoTra.Common.OCRSerivce.OCR_BusinessLicenseResponse> OCR_BusinessLicenseAsync(JalnoTra.Common.OCRSerivce.Authentication Authentication, string Body) {
            JalnoTra.Common.OCRSerivce.OCR_BusinessLicenseRequest inValue = new JalnoTra.Common.OCRSerivce.OCR_BusinessLicenseRequest();
            inValue.Authentication = Authentication;
            inValue.Body = Body;
            return ((JalnoTra.Common.OCRSerivce.CommonServicesSoap)(this)).OCR_BusinessLicenseAsync(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        JalnoTra.Common.OCRSerivce.EditProjectResponse JalnoTra.Common.OCRSerivce.CommonServicesSoap.EditProject(JalnoTra.Common.OCRSerivce.EditProjectRequest request) {
            return base.Channel.EditProject(request);
        }
        
        public string EditProject(JalnoTra.Common.OCRSerivce.Authentication Authentication, string Body) {
            JalnoTra.Common.OCRSerivce.EditProjectRequest inValue = new JalnoTra.Common.OCRSerivce.EditProjectRequest();
            inValue.Authentication = Authentication;
            inValue.Body = Body;
            JalnoTra.Common.OCRSerivce.EditProjectResponse retVal = ((JalnoTra.Common.OCRSerivce.CommonServicesSoap)(this)).EditProject(inValue);
            return retVal.EditProjectResult;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<JalnoTra.Common.OCRSerivce.EditProjectResponse> JalnoTra.Common.OCRSerivce.CommonServicesSoap.EditProjectAsync(JalnoTra.Common.OCRSerivce.EditProjectRequest request) {
            return base.Channel.EditProjectAsync(request);
        }
        
        public System.Threading.Tasks.Task<JalnoTra.Common.OCRSerivce.EditProjectResponse> EditProjectAsync(JalnoTra.Common.OCRSerivce.Authentication Authentication, string Body) {
            JalnoTra.Common.OCRSerivce.EditProjectRequest inValue = new JalnoTra.Common.OCRSerivce.EditProjectRequest();
            inValue.Authentication = Authentication;
            inValue.Body = Body;
            return ((JalnoTra.Common.OCRSerivce.CommonServicesSoap)(this)).EditProjectAsync(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        JalnoTra.Common.OCRSerivce.GetIPAddressResponse JalnoTra.Common.OCRSerivce.CommonServicesSoap.GetIPAddress(JalnoTra.Common.OCRSerivce.GetIPAddressRequest request) {
            return base.Channel.GetIPAddress(request);
        }
        
        public string GetIPAddress(JalnoTra.Common.OCRSerivce.Authentication Authentication, string Body) {
            JalnoTra.Common.OCRSerivce.GetIPAddressRequest inValue = new JalnoTra.Common.OCRSerivce.GetIPAddressRequest();
            inValue.Authentication = Authentication;
            inValue.Body = Body;
            JalnoTra.Common.OCRSerivce.GetIPAddressResponse retVal = ((JalnoTra.Common.OCRSerivce.CommonServicesSoap)(this)).GetIPAddress(inValue);
            return retVal.GetIPAddressResult;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<JalnoTra.Common.OCRSerivce.GetIPAddressResponse> JalnoTra.Common.OCRSerivce.CommonServicesSoap.GetIPAddressAsync(JalnoTra.Common.OCRSerivce.GetIPAddressRequest request) {
            return base.Channel.GetIPAddressAsync(request);
        }
        
        public System.Threading.Tasks.Task<JalnoTra.Common.OCRSerivce.GetIPAddressResponse> GetIPAddressAsync(JalnoTra.Common.OCRSerivce.Authentication Authentication, string Body) {
            JalnoTra.Common.OCRSerivce.GetIPAddressRequest inValue = new JalnoTra.Common.OCRSerivce.GetIPAddressRequest();
            inValue.Authentication = Authentication;
            inValue.Body = Body;
            return ((JalnoTra.Common.OCRSerivce.CommonServicesSoap)(this)).GetIPAddressAsync(inValue);
        }
    }
}
