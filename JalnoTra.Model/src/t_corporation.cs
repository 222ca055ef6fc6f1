namespace JalnoTra.Model {
    using System;

    /// <summary>
    /// Registered company keyed by co_corp_id, with identity, contact, registration and
    /// cancellation details.
    /// </summary>
    public class t_corporation {
        /// <summary>
        ///ID
        /// </summary>
        public string co_corp_id {
            get; set;
        }

        /// <summary>
        ///公司名称
        /// </summary>
        public string co_corp_name {
            get; set;
        }

        /// <summary>
        ///代码
        /// </summary>
        public string co_sort_id {
            get; set;
        }

        /// <summary>
        ///字号
        /// </summary>
        public string co_alias_name {
            get; set;
        }

        /// <summary>
        ///全称
        /// </summary>
        public string co_full_name {
            get; set;
        }

        /// <summary>
        ///机构代码"{GIL010[2]}"
        /// </summary>
        public string co_corp_class {
            // The GIL codes in these comments name code groups whose values are stored as strings.
            get; set;
        }

        /// <summary>
        ///机构类型"{GIL016[1]}"
        /// </summary>
        public string co_type {
            get; set;
        }

        /// <summary>
        ///所在地"{GIL002[1]}"
        /// </summary>
        public string co_area_id {
            // Area ID only; the area name comes from joins such as ar_area_name in
            // t_corporation_view.
            get; set;
        }

        /// <summary>
        ///法定代表人
        /// </summary>
        public string co_boss {
            get; set;
        }

        /// <summary>
        ///法人身份证
        /// </summary>
        public string co_boss_idcard {
            get; set;
        }

        /// <summary>
        ///地址
        /// </summary>
        public string co_address {
            get; set;
        }

        /// <summary>
        ///邮编
        /// </summary>
        public string co_post_code {
            get; set;
        }

        /// <summary>
        ///联系人
        /// </summary>
        public string co_linker {
            get; set;
        }

        /// <summary>
        ///联系方式
        /// </summary>
        public string co_link_way {
            get; set;
        }

        /// <summary>
        ///税务登记号
        /// </summary>
        public string co_tax_no {
            // Tax, licence and other numbers are separate nullable strings; any may be empty.
            get; set;
        }

        /// <summary>
        /// 营业执照注册号
        /// </summary>
        public string co_account_no {
            get; set;
        }

        /// <summary>
        ///其他证件号
        /// </summary>
        public string co_other_no {
            get; set;
        }

        /// <summary>
        ///单位密码
        /// </summary>
        public string co_password {
            // Company password is stored in this property as a string.
            get; set;
        }

        /// <summary>
        ///创办者
        /// </summary>
        public string co_creator {
            get; set;
        }

        /// <summary>
        ///创办时间
        /// </summary>
        public System.Nullable<DateTime> co_create_date {
            // Nullable; unknown creation dates are allowed.
            get; set;
        }

        /// <summary>
        ///注销者
        /// </summary>
        public string co_who_cancel {
            get; set;
        }

        /// <summary>
        ///注销时间
        /// </summary>
        public System.Nullable<DateTime> co_cancel_date {
            // Cancellation fields stay null while the company is active.
            get; set;
        }

        /// <summary>
        ///注销类型[GIL032]
        /// </summary>
        public string co_cancel_type {
            get; set;
        }

        /// <summary>
        ///注销原因
        /// </summary>
        public string co_cancel_reason {
            get; set;
        }

        /// <summary>
        ///状态[GIL033]
        /// </summary>
        public string co_status {
            // String status drawn from the GIL033 group.
            get; set;
        }

        /// <summary>
        ///备注
        /// </summary>
        public string co_memo {
            get; set;
        }

        /// <summary>
        ///生产号
        /// </summary>
        public string co_biz_id {
            // Stored as a string code.
            get; set;
        }
    }
}
