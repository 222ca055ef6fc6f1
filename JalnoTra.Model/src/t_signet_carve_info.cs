/*
 * Holds settable properties for a carve record. Its members match the sc_-prefixed members of
 * t_signetRFID_view and t_signet_accept_view one for one in name and type, so values can be copied
 * across by same-named assignment.
 */
namespace JalnoTra.Model
{
    using System;
    
    public partial class t_signet_carve_info
    {
        public string sc_signet_id { get; set; }
        public Nullable<System.DateTime> sc_carve_date { get; set; }
        public string sc_carve_type { get; set; }
        public string sc_material { get; set; }
        public string sc_stamp_ink { get; set; }
        public string sc_carve_corp_id { get; set; }
        public string sc_carve_corp_name { get; set; }
        public string sc_carve_no { get; set; }
        public string sc_carve_info { get; set; }
        public Nullable<System.DateTime> sc_deliver_date { get; set; }
        public string sc_sender { get; set; }
        public Nullable<System.DateTime> sc_send_date { get; set; }
        public string sc_receiver { get; set; }
        /// <summary>
        /// sc_receive_date and sc_receiver_date further down are two separate nullable dates;
        /// assigning one leaves the other null.
        /// </summary>
        public Nullable<System.DateTime> sc_receive_date { get; set; }
        public string sc_receiver_IDCard { get; set; }
        public string sc_receiver_LinkWay { get; set; }
        public string sc_receiver_person { get; set; }
        public Nullable<System.DateTime> sc_receiver_date { get; set; }
        /// <summary>
        /// A free string, so the class accepts any status text without checking.
        /// </summary>
        public string sc_status { get; set; }
        public string sc_memo { get; set; }
    }
}
