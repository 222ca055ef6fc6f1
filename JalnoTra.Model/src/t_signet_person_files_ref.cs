using System;

namespace JalnoTra.Model
{
    /// <summary>
    /// 印章人员文件引用
    /// </summary>
    public class t_signet_person_files_ref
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
        /// 是否外籍人员
        /// </summary>
        public string IsForeigner { get; set; }
        /// <summary>
        /// 文件编号
        /// </summary>
        public string FileID { get; set; }
        /// <summary>
        /// 文件类型
        /// </summary>
        public string FileType { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatedOn { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }

        #endregion
    }
}
