/*
 * Holds a flat record joining members also found in t_signet_electronicLog, such as SignetID,
 * SignetStatus, Applyer and CreatedOn with the same types, with content, region, certificate-type
 * and carve fields.
 */
namespace JalnoTra.Model
{
    using System;
    
    public partial class t_signet_electronicLogView
    {
        public string SignetID { get; set; }
        public string se_content { get; set; }
        public string se_specification { get; set; }
        public string Applyer { get; set; }
        public string ApplyerID { get; set; }
        public string ApplyerPhone { get; set; }
        public System.DateTime CreatedOn { get; set; }
        public string CreatedBy { get; set; }
        public string SignetStatus { get; set; }
        /// <summary>
        /// StatusDesc is a separate string from SignetStatus; the class does not derive one from
        /// the other.
        /// </summary>
        public string StatusDesc { get; set; }
        /// <summary>
        /// Held apart from SignetID; nothing here keeps the two equal.
        /// </summary>
        public string se_signet_id { get; set; }
        public string RegionID { get; set; }
        public string CerType { get; set; }
        public string CarveCorp { get; set; }
        public string StampID { get; set; }
    }
}
