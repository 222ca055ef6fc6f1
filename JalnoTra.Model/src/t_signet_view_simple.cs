using System;

namespace JalnoTra.Model
{
    /// <summary>
    /// Row from a view in which many joined columns keep generated Expr names. The Expr properties
    /// must keep those exact names to stay mapped.
    /// </summary>
    public class t_signet_view_simple
    {
        public string Expr1 { get; set; }

        public string Expr2 { get; set; }

        public string Expr3 { get; set; }

        public string st_description { get; set; }

        public string Expr4 { get; set; }

        public string sr_who_apply { get; set; }

        public Nullable<System.DateTime> sr_apply_date { get; set; }

        public string Status { get; set; }

        public Nullable<byte> Expr5 { get; set; }

        public string Expr14 { get; set; }

        public string AcceptName { get; set; }

        /// <summary>
        /// Non-nullable short. A null in this column makes materialization fail.
        /// </summary>
        public short SignetState { get; set; }

        /// <summary>
        /// Non-nullable DateTime, so the view must always return a value here.
        /// </summary>
        public System.DateTime Expr6 { get; set; }

        /// <summary>
        /// Non-nullable here, unlike the nullable se_create_date1 in the other signet views.
        /// </summary>
        public System.DateTime se_create_date1 { get; set; }

        public string creator { get; set; }

        public string approver { get; set; }

        public Nullable<System.DateTime> sr_approve_date { get; set; }

        public string Expr7 { get; set; }

        public Nullable<System.DateTime> sc_deliver_date { get; set; }

        public Nullable<System.DateTime> sc_send_date { get; set; }

        public string Expr8 { get; set; }

        public string co_linker { get; set; }

        public string sc_receiver { get; set; }

        public string co_corp_name { get; set; }

        /// <summary>
        /// Non-nullable short. A null from the view makes materialization fail.
        /// </summary>
        public short Expr9 { get; set; }

        public string sr_reg_dept_id { get; set; }

        public string Expr10 { get; set; }

        public string Expr11 { get; set; }

        public Nullable<int> Expr12 { get; set; }

        public string sr_idcard { get; set; }

        public string sc_material { get; set; }

        public string Expr13 { get; set; }

        public string se_signet_id { get; set; }

        public string se_content { get; set; }

        public string se_foreign_content { get; set; }

        public string se_other_content { get; set; }

        public string se_specification { get; set; }

        public string se_signet_type { get; set; }

        public string se_category { get; set; }

        public string se_material { get; set; }

        public string se_shell_type { get; set; }

        public string se_corp_id { get; set; }

        public string se_mark_id { get; set; }

        public string se_original_mark { get; set; }

        public string se_carve_corp_id { get; set; }

        public string se_email_id { get; set; }

        public string se_creator { get; set; }

        /// <summary>
        /// Non-nullable DateTime, while the other signet views use a nullable date for this column.
        /// </summary>
        public System.DateTime se_create_date { get; set; }

        public string se_status { get; set; }

        /// <summary>
        /// Plain bool, while the other signet views use a nullable bool for this column.
        /// </summary>
        public bool se_is_send { get; set; }

        public Nullable<byte> se_is_urgent { get; set; }

        public Nullable<byte> se_is_update { get; set; }

        /// <summary>
        /// Non-nullable short, while the other signet views use a nullable short.
        /// </summary>
        public short se_card_times { get; set; }

        public Nullable<int> se_package_id { get; set; }

        public string cac_corp_id { get; set; }


        public string cac_corp_name { get; set; }


        public string cac_full_name { get; set; }


        public string cac_other_name { get; set; }


        public string cac_eng_name { get; set; }

        public string cac_alias_name { get; set; }

        public string cac_sort_id { get; set; }

        public string cac_area_id { get; set; }


        public string cac_boss { get; set; }


        public string cac_boss_idcard { get; set; }


        public string cac_address { get; set; }


        public string cac_post_code { get; set; }


        public string cac_linker { get; set; }


        public string cac_link_way { get; set; }


        public string cac_email_addr { get; set; }


        public string cac_email_id_prefix { get; set; }

        /// <summary>
        /// Non-nullable int counter. Incrementing it past int.MaxValue overflows.
        /// </summary>
        public int cac_cur_email_cnt { get; set; }

        public string cac_status { get; set; }


        public string cac_memo { get; set; }

        /// <summary>
        /// Non-nullable decimal, while the other signet views keep sr_charge nullable. A null
        /// charge makes materialization fail.
        /// </summary>
        public decimal sr_charge { get; set; }

        public string sr_reg_dept_name { get; set; }

        public string sr_status { get; set; }


        public string sr_memo { get; set; }


        public string sr_link_way { get; set; }

    }
}
