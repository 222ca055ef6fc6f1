using System;

namespace JalnoTra.Model
{
    /// <summary>
    /// 制章公司申请记录
    /// </summary>
    public class t_Cac_ApplicationRecord
    {
        /// <summary>
        /// Application by a carving company, with its type, cost and time.
        /// </summary>
        public long ApplicationRecordId { get; set; }

        /// <summary>
        /// String id of the carving company.
        /// </summary>
        public string CacCorpId { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// 费用
        /// </summary>
        public decimal Cost { get; set; }

        /// <summary>
        /// 申请时间
        /// </summary>
        public DateTime AddTime { get; set; }
    }
}
