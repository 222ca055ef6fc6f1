using System;

namespace JalnoTra.Model
{
    /// <summary>
    /// 印章打印批次明细
    /// </summary>
    public class t_signet_print_sequence_detail
    {
        #region  .Net 标准属性

        /// <summary>
        /// 明细编号
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 批次编号
        /// </summary>
        public string SequenceID { get; set; }
        /// <summary>
        /// 印章编号
        /// </summary>
        public string SignetID { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public string Status { get; set; }
        /// <summary>
        /// 打印时间
        /// </summary>
        public DateTime? PrintedOn { get; set; }
        /// <summary>
        /// 打印人
        /// </summary>
        public string PrintedBy { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }

        #endregion
    }
}
