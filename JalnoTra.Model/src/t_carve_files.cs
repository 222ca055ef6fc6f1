namespace JalnoTra.Model {
    using System;

    /// <summary>
    /// Uploaded file for a firm with its bytes inline in cf_file_data.
    /// </summary>
    public class t_carve_files {
        /// <summary>
        ///ID
        /// </summary>
        public string cf_file_id {
            get; set;
        }

        /// <summary>
        ///企业ID
        /// </summary>
        public string cf_corp_id {
            get; set;
        }

        /// <summary>
        ///文件名
        /// </summary>
        public string cf_file_name {
            get; set;
        }

        /// <summary>
        ///文件数据
        /// </summary>
        public byte[] cf_file_data {
            // Full file content; querying the entity loads every byte.
            get; set;
        }

        /// <summary>
        ///上传日期
        /// </summary>
        public System.DateTime cf_created_date {
            // Non-nullable upload date.
            get; set;
        }

        /// <summary>
        ///备注
        /// </summary>
        public string cf_memo {
            get; set;
        }

        /// <summary>
        ///审核
        /// </summary>
        public string cf_checked {
            // Review state is a free string, not a bool.
            get; set;
        }
    }
}
