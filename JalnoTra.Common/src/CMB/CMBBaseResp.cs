using System;

namespace JalnoTra.Common.CMB
{
    /// <summary>
    /// Common envelope of every response. errCode is documented to appear only for error responses,
    /// so expect it to be null on success.
    /// </summary>
    public class CMBBaseResp
    {
        /// <summary>
        /// returnCode
        /// Y  Integer 返回码， 0 表示请求成功， -1 表示请求失败， 非必填
        /// </summary>
        public string returnCode { get; set; }
        /// <summary>
        /// Biz_content
        /// String 以JSON格式传入业务参数
        /// </summary>
        public string biz_content { get; set; }
        /// <summary>
        /// errCode
        /// Y String
        /// 业务代码，仅当respCode为错误时返回， 此处是各通道的错误码
        /// </summary>
        public string errCode { get; set; }
        /// <summary>
        /// Sign
        ///String 签名
        /// </summary>
        public string sign { get; set; }
        /// <summary>
        /// respMsg
        /// Y String 响应码明细
        /// </summary>
        public string respMsg { get; set; }
        /// <summary>
        /// encoding
        /// Y STring
        ///  加密方式， 固定为 ’UTF-8'
        /// </summary>
        public string encoding { get; set; }
        /// <summary>
        /// version
        /// Y String 版本号， 固定值为 ’1.0'
        /// </summary>
        public string version { get; set; }
        /// <summary>
        /// signMethod
        /// Y STring 结果签名方法， 只用于结果签名 ｜RSA
        /// </summary>
        public string signMethod { get; set; }
        /// <summary>
        /// respCode
        /// Y STring 响应代码
        /// </summary>
        public string respCode { get; set; }
    }
}
