using System;

namespace JalnoTra.Model
{
    /// <summary>
    /// 特殊点位
    /// </summary>
    public class t_signet_specialPoints
    {
        #region  .Net 标准属性

        /// <summary>
        /// 特殊点位编号
        /// </summary>
        public string sfr_file_id { get; set; }
        /// <summary>
        /// 印章编号
        /// </summary>
        public string sfr_signet_id { get; set; }
        /// <summary>
        /// 印章内容
        /// </summary>
        public string sfr_signet_content { get; set; }
        /// <summary>
        /// 印章数据
        /// </summary>
        public string sfr_signet_data { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        public string sfr_type { get; set; }
        /// <summary>
        /// 上传时间
        /// </summary>
        public DateTime sfr_upload_date { get; set; }
        /// <summary>
        /// Longitude and latitude are kept as strings, not numbers. Any code comparing or computing
        /// positions must parse them first and decide what to do with empty or malformed values.
        /// </summary>
        public string sfr_Longitude { get; set; }
        /// <summary>
        /// Latitude, paired with the longitude above for the point where the record was uploaded.
        /// </summary>
        public string sfr_Latitude { get; set; }
        /// <summary>
        /// 上传人
        /// </summary>
        public string sfr_upload_person { get; set; }
        /// <summary>
        /// 说明
        /// </summary>
        public string sfr_memo { get; set; }

        #endregion
    }
}
