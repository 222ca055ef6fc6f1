namespace JalnoTra.Model
{
    /// <summary>
    /// 印章类型
    /// </summary>
    public class t_signet_type
    {
        #region  .Net 标准属性

        /// <summary>
        /// 印章类型
        /// </summary>
        public string st_signet_type { get; set; }
        /// <summary>
        /// 类型说明
        /// </summary>
        public string st_description { get; set; }
        /// <summary>
        /// 类型分类
        /// </summary>
        public string st_category { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public string st_status { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string st_memo { get; set; }

        #endregion
    }
}
