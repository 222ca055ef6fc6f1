using System;

namespace JalnoTra.Model
{
    /// <summary>
    /// Resubmission record for a seal, with operator, date and reason. It has no key property of
    /// its own besides sr_signet_id.
    /// </summary>
    public class t_signet_repeal
    {
        #region  .Net 标准属性

        /// <summary>
        /// 印章编号
        /// </summary>
        public string sr_signet_id { get; set; }
        /// <summary>
        /// 操作人
        /// </summary>
        public string sr_creator { get; set; }
        /// <summary>
        /// 重报日期
        /// </summary>
        public DateTime sr_repeal_date { get; set; }
        /// <summary>
        /// 重报原因
        /// </summary>
        public string sr_repeal_reason { get; set; }

        #endregion  
    }
}
