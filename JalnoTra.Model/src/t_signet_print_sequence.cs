using System;

namespace JalnoTra.Model
{
    /// <summary>
    /// 印章打印批次
    /// </summary>
    public class t_signet_print_sequence
    {
        #region  .Net 标准属性

        /// <summary>
        /// 批次编号
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 地区
        /// </summary>
        public string Region { get; set; }
        /// <summary>
        /// 制章点编号
        /// </summary>
        public string CarveCorpID { get; set; }
        /// <summary>
        /// 密码
        /// </summary>
        public string Password { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        public string CreatedBy { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatedOn { get; set; }
        /// <summary>
        /// 有效天数
        /// </summary>
        public string ValidDays { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }

        #endregion
    }
}
