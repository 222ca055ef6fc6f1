using System;

namespace JalnoTra.Model
{
    /// <summary>
    /// 图像附件
    /// </summary>
    public class t_signet_specialPoints_files
    {
        #region  .Net 标准属性

        /// <summary>
        /// 附件编号
        /// </summary>
        public string fileid { get; set; }
        /// <summary>
        /// 对特殊点位的编号
        /// </summary>     
        public string sfr_file_id { get; set; }
        /// <summary>
        /// 附件数据
        /// </summary>       
        public string sfr_data { get; set; }
        /// <summary>
        /// 上传时间
        /// </summary>
        public DateTime sfr_uploadedOn { get; set; }
        /// <summary>
        /// 上传人
        /// </summary>
        public string sfr_uploadedBy { get; set; }
        /// <summary>
        /// Longitude and latitude of each attached photo, kept as strings like those on the special
        /// point. A photo's position may therefore differ from the point it belongs to.
        /// </summary>
        public string sfr_Longitude { get; set; }
        /// <summary>
        /// Latitude of the attached photo, paired with the longitude above.
        /// </summary>
        public string sfr_Latitude { get; set; }
        /// <summary>
        /// 说明
        /// </summary>
        public string sfr_memo { get; set; }

        #endregion  END
    }
}
