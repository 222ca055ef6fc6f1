/*
 * Records a cancellation with applicant, approver, canceller, type, reason and memo strings.
 * sci_cancel_date is non-nullable and reads DateTime.MinValue if never set, whereas sci_apply_date
 * stays null.
 */
namespace JalnoTra.Model
{
    using System;
    
    public partial class t_signet_cancel_info
    {
        public string sci_signet_id { get; set; }
        public string sci_applicant { get; set; }
        public Nullable<System.DateTime> sci_apply_date { get; set; }
        public string sci_approver { get; set; }
        public string sci_who_cancel { get; set; }
        public System.DateTime sci_cancel_date { get; set; }
        public string sci_cancel_type { get; set; }
        public string sci_cancel_reason { get; set; }
        public string sci_memo { get; set; }
    }
}
