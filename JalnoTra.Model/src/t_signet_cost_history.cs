/*
 * Records a cost tied to a SignetID and UKey over a StartDate–EndDate span. All three dates are
 * non-nullable and read DateTime.MinValue when unset.
 */
namespace JalnoTra.Model
{
    using System;
    
    public partial class t_signet_cost_history
    {
        public long ID { get; set; }
        public string SignetID { get; set; }
        public string UKey { get; set; }
        public string CostType { get; set; }
        /// <summary>
        /// Decimal keeps base-10 amounts exact, so 0.1m + 0.2m equals 0.3m, unlike double.
        /// </summary>
        public decimal Cost { get; set; }
        public System.DateTime StartDate { get; set; }
        public System.DateTime EndDate { get; set; }
        public System.DateTime UpdatedOn { get; set; }
        public string Memo { get; set; }
        public bool Obsolete { get; set; }
    }
}
