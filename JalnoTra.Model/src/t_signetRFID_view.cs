/*
 * Carries one flat record of independently settable properties, with no methods, validation or
 * links between members, so the code that fills or reads it decides every value. Strings and
 * Nullable<T> members start as null. Nothing here makes paired-looking members such as se_status
 * and Status, or se_create_date and se_create_date1, agree. Its members from se_signet_id through
 * RegCategory match t_signet_accept_view in name and type, so values can move between them by
 * same-named assignment, though the two types have no conversion between them.
 */
namespace JalnoTra.Model
{
    using System;
    
    public partial class t_signetRFID_view
    {
        public string se_signet_id { get; set; }
        public string se_content { get; set; }
        public string se_foreign_content { get; set; }
        public string se_other_content { get; set; }
        public string se_specification { get; set; }
        public string se_signet_type { get; set; }
        public string se_category { get; set; }
        /// <summary>
        /// Category is stored apart from se_category, so the two strings can differ and neither is
        /// derived from the other.
        /// </summary>
        public string Category { get; set; }
        public string co_corp_id { get; set; }
        public string co_corp_name { get; set; }
        public string sr_who_apply { get; set; }
        public string sr_idcard { get; set; }
        /// <summary>
        /// Null means no value was supplied; reading .Value on null throws
        /// InvalidOperationException, so check HasValue first or call GetValueOrDefault, which
        /// yields DateTime.MinValue.
        /// </summary>
        public Nullable<System.DateTime> sr_apply_date { get; set; }
        /// <summary>
        /// GetValueOrDefault() returns 0m when unset, which looks the same as a real charge of zero
        /// unless HasValue is checked first.
        /// </summary>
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
        /// <summary>
        /// A string, not a bool, so tests must match the stored text exactly, and an unset value is
        /// null rather than false.
        /// </summary>
        public string sm_is_compressed { get; set; }
        public string sm_definition { get; set; }
        public Nullable<decimal> sm_height { get; set; }
        public Nullable<decimal> sm_width { get; set; }
        /// <summary>
        /// Tri-state: true, false or null. A test like == true treats null as false, while != false
        /// treats null as true, so the two checks disagree on unset records.
        /// </summary>
        public Nullable<bool> se_is_send { get; set; }
        /// <summary>
        /// Typed as string even though se_is_send beside it is Nullable&lt;bool&gt;; the two flags
        /// cannot be compared directly.
        /// </summary>
        public string se_is_completed { get; set; }
        public string st_description { get; set; }
        /// <summary>
        /// When set, holds 0 to 255; the class puts no limit on which of those values appear.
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
        /// Nullable short, at most 32767 when set; copying it into
        /// t_signet_carve_rfid_view.se_card_times, a non-nullable short, needs an explicit choice
        /// for null.
        /// </summary>
        public Nullable<short> se_card_times { get; set; }
        public Nullable<int> se_package_id { get; set; }
        public string sr_memo { get; set; }
        public string sr_link_way { get; set; }
        public string cac_corp_name { get; set; }
        /// <summary>
        /// Kept separately from se_status; setting one leaves the other as it was.
        /// </summary>
        public string Status { get; set; }
        public Nullable<System.DateTime> sci_cancel_date { get; set; }
        public string co_area_id { get; set; }
        public string AcceptCarveCorp { get; set; }
        public string AcceptName { get; set; }
        public string sr_rfid_uid { get; set; }
        public string DeviceID { get; set; }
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
        public string co_boss { get; set; }
        public string co_boss_idcard { get; set; }
        public string co_linker { get; set; }
        public string co_link_way { get; set; }
        public string sc_receiver_IDCard { get; set; }
        public string sc_receiver_LinkWay { get; set; }
        public string sc_receiver_person { get; set; }
        public Nullable<System.DateTime> sc_receiver_date { get; set; }
        /// <summary>
        /// A separate property from se_create_date; assigning one does not change the other, so
        /// readers must know which of the two was filled.
        /// </summary>
        public Nullable<System.DateTime> se_create_date1 { get; set; }
        public string creator { get; set; }
        public string approver { get; set; }
        public string receiver { get; set; }
        public string sender { get; set; }
        public string Material { get; set; }
        public string RegCategory { get; set; }
        public string co_corp_class { get; set; }
        public string SignetState { get; set; }
        public string co_type { get; set; }
        public string sm_status { get; set; }
        /// <summary>
        /// Independent of sr_approve_date, with the same type; nothing copies one into the other.
        /// </summary>
        public Nullable<System.DateTime> sr_approve_date1 { get; set; }
        public string sp_signet_id { get; set; }
        /// <summary>
        /// Tri-state in the same way as se_is_send, so null and false must be told apart
        /// explicitly.
        /// </summary>
        public Nullable<bool> sp_signet_printed { get; set; }
        public string sci_who_cancel { get; set; }
        public string sci_cancel_type { get; set; }
        public string sci_approver { get; set; }
        public string co_other_no { get; set; }
        public string co_password { get; set; }
    }
}
