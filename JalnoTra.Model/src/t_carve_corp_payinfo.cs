namespace JalnoTra.Model {
    /// <summary>
    /// Payment account settings per firm, keyed by cac_corp_id.
    /// </summary>
    public class t_carve_corp_payinfo {
        /// <summary>
        ///企业ID
        /// </summary>
        public string cac_corp_id {
            get; set;
        }

        /// <summary>
        ///刻章企业全称(登记名)
        /// </summary>
        public string cac_corp_name {
            // Copy of the firm name; it is not kept in step with t_carve_corp by anything in this
            // type.
            get; set;
        }

        /// <summary>
        ///商戶号
        /// </summary>
        public string MERCHANTID {
            get; set;
        }

        /// <summary>
        ///柜台号
        /// </summary>
        public string POSID {
            get; set;
        }

        /// <summary>
        ///分行号
        /// </summary>
        public string BRANCHID {
            get; set;
        }

        /// <summary>
        ///建行公钥
        /// </summary>
        public string PUBLICKKEY {
            // Property name has a doubled K; callers must use PUBLICKKEY as spelled.
            get; set;
        }

        /// <summary>
        ///临时字符串
        /// </summary>
        public string TEMPSTR {
            // Three spare string slots with no fixed meaning here.
            get; set;
        }

        /// <summary>
        ///临时字符串1
        /// </summary>
        public string TEMPSTR1 {
            get; set;
        }

        /// <summary>
        ///临时字符串2
        /// </summary>
        public string TEMPSTR2 {
            get; set;
        }
    }
}
