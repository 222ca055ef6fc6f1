namespace PelviVex.Model
{
    /// <summary>
    /// 印章信息（制章请求中的印章部分，UKeyBusiness 据此组成 SES_SealInfo）
    /// </summary>
    public class SES_SealInfo
    {
        /// <summary>
        /// 印章编码
        /// </summary>
        public string ESID { get; set; }

        /// <summary>
        /// 印章属性
        /// </summary>
        public SES_ESPropertyInfo PropertyInfo { get; set; }

        /// <summary>
        /// 印模
        /// </summary>
        public SES_ESPictrueInfo PictrueInfo { get; set; }
    }

    /// <summary>
    /// 印章属性：类型、名称
    /// </summary>
    public class SES_ESPropertyInfo
    {
        public int Type { get; set; }

        public string Name { get; set; }
    }

    /// <summary>
    /// 印模：图片类型、数据（JSON 中为 base64）、宽、高
    /// </summary>
    public class SES_ESPictrueInfo
    {
        public string Type { get; set; }

        public byte[] Data { get; set; }

        public int Width { get; set; }

        public int Height { get; set; }
    }
}
