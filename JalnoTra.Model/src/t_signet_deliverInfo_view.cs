/*
 * Flat record combining delivery fields spelled as in t_signet_deliver_info with se_content,
 * se_create_date, SignetStatus and gc_name. It has no logic, and each member is stored
 * independently.
 */
namespace JalnoTra.Model
{
    using System;
    
    public partial class t_signet_deliverInfo_view
    {
        public string se_signet_id { get; set; }
        public string se_deliver_type { get; set; }
        public string se_reciever { get; set; }
        public string se_reciever_phone { get; set; }
        public string se_reciever_address { get; set; }
        public string se_order_no { get; set; }
        public string se_deliver { get; set; }
        public string se_deliver_phone { get; set; }
        /// <summary>
        /// se_recieve_date and se_create_date are non-nullable, so an unfilled instance shows
        /// DateTime.MinValue for both, while se_deliver_date stays null.
        /// </summary>
        public System.DateTime se_recieve_date { get; set; }
        public Nullable<System.DateTime> se_deliver_date { get; set; }
        public string se_actual_reciever { get; set; }
        public string se_status { get; set; }
        public string se_memo { get; set; }
        public string se_content { get; set; }
        public System.DateTime se_create_date { get; set; }
        public string se_carve_corp_id { get; set; }
        /// <summary>
        /// Separate from se_status; the two strings are not kept in step.
        /// </summary>
        public string SignetStatus { get; set; }
        public string gc_name { get; set; }
        public string se_order_internal_no { get; set; }
        /// <summary>
        /// Tri-state, so unset is null rather than false.
        /// </summary>
        public Nullable<bool> payment { get; set; }
    }
}
