/*
 * Holds one order record as settable properties. CreatedDate is the only non-nullable date, so an
 * instance that was never filled reports DateTime.MinValue there while UpdatedDate reports null.
 */
namespace JalnoTra.Model
{
    using System;
    
    public partial class t_signet_ElecOrder
    {
        public string ElecOrderNO { get; set; }
        public string SignetID { get; set; }
        public string OrderStatus { get; set; }
        public string PayType { get; set; }
        public string ElecPwd { get; set; }
        public System.DateTime CreatedDate { get; set; }
        public Nullable<System.DateTime> UpdatedDate { get; set; }
        public string ErrMessage { get; set; }
        public string OnlineOrderNO { get; set; }
        /// <summary>
        /// Optional int, where null and 0 are distinct values.
        /// </summary>
        public Nullable<int> ElecSignetType { get; set; }
        public string CacId { get; set; }
    }
}
