namespace JalnoTra.Model {
    using System;

    /// <summary>
    /// Employee of an engraving firm, keyed by ce_empl_id and tied to a firm by ce_carve_corp_id.
    /// </summary>
    public class t_carve_employee {
        /// <summary>
        ///刻章企业员工ID
        /// </summary>
        public string ce_empl_id {
            get; set;
        }

        /// <summary>
        ///姓名
        /// </summary>
        public string ce_name {
            get; set;
        }

        /// <summary>
        ///身份证号
        /// </summary>
        public string ce_IDCard {
            // Personal identity number kept as a string so leading zeros and letter check digits
            // survive.
            get; set;
        }

        /// <summary>
        ///性别
        /// </summary>
        public string ce_gender {
            get; set;
        }

        /// <summary>
        ///职位
        /// </summary>
        public string ce_position {
            get; set;
        }

        /// <summary>
        ///民族
        /// </summary>
        public string ce_national {
            get; set;
        }

        /// <summary>
        ///证件住址
        /// </summary>
        public string ce_address {
            get; set;
        }

        /// <summary>
        ///证件住址省份
        /// </summary>
        public string ce_privince {
            // Property name spelled "privince"; the column name must match.
            get; set;
        }

        /// <summary>
        ///证件住址市区
        /// </summary>
        public string ce_city {
            get; set;
        }

        /// <summary>
        ///证件住址乡镇街道
        /// </summary>
        public string ce_district {
            get; set;
        }

        /// <summary>
        ///现住址
        /// </summary>
        public string ce_tempAddress {
            // Current address is stored apart from the ID-card address in the ce_* and ce_temp*
            // groups, which can differ.
            get; set;
        }

        /// <summary>
        ///现住址省份
        /// </summary>
        public string ce_tempPrivince {
            get; set;
        }

        /// <summary>
        ///现住址市区
        /// </summary>
        public string ce_tempCity {
            get; set;
        }

        /// <summary>
        ///现住址乡镇街道
        /// </summary>
        public string ce_tempDistrict {
            get; set;
        }

        /// <summary>
        ///照片
        /// </summary>
        public byte[] ce_Image {
            // Photo bytes held inline; loading the entity pulls the whole image.
            get; set;
        }

        /// <summary>
        ///手机
        /// </summary>
        public string ce_phone {
            get; set;
        }

        /// <summary>
        ///联系人
        /// </summary>
        public string ce_linker {
            get; set;
        }

        /// <summary>
        ///联系电话
        /// </summary>
        public string ce_linkway {
            get; set;
        }

        /// <summary>
        ///刻章企业ID
        /// </summary>
        public string ce_carve_corp_id {
            get; set;
        }

        /// <summary>
        ///登记人
        /// </summary>
        public string ce_register {
            get; set;
        }

        /// <summary>
        ///登记时间
        /// </summary>
        public System.Nullable<DateTime> ce_register_date {
            // Nullable; an employee can be recorded without a registration time.
            get; set;
        }

        /// <summary>
        ///注销人所在刻章企业
        /// </summary>
        public string ce_cancel_corp {
            // Cancelling firm is stored separately from ce_carve_corp_id, so a firm other than the
            // employer can cancel.
            get; set;
        }

        /// <summary>
        ///注销人
        /// </summary>
        public string ce_canceller {
            get; set;
        }

        /// <summary>
        ///注销时间
        /// </summary>
        public System.Nullable<DateTime> ce_cancel_date {
            // Null until the employee is cancelled.
            get; set;
        }

        /// <summary>
        ///备注
        /// </summary>
        public string ce_memo {
            get; set;
        }

        /// <summary>
        ///作废
        /// </summary>
        public System.Nullable<bool> ce_obsolete {
            // Nullable bool: null, false and true are three distinct states for readers.
            get; set;
        }
    }
}
