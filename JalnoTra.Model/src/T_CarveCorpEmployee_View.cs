/*
 * Flat read record of one employee: identity fields, home and temporary address parts, photo
 * bytes, contact, registration and cancellation details, plus a company name.
 */
using System;

namespace JalnoTra.Model
{
    public class t_CarveCorpEmployee_View
    {
        public string ce_empl_id { get; set; }
        public string ce_name { get; set; }
        public string ce_IDCard { get; set; }
        public string ce_gender { get; set; }
        public string ce_position { get; set; }
        public string ce_national { get; set; }
        public string ce_address { get; set; }
        public string ce_privince { get; set; }
        public string ce_city { get; set; }
        public string ce_district { get; set; }
        public string ce_tempAddress { get; set; }
        public string ce_tempPrivince { get; set; }
        public string ce_tempCity { get; set; }
        public string ce_tempDistrict { get; set; }
        /// <summary>
        /// Raw bytes; loading a list of these records brings every image along with it.
        /// </summary>
        public byte[] ce_Image { get; set; }
        public string ce_phone { get; set; }
        public string ce_linker { get; set; }
        public string ce_linkway { get; set; }
        public string ce_carve_corp_id { get; set; }
        public string ce_register { get; set; }
        /// <summary>
        /// Both dates are nullable, so a record with no registration or cancellation date holds
        /// null.
        /// </summary>
        public DateTime? ce_register_date { get; set; }
        public string ce_cancel_corp { get; set; }
        public string ce_canceller { get; set; }
        public DateTime? ce_cancel_date { get; set; }
        public string ce_memo { get; set; }
        /// <summary>
        /// Nullable bool, so callers must treat null separately from false.
        /// </summary>
        public bool? ce_obsolete { get; set; }
        public string cac_corp_name { get; set; }
        /// <summary>
        /// Gender, Position and Nationality are separate strings from ce_gender, ce_position and
        /// ce_national; nothing in this class keeps them in step.
        /// </summary>
        public string Gender { get; set; }
        public string Position { get; set; }
        public string Nationality { get; set; }
    }
}
