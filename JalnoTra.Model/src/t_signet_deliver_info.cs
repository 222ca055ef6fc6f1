/*
 * Stores one delivery entry per se_signet_id with receiver, courier, waybill and payment details.
 * se_recieve_date is the only non-nullable value-typed member and defaults to DateTime.MinValue.
 */
namespace JalnoTra.Model
{
    using System;
    
    public partial class t_signet_deliver_info
    {
        public string se_signet_id { get; set; }
        public string se_order_internal_no { get; set; }
        public string se_deliver_type { get; set; }
        public string se_reciever { get; set; }
        public string se_reciever_phone { get; set; }
        public string se_reciever_address { get; set; }
        public string se_order_no { get; set; }
        public string se_deliver { get; set; }
        public string se_deliver_phone { get; set; }
        public System.DateTime se_recieve_date { get; set; }
        public Nullable<System.DateTime> se_deliver_date { get; set; }
        public string se_actual_reciever { get; set; }
        public string se_status { get; set; }
        /// <summary>
        /// Null when not given, which is distinct from 0m. Lifted addition returns null if any
        /// operand is null, so summing postage across entries gives null when one entry is unset.
        /// </summary>
        public Nullable<decimal> Postage { get; set; }
        public string WaybillNumber { get; set; }
        /// <summary>
        /// IsInvoice and payment are tri-state, so a null must be treated as its own case.
        /// </summary>
        public Nullable<bool> IsInvoice { get; set; }
        public Nullable<bool> payment { get; set; }
        public string se_memo { get; set; }
    }
}
