namespace JalnoTra.Model
{
    /// <summary>
    /// 印章规格
    /// </summary>
    public class t_signet_specification
    {
        #region  .Net 标准属性

        /// <summary>
        /// 印章类型
        /// </summary>
        public string ss_signet_type { get; set; }
        /// <summary>
        /// 印章规格编号
        /// </summary>
        public string ss_specification { get; set; }
        /// <summary>
        /// 印章高度
        /// </summary>
        public decimal ss_height { get; set; }
        /// <summary>
        /// 印章宽度
        /// </summary>
        public decimal ss_width { get; set; }
        /// <summary>
        /// 制章价格
        /// </summary>
        public decimal? ss_charge { get; set; }
        #endregion  
    }
}
