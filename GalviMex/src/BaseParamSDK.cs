namespace GalviMex
{
    /// <summary>
    /// 功能：基础参数类
    /// </summary>
    public class BaseParamSDK
    {       
        /// <summary>
        /// 请求方法名
        /// </summary>
        public string METHOD { get; set; }

        /// <summary>
        /// 文件流转换为base64编码字符串
        /// </summary>
        public string FILE { get; set; }
    }
}
