/*
 * Flat record of settable properties with no logic. Its first block, se_signet_id through
 * RegCategory, matches t_signetRFID_view in name and type, and it then adds order, apply-source,
 * payment, taker and receiver fields of its own. The receiver and internal order number members
 * share names and types with t_signet_deliver_info, but nothing links the classes or their
 * duplicate-looking members. Each property is stored independently.
 */
namespace JalnoTra.Model
{
    using System;
    
    public partial class t_signet_accept_view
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
        public string se_creator { get; set; }
        public Nullable<System.DateTime> se_create_date { get; set; }
        public string se_status { get; set; }
        public Nullable<System.DateTime> co_cancel_date { get; set; }
        public string se_mark { get; set; }
        public string sm_is_compressed { get; set; }
        public string sm_definition { get; set; }
        public Nullable<decimal> sm_height { get; set; }
        public Nullable<decimal> sm_width { get; set; }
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
        /// Separate from se_create_date; either one can be set without the other.
        /// </summary>
        public Nullable<System.DateTime> se_create_date1 { get; set; }
        public string creator { get; set; }
        public string approver { get; set; }
        public string receiver { get; set; }
        public string sender { get; set; }
        public string Material { get; set; }
        public string RegCategory { get; set; }
        /// <summary>
        /// A plain string with no tie to any other member in this class.
        /// </summary>
        public string Expr1 { get; set; }
        public string orderNo { get; set; }
        /// <summary>
        /// se_is_apply_fromWeChart and se_is_apply_fromAPP are separate Nullable&lt;bool&gt;
        /// values, so nothing prevents both being true, or both null, at the same time.
        /// </summary>
        public Nullable<bool> se_is_apply_fromWeChart { get; set; }
        public Nullable<bool> se_is_apply_fromAPP { get; set; }
        /// <summary>
        /// Distinct from sr_apply_date above; the two dates are neither synced nor compared here.
        /// </summary>
        public Nullable<System.DateTime> se_apply_date { get; set; }
        public string se_apply_memo { get; set; }
        /// <summary>
        /// Tri-state flag; unset reads as null, not false.
        /// </summary>
        public Nullable<bool> Is_chip { get; set; }
        public string RealPhone { get; set; }
        public string RealID { get; set; }
        public string RealUserName { get; set; }
        public string takeName { get; set; }
        public string takePhone { get; set; }
        public string takeIdcard { get; set; }
        /// <summary>
        /// Nullable&lt;int&gt;, unlike the string-typed sr_reg_dept_id, and the class ties the two
        /// together in no way.
        /// </summary>
        public Nullable<int> DeptId { get; set; }
        /// <summary>
        /// Tri-state: a check like IsPayed == true treats an unset value the same as false.
        /// </summary>
        public Nullable<bool> IsPayed { get; set; }
        /// <summary>
        /// An int rather than a bool despite its name, so any value from int.MinValue to
        /// int.MaxValue, or null, can be stored.
        /// </summary>
        public Nullable<int> IsFromPC { get; set; }
        /// <summary>
        /// Same name and type as the member in t_signet_deliver_info and
        /// t_signet_deliverOrder_view, which allows matching on it by equality.
        /// </summary>
        public string se_order_internal_no { get; set; }
        /// <summary>
        /// Spelled as in t_signet_deliver_info, so same-named copying between the two classes lines
        /// up.
        /// </summary>
        public string se_reciever { get; set; }
        public string se_reciever_phone { get; set; }
        public string se_reciever_address { get; set; }
    }
}
