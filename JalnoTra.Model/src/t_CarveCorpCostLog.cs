using System;

namespace JalnoTra.Model
{
    /// <summary>
    /// Cost change entry for a carving company.
    /// </summary>
    public class t_CarveCorpCostLog
    {
        /// <summary>
        /// Key of the log row.
        /// </summary>
        public long Id { get; set; }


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

        /// <summary>
        /// 年卡类型
        /// </summary>
        public string YearType { get; set; }


        /// <summary>
        /// 冲账管理
        /// </summary>
        public long? signet_electronic_ID { get; set; }
    }
}
