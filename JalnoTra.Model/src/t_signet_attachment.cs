/*
 * Holds one attachment entry keyed by a long sa_attachment_id, with its binary content in a byte
 * array and an optional date.
 */
namespace JalnoTra.Model
{
    using System;
    
    public partial class t_signet_attachment
    {
        public long sa_attachment_id { get; set; }
        public string sa_signet_id { get; set; }
        public string sa_signet_type { get; set; }
        public string sa_attachment_description { get; set; }
        /// <summary>
        /// The setter keeps the array reference it is given, so later changes made through the
        /// caller's variable show up through this property too.
        /// </summary>
        public byte[] sa_attachment_mark { get; set; }
        public string sa_attachment_demo { get; set; }
        public Nullable<System.DateTime> sa_attachment_date { get; set; }
    }
}
