/*
 * Pairs a SID string with Signets and Phone strings and an optional LoginTime that stays null
 * until set.
 */
namespace JalnoTra.Model
{
    using System;
    
    public partial class t_signet_DeliverMap
    {
        public string SID { get; set; }
        public string Signets { get; set; }
        public string Phone { get; set; }
        public Nullable<System.DateTime> LoginTime { get; set; }
    }
}
