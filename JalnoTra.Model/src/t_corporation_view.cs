namespace JalnoTra.Model {
    using System;

    /// <summary>
    /// Read shape of t_corporation plus joined code, region and type columns.
    /// </summary>
    public class t_corporation_view {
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
            // Carries the company password column into every query that reads this view.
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
            get; set;
        }

        /// <summary>
        ///gc_code_group
        /// </summary>
        public string gc_code_group {
            // The gc_* columns come from a joined code table and may be null when no code matches.
            get; set;
        }

        /// <summary>
        ///gc_id
        /// </summary>
        public string gc_id {
            get; set;
        }

        /// <summary>
        ///公司类型
        /// </summary>
        public string corptypename {
            // Type name resolved from the code join, next to the raw co_type.
            get; set;
        }

        /// <summary>
        ///gc_status
        /// </summary>
        public string gc_status {
            get; set;
        }

        /// <summary>
        ///sr_reg_dept_id
        /// </summary>
        public string sr_reg_dept_id {
            // Registration department ID from a joined table.
            get; set;
        }

        /// <summary>
        ///ar_area_name
        /// </summary>
        public string ar_area_name {
            // Area name resolved for co_area_id.
            get; set;
        }

        /// <summary>
        ///共享创建时间
        /// </summary>
        public System.Nullable<DateTime> co_create_date1 {
            // Second creation-time column, separate from co_create_date.
            get; set;
        }
    }
}
