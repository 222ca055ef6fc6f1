/*
 * Holds a flat set of settable properties with no behaviour. Every property here also appears,
 * with the same name and type, in t_signetRFID_view and t_signet_accept_view. Copying between them
 * therefore needs only same-named assignments, though the declaration order differs: the sc_ carve
 * fields sit in the middle here.
 */
namespace JalnoTra.Model
{
    using System;
    
    public partial class t_signet_CheckView
    {
        public string se_signet_id { get; set; }
        public string se_content { get; set; }
        public string se_foreign_content { get; set; }
        public string se_other_content { get; set; }
        public string se_specification { get; set; }
        public string se_signet_type { get; set; }
        public string se_category { get; set; }
        public string Category { get; set; }
        public string co_corp_id { get; set; }
        public string co_corp_name { get; set; }
        public string sr_who_apply { get; set; }
        public string sr_idcard { get; set; }
        public Nullable<System.DateTime> sr_apply_date { get; set; }
        public Nullable<decimal> sr_charge { get; set; }
        public string sr_approver { get; set; }
        public Nullable<System.DateTime> sr_approve_date { get; set; }
        public string sr_reg_dept_id { get; set; }
        public string sr_reg_dept_name { get; set; }
        /// <summary>
        /// Null until set; GetValueOrDefault() turns a missing date into DateTime.MinValue rather
        /// than throwing.
        /// </summary>
        public Nullable<System.DateTime> sc_carve_date { get; set; }
        public string sc_carve_type { get; set; }
        public string sc_material { get; set; }
        public string sc_stamp_ink { get; set; }
        public string sc_carve_corp_id { get; set; }
        public string sc_carve_corp_name { get; set; }
        public string sc_carve_no { get; set; }
        public string sc_carve_info { get; set; }
        public Nullable<System.DateTime> sc_deliver_date { get; set; }
        public string se_creator { get; set; }
        public Nullable<System.DateTime> se_create_date { get; set; }
        /// <summary>
        /// Stored independently of Status further down; the class keeps no rule that the two match.
        /// </summary>
        public string se_status { get; set; }
        public Nullable<System.DateTime> co_cancel_date { get; set; }
        public string se_mark { get; set; }
        public string sm_is_compressed { get; set; }
        public string sm_definition { get; set; }
        /// <summary>
        /// sm_height and sm_width are both Nullable&lt;decimal&gt;, and lifted arithmetic returns
        /// null if either side is null: 3m * null gives null, not 0, so an area computed from an
        /// unset side is null.
        /// </summary>
        public Nullable<decimal> sm_height { get; set; }
        public Nullable<decimal> sm_width { get; set; }
        /// <summary>
        /// Tri-state, so null, false and true need three-way handling.
        /// </summary>
        public Nullable<bool> se_is_send { get; set; }
        public string se_is_completed { get; set; }
        public string st_description { get; set; }
        public Nullable<byte> se_is_urgent { get; set; }
        public string se_material { get; set; }
        public string se_corp_id { get; set; }
        public string se_carve_corp_id { get; set; }
        public string se_shell_type { get; set; }
        public string se_mark_id { get; set; }
        public string se_original_mark { get; set; }
        public string se_email_id { get; set; }
        public Nullable<byte> se_is_update { get; set; }
        /// <summary>
        /// Nullable short, unlike the plain short of the same name in t_signet_carve_rfid_view.
        /// </summary>
        public Nullable<short> se_card_times { get; set; }
        public Nullable<int> se_package_id { get; set; }
        public string sr_memo { get; set; }
        public string sr_link_way { get; set; }
        public string cac_corp_name { get; set; }
        public string Status { get; set; }
        public Nullable<System.DateTime> sci_cancel_date { get; set; }
        public string co_area_id { get; set; }
        public string AcceptCarveCorp { get; set; }
        public string AcceptName { get; set; }
        public string sr_rfid_uid { get; set; }
    }
}
