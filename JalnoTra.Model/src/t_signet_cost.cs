/*
 * Holds a cost entry with an optional validity window, a decimal Cost defaulting to 0 and an
 * Obsolete flag defaulting to false.
 */
namespace JalnoTra.Model
{
    using System;
    
    public partial class t_signet_cost
    {
        public long ID { get; set; }
        public string CostType { get; set; }
        /// <summary>
        /// Either end may be null; no order between ValidStartDate and ValidEndDate is enforced
        /// here.
        /// </summary>
        public Nullable<System.DateTime> ValidStartDate { get; set; }
        public Nullable<System.DateTime> ValidEndDate { get; set; }
        public decimal Cost { get; set; }
        public Nullable<int> DeliverDays { get; set; }
        public string Memo { get; set; }
        public bool Obsolete { get; set; }
    }
}
