/*
 * Holds a delivery order's receiver, status, payment, invoice, waybill and postage values as
 * settable properties.
 */
namespace JalnoTra.Model
{
    using System;
    
    public partial class t_signet_deliverOrder_view
    {
        public string gc_name { get; set; }
        public string se_order_internal_no { get; set; }
        public string se_deliver_type { get; set; }
        public string se_reciever { get; set; }
        public string se_reciever_phone { get; set; }
        public string se_reciever_address { get; set; }
        public string se_status { get; set; }
        public string se_carve_corp_id { get; set; }
        /// <summary>
        /// A string here, not a DateTime as se_recieve_date is elsewhere, so converting needs
        /// DateTime.Parse or TryParse, and this class fixes no text format.
        /// </summary>
        public string RecieveDate { get; set; }
        public Nullable<bool> payment { get; set; }
        public Nullable<bool> IsInvoice { get; set; }
        public string WaybillNumber { get; set; }
        /// <summary>
        /// Null when unknown, which is different from 0m.
        /// </summary>
        public Nullable<decimal> Postage { get; set; }
    }
}
