using System;

namespace JalnoTra.Model
{
    /// <summary>
    /// Reject view joining a rejection with its seal's content, status and region. It carries two
    /// reject dates, sr_reject_date and sr_reject_date1, each non-nullable, so both must be present
    /// in every row read.
    /// </summary>
    public class t_signet_RejectView
    {
        #region  .Net 标准属性


        /// <summary>
        /// 印章内容
        /// </summary>
        public string se_content { get; set; }
        /// <summary>
        /// 印章编号
        /// </summary>
        public string sr_signet_id { get; set; }
        /// <summary>
        /// 驳回人
        /// </summary>
        public string sr_rejector { get; set; }
        /// <summary>
        /// 驳回日期
        /// </summary>
        public DateTime sr_reject_date { get; set; }
        /// <summary>
        /// 驳回原因
        /// </summary>
        public string sr_reject_reason { get; set; }
        /// <summary>
        /// 驳回日期
        /// </summary>
        public DateTime sr_reject_date1 { get; set; }
        /// <summary>
        /// 印章状态
        /// </summary>        
        public string se_status { get; set; }
        /// <summary>
        /// 地区
        /// </summary>
        public string Region { get; set; }

        #endregion
    }
}
