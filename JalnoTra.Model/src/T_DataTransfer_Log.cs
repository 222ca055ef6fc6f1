namespace JalnoTra.Model {
    using System;

    /// <summary>
    /// One row per transfer file.
    /// </summary>
    public class T_DataTransfer_Log {
        /// <summary>
        ///ID
        /// </summary>
        public long ID {
            get; set;
        }

        /// <summary>
        /// 迁移时间
        /// </summary>
        public System.DateTime TansferDate {
            // Spelled "Tansfer"; keep the name to match the column.
            get; set;
        }

        /// <summary>
        /// 文件名
        /// </summary>
        public string FileName {
            get; set;
        }

        /// <summary>
        ///状态
        /// </summary>
        public string Status {
            // Free-text status.
            get; set;
        }
    }
}
