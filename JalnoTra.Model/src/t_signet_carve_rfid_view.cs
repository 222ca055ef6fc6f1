/*
 * Holds settable properties that join se_-prefixed fields with sr_rfid_uid and other sr_ fields.
 * Several members are non-nullable here but Nullable in the other view classes, so copying into
 * this type needs explicit handling of null.
 */
namespace JalnoTra.Model
{
    using System;
    
    public partial class t_signet_carve_rfid_view
    {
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
        /// Non-nullable, unlike se_create_date elsewhere. Copying from a Nullable source needs a
        /// decision for null: source.se_create_date.GetValueOrDefault() gives DateTime.MinValue,
        /// and .Value throws on null.
        /// </summary>
        public System.DateTime se_create_date { get; set; }
        public string se_status { get; set; }
        /// <summary>
        /// Plain bool that defaults to false; a null from a Nullable&lt;bool&gt; source must be
        /// mapped explicitly, for example with GetValueOrDefault().
        /// </summary>
        public bool se_is_send { get; set; }
        public Nullable<byte> se_is_urgent { get; set; }
        public Nullable<byte> se_is_update { get; set; }
        /// <summary>
        /// Plain short that defaults to 0, where a null in other classes has no direct equivalent.
        /// </summary>
        public short se_card_times { get; set; }
        public Nullable<int> se_package_id { get; set; }
        public string sr_rfid_uid { get; set; }
        public Nullable<System.DateTime> sr_create_date { get; set; }
        /// <summary>
        /// Tri-state, so null and false are not interchangeable.
        /// </summary>
        public Nullable<bool> sr_obsolete { get; set; }
        public string sr_signet_id { get; set; }
    }
}
