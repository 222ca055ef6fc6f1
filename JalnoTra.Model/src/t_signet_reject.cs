using System;

namespace JalnoTra.Model
{
    /// <summary>
    /// Reject record for a seal: one row per rejection, keyed by ID, with who rejected it, when,
    /// and the stated reason.
    /// </summary>
    public class t_signet_reject
    {
        #region  .Net 标准属性

        /// <summary>
        /// 驳回记录编号
        /// </summary>
        public long ID { get; set; }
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

        #endregion  
    }
}
