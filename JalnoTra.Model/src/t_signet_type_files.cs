namespace JalnoTra.Model
{
    /// <summary>
    /// 印章文件类型
    /// </summary>
    public class t_signet_type_files
    {
        #region  .Net 标准属性

        /// <summary>
        /// ID
        /// </summary>
        public long ID { get; set; }
        /// <summary>
        /// 印章类型编号
        /// </summary>
        public string SignetTypeID { get; set; }
        /// <summary>
        /// 文件类型编号
        /// </summary>
        public string FileTypeID { get; set; }
        /// <summary>
        /// 是否失效
        /// </summary>
        public bool IsObsoleted { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }
        #endregion  
    }

    
}
