namespace GalviMex
{
    /// <summary>
    /// 签章结果类
    /// </summary>
    public class SignPDFResult
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public SignPDFResult()
        {
            // A new result reads as a failure until success is set explicitly, so a signing path
            // that returns early never reports success by default.
            this.Result = false;
            // OtherError is the default code; only a wrong password is told apart, so every other
            // failure stays OtherError.
            this.ResultCode = SignPdfResultCode.OtherError;
        }

        /// <summary>
        /// 签章请求返回码
        /// </summary>
        public SignPdfResultCode ResultCode { get; set; }
        /// <summary>
        /// 签章结果 false 失败 true 成功
        /// </summary>
        public bool Result { get; set; }

        /// <summary>
        /// 签章信息
        /// </summary>
        public string Message { get; set; }
    }
    /// <summary>
    /// PDF签章回调结果值
    /// </summary>
    public enum SignPdfResultCode
    {
        /// <summary>
        /// 其他错误
        /// </summary>
        OtherError,

        /// <summary>
        /// 密码错误
        /// </summary>
        ErrorPassword
    }
}
