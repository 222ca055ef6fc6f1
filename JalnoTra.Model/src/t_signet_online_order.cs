/*
 * Holds online order data. t_signet_online_order is the order row with a string ID, payment and
 * trade numbers, and an obsolete flag. t_signet_onlineOrder_view carries the order fields with
 * company, delivery, waybill, memo, payment and status fields. t_signet_onlinOrder_detail_view
 * adds signet content, material, shell type and specification. All members are auto-properties
 * with no checks.
 */
using System;


namespace JalnoTra.Model
{
    public class t_signet_onlineOrder_view
    {
        public string OrderNO { get; set; }

        public string Applyer { get; set; }

        public string IDCard { get; set; }

        public string Phone { get; set; }

        public decimal? SignetCost { get; set; }

        public string DeliverNO { get; set; }

        public DateTime CreatedDate { get; set; }

        public string SignetStatus { get; set; }
        public string se_corp_id { get; set; }
        public string se_carve_corp_id { get; set; }
        public string co_corp_name { get; set; }
        public string se_deliver_type { get; set; }
        public string WaybillNumber { get; set; }
        public string se_memo { get; set; }
        /// <summary>
        /// payment is bool?, so null stays separate from false.
        /// </summary>
        public bool? payment { get; set; }
        public string se_status { get; set; }
    }

  
    public class t_signet_online_order
    {
        /// <summary>
        /// ID is a string here, while t_signet_order uses a long ID.
        /// </summary>
        public string ID
        {
            get;
            set;
        }

        public string OrderNO
        {
            get;
            set;
        }

        public string SignetID
        {
            get;
            set;
        }

        public string Applyer
        {
            get;
            set;
        }

        public string IDCard
        {
            get;
            set;
        }

        public string Phone
        {
            get;
            set;
        }

        public string PayType
        {
            get;
            set;
        }

        public decimal? SignetCost
        {
            get;
            set;
        }

        public string DeliverNO
        {
            get;
            set;
        }

        /// <summary>
        /// CreatedDate is non-nullable and reads DateTime.MinValue when unset, while UpdatedDate
        /// can stay null.
        /// </summary>
        public DateTime CreatedDate
        {
            get;
            set;
        }

        public DateTime? UpdatedDate
        {
            get;
            set;
        }

        public string SignetStatus
        {
            get;
            set;
        }

        public string TradeNO
        {
            get;
            set;
        }

        /// <summary>
        /// Obsolete is a plain bool, so a new order reads as not obsolete.
        /// </summary>
        public bool Obsolete
        {
            get;
            set;
        }
    }

   
    /// <summary>
    /// Repeats the order view's core fields, adds the string ID, and appends signet id, content,
    /// material, shell type and specification.
    /// </summary>
    public class t_signet_onlinOrder_detail_view
    {
        public string ID { get; set; }

        public string OrderNO { get; set; }

        public string Applyer { get; set; }

        public string IDCard { get; set; }

        public string Phone { get; set; }

        public decimal? SignetCost { get; set; }

        public string DeliverNO { get; set; }

        public DateTime CreatedDate { get; set; }

        public string SignetStatus { get; set; }
        public string se_corp_id { get; set; }
        public string se_carve_corp_id { get; set; }
        public string co_corp_name { get; set; }
        public string se_signet_id { get; set; }
        public string se_content { get; set; }
        public string se_material { get; set; }
        public string se_shell_type { get; set; }
        public string se_specification { get; set; }

    }
}
