/*
 * Holds invoice request data for an order: order number, two int state fields, company id, an
 * IsInvoice value, corporate name and credit code.
 */
namespace JalnoTra.Model
{
    public class t_signet_order_invoice
    {
        public long invoiceId
        {
            get;
            set;
        }
 
        public string orderNo
        {
            get;
            set;
        }

        /// <summary>
        /// Is_apply_PostageState and Is_apply_OrderState are non-nullable ints that default to 0.
        /// IsInvoice below is int? and can be null.
        /// </summary>
        public int Is_apply_PostageState
        {
            get;
            set;
        }

        public int Is_apply_OrderState
        {
            get;
            set;
        }

        public string co_corp_id
        {
            get;
            set;
        }

        public int? IsInvoice
        {
            get;
            set;
        }

        public string CorporateName
        {
            get;
            set;
        }

        public string CreditCode
        {
            get;
            set;
        }
    }
}
