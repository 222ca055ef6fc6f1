// ------------------------------------------------------------------------------
//  服务引用 OCRSerivce 的契约与消息类型（CommonServicesSoapClient.cs 用到而未随附的部分，按 ASMX 服务的
//  document/literal 包装格式写出：命名空间 http://tempuri.org/，SOAP 头 Authentication，参数 Body，返回 XxxResult）。
//  终结点由配置 system.serviceModel/client 中 contract="OCRSerivce.CommonServicesSoap" 的项给出。
// ------------------------------------------------------------------------------

namespace JalnoTra.Common.OCRSerivce
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org/", ConfigurationName="OCRSerivce.CommonServicesSoap")]
    public interface CommonServicesSoap
    {
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendMessage", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SendMessageResponse SendMessage(SendMessageRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendMessage", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<SendMessageResponse> SendMessageAsync(SendMessageRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendMessageWithSign", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SendMessageWithSignResponse SendMessageWithSign(SendMessageWithSignRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendMessageWithSign", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<SendMessageWithSignResponse> SendMessageWithSignAsync(SendMessageWithSignRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendIdentifyCode", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SendIdentifyCodeResponse SendIdentifyCode(SendIdentifyCodeRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendIdentifyCode", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<SendIdentifyCodeResponse> SendIdentifyCodeAsync(SendIdentifyCodeRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/YuanJianVerify", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        YuanJianVerifyResponse YuanJianVerify(YuanJianVerifyRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/YuanJianVerify", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<YuanJianVerifyResponse> YuanJianVerifyAsync(YuanJianVerifyRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/OCR_GeneralBasic", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        OCR_GeneralBasicResponse OCR_GeneralBasic(OCR_GeneralBasicRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/OCR_GeneralBasic", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<OCR_GeneralBasicResponse> OCR_GeneralBasicAsync(OCR_GeneralBasicRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/OCR_Idcard", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        OCR_IdcardResponse OCR_Idcard(OCR_IdcardRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/OCR_Idcard", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<OCR_IdcardResponse> OCR_IdcardAsync(OCR_IdcardRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/OCR_BusinessLicense", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        OCR_BusinessLicenseResponse OCR_BusinessLicense(OCR_BusinessLicenseRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/OCR_BusinessLicense", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<OCR_BusinessLicenseResponse> OCR_BusinessLicenseAsync(OCR_BusinessLicenseRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/EditProject", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EditProjectResponse EditProject(EditProjectRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/EditProject", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<EditProjectResponse> EditProjectAsync(EditProjectRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetIPAddress", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetIPAddressResponse GetIPAddress(GetIPAddressRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetIPAddress", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetIPAddressResponse> GetIPAddressAsync(GetIPAddressRequest request);
    }

    /// <summary>
    /// SOAP 头：用户、密码、时间戳、令牌
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Authentication
    {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string UserID { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string PassWord { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string TimeStamp { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Token { get; set; }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SendMessage", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SendMessageRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public Authentication Authentication;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Body;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SendMessageResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SendMessageResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SendMessageResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SendMessageWithSign", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SendMessageWithSignRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public Authentication Authentication;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Body;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SendMessageWithSignResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SendMessageWithSignResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SendMessageWithSignResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SendIdentifyCode", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SendIdentifyCodeRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public Authentication Authentication;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Body;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SendIdentifyCodeResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SendIdentifyCodeResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SendIdentifyCodeResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="YuanJianVerify", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class YuanJianVerifyRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public Authentication Authentication;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Body;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="YuanJianVerifyResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class YuanJianVerifyResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string YuanJianVerifyResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="OCR_GeneralBasic", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class OCR_GeneralBasicRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public Authentication Authentication;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Body;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="OCR_GeneralBasicResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class OCR_GeneralBasicResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string OCR_GeneralBasicResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="OCR_Idcard", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class OCR_IdcardRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public Authentication Authentication;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Body;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="OCR_IdcardResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class OCR_IdcardResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string OCR_IdcardResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="OCR_BusinessLicense", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class OCR_BusinessLicenseRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public Authentication Authentication;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Body;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="OCR_BusinessLicenseResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class OCR_BusinessLicenseResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string OCR_BusinessLicenseResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="EditProject", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class EditProjectRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public Authentication Authentication;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Body;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="EditProjectResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class EditProjectResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string EditProjectResult;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetIPAddress", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetIPAddressRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public Authentication Authentication;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Body;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetIPAddressResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetIPAddressResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string GetIPAddressResult;
    }

}
