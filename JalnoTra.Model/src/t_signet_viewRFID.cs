using System;

namespace JalnoTra.Model
{
    /// <summary>
    /// Flat row for a signet view that adds an RFID reading to the joined signet, request, card and
    /// corp columns. Every property is public get/set, so Entity Framework can fill it by column
    /// name. Renaming a property breaks that mapping.
    /// </summary>
    public class t_signet_viewRFID
    {
        public string se_signet_id { get; set; }
        public string se_content { get; set; }
        public string se_foreign_content { get; set; }
        public string se_other_content { get; set; }
        public string se_specification { get; set; }
        public string se_signet_type { get; set; }
        public string se_category { get; set; }
        /// <summary>
        /// Sits beside se_category and holds a second value for the same record. Code that reads
        /// one should not assume it equals the other.
        /// </summary>
        public string Category { get; set; }
        public string co_corp_id { get; set; }
        public string co_corp_name { get; set; }
        public string sr_who_apply { get; set; }
        public string sr_idcard { get; set; }
        /// <summary>
        /// The request dates and charge are nullable, so a signet row can come back with no request
        /// columns filled. Check HasValue before doing date math or adding up charges.
        /// </summary>
        public Nullable<System.DateTime> sr_apply_date { get; set; }
        public Nullable<decimal> sr_charge { get; set; }
        public string sr_approver { get; set; }
        public Nullable<System.DateTime> sr_approve_date { get; set; }
        public string sr_reg_dept_id { get; set; }
        public string sr_reg_dept_name { get; set; }
        public string se_creator { get; set; }
        public Nullable<System.DateTime> se_create_date { get; set; }
        public string se_status { get; set; }
        public Nullable<System.DateTime> co_cancel_date { get; set; }
        public string se_mark { get; set; }
        public string sm_is_compressed { get; set; }
        public string sm_definition { get; set; }
        public Nullable<decimal> sm_height { get; set; }
        public Nullable<decimal> sm_width { get; set; }
        /// <summary>
        /// se_is_send is a nullable bool, while se_is_completed is a string. The two flags must be
        /// tested in different ways.
        /// </summary>
        public Nullable<bool> se_is_send { get; set; }
        public string se_is_completed { get; set; }
        public string st_description { get; set; }
        /// <summary>
        /// Byte flags stay null when no value was stored. Treat null as distinct from 0.
        /// </summary>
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
        /// Nullable short. Adding to it past 32767 overflows.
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
        /// <summary>
        /// The RFID uid and DeviceID are plain strings. They are never checked for format here.
        /// </summary>
        public string sr_rfid_uid { get; set; }
        public string DeviceID { get; set; }

        // From T_signet_card_info
        public string sc_signet_id { get; set; }
        public Nullable<System.DateTime> sc_carve_date { get; set; }
        public string sc_carve_type { get; set; }
        public string sc_material { get; set; }
        public string sc_stamp_ink { get; set; }
        public string sc_carve_corp_id { get; set; }
        public string sc_carve_corp_name { get; set; }
        public string sc_carve_no { get; set; }
        public string sc_carve_info { get; set; }
        public Nullable<System.DateTime> sc_deliver_date { get; set; }
        public string sc_sender { get; set; }
        public Nullable<System.DateTime> sc_send_date { get; set; }
        public string sc_receiver { get; set; }
        public Nullable<System.DateTime> sc_receive_date { get; set; }
        public string sc_status { get; set; }
        public string sc_memo { get; set; }

        // From T_Cac_CorpInfo
        public string co_boss { get; set; }
        public string co_boss_idcard { get; set; }
        public string co_linker { get; set; }
        public string co_link_way { get; set; }
        public string sc_receiver_IDCard { get; set; }
        public string sc_receiver_LinkWay { get; set; }
        public string sc_receiver_person { get; set; }
        public Nullable<System.DateTime> sc_receiver_date { get; set; }
        /// <summary>
        /// The "1"-suffixed columns repeat a date under a second column name, because the view
        /// exposes the same field twice. Keep both properties, or the column mapping fails.
        /// </summary>
        public Nullable<System.DateTime> se_create_date1 { get; set; }
        public string creator { get; set; }
        public string approver { get; set; }
        public string receiver { get; set; }
        public string sender { get; set; }
        public string Material { get; set; }
        public string RegCategory { get; set; }
        public string co_corp_class { get; set; }
        /// <summary>
        /// Held as a string here but as a short in t_signet_view_simple. Do not assign one to the
        /// other without converting.
        /// </summary>
        public string SignetState { get; set; }
        public string co_type { get; set; }
        public string sm_status { get; set; }
        public Nullable<System.DateTime> sr_approve_date1 { get; set; }
        // RFID
        public Nullable<bool> sr_obsolete { get; set; }
    }
}
