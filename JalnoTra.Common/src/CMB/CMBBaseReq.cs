using System;

namespace JalnoTra.Common.CMB
{
    /// <summary>
    /// Common envelope of every request. Business fields travel as a JSON string in biz_content,
    /// and sign carries the signature made with signMethod.
    /// </summary>
    public class CMBBaseReq
    {
        /// <summary>
        ///  encoding
        ///  Y string 请求时加密方式，目前固定为 ‘ UTF-8'
        /// </summary>
        public string encoding { get; set; }
        /// <summary>
        /// version
        /// Y string 请求接口版本，目前固定为 '1.0'
        /// </summary>
        public string version { get; set; }
        /// <summary>
        /// signMethod
        /// Y string 签名使用的加密算法，目前固定为 'RSA'
        /// </summary>
        public string signMethod { get; set; }
        /// <summary>
        /// biz_content
        /// Y string 以JSON格式传入业务参数
        /// </summary>
        public string biz_content { get; set; }
        /// <summary>
        /// sign
        /// Y String 签名
        /// </summary>
        public string sign { get; set; }
    }
}
