/*
 * Logs one status entry for a SignetID, with manager and applicant identity and phone strings and
 * a required CreatedOn time.
 */
namespace JalnoTra.Model
{
    using System;
    
    public partial class t_signet_electronicLog
    {
        public long ID { get; set; }
        public string SignetID { get; set; }
        public string SignetStatus { get; set; }
        public string Manager { get; set; }
        public string ManagerID { get; set; }
        public string ManagerLinkway { get; set; }
        public string ManagerPhone { get; set; }
        public string ApplyReason { get; set; }
        public string Applyer { get; set; }
        public string ApplyerID { get; set; }
        public string ApplyerPhone { get; set; }
        /// <summary>
        /// Non-nullable, so an entry built without setting it carries DateTime.MinValue.
        /// </summary>
        public System.DateTime CreatedOn { get; set; }
        public string CreatedBy { get; set; }
    }
}
