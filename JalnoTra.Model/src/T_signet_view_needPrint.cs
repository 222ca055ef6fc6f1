/*
 * Holds one flat row of signet, card, corporation and print fields as plain auto-properties, with
 * no logic, checks or conversions. Every member up to sr_approve_date1 repeats a member of
 * t_signet_viewRFID with the same name and type, so code written for both rows can share all but
 * the last properties. Every value-type property here is declared Nullable, so an unset or missing
 * value reads as null rather than 0, false or DateTime.MinValue. Flags come in mixed types:
 * se_is_completed and sm_is_compressed are strings, se_is_send is bool?, and se_is_urgent and
 * se_is_update are byte?, so each must be tested in its own type.
 */
using System;

namespace JalnoTra.Model
{
    public class T_signet_view_needPrint
    { 
        public string se_signet_id { get; set; }
        public string se_content { get; set; }
        public string se_foreign_content { get; set; }
        public string se_other_content { get; set; }
        public string se_specification { get; set; }
        public string se_signet_type { get; set; }
        public string se_category { get; set; }
        /// <summary>
        /// Category is a separate property from se_category and stores its own value; setting one
        /// leaves the other unchanged.
        /// </summary>
        public string Category { get; set; }
        public string co_corp_id { get; set; }
        public string co_corp_name { get; set; }
        public string sr_who_apply { get; set; }
        public string sr_idcard { get; set; }
        /// <summary>
        /// Null here means no apply date was set, which is distinct from DateTime.MinValue.
        /// </summary>
        public Nullable<System.DateTime> sr_apply_date { get; set; }
        /// <summary>
        /// Kept as decimal? so an amount keeps its exact decimal digits, and an absent charge stays
        /// null instead of becoming 0.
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
        public string sm_is_compressed { get; set; }
        public string sm_definition { get; set; }
        /// <summary>
        /// Height and width are separate nullable decimals; either can be null while the other is
        /// set.
        /// </summary>
        public Nullable<decimal> sm_height { get; set; }
        public Nullable<decimal> sm_width { get; set; }
        /// <summary>
        /// Three states: true, false or null. In C#, a test such as se_is_send == false is false
        /// when the value is null, so null rows drop out of that test.
        /// </summary>
        public Nullable<bool> se_is_send { get; set; }
        public string se_is_completed { get; set; }
        public string st_description { get; set; }
        /// <summary>
        /// A byte? rather than a bool, so any value from 0 to 255 or null can be stored; nothing
        /// here limits it to 0 and 1.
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
        /// Holds a short?, so values run from -32768 to 32767 or null, and nothing here rejects
        /// negatives.
        /// </summary>
        public Nullable<short> se_card_times { get; set; }
        public Nullable<int> se_package_id { get; set; }
        public string sr_memo { get; set; }
        public string sr_link_way { get; set; }
        public string cac_corp_name { get; set; }
        /// <summary>
        /// Status, se_status, sc_status and sm_status are four independent string properties.
        /// </summary>
        public string Status { get; set; }
        public Nullable<System.DateTime> sci_cancel_date { get; set; }
        public string co_area_id { get; set; }
        public string AcceptCarveCorp { get; set; }
        public string AcceptName { get; set; }
        public string sr_rfid_uid { get; set; }
        public string DeviceID { get; set; }

        //From T_signet_card_info
        public string sc_signet_id { get; set; }
        /// <summary>
        /// Card dates (carve, deliver, send, receive) are each nullable and set independently;
        /// nothing here orders them.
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
        public string sc_sender { get; set; }
        public Nullable<System.DateTime> sc_send_date { get; set; }
        public string sc_receiver { get; set; }
        public Nullable<System.DateTime> sc_receive_date { get; set; }
        public string sc_status { get; set; }
        public string sc_memo { get; set; }
        //From T_Cac_CorpInfo
        public string co_boss { get; set; }
        /// <summary>
        /// Besides co_ names, the group under this heading also holds sc_, se_ and sr_ names and
        /// unprefixed ones.
        /// </summary>
        public string co_boss_idcard { get; set; }
        public string co_linker { get; set; }
        public string co_link_way { get; set; }
        /// <summary>
        /// Distinct from sc_receiver, sc_receiver_person and receiver; each is its own string.
        /// </summary>
        public string sc_receiver_IDCard { get; set; }
        public string sc_receiver_LinkWay { get; set; }
        public string sc_receiver_person { get; set; }
        public Nullable<System.DateTime> sc_receiver_date { get; set; }
        /// <summary>
        /// se_create_date1 is a separate property from se_create_date, and sr_approve_date1 is
        /// likewise separate from sr_approve_date.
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
        /// SignetState is a string here but a short in t_signet_view_simple, so copying between the
        /// two needs a conversion.
        /// </summary>
        public string SignetState { get; set; }
        public string co_type { get; set; }
        public string sm_status { get; set; }
        public Nullable<System.DateTime> sr_approve_date1 { get; set; }
        // From T_signet_print
        public string sp_signet_id { get; set; }
        /// <summary>
        /// bool? with null distinct from false; a filter written as sp_signet_printed != true keeps
        /// both null and false rows, while == false keeps only false.
        /// </summary>
        public Nullable<bool> sp_signet_printed { get; set; }
    }
}
