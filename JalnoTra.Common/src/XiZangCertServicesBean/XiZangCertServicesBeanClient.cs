namespace JalnoTra.Common.XiZangCertServicesBean {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class XiZangCertServicesBeanClient : System.ServiceModel.ClientBase<JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean>, JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean {
        
        public XiZangCertServicesBeanClient() {
        }
        
        public XiZangCertServicesBeanClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public XiZangCertServicesBeanClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public XiZangCertServicesBeanClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public XiZangCertServicesBeanClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JalnoTra.Common.XiZangCertServicesBean.getSubjectResponse JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean.getSubject(JalnoTra.Common.XiZangCertServicesBean.getSubjectRequest request) {
            return base.Channel.getSubject(request);
        }
        
        public string getSubject(string arg0) {
            JalnoTra.Common.XiZangCertServicesBean.getSubjectRequest inValue = new JalnoTra.Common.XiZangCertServicesBean.getSubjectRequest();
            inValue.Body = new JalnoTra.Common.XiZangCertServicesBean.getSubjectRequestBody();
            inValue.Body.arg0 = arg0;
            JalnoTra.Common.XiZangCertServicesBean.getSubjectResponse retVal = ((JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean)(this)).getSubject(inValue);
            return retVal.Body.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<JalnoTra.Common.XiZangCertServicesBean.getSubjectResponse> JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean.getSubjectAsync(JalnoTra.Common.XiZangCertServicesBean.getSubjectRequest request) {
            return base.Channel.getSubjectAsync(request);
        }
        
        public System.Threading.Tasks.Task<JalnoTra.Common.XiZangCertServicesBean.getSubjectResponse> getSubjectAsync(string arg0) {
            JalnoTra.Common.XiZangCertServicesBean.getSubjectRequest inValue = new JalnoTra.Common.XiZangCertServicesBean.getSubjectRequest();
            inValue.Body = new JalnoTra.Common.XiZangCertServicesBean.getSubjectRequestBody();
            inValue.Body.arg0 = arg0;
            return ((JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean)(this)).getSubjectAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JalnoTra.Common.XiZangCertServicesBean.checkUpdateStatusResponse JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean.checkUpdateStatus(JalnoTra.Common.XiZangCertServicesBean.checkUpdateStatusRequest request) {
            return base.Channel.checkUpdateStatus(request);
        }
        
        public string checkUpdateStatus(string arg0) {
            JalnoTra.Common.XiZangCertServicesBean.checkUpdateStatusRequest inValue = new JalnoTra.Common.XiZangCertServicesBean.checkUpdateStatusRequest();
            inValue.Body = new JalnoTra.Common.XiZangCertServicesBean.checkUpdateStatusRequestBody();
            inValue.Body.arg0 = arg0;
            JalnoTra.Common.XiZangCertServicesBean.checkUpdateStatusResponse retVal = ((JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean)(this)).checkUpdateStatus(inValue);
            return retVal.Body.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<JalnoTra.Common.XiZangCertServicesBean.checkUpdateStatusResponse> JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean.checkUpdateStatusAsync(JalnoTra.Common.XiZangCertServicesBean.checkUpdateStatusRequest request) {
            return base.Channel.checkUpdateStatusAsync(request);
        }
        
        public System.Threading.Tasks.Task<JalnoTra.Common.XiZangCertServicesBean.checkUpdateStatusResponse> checkUpdateStatusAsync(string arg0) {
            JalnoTra.Common.XiZangCertServicesBean.checkUpdateStatusRequest inValue = new JalnoTra.Common.XiZangCertServicesBean.checkUpdateStatusRequest();
            inValue.Body = new JalnoTra.Common.XiZangCertServicesBean.checkUpdateStatusRequestBody();
            inValue.Body.arg0 = arg0;
            return ((JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean)(this)).checkUpdateStatusAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JalnoTra.Common.XiZangCertServicesBean.modifyUpdateStatusResponse JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean.modifyUpdateStatus(JalnoTra.Common.XiZangCertServicesBean.modifyUpdateStatusRequest request) {
            return base.Channel.modifyUpdateStatus(request);
        }
        
        public bool modifyUpdateStatus(string arg0, string arg1, string arg2) {
            JalnoTra.Common.XiZangCertServicesBean.modifyUpdateStatusRequest inValue = new JalnoTra.Common.XiZangCertServicesBean.modifyUpdateStatusRequest();
            inValue.Body = new JalnoTra.Common.XiZangCertServicesBean.modifyUpdateStatusRequestBody();
            inValue.Body.arg0 = arg0;
            inValue.Body.arg1 = arg1;
            inValue.Body.arg2 = arg2;
            JalnoTra.Common.XiZangCertServicesBean.modifyUpdateStatusResponse retVal = ((JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean)(this)).modifyUpdateStatus(inValue);
            return retVal.Body.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<JalnoTra.Common.XiZangCertServicesBean.modifyUpdateStatusResponse> JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean.modifyUpdateStatusAsync(JalnoTra.Common.XiZangCertServicesBean.modifyUpdateStatusRequest request) {
            return base.Channel.modifyUpdateStatusAsync(request);
        }
        
        public System.Threading.Tasks.Task<JalnoTra.Common.XiZangCertServicesBean.modifyUpdateStatusResponse> modifyUpdateStatusAsync(string arg0, string arg1, string arg2) {
            JalnoTra.Common.XiZangCertServicesBean.modifyUpdateStatusRequest inValue = new JalnoTra.Common.XiZangCertServicesBean.modifyUpdateStatusRequest();
            inValue.Body = new JalnoTra.Common.XiZangCertServicesBean.modifyUpdateStatusRequestBody();
            inValue.Body.arg0 = arg0;
            inValue.Body.arg1 = arg1;
            inValue.Body.arg2 = arg2;
            return ((JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean)(this)).modifyUpdateStatusAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JalnoTra.Common.XiZangCertServicesBean.modifyUpdateStatusV2Response JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean.modifyUpdateStatusV2(JalnoTra.Common.XiZangCertServicesBean.modifyUpdateStatusV2Request request) {
            return base.Channel.modifyUpdateStatusV2(request);
        }
        
        public string modifyUpdateStatusV2(string arg0, string arg1, string arg2, string arg3) {
            JalnoTra.Common.XiZangCertServicesBean.modifyUpdateStatusV2Request inValue = new JalnoTra.Common.XiZangCertServicesBean.modifyUpdateStatusV2Request();
            inValue.Body = new JalnoTra.Common.XiZangCertServicesBean.modifyUpdateStatusV2RequestBody();
            inValue.Body.arg0 = arg0;
            inValue.Body.arg1 = arg1;
            inValue.Body.arg2 = arg2;
            inValue.Body.arg3 = arg3;
            JalnoTra.Common.XiZangCertServicesBean.modifyUpdateStatusV2Response retVal = ((JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean)(this)).modifyUpdateStatusV2(inValue);
            return retVal.Body.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<JalnoTra.Common.XiZangCertServicesBean.modifyUpdateStatusV2Response> JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean.modifyUpdateStatusV2Async(JalnoTra.Common.XiZangCertServicesBean.modifyUpdateStatusV2Request request) {
            return base.Channel.modifyUpdateStatusV2Async(request);
        }
        
        public System.Threading.Tasks.Task<JalnoTra.Common.XiZangCertServicesBean.modifyUpdateStatusV2Response> modifyUpdateStatusV2Async(string arg0, string arg1, string arg2, string arg3) {
            JalnoTra.Common.XiZangCertServicesBean.modifyUpdateStatusV2Request inValue = new JalnoTra.Common.XiZangCertServicesBean.modifyUpdateStatusV2Request();
            inValue.Body = new JalnoTra.Common.XiZangCertServicesBean.modifyUpdateStatusV2RequestBody();
            inValue.Body.arg0 = arg0;
            inValue.Body.arg1 = arg1;
            inValue.Body.arg2 = arg2;
            inValue.Body.arg3 = arg3;
            return ((JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean)(this)).modifyUpdateStatusV2Async(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JalnoTra.Common.XiZangCertServicesBean.updateCertResponse JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean.updateCert(JalnoTra.Common.XiZangCertServicesBean.updateCertRequest request) {
            return base.Channel.updateCert(request);
        }
        
        public string updateCert(string arg0, string arg1, string arg2, string arg3, string arg4) {
            JalnoTra.Common.XiZangCertServicesBean.updateCertRequest inValue = new JalnoTra.Common.XiZangCertServicesBean.updateCertRequest();
            inValue.Body = new JalnoTra.Common.XiZangCertServicesBean.updateCertRequestBody();
            inValue.Body.arg0 = arg0;
            inValue.Body.arg1 = arg1;
            inValue.Body.arg2 = arg2;
            inValue.Body.arg3 = arg3;
            inValue.Body.arg4 = arg4;
            JalnoTra.Common.XiZangCertServicesBean.updateCertResponse retVal = ((JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean)(this)).updateCert(inValue);
            return retVal.Body.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<JalnoTra.Common.XiZangCertServicesBean.updateCertResponse> JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean.updateCertAsync(JalnoTra.Common.XiZangCertServicesBean.updateCertRequest request) {
            return base.Channel.updateCertAsync(request);
        }
        
        public System.Threading.Tasks.Task<JalnoTra.Common.XiZangCertServicesBean.updateCertResponse> updateCertAsync(string arg0, string arg1, string arg2, string arg3, string arg4) {
            JalnoTra.Common.XiZangCertServicesBean.updateCertRequest inValue = new JalnoTra.Common.XiZangCertServicesBean.updateCertRequest();
            inValue.Body = new JalnoTra.Common.XiZangCertServicesBean.updateCertRequestBody();
            inValue.Body.arg0 = arg0;
            inValue.Body.arg1 = arg1;
            inValue.Body.arg2 = arg2;
            inValue.Body.arg3 = arg3;
            inValue.Body.arg4 = arg4;
            return ((JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean)(this)).updateCertAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JalnoTra.Common.XiZangCertServicesBean.revokeCertResponse JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean.revokeCert(JalnoTra.Common.XiZangCertServicesBean.revokeCertRequest request) {
            return base.Channel.revokeCert(request);
        }
        
        public string revokeCert(string arg0, int arg1) {
            JalnoTra.Common.XiZangCertServicesBean.revokeCertRequest inValue = new JalnoTra.Common.XiZangCertServicesBean.revokeCertRequest();
            inValue.Body = new JalnoTra.Common.XiZangCertServicesBean.revokeCertRequestBody();
            inValue.Body.arg0 = arg0;
            inValue.Body.arg1 = arg1;
            JalnoTra.Common.XiZangCertServicesBean.revokeCertResponse retVal = ((JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean)(this)).revokeCert(inValue);
            return retVal.Body.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<JalnoTra.Common.XiZangCertServicesBean.revokeCertResponse> JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean.revokeCertAsync(JalnoTra.Common.XiZangCertServicesBean.revokeCertRequest request) {
            return base.Channel.revokeCertAsync(request);
        }
        
        public System.Threading.Tasks.Task<JalnoTra.Common.XiZangCertServicesBean.revokeCertResponse> revokeCertAsync(string arg0, int arg1) {
            JalnoTra.Common.XiZangCertServicesBean.revokeCertRequest inValue = new JalnoTra.Common.XiZangCertServicesBean.revokeCertRequest();
            inValue.Body = new JalnoTra.Common.XiZangCertServicesBean.revokeCertRequestBody();
            inValue.Body.arg0 = arg0;
            inValue.Body.arg1 = arg1;
            return ((JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean)(this)).revokeCertAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JalnoTra.Common.XiZangCertServicesBean.updateCertV2Response JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean.updateCertV2(JalnoTra.Common.XiZangCertServicesBean.updateCertV2Request request) {
            return base.Channel.updateCertV2(request);
        }
        
        public string updateCertV2(string arg0, string arg1, string arg2, string arg3, string arg4, string arg5, string arg6) {
            JalnoTra.Common.XiZangCertServicesBean.updateCertV2Request inValue = new JalnoTra.Common.XiZangCertServicesBean.updateCertV2Request();
            inValue.Body = new JalnoTra.Common.XiZangCertServicesBean.updateCertV2RequestBody();
            inValue.Body.arg0 = arg0;
            inValue.Body.arg1 = arg1;
            inValue.Body.arg2 = arg2;
            inValue.Body.arg3 = arg3;
            inValue.Body.arg4 = arg4;
            inValue.Body.arg5 = arg5;
            inValue.Body.arg6 = arg6;
            JalnoTra.Common.XiZangCertServicesBean.updateCertV2Response retVal = ((JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean)(this)).updateCertV2(inValue);
            return retVal.Body.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<JalnoTra.Common.XiZangCertServicesBean.updateCertV2Response> JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean.updateCertV2Async(JalnoTra.Common.XiZangCertServicesBean.updateCertV2Request request) {
            return base.Channel.updateCertV2Async(request);
        }
        
        public System.Threading.Tasks.Task<JalnoTra.Common.XiZangCertServicesBean.updateCertV2Response> updateCertV2Async(string arg0, string arg1, string arg2, string arg3, string arg4, string arg5, string arg6) {
            JalnoTra.Common.XiZangCertServicesBean.updateCertV2Request inValue = new JalnoTra.Common.XiZangCertServicesBean.updateCertV2Request();
            inValue.Body = new JalnoTra.Common.XiZangCertServicesBean.updateCertV2RequestBody();
            inValue.Body.arg0 = arg0;
            inValue.Body.arg1 = arg1;
            inValue.Body.arg2 = arg2;
            inValue.Body.arg3 = arg3;
            inValue.Body.arg4 = arg4;
            inValue.Body.arg5 = arg5;
            inValue.Body.arg6 = arg6;
            return ((JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean)(this)).updateCertV2Async(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JalnoTra.Common.XiZangCertServicesBean.updateCertV3Response JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean.updateCertV3(JalnoTra.Common.XiZangCertServicesBean.updateCertV3Request request) {
            return base.Channel.updateCertV3(request);
        }
        
        public string updateCertV3(string arg0, string arg1, string arg2, string arg3, string arg4, string arg5, string arg6) {
            JalnoTra.Common.XiZangCertServicesBean.updateCertV3Request inValue = new JalnoTra.Common.XiZangCertServicesBean.updateCertV3Request();
            inValue.Body = new JalnoTra.Common.XiZangCertServicesBean.updateCertV3RequestBody();
            inValue.Body.arg0 = arg0;
            inValue.Body.arg1 = arg1;
            inValue.Body.arg2 = arg2;
            inValue.Body.arg3 = arg3;
            inValue.Body.arg4 = arg4;
            inValue.Body.arg5 = arg5;
            inValue.Body.arg6 = arg6;
            JalnoTra.Common.XiZangCertServicesBean.updateCertV3Response retVal = ((JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean)(this)).updateCertV3(inValue);
            return retVal.Body.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<JalnoTra.Common.XiZangCertServicesBean.updateCertV3Response> JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean.updateCertV3Async(JalnoTra.Common.XiZangCertServicesBean.updateCertV3Request request) {
            return base.Channel.updateCertV3Async(request);
        }
        
        public System.Threading.Tasks.Task<JalnoTra.Common.XiZangCertServicesBean.updateCertV3Response> updateCertV3Async(string arg0, string arg1, string arg2, string arg3, string arg4, string arg5, string arg6) {
            JalnoTra.Common.XiZangCertServicesBean.updateCertV3Request inValue = new JalnoTra.Common.XiZangCertServicesBean.updateCertV3Request();
            inValue.Body = new JalnoTra.Common.XiZangCertServicesBean.updateCertV3RequestBody();
            inValue.Body.arg0 = arg0;
            inValue.Body.arg1 = arg1;
            inValue.Body.arg2 = arg2;
            inValue.Body.arg3 = arg3;
            inValue.Body.arg4 = arg4;
            inValue.Body.arg5 = arg5;
            inValue.Body.arg6 = arg6;
            return ((JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean)(this)).updateCertV3Async(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JalnoTra.Common.XiZangCertServicesBean.updateCertV4Response JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean.updateCertV4(JalnoTra.Common.XiZangCertServicesBean.updateCertV4Request request) {
            return base.Channel.updateCertV4(request);
        }
        
        public string updateCertV4(string arg0, string arg1, string arg2, string arg3, string arg4, string arg5, string arg6, string arg7) {
            JalnoTra.Common.XiZangCertServicesBean.updateCertV4Request inValue = new JalnoTra.Common.XiZangCertServicesBean.updateCertV4Request();
            inValue.Body = new JalnoTra.Common.XiZangCertServicesBean.updateCertV4RequestBody();
            inValue.Body.arg0 = arg0;
            inValue.Body.arg1 = arg1;
            inValue.Body.arg2 = arg2;
            inValue.Body.arg3 = arg3;
            inValue.Body.arg4 = arg4;
            inValue.Body.arg5 = arg5;
            inValue.Body.arg6 = arg6;
            inValue.Body.arg7 = arg7;
            JalnoTra.Common.XiZangCertServicesBean.updateCertV4Response retVal = ((JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean)(this)).updateCertV4(inValue);
            return retVal.Body.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<JalnoTra.Common.XiZangCertServicesBean.updateCertV4Response> JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean.updateCertV4Async(JalnoTra.Common.XiZangCertServicesBean.updateCertV4Request request) {
            return base.Channel.updateCertV4Async(request);
        }
        
        public System.Threading.Tasks.Task<JalnoTra.Common.XiZangCertServicesBean.updateCertV4Response> updateCertV4Async(string arg0, string arg1, string arg2, string arg3, string arg4, string arg5, string arg6, string arg7) {
            JalnoTra.Common.XiZangCertServicesBean.updateCertV4Request inValue = new JalnoTra.Common.XiZangCertServicesBean.updateCertV4Request();
            inValue.Body = new JalnoTra.Common.XiZangCertServicesBean.updateCertV4RequestBody();
            inValue.Body.arg0 = arg0;
            inValue.Body.arg1 = arg1;
            inValue.Body.arg2 = arg2;
            inValue.Body.arg3 = arg3;
            inValue.Body.arg4 = arg4;
            inValue.Body.arg5 = arg5;
            inValue.Body.arg6 = arg6;
            inValue.Body.arg7 = arg7;
            return ((JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean)(this)).updateCertV4Async(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JalnoTra.Common.XiZangCertServicesBean.updateCertV5Response JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean.updateCertV5(JalnoTra.Common.XiZangCertServicesBean.updateCertV5Request request) {
            return base.Channel.updateCertV5(request);
        }
        
        public string updateCertV5(string arg0, string arg1, string arg2, string arg3, string arg4, string arg5) {
            JalnoTra.Common.XiZangCertServicesBean.updateCertV5Request inValue = new JalnoTra.Common.XiZangCertServicesBean.updateCertV5Request();
            inValue.Body = new JalnoTra.Common.XiZangCertServicesBean.updateCertV5RequestBody();
            inValue.Body.arg0 = arg0;
            inValue.Body.arg1 = arg1;
            inValue.Body.arg2 = arg2;
            inValue.Body.arg3 = arg3;
            inValue.Body.arg4 = arg4;
            inValue.Body.arg5 = arg5;
            JalnoTra.Common.XiZangCertServicesBean.updateCertV5Response retVal = ((JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean)(this)).updateCertV5(inValue);
            return retVal.Body.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<JalnoTra.Common.XiZangCertServicesBean.updateCertV5Response> JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean.updateCertV5Async(JalnoTra.Common.XiZangCertServicesBean.updateCertV5Request request) {
            return base.Channel.updateCertV5Async(request);
        }
        
        public System.Threading.Tasks.Task<JalnoTra.Common.XiZangCertServicesBean.updateCertV5Response> updateCertV5Async(string arg0, string arg1, string arg2, string arg3, string arg4, string arg5) {
            JalnoTra.Common.XiZangCertServicesBean.updateCertV5Request inValue = new JalnoTra.Common.XiZangCertServicesBean.updateCertV5Request();
            inValue.Body = new JalnoTra.Common.XiZangCertServicesBean.updateCertV5RequestBody();
            inValue.Body.arg0 = arg0;
            inValue.Body.arg1 = arg1;
            inValue.Body.arg2 = arg2;
            inValue.Body.arg3 = arg3;
            inValue.Body.arg4 = arg4;
            inValue.Body.arg5 = arg5;
            return ((JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean)(this)).updateCertV5Async(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JalnoTra.Common.XiZangCertServicesBean.recoverCertResponse JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean.recoverCert(JalnoTra.Common.XiZangCertServicesBean.recoverCertRequest request) {
            return base.Channel.recoverCert(request);
        }
        
        public string recoverCert(string arg0, string arg1, string arg2, string arg3, string arg4, string arg5, string arg6, int arg7) {
            JalnoTra.Common.XiZangCertServicesBean.recoverCertRequest inValue = new JalnoTra.Common.XiZangCertServicesBean.recoverCertRequest();
            inValue.Body = new JalnoTra.Common.XiZangCertServicesBean.recoverCertRequestBody();
            inValue.Body.arg0 = arg0;
            inValue.Body.arg1 = arg1;
            inValue.Body.arg2 = arg2;
            inValue.Body.arg3 = arg3;
            inValue.Body.arg4 = arg4;
            inValue.Body.arg5 = arg5;
            inValue.Body.arg6 = arg6;
            inValue.Body.arg7 = arg7;
            JalnoTra.Common.XiZangCertServicesBean.recoverCertResponse retVal = ((JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean)(this)).recoverCert(inValue);
            return retVal.Body.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<JalnoTra.Common.XiZangCertServicesBean.recoverCertResponse> JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean.recoverCertAsync(JalnoTra.Common.XiZangCertServicesBean.recoverCertRequest request) {
            return base.Channel.recoverCertAsync(request);
        }
        
        public System.Threading.Tasks.Task<JalnoTra.Common.XiZangCertServicesBean.recoverCertResponse> recoverCertAsync(string arg0, string arg1, string arg2, string arg3, string arg4, string arg5, string arg6, int arg7) {
            JalnoTra.Common.XiZangCertServicesBean.recoverCertRequest inValue = new JalnoTra.Common.XiZangCertServicesBean.recoverCertRequest();
            inValue.Body = new JalnoTra.Common.XiZangCertServicesBean.recoverCertRequestBody();
            inValue.Body.arg0 = arg0;
            inValue.Body.arg1 = arg1;
            inValue.Body.arg2 = arg2;
            inValue.Body.arg3 = arg3;
            inValue.Body.arg4 = arg4;
            inValue.Body.arg5 = arg5;
            inValue.Body.arg6 = arg6;
            inValue.Body.arg7 = arg7;
            return ((JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean)(this)).recoverCertAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JalnoTra.Common.XiZangCertServicesBean.generateCertResponse JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean.generateCert(JalnoTra.Common.XiZangCertServicesBean.generateCertRequest request) {
            return base.Channel.generateCert(request);
        }
        
        public string generateCert(string arg0, string arg1, string arg2, string arg3, string arg4, string arg5, string arg6, string arg7, string arg8, string arg9, string arg10, string arg11, string arg12, string arg13, string arg14, string arg15, string arg16, string arg17, string arg18, string arg19, string arg20, string arg21, string arg22, string arg23) {
            JalnoTra.Common.XiZangCertServicesBean.generateCertRequest inValue = new JalnoTra.Common.XiZangCertServicesBean.generateCertRequest();
            inValue.Body = new JalnoTra.Common.XiZangCertServicesBean.generateCertRequestBody();
            inValue.Body.arg0 = arg0;
            inValue.Body.arg1 = arg1;
            inValue.Body.arg2 = arg2;
            inValue.Body.arg3 = arg3;
            inValue.Body.arg4 = arg4;
            inValue.Body.arg5 = arg5;
            inValue.Body.arg6 = arg6;
            inValue.Body.arg7 = arg7;
            inValue.Body.arg8 = arg8;
            inValue.Body.arg9 = arg9;
            inValue.Body.arg10 = arg10;
            inValue.Body.arg11 = arg11;
            inValue.Body.arg12 = arg12;
            inValue.Body.arg13 = arg13;
            inValue.Body.arg14 = arg14;
            inValue.Body.arg15 = arg15;
            inValue.Body.arg16 = arg16;
            inValue.Body.arg17 = arg17;
            inValue.Body.arg18 = arg18;
            inValue.Body.arg19 = arg19;
            inValue.Body.arg20 = arg20;
            inValue.Body.arg21 = arg21;
            inValue.Body.arg22 = arg22;
            inValue.Body.arg23 = arg23;
            JalnoTra.Common.XiZangCertServicesBean.generateCertResponse retVal = ((JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean)(this)).generateCert(inValue);
            return retVal.Body.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<JalnoTra.Common.XiZangCertServicesBean.generateCertResponse> JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean.generateCertAsync(JalnoTra.Common.XiZangCertServicesBean.generateCertRequest request) {
            return base.Channel.generateCertAsync(request);
        }
        
        public System.Threading.Tasks.Task<JalnoTra.Common.XiZangCertServicesBean.generateCertResponse> generateCertAsync(string arg0, string arg1, string arg2, string arg3, string arg4, string arg5, string arg6, string arg7, string arg8, string arg9, string arg10, string arg11, string arg12, string arg13, string arg14, string arg15, string arg16, string arg17, string arg18, string arg19, string arg20, string arg21, string arg22, string arg23) {
            JalnoTra.Common.XiZangCertServicesBean.generateCertRequest inValue = new JalnoTra.Common.XiZangCertServicesBean.generateCertRequest();
            inValue.Body = new JalnoTra.Common.XiZangCertServicesBean.generateCertRequestBody();
            inValue.Body.arg0 = arg0;
            inValue.Body.arg1 = arg1;
            inValue.Body.arg2 = arg2;
            inValue.Body.arg3 = arg3;
            inValue.Body.arg4 = arg4;
            inValue.Body.arg5 = arg5;
            inValue.Body.arg6 = arg6;
            inValue.Body.arg7 = arg7;
            inValue.Body.arg8 = arg8;
            inValue.Body.arg9 = arg9;
            inValue.Body.arg10 = arg10;
            inValue.Body.arg11 = arg11;
            inValue.Body.arg12 = arg12;
            inValue.Body.arg13 = arg13;
            inValue.Body.arg14 = arg14;
            inValue.Body.arg15 = arg15;
            inValue.Body.arg16 = arg16;
            inValue.Body.arg17 = arg17;
            inValue.Body.arg18 = arg18;
            inValue.Body.arg19 = arg19;
            inValue.Body.arg20 = arg20;
            inValue.Body.arg21 = arg21;
            inValue.Body.arg22 = arg22;
            inValue.Body.arg23 = arg23;
            return ((JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean)(this)).generateCertAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JalnoTra.Common.XiZangCertServicesBean.generateCertLsResponse JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean.generateCertLs(JalnoTra.Common.XiZangCertServicesBean.generateCertLsRequest request) {
            return base.Channel.generateCertLs(request);
        }
        
        public string generateCertLs(string arg0, string arg1, string arg2, string arg3, string arg4, string arg5, string arg6, string arg7, string arg8, string arg9, string arg10, string arg11, string arg12, string arg13, string arg14, string arg15, string arg16, string arg17, string arg18, string arg19, string arg20, string arg21, string arg22, string arg23) {
            JalnoTra.Common.XiZangCertServicesBean.generateCertLsRequest inValue = new JalnoTra.Common.XiZangCertServicesBean.generateCertLsRequest();
            inValue.Body = new JalnoTra.Common.XiZangCertServicesBean.generateCertLsRequestBody();
            inValue.Body.arg0 = arg0;
            inValue.Body.arg1 = arg1;
            inValue.Body.arg2 = arg2;
            inValue.Body.arg3 = arg3;
            inValue.Body.arg4 = arg4;
            inValue.Body.arg5 = arg5;
            inValue.Body.arg6 = arg6;
            inValue.Body.arg7 = arg7;
            inValue.Body.arg8 = arg8;
            inValue.Body.arg9 = arg9;
            inValue.Body.arg10 = arg10;
            inValue.Body.arg11 = arg11;
            inValue.Body.arg12 = arg12;
            inValue.Body.arg13 = arg13;
            inValue.Body.arg14 = arg14;
            inValue.Body.arg15 = arg15;
            inValue.Body.arg16 = arg16;
            inValue.Body.arg17 = arg17;
            inValue.Body.arg18 = arg18;
            inValue.Body.arg19 = arg19;
            inValue.Body.arg20 = arg20;
            inValue.Body.arg21 = arg21;
            inValue.Body.arg22 = arg22;
            inValue.Body.arg23 = arg23;
            JalnoTra.Common.XiZangCertServicesBean.generateCertLsResponse retVal = ((JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean)(this)).generateCertLs(inValue);
            return retVal.Body.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<JalnoTra.Common.XiZangCertServicesBean.generateCertLsResponse> JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean.generateCertLsAsync(JalnoTra.Common.XiZangCertServicesBean.generateCertLsRequest request) {
            return base.Channel.generateCertLsAsync(request);
        }
        
        public System.Threading.Tasks.Task<JalnoTra.Common.XiZangCertServicesBean.generateCertLsResponse> generateCertLsAsync(string arg0, string arg1, string arg2, string arg3, string arg4, string arg5, string arg6, string arg7, string arg8, string arg9, string arg10, string arg11, string arg12, string arg13, string arg14, string arg15, string arg16, string arg17, string arg18, string arg19, string arg20, string arg21, string arg22, string arg23) {
            JalnoTra.Common.XiZangCertServicesBean.generateCertLsRequest inValue = new JalnoTra.Common.XiZangCertServicesBean.generateCertLsRequest();
            inValue.Body = new JalnoTra.Common.XiZangCertServicesBean.generateCertLsRequestBody();
            inValue.Body.arg0 = arg0;
            inValue.Body.arg1 = arg1;
            inValue.Body.arg2 = arg2;
            inValue.Body.arg3 = arg3;
            inValue.Body.arg4 = arg4;
            inValue.Body.arg5 = arg5;
            inValue.Body.arg6 = arg6;
            inValue.Body.arg7 = arg7;
            inValue.Body.arg8 = arg8;
            inValue.Body.arg9 = arg9;
            inValue.Body.arg10 = arg10;
            inValue.Body.arg11 = arg11;
            inValue.Body.arg12 = arg12;
            inValue.Body.arg13 = arg13;
            inValue.Body.arg14 = arg14;
            inValue.Body.arg15 = arg15;
            inValue.Body.arg16 = arg16;
            inValue.Body.arg17 = arg17;
            inValue.Body.arg18 = arg18;
            inValue.Body.arg19 = arg19;
            inValue.Body.arg20 = arg20;
            inValue.Body.arg21 = arg21;
            inValue.Body.arg22 = arg22;
            inValue.Body.arg23 = arg23;
            return ((JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean)(this)).generateCertLsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JalnoTra.Common.XiZangCertServicesBean.generateCertZzptResponse JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean.generateCertZzpt(JalnoTra.Common.XiZangCertServicesBean.generateCertZzptRequest request) {
            return base.Channel.generateCertZzpt(request);
        }
        
        public string generateCertZzpt(string arg0, string arg1, string arg2, string arg3, string arg4, string arg5, string arg6, string arg7, string arg8, string arg9, string arg10, string arg11, string arg12, string arg13, string arg14, string arg15, string arg16, string arg17, string arg18, string arg19, string arg20, string arg21, string arg22, string arg23, string arg24) {
            JalnoTra.Common.XiZangCertServicesBean.generateCertZzptRequest inValue = new JalnoTra.Common.XiZangCertServicesBean.generateCertZzptRequest();
            inValue.Body = new JalnoTra.Common.XiZangCertServicesBean.generateCertZzptRequestBody();
            inValue.Body.arg0 = arg0;
            inValue.Body.arg1 = arg1;
            inValue.Body.arg2 = arg2;
            inValue.Body.arg3 = arg3;
            inValue.Body.arg4 = arg4;
            inValue.Body.arg5 = arg5;
            inValue.Body.arg6 = arg6;
            inValue.Body.arg7 = arg7;
            inValue.Body.arg8 = arg8;
            inValue.Body.arg9 = arg9;
            inValue.Body.arg10 = arg10;
            inValue.Body.arg11 = arg11;
            inValue.Body.arg12 = arg12;
            inValue.Body.arg13 = arg13;
            inValue.Body.arg14 = arg14;
            inValue.Body.arg15 = arg15;
            inValue.Body.arg16 = arg16;
            inValue.Body.arg17 = arg17;
            inValue.Body.arg18 = arg18;
            inValue.Body.arg19 = arg19;
            inValue.Body.arg20 = arg20;
            inValue.Body.arg21 = arg21;
            inValue.Body.arg22 = arg22;
            inValue.Body.arg23 = arg23;
            inValue.Body.arg24 = arg24;
            JalnoTra.Common.XiZangCertServicesBean.generateCertZzptResponse retVal = ((JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean)(this)).generateCertZzpt(inValue);
            return retVal.Body.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<JalnoTra.Common.XiZangCertServicesBean.generateCertZzptResponse> JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean.generateCertZzptAsync(JalnoTra.Common.XiZangCertServicesBean.generateCertZzptRequest request) {
            return base.Channel.generateCertZzptAsync(request);
        }
        
        public System.Threading.Tasks.Task<JalnoTra.Common.XiZangCertServicesBean.generateCertZzptResponse> generateCertZzptAsync(string arg0, string arg1, string arg2, string arg3, string arg4, string arg5, string arg6, string arg7, string arg8, string arg9, string arg10, string arg11, string arg12, string arg13, string arg14, string arg15, string arg16, string arg17, string arg18, string arg19, string arg20, string arg21, string arg22, string arg23, string arg24) {
            JalnoTra.Common.XiZangCertServicesBean.generateCertZzptRequest inValue = new JalnoTra.Common.XiZangCertServicesBean.generateCertZzptRequest();
            inValue.Body = new JalnoTra.Common.XiZangCertServicesBean.generateCertZzptRequestBody();
            inValue.Body.arg0 = arg0;
            inValue.Body.arg1 = arg1;
            inValue.Body.arg2 = arg2;
            inValue.Body.arg3 = arg3;
            inValue.Body.arg4 = arg4;
            inValue.Body.arg5 = arg5;
            inValue.Body.arg6 = arg6;
            inValue.Body.arg7 = arg7;
            inValue.Body.arg8 = arg8;
            inValue.Body.arg9 = arg9;
            inValue.Body.arg10 = arg10;
            inValue.Body.arg11 = arg11;
            inValue.Body.arg12 = arg12;
            inValue.Body.arg13 = arg13;
            inValue.Body.arg14 = arg14;
            inValue.Body.arg15 = arg15;
            inValue.Body.arg16 = arg16;
            inValue.Body.arg17 = arg17;
            inValue.Body.arg18 = arg18;
            inValue.Body.arg19 = arg19;
            inValue.Body.arg20 = arg20;
            inValue.Body.arg21 = arg21;
            inValue.Body.arg22 = arg22;
            inValue.Body.arg23 = arg23;
            inValue.Body.arg24 = arg24;
            return ((JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean)(this)).generateCertZzptAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JalnoTra.Common.XiZangCertServicesBean.reissueCertResponse JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean.reissueCert(JalnoTra.Common.XiZangCertServicesBean.reissueCertRequest request) {
            return base.Channel.reissueCert(request);
        }
        
        public string reissueCert(string arg0, string arg1, string arg2, string arg3, string arg4) {
            JalnoTra.Common.XiZangCertServicesBean.reissueCertRequest inValue = new JalnoTra.Common.XiZangCertServicesBean.reissueCertRequest();
            inValue.Body = new JalnoTra.Common.XiZangCertServicesBean.reissueCertRequestBody();
            inValue.Body.arg0 = arg0;
            inValue.Body.arg1 = arg1;
            inValue.Body.arg2 = arg2;
            inValue.Body.arg3 = arg3;
            inValue.Body.arg4 = arg4;
            JalnoTra.Common.XiZangCertServicesBean.reissueCertResponse retVal = ((JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean)(this)).reissueCert(inValue);
            return retVal.Body.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<JalnoTra.Common.XiZangCertServicesBean.reissueCertResponse> JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean.reissueCertAsync(JalnoTra.Common.XiZangCertServicesBean.reissueCertRequest request) {
            return base.Channel.reissueCertAsync(request);
        }
        
        public System.Threading.Tasks.Task<JalnoTra.Common.XiZangCertServicesBean.reissueCertResponse> reissueCertAsync(string arg0, string arg1, string arg2, string arg3, string arg4) {
            JalnoTra.Common.XiZangCertServicesBean.reissueCertRequest inValue = new JalnoTra.Common.XiZangCertServicesBean.reissueCertRequest();
            inValue.Body = new JalnoTra.Common.XiZangCertServicesBean.reissueCertRequestBody();
            inValue.Body.arg0 = arg0;
            inValue.Body.arg1 = arg1;
            inValue.Body.arg2 = arg2;
            inValue.Body.arg3 = arg3;
            inValue.Body.arg4 = arg4;
            return ((JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean)(this)).reissueCertAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JalnoTra.Common.XiZangCertServicesBean.revokeCertByOperResponse JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean.revokeCertByOper(JalnoTra.Common.XiZangCertServicesBean.revokeCertByOperRequest request) {
            return base.Channel.revokeCertByOper(request);
        }
        
        public string revokeCertByOper(string arg0, int arg1, string arg2, string arg3) {
            JalnoTra.Common.XiZangCertServicesBean.revokeCertByOperRequest inValue = new JalnoTra.Common.XiZangCertServicesBean.revokeCertByOperRequest();
            inValue.Body = new JalnoTra.Common.XiZangCertServicesBean.revokeCertByOperRequestBody();
            inValue.Body.arg0 = arg0;
            inValue.Body.arg1 = arg1;
            inValue.Body.arg2 = arg2;
            inValue.Body.arg3 = arg3;
            JalnoTra.Common.XiZangCertServicesBean.revokeCertByOperResponse retVal = ((JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean)(this)).revokeCertByOper(inValue);
            return retVal.Body.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<JalnoTra.Common.XiZangCertServicesBean.revokeCertByOperResponse> JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean.revokeCertByOperAsync(JalnoTra.Common.XiZangCertServicesBean.revokeCertByOperRequest request) {
            return base.Channel.revokeCertByOperAsync(request);
        }
        
        public System.Threading.Tasks.Task<JalnoTra.Common.XiZangCertServicesBean.revokeCertByOperResponse> revokeCertByOperAsync(string arg0, int arg1, string arg2, string arg3) {
            JalnoTra.Common.XiZangCertServicesBean.revokeCertByOperRequest inValue = new JalnoTra.Common.XiZangCertServicesBean.revokeCertByOperRequest();
            inValue.Body = new JalnoTra.Common.XiZangCertServicesBean.revokeCertByOperRequestBody();
            inValue.Body.arg0 = arg0;
            inValue.Body.arg1 = arg1;
            inValue.Body.arg2 = arg2;
            inValue.Body.arg3 = arg3;
            return ((JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean)(this)).revokeCertByOperAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JalnoTra.Common.XiZangCertServicesBean.getUsbKeyPwdResponse JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean.getUsbKeyPwd(JalnoTra.Common.XiZangCertServicesBean.getUsbKeyPwdRequest request) {
            return base.Channel.getUsbKeyPwd(request);
        }
        
        public string getUsbKeyPwd(string arg0) {
            JalnoTra.Common.XiZangCertServicesBean.getUsbKeyPwdRequest inValue = new JalnoTra.Common.XiZangCertServicesBean.getUsbKeyPwdRequest();
            inValue.Body = new JalnoTra.Common.XiZangCertServicesBean.getUsbKeyPwdRequestBody();
            inValue.Body.arg0 = arg0;
            JalnoTra.Common.XiZangCertServicesBean.getUsbKeyPwdResponse retVal = ((JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean)(this)).getUsbKeyPwd(inValue);
            return retVal.Body.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<JalnoTra.Common.XiZangCertServicesBean.getUsbKeyPwdResponse> JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean.getUsbKeyPwdAsync(JalnoTra.Common.XiZangCertServicesBean.getUsbKeyPwdRequest request) {
            return base.Channel.getUsbKeyPwdAsync(request);
        }
        
        public System.Threading.Tasks.Task<JalnoTra.Common.XiZangCertServicesBean.getUsbKeyPwdResponse> getUsbKeyPwdAsync(string arg0) {
            JalnoTra.Common.XiZangCertServicesBean.getUsbKeyPwdRequest inValue = new JalnoTra.Common.XiZangCertServicesBean.getUsbKeyPwdRequest();
            inValue.Body = new JalnoTra.Common.XiZangCertServicesBean.getUsbKeyPwdRequestBody();
            inValue.Body.arg0 = arg0;
            return ((JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean)(this)).getUsbKeyPwdAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JalnoTra.Common.XiZangCertServicesBean.generateEventCertResponse JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean.generateEventCert(JalnoTra.Common.XiZangCertServicesBean.generateEventCertRequest request) {
            return base.Channel.generateEventCert(request);
        }
        
        public string generateEventCert(string arg0, string arg1, string arg2, string arg3, string arg4, string arg5, string arg6, string arg7, string arg8, string arg9, string arg10, string arg11, string arg12) {
            JalnoTra.Common.XiZangCertServicesBean.generateEventCertRequest inValue = new JalnoTra.Common.XiZangCertServicesBean.generateEventCertRequest();
            inValue.Body = new JalnoTra.Common.XiZangCertServicesBean.generateEventCertRequestBody();
            inValue.Body.arg0 = arg0;
            inValue.Body.arg1 = arg1;
            inValue.Body.arg2 = arg2;
            inValue.Body.arg3 = arg3;
            inValue.Body.arg4 = arg4;
            inValue.Body.arg5 = arg5;
            inValue.Body.arg6 = arg6;
            inValue.Body.arg7 = arg7;
            inValue.Body.arg8 = arg8;
            inValue.Body.arg9 = arg9;
            inValue.Body.arg10 = arg10;
            inValue.Body.arg11 = arg11;
            inValue.Body.arg12 = arg12;
            JalnoTra.Common.XiZangCertServicesBean.generateEventCertResponse retVal = ((JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean)(this)).generateEventCert(inValue);
            return retVal.Body.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<JalnoTra.Common.XiZangCertServicesBean.generateEventCertResponse> JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean.generateEventCertAsync(JalnoTra.Common.XiZangCertServicesBean.generateEventCertRequest request) {
            return base.Channel.generateEventCertAsync(request);
        }
        
        public System.Threading.Tasks.Task<JalnoTra.Common.XiZangCertServicesBean.generateEventCertResponse> generateEventCertAsync(string arg0, string arg1, string arg2, string arg3, string arg4, string arg5, string arg6, string arg7, string arg8, string arg9, string arg10, string arg11, string arg12) {
            JalnoTra.Common.XiZangCertServicesBean.generateEventCertRequest inValue = new JalnoTra.Common.XiZangCertServicesBean.generateEventCertRequest();
            inValue.Body = new JalnoTra.Common.XiZangCertServicesBean.generateEventCertRequestBody();
            inValue.Body.arg0 = arg0;
            inValue.Body.arg1 = arg1;
            inValue.Body.arg2 = arg2;
            inValue.Body.arg3 = arg3;
            inValue.Body.arg4 = arg4;
            inValue.Body.arg5 = arg5;
            inValue.Body.arg6 = arg6;
            inValue.Body.arg7 = arg7;
            inValue.Body.arg8 = arg8;
            inValue.Body.arg9 = arg9;
            inValue.Body.arg10 = arg10;
            inValue.Body.arg11 = arg11;
            inValue.Body.arg12 = arg12;
            return ((JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean)(this)).generateEventCertAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JalnoTra.Common.XiZangCertServicesBean.getSymmetricKeyResponse JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean.getSymmetricKey(JalnoTra.Common.XiZangCertServicesBean.getSymmetricKeyRequest request) {
            return base.Channel.getSymmetricKey(request);
        }
        
        public string getSymmetricKey(string arg0, string arg1) {
            JalnoTra.Common.XiZangCertServicesBean.getSymmetricKeyRequest inValue = new JalnoTra.Common.XiZangCertServicesBean.getSymmetricKeyRequest();
            inValue.Body = new JalnoTra.Common.XiZangCertServicesBean.getSymmetricKeyRequestBody();
            inValue.Body.arg0 = arg0;
            inValue.Body.arg1 = arg1;
            JalnoTra.Common.XiZangCertServicesBean.getSymmetricKeyResponse retVal = ((JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean)(this)).getSymmetricKey(inValue);
            return retVal.Body.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<JalnoTra.Common.XiZangCertServicesBean.getSymmetricKeyResponse> JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean.getSymmetricKeyAsync(JalnoTra.Common.XiZangCertServicesBean.getSymmetricKeyRequest request) {
            return base.Channel.getSymmetricKeyAsync(request);
        }
        
        public System.Threading.Tasks.Task<JalnoTra.Common.XiZangCertServicesBean.getSymmetricKeyResponse> getSymmetricKeyAsync(string arg0, string arg1) {
            JalnoTra.Common.XiZangCertServicesBean.getSymmetricKeyRequest inValue = new JalnoTra.Common.XiZangCertServicesBean.getSymmetricKeyRequest();
            inValue.Body = new JalnoTra.Common.XiZangCertServicesBean.getSymmetricKeyRequestBody();
            inValue.Body.arg0 = arg0;
            inValue.Body.arg1 = arg1;
            return ((JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean)(this)).getSymmetricKeyAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JalnoTra.Common.XiZangCertServicesBean.alritecChainsOfBlockServerResponse JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean.alritecChainsOfBlockServer(JalnoTra.Common.XiZangCertServicesBean.alritecChainsOfBlockServerRequest request) {
            return base.Channel.alritecChainsOfBlockServer(request);
        }
        
        public string alritecChainsOfBlockServer(string arg0, string arg1, string arg2) {
            JalnoTra.Common.XiZangCertServicesBean.alritecChainsOfBlockServerRequest inValue = new JalnoTra.Common.XiZangCertServicesBean.alritecChainsOfBlockServerRequest();
            inValue.Body = new JalnoTra.Common.XiZangCertServicesBean.alritecChainsOfBlockServerRequestBody();
            inValue.Body.arg0 = arg0;
            inValue.Body.arg1 = arg1;
            inValue.Body.arg2 = arg2;
            JalnoTra.Common.XiZangCertServicesBean.alritecChainsOfBlockServerResponse retVal = ((JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean)(this)).alritecChainsOfBlockServer(inValue);
            return retVal.Body.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<JalnoTra.Common.XiZangCertServicesBean.alritecChainsOfBlockServerResponse> JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean.alritecChainsOfBlockServerAsync(JalnoTra.Common.XiZangCertServicesBean.alritecChainsOfBlockServerRequest request) {
            return base.Channel.alritecChainsOfBlockServerAsync(request);
        }
        
        public System.Threading.Tasks.Task<JalnoTra.Common.XiZangCertServicesBean.alritecChainsOfBlockServerResponse> alritecChainsOfBlockServerAsync(string arg0, string arg1, string arg2) {
            JalnoTra.Common.XiZangCertServicesBean.alritecChainsOfBlockServerRequest inValue = new JalnoTra.Common.XiZangCertServicesBean.alritecChainsOfBlockServerRequest();
            inValue.Body = new JalnoTra.Common.XiZangCertServicesBean.alritecChainsOfBlockServerRequestBody();
            inValue.Body.arg0 = arg0;
            inValue.Body.arg1 = arg1;
            inValue.Body.arg2 = arg2;
            return ((JalnoTra.Common.XiZangCertServicesBean.XiZangCertServicesBean)(this)).alritecChainsOfBlockServerAsync(inValue);
        }
    }
}
