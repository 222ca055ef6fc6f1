namespace JalnoTra.Model {
    /// <summary>
    /// Firm-level record for an engraving firm, keyed by the string cac_corp_id; other tables refer
    /// to a firm through this value under names such as cas_corp_id, cd_corp_id, ce_carve_corp_id
    /// and CarveCorpID.
    /// </summary>
    public class t_carve_corp {
        /// <summary>
        ///ID
        /// </summary>
        public string cac_corp_id {
            get; set;
        }

        /// <summary>
        ///刻章企业全称(登记名)
        /// </summary>
        public string cac_corp_name {
            get; set;
        }

        /// <summary>
        ///单位全称
        /// </summary>
        public string cac_full_name {
            get; set;
        }

        /// <summary>
        ///曾用名
        /// </summary>
        public string cac_other_name {
            get; set;
        }

        /// <summary>
        ///外文名称
        /// </summary>
        public string cac_eng_name {
            get; set;
        }

        /// <summary>
        ///字号
        /// </summary>
        public string cac_alias_name {
            get; set;
        }

        /// <summary>
        ///代码
        /// </summary>
        public string cac_sort_id {
            get; set;
        }

        /// <summary>
        /// Nullable string with no declared format; the area is stored as an identifier, not as a
        /// name.
        /// </summary>
        public string cac_area_id {
            get; set;
        }

        /// <summary>
        ///法人
        /// </summary>
        public string cac_boss {
            get; set;
        }

        /// <summary>
        ///法人身份证
        /// </summary>
        public string cac_boss_idcard {
            get; set;
        }

        /// <summary>
        ///地址
        /// </summary>
        public string cac_address {
            get; set;
        }

        /// <summary>
        ///邮编
        /// </summary>
        public string cac_post_code {
            get; set;
        }

        /// <summary>
        ///联系人
        /// </summary>
        public string cac_linker {
            get; set;
        }

        /// <summary>
        ///联系方式
        /// </summary>
        public string cac_link_way {
            get; set;
        }

        /// <summary>
        ///邮箱
        /// </summary>
        public string cac_email_addr {
            get; set;
        }

        public string cac_email_id_prefix {
            // Kept alongside the e-mail address and the counter below; nothing in this type ties
            // the prefix to the counter.
            get; set;
        }

        /// <summary>
        /// A plain int, so a row built in code without setting it holds 0, not null.
        /// </summary>
        public int cac_cur_email_cnt {
            get; set;
        }

        /// <summary>
        ///状态
        /// </summary>
        public string cac_status {
            // Free-form string; the firm status names live in t_carve_corp_status, keyed by
            // cs_status_id.
            get; set;
        }

        /// <summary>
        ///备注
        /// </summary>
        public string cac_memo {
            get; set;
        }
    }
}
