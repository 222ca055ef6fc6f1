using System;

namespace JalnoTra.Common.Gsm
{
    /// <summary>
    /// 公共服务（短信、OCR 等 SOAP 接口）返回结果
    /// </summary>
    public class CommonServicesReturn
    {
        /// <summary>
        /// 返回码
        /// </summary>
        public string code { get; set; }

        /// <summary>
        /// 返回信息
        /// </summary>
        public string msg { get; set; }
    }

    /// <summary>
    /// 营业执照识别请求参数（JSON 后作为 Body 发送，Sign 为其余字段的签名）
    /// </summary>
    public class OCR_BusinessLicenseParams
    {
        /// <summary>
        /// 图片 Base64
        /// </summary>
        public string Img { get; set; }

        public string ProjectId { get; set; }

        public string OpenServiceId { get; set; }

        public string Sign { get; set; }
    }
}

namespace JalnoTra.Common.Gsm.BaseCommonServicesHelp
{
    /// <summary>
    /// 时间戳
    /// </summary>
    public class TimestampHelp
    {
        /// <summary>
        /// 当前 Unix 时间戳（秒）
        /// </summary>
        public static long GetSecondTimeSpan()
        {
            return (long)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
        }
    }
}
