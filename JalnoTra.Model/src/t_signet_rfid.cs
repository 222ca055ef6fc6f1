using System;

namespace JalnoTra.Model
{
    /// <summary>
    /// 射频模块
    /// </summary>
    public class t_signet_rfid
    {
        #region  .Net 标准属性

        /// <summary>
        /// 印章编号
        /// </summary>
        public string sr_signet_id { get; set; }
        /// <summary>
        /// 唯一ID
        /// </summary>
        public string sr_rfid_uid { get; set; }
        /// <summary>
        /// 添加操作日期
        /// </summary>
        public DateTime? sr_create_date { get; set; }
        /// <summary>
        /// 是否有效
        /// </summary>
        public bool? sr_obsolete { get; set; }
        /// <summary>
        /// RFID 状态
        /// </summary>
        public string sr_rfid_status { get; set; }

        #endregion  
    }
}
