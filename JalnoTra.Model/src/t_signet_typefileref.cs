namespace JalnoTra.Model
{
    /// <summary>
    /// 印章类型对象文件引用
    /// </summary>
    public class t_signet_typefileref
    {
        #region  .Net 标准属性

        /// <summary>
        /// 编号
        /// </summary>
        public long ID { get; set; }
        /// <summary>
        /// 印章类型
        /// </summary>
        public string st_signet_type { get; set; }
        /// <summary>
        /// 文件类型
        /// </summary>
        public string st_file_type { get; set; }
        /// <summary>
        /// 说明
        /// </summary>
        public string st_memo { get; set; }

        #endregion
    }
}
