// ------------------------------------------------------------------------------
//  服务引用 XiZangCertServicesBean 的消息类型（客户端与接口用到而未随附的部分）：每个操作的
//  XxxRequest{Body}、XxxRequestBody{arg0..argN}、XxxResponse{Body}、XxxResponseBody{return}，
//  document/literal 包装，元素不带命名空间（Java Web 服务的默认格式）。
//  终结点由配置 system.serviceModel/client 中 contract="XiZangCertServicesBean.XiZangCertServicesBean" 的项给出。
// ------------------------------------------------------------------------------

namespace JalnoTra.Common.XiZangCertServicesBean {

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getSubjectRequest {
        /// <summary>
        /// Because the contract is unwrapped, this single member is the whole SOAP body. With arg0
        /// set to "abc", the body is one getSubject element in the service namespace holding an
        /// arg0 child with text abc and no namespace of its own.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getSubject", Namespace="com.alritec.hxra.client.services.XiZangCertServicesEndPoint", Order=0)]
        public getSubjectRequestBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="")]
    public partial class getSubjectRequestBody {
        /// <summary>
        /// EmitDefaultValue=false means a null value drops the arg0 element entirely, while an
        /// empty string still produces an empty arg0 element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string arg0;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getSubjectResponse {
        /// <summary>
        /// On a reply, the body element is matched by name and namespace, so it must arrive as
        /// getSubjectResponse in the same namespace as the request wrapper for this member to be
        /// filled.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getSubjectResponse", Namespace="com.alritec.hxra.client.services.XiZangCertServicesEndPoint", Order=0)]
        public getSubjectResponseBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="")]
    public partial class getSubjectResponseBody {
        /// <summary>
        /// The @ escapes the C# keyword so the field maps to an element literally named return; if
        /// the reply omits that element the field stays null, so check it before use.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string @return;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class checkUpdateStatusRequest {
        /// <summary>
        /// Same one-argument shape as getSubject, but the wrapper element is checkUpdateStatus, so
        /// the two request types are not interchangeable even though their bodies look alike.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="checkUpdateStatus", Namespace="com.alritec.hxra.client.services.XiZangCertServicesEndPoint", Order=0)]
        public checkUpdateStatusRequestBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="")]
    public partial class checkUpdateStatusRequestBody {
        /// <summary>
        /// Order=0 pins arg0 as the first and only child; members are written in Order sequence,
        /// not in declaration position.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string arg0;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class checkUpdateStatusResponse {
        /// <summary>
        /// The value comes back in the nested return element of the body class below, inside a
        /// checkUpdateStatusResponse wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="checkUpdateStatusResponse", Namespace="com.alritec.hxra.client.services.XiZangCertServicesEndPoint", Order=0)]
        public checkUpdateStatusResponseBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="")]
    public partial class checkUpdateStatusResponseBody {
        /// <summary>
        /// Returned as a single string; any structure inside it is not parsed here and is left to
        /// the caller.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string @return;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class modifyUpdateStatusRequest {
        /// <summary>
        /// Three arguments, arg0 to arg2, travel inside a modifyUpdateStatus element, and their
        /// Order values 0, 1 and 2 fix the child sequence the service receives.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="modifyUpdateStatus", Namespace="com.alritec.hxra.client.services.XiZangCertServicesEndPoint", Order=0)]
        public modifyUpdateStatusRequestBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="")]
    public partial class modifyUpdateStatusRequestBody {
        /// <summary>
        /// A null here leaves out the arg0 element instead of sending it as nil, so the request
        /// then has no arg0 child at all.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string arg0;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string arg1;

        /// <summary>
        /// Last of three; a new argument here would need Order=3 and the matching position on the
        /// service side, since Order, not the field name, decides where each element is written.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string arg2;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class modifyUpdateStatusResponse {
        /// <summary>
        /// The reply is read from a modifyUpdateStatusResponse element; unlike the V2 variant, its
        /// result is a bool.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="modifyUpdateStatusResponse", Namespace="com.alritec.hxra.client.services.XiZangCertServicesEndPoint", Order=0)]
        public modifyUpdateStatusResponseBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="")]
    public partial class modifyUpdateStatusResponseBody {
        /// <summary>
        /// The only bool result in this set: if the reply has no return element the field keeps its
        /// default false, so a missing value and an explicit false read the same.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool @return;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class modifyUpdateStatusV2Request {
        /// <summary>
        /// Four string arguments where modifyUpdateStatus takes three, with modifyUpdateStatusV2 as
        /// the wrapper element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="modifyUpdateStatusV2", Namespace="com.alritec.hxra.client.services.XiZangCertServicesEndPoint", Order=0)]
        public modifyUpdateStatusV2RequestBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="")]
    public partial class modifyUpdateStatusV2RequestBody {
        /// <summary>
        /// First of four unqualified children; like every string argument in these bodies, a null
        /// value is not serialized.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string arg0;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string arg1;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string arg2;

        /// <summary>
        /// arg3 is the argument modifyUpdateStatus does not have, and Order=3 makes it the last
        /// child written.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string arg3;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class modifyUpdateStatusV2Response {
        /// <summary>
        /// The V2 reply is read from a modifyUpdateStatusV2Response element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="modifyUpdateStatusV2Response", Namespace="com.alritec.hxra.client.services.XiZangCertServicesEndPoint", Order=0)]
        public modifyUpdateStatusV2ResponseBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="")]
    public partial class modifyUpdateStatusV2ResponseBody {
        /// <summary>
        /// Unlike the bool from modifyUpdateStatus, this result is a string, so an absent return
        /// element gives null rather than false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string @return;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class updateCertRequest {
        /// <summary>
        /// Five string arguments, arg0 to arg4, sent inside an updateCert element; the V2 to V5
        /// variants below differ in argument count and wrapper name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="updateCert", Namespace="com.alritec.hxra.client.services.XiZangCertServicesEndPoint", Order=0)]
        public updateCertRequestBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="")]
    public partial class updateCertRequestBody {
        /// <summary>
        /// Every argument of this operation is a string with EmitDefaultValue=false, so any
        /// argument left null is omitted from the request.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string arg0;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string arg1;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string arg2;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string arg3;

        /// <summary>
        /// Fifth and last child, at Order=4.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string arg4;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class updateCertResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="updateCertResponse", Namespace="com.alritec.hxra.client.services.XiZangCertServicesEndPoint", Order=0)]
        public updateCertResponseBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="")]
    public partial class updateCertResponseBody {
        /// <summary>
        /// Read from the return child of updateCertResponse and left null when that child is
        /// missing.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string @return;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class revokeCertRequest {
        /// <summary>
        /// The body carries one string and one int inside a revokeCert element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="revokeCert", Namespace="com.alritec.hxra.client.services.XiZangCertServicesEndPoint", Order=0)]
        public revokeCertRequestBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="")]
    public partial class revokeCertRequestBody {
        /// <summary>
        /// Omitted from the request when null, unlike the int that follows it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string arg0;

        /// <summary>
        /// This int has no EmitDefaultValue=false, so it is always written: an unset field still
        /// sends arg1 with value 0, the same as an explicit 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int arg1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class revokeCertResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="revokeCertResponse", Namespace="com.alritec.hxra.client.services.XiZangCertServicesEndPoint", Order=0)]
        public revokeCertResponseBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="")]
    public partial class revokeCertResponseBody {
        /// <summary>
        /// String result of revokeCert, taken from the return element of revokeCertResponse.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string @return;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class updateCertV2Request {
        /// <summary>
        /// Seven string arguments inside updateCertV2, two more than updateCert.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="updateCertV2", Namespace="com.alritec.hxra.client.services.XiZangCertServicesEndPoint", Order=0)]
        public updateCertV2RequestBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="")]
    public partial class updateCertV2RequestBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string arg0;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string arg1;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string arg2;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string arg3;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string arg4;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string arg5;

        /// <summary>
        /// arg6 closes the V2 list at Order=6; V3 declares the same seven slots under another
        /// wrapper name.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string arg6;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class updateCertV2Response {
        /// <summary>
        /// Each versioned reply has its own wrapper name, here updateCertV2Response, so response
        /// types are not interchangeable between versions.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="updateCertV2Response", Namespace="com.alritec.hxra.client.services.XiZangCertServicesEndPoint", Order=0)]
        public updateCertV2ResponseBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="")]
    public partial class updateCertV2ResponseBody {
        /// <summary>
        /// Null when the updateCertV2Response body has no return child.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string @return;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class updateCertV3Request {
        /// <summary>
        /// Same seven-string body as updateCertV2; only the wrapper element name, updateCertV3,
        /// differs.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="updateCertV3", Namespace="com.alritec.hxra.client.services.XiZangCertServicesEndPoint", Order=0)]
        public updateCertV3RequestBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="")]
    public partial class updateCertV3RequestBody {
        /// <summary>
        /// As in V2, the arguments are positional: arg0 is always the first child and arg6 the
        /// last.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string arg0;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string arg1;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string arg2;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string arg3;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string arg4;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string arg5;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string arg6;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class updateCertV3Response {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="updateCertV3Response", Namespace="com.alritec.hxra.client.services.XiZangCertServicesEndPoint", Order=0)]
        public updateCertV3ResponseBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="")]
    public partial class updateCertV3ResponseBody {
        /// <summary>
        /// String result read from updateCertV3Response, null when absent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string @return;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class updateCertV4Request {
        /// <summary>
        /// Eight string arguments, the most in the updateCert family, carried in an updateCertV4
        /// element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="updateCertV4", Namespace="com.alritec.hxra.client.services.XiZangCertServicesEndPoint", Order=0)]
        public updateCertV4RequestBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="")]
    public partial class updateCertV4RequestBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string arg0;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string arg1;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string arg2;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string arg3;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string arg4;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string arg5;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string arg6;

        /// <summary>
        /// arg7 exists only in V4; Order=7 makes it the last child written.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string arg7;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class updateCertV4Response {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="updateCertV4Response", Namespace="com.alritec.hxra.client.services.XiZangCertServicesEndPoint", Order=0)]
        public updateCertV4ResponseBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="")]
    public partial class updateCertV4ResponseBody {
        /// <summary>
        /// Null when the updateCertV4Response body has no return child.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string @return;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class updateCertV5Request {
        /// <summary>
        /// Six string arguments inside updateCertV5: fewer than V2 to V4, one more than updateCert.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="updateCertV5", Namespace="com.alritec.hxra.client.services.XiZangCertServicesEndPoint", Order=0)]
        public updateCertV5RequestBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="")]
    public partial class updateCertV5RequestBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string arg0;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string arg1;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string arg2;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string arg3;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string arg4;

        /// <summary>
        /// arg5, at Order=5, is the final child of this body.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string arg5;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class updateCertV5Response {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="updateCertV5Response", Namespace="com.alritec.hxra.client.services.XiZangCertServicesEndPoint", Order=0)]
        public updateCertV5ResponseBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="")]
    public partial class updateCertV5ResponseBody {
        /// <summary>
        /// String result read from updateCertV5Response.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string @return;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class recoverCertRequest {
        /// <summary>
        /// Seven strings followed by an int: arg0 to arg6 may be left out when null, but arg7 is
        /// always present in the request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="recoverCert", Namespace="com.alritec.hxra.client.services.XiZangCertServicesEndPoint", Order=0)]
        public recoverCertRequestBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="")]
    public partial class recoverCertRequestBody {
        /// <summary>
        /// If arg0 to arg6 are all null, the recoverCert element carries just one child, arg7.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string arg0;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string arg1;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string arg2;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string arg3;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string arg4;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string arg5;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string arg6;

        /// <summary>
        /// Written even when 0 because EmitDefaultValue stays at its default of true; Order=7
        /// places it after the seven strings.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public int arg7;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class recoverCertResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="recoverCertResponse", Namespace="com.alritec.hxra.client.services.XiZangCertServicesEndPoint", Order=0)]
        public recoverCertResponseBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="")]
    public partial class recoverCertResponseBody {
        /// <summary>
        /// String result of recoverCert, null when the reply has no return element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string @return;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class generateCertRequest {
        /// <summary>
        /// generateCert and generateCertLs each send 24 string arguments, arg0 to arg23, and
        /// generateCertZzpt sends 25; this member wraps them in a generateCert element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="generateCert", Namespace="com.alritec.hxra.client.services.XiZangCertServicesEndPoint", Order=0)]
        public generateCertRequestBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="")]
    public partial class generateCertRequestBody {
        /// <summary>
        /// The argument names carry no meaning of their own, so callers must fill arg0 onward in
        /// exactly the order the service expects.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string arg0;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string arg1;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string arg2;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string arg3;

        /// <summary>
        /// Setting only arg0 to arg4 and leaving the rest null sends five children; the other
        /// nineteen are omitted, not sent empty.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string arg4;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string arg5;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string arg6;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string arg7;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string arg8;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string arg9;

        /// <summary>
        /// From here on Order matters most: sorted by name, arg10 would fall between arg1 and arg2,
        /// but Order=10 keeps it after arg9.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string arg10;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string arg11;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string arg12;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=13)]
        public string arg13;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=14)]
        public string arg14;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=15)]
        public string arg15;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=16)]
        public string arg16;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=17)]
        public string arg17;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=18)]
        public string arg18;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=19)]
        public string arg19;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=20)]
        public string arg20;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=21)]
        public string arg21;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=22)]
        public string arg22;

        /// <summary>
        /// Order=23 ends the list, for 24 elements counting from arg0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=23)]
        public string arg23;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class generateCertResponse {
        /// <summary>
        /// generateCertResponse wrapper; the body beneath it holds only the return string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="generateCertResponse", Namespace="com.alritec.hxra.client.services.XiZangCertServicesEndPoint", Order=0)]
        public generateCertResponseBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="")]
    public partial class generateCertResponseBody {
        /// <summary>
        /// A null here means no return element came back in the reply.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string @return;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class generateCertLsRequest {
        /// <summary>
        /// Same 24 string slots as generateCert, distinguished only by the generateCertLs wrapper
        /// element and its matching response.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="generateCertLs", Namespace="com.alritec.hxra.client.services.XiZangCertServicesEndPoint", Order=0)]
        public generateCertLsRequestBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="")]
    public partial class generateCertLsRequestBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string arg0;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string arg1;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string arg2;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string arg3;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string arg4;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string arg5;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string arg6;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string arg7;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string arg8;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string arg9;

        /// <summary>
        /// As in generateCert, explicit Order values keep arg10 to arg23 after arg9 rather than in
        /// name order.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string arg10;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string arg11;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string arg12;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=13)]
        public string arg13;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=14)]
        public string arg14;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=15)]
        public string arg15;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=16)]
        public string arg16;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=17)]
        public string arg17;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=18)]
        public string arg18;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=19)]
        public string arg19;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=20)]
        public string arg20;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=21)]
        public string arg21;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=22)]
        public string arg22;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=23)]
        public string arg23;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class generateCertLsResponse {
        /// <summary>
        /// The reply must arrive as generateCertLsResponse for this member to be filled.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="generateCertLsResponse", Namespace="com.alritec.hxra.client.services.XiZangCertServicesEndPoint", Order=0)]
        public generateCertLsResponseBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="")]
    public partial class generateCertLsResponseBody {
        /// <summary>
        /// String result, null when the return element is missing.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string @return;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class generateCertZzptRequest {
        /// <summary>
        /// 25 string arguments, arg0 to arg24, inside a generateCertZzpt element: one more than
        /// generateCert.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="generateCertZzpt", Namespace="com.alritec.hxra.client.services.XiZangCertServicesEndPoint", Order=0)]
        public generateCertZzptRequestBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="")]
    public partial class generateCertZzptRequestBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string arg0;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string arg1;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string arg2;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string arg3;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string arg4;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string arg5;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string arg6;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string arg7;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string arg8;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string arg9;

        /// <summary>
        /// Numeric Order keeps arg10 as the eleventh child of this body, directly after arg9.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string arg10;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string arg11;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string arg12;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=13)]
        public string arg13;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=14)]
        public string arg14;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=15)]
        public string arg15;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=16)]
        public string arg16;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=17)]
        public string arg17;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=18)]
        public string arg18;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=19)]
        public string arg19;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=20)]
        public string arg20;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=21)]
        public string arg21;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=22)]
        public string arg22;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=23)]
        public string arg23;

        /// <summary>
        /// arg24 is the slot the other generateCert variants lack; Order=24 places it last.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=24)]
        public string arg24;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class generateCertZzptResponse {
        /// <summary>
        /// Read from the generateCertZzptResponse wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="generateCertZzptResponse", Namespace="com.alritec.hxra.client.services.XiZangCertServicesEndPoint", Order=0)]
        public generateCertZzptResponseBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="")]
    public partial class generateCertZzptResponseBody {
        /// <summary>
        /// String result of generateCertZzpt, null when absent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string @return;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class reissueCertRequest {
        /// <summary>
        /// Five strings inside a reissueCert element: the same count as updateCert, but under a
        /// separate wrapper and type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="reissueCert", Namespace="com.alritec.hxra.client.services.XiZangCertServicesEndPoint", Order=0)]
        public reissueCertRequestBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="")]
    public partial class reissueCertRequestBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string arg0;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string arg1;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string arg2;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string arg3;

        /// <summary>
        /// arg4, at Order=4, is the last of the five.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string arg4;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class reissueCertResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="reissueCertResponse", Namespace="com.alritec.hxra.client.services.XiZangCertServicesEndPoint", Order=0)]
        public reissueCertResponseBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="")]
    public partial class reissueCertResponseBody {
        /// <summary>
        /// String result read from reissueCertResponse, null when missing.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string @return;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class revokeCertByOperRequest {
        /// <summary>
        /// Four arguments inside revokeCertByOper, with an int among strings: string arg0, int
        /// arg1, then strings arg2 and arg3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="revokeCertByOper", Namespace="com.alritec.hxra.client.services.XiZangCertServicesEndPoint", Order=0)]
        public revokeCertByOperRequestBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="")]
    public partial class revokeCertByOperRequestBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string arg0;

        /// <summary>
        /// As in revokeCert, this int is always serialized, so if arg0 is null and omitted, arg1
        /// becomes the first child of the body.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int arg1;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string arg2;

        /// <summary>
        /// Order=3 keeps arg3 after arg2 even when arg2 is null and left out.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string arg3;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class revokeCertByOperResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="revokeCertByOperResponse", Namespace="com.alritec.hxra.client.services.XiZangCertServicesEndPoint", Order=0)]
        public revokeCertByOperResponseBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="")]
    public partial class revokeCertByOperResponseBody {
        /// <summary>
        /// String result of revokeCertByOper, taken from revokeCertByOperResponse.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string @return;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getUsbKeyPwdRequest {
        /// <summary>
        /// One string argument inside a getUsbKeyPwd element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getUsbKeyPwd", Namespace="com.alritec.hxra.client.services.XiZangCertServicesEndPoint", Order=0)]
        public getUsbKeyPwdRequestBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="")]
    public partial class getUsbKeyPwdRequestBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string arg0;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getUsbKeyPwdResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getUsbKeyPwdResponse", Namespace="com.alritec.hxra.client.services.XiZangCertServicesEndPoint", Order=0)]
        public getUsbKeyPwdResponseBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="")]
    public partial class getUsbKeyPwdResponseBody {
        /// <summary>
        /// String result, null when the getUsbKeyPwdResponse body has no return child.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string @return;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class generateEventCertRequest {
        /// <summary>
        /// Thirteen string arguments, arg0 to arg12, inside a generateEventCert element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="generateEventCert", Namespace="com.alritec.hxra.client.services.XiZangCertServicesEndPoint", Order=0)]
        public generateEventCertRequestBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="")]
    public partial class generateEventCertRequestBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string arg0;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string arg1;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string arg2;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string arg3;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string arg4;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string arg5;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string arg6;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string arg7;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string arg8;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string arg9;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string arg10;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string arg11;

        /// <summary>
        /// arg12, at Order=12, is the thirteenth and last child.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string arg12;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class generateEventCertResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="generateEventCertResponse", Namespace="com.alritec.hxra.client.services.XiZangCertServicesEndPoint", Order=0)]
        public generateEventCertResponseBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="")]
    public partial class generateEventCertResponseBody {
        /// <summary>
        /// String result read from generateEventCertResponse.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string @return;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getSymmetricKeyRequest {
        /// <summary>
        /// Two string arguments inside a getSymmetricKey element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getSymmetricKey", Namespace="com.alritec.hxra.client.services.XiZangCertServicesEndPoint", Order=0)]
        public getSymmetricKeyRequestBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="")]
    public partial class getSymmetricKeyRequestBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string arg0;

        /// <summary>
        /// Second and last child; omitted when null, like arg0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string arg1;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getSymmetricKeyResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getSymmetricKeyResponse", Namespace="com.alritec.hxra.client.services.XiZangCertServicesEndPoint", Order=0)]
        public getSymmetricKeyResponseBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="")]
    public partial class getSymmetricKeyResponseBody {
        /// <summary>
        /// String result of getSymmetricKey, null when the reply lacks a return element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string @return;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class alritecChainsOfBlockServerRequest {
        /// <summary>
        /// Three string arguments inside an alritecChainsOfBlockServer element, the last operation
        /// in this set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="alritecChainsOfBlockServer", Namespace="com.alritec.hxra.client.services.XiZangCertServicesEndPoint", Order=0)]
        public alritecChainsOfBlockServerRequestBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="")]
    public partial class alritecChainsOfBlockServerRequestBody {
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string arg0;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string arg1;

        /// <summary>
        /// arg2, at Order=2, closes the argument list.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string arg2;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class alritecChainsOfBlockServerResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Name="alritecChainsOfBlockServerResponse", Namespace="com.alritec.hxra.client.services.XiZangCertServicesEndPoint", Order=0)]
        public alritecChainsOfBlockServerResponseBody Body;
    }

    [System.Runtime.Serialization.DataContractAttribute(Namespace="")]
    public partial class alritecChainsOfBlockServerResponseBody {
        /// <summary>
        /// As with every other string result here, a missing return element leaves this null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string @return;
    }

}
