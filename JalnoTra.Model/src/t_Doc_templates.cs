namespace JalnoTra.Model {
    using System;

    /// <summary>
    /// Document template with location, owner and a download counter.
    /// </summary>
    public class t_Doc_templates {
        /// <summary>
        ///ID
        /// </summary>
        public string ID {
            get; set;
        }

        /// <summary>
        ///DocName
        /// </summary>
        public string DocName {
            get; set;
        }

        /// <summary>
        ///DocUrl
        /// </summary>
        public string DocUrl {
            // Stores a location string, not file bytes.
            get; set;
        }

        /// <summary>
        ///DocCategory
        /// </summary>
        public string DocCategory {
            get; set;
        }

        /// <summary>
        ///DocType
        /// </summary>
        public string DocType {
            get; set;
        }

        /// <summary>
        ///UploadDate
        /// </summary>
        public System.DateTime UploadDate {
            get; set;
        }

        /// <summary>
        ///OwnerID
        /// </summary>
        public string OwnerID {
            get; set;
        }

        /// <summary>
        ///DownloadNums
        /// </summary>
        public int DownloadNums {
            // Non-nullable int counter starting at 0.
            get; set;
        }

        /// <summary>
        ///图章样例 无尽墨 UI赠
        /// </summary>
        public string Memo {
            get; set;
        }

        /// <summary>
        ///印模样式[t_carve_signet] se_content匹配值
        /// </summary>
        public string Memo1 {
            // Memo1 is matched against se_content of t_carve_signet, so values must equal the
            // stored style text exactly.
            get; set;
        }

        /// <summary>
        ///印章预览地址
        /// </summary>
        public string Memo2 {
            // Memo2 holds a preview location.
            get; set;
        }
    }
}
