using System;

namespace JalnoTra.Model
{
    /// <summary>
    /// Attachment stored as a string in FileData rather than as bytes.
    /// </summary>
    public class t_signet_person_files
    {
        /// <summary>
        /// 附件ID
        /// </summary>
        public string FileID
        {
            get;
            set;
        }

        /// <summary>
        /// 附件类型
        /// </summary>
        public string FileType
        {
            get;
            set;
        }

        /// <summary>
        /// 附件
        /// </summary>
        public string FileData
        {
            get;
            set;
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime FileCreatedOn
        {
            get;
            set;
        }

        /// <summary>
        /// 创建人
        /// </summary>
        public string FileCreatedBy
        {
            get;
            set;
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string FileMemo
        {
            get;
            set;
        }

        /// <summary>
        /// 是否有效
        /// </summary>
        public bool FileObsoleted
        {
            // Named "obsoleted" but documented as "is valid", so check how writers set it before
            // relying on its meaning.
            get;
            set;
        }
    }
}
