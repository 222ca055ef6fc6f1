using System;

namespace JalnoTra.Model
{
    /// <summary>
    /// 印章人员文件视图
    /// </summary>
    public class t_signet_person_files_view
    {
        #region  .Net 标准属性

        /// <summary>
        /// 引用编号
        /// </summary>
        public string RefGuid { get; set; }
        /// <summary>
        /// 印章编号
        /// </summary>
        public string SignetId { get; set; }
        /// <summary>
        /// 文件编号
        /// </summary>
        public string FileID { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatedOn { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }
        /// <summary>
        /// 文件数据
        /// </summary>
        public string FileData { get; set; }
        /// <summary>
        /// 文件创建时间
        /// </summary>
        public DateTime FileCreatedOn { get; set; }
        /// <summary>
        /// 文件创建人
        /// </summary>
        public string FileCreatedBy { get; set; }
        /// <summary>
        /// 文件是否失效
        /// </summary>
        public bool FileObsoleted { get; set; }
        /// <summary>
        /// 是否外籍人员
        /// </summary>
        public string IsForeigner { get; set; }
        /// <summary>
        /// 文件类型
        /// </summary>
        public string FileType { get; set; }

        #endregion
    }
}
