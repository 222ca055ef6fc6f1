/*
 * Holds one record keyed by a long ID, with StampID, StampData, Cert and CACert strings, apply and
 * validity details, and several optional flags. Most value-typed members are nullable, so unset
 * fields read as null rather than 0 or false.
 */
namespace JalnoTra.Model
{
    using System;
    
    public partial class t_signet_electronic
    {
        public long ID { get; set; }
        public string SignetID { get; set; }
        public string StampID { get; set; }
        public Nullable<decimal> SignetCost { get; set; }
        public string keySN { get; set; }
        public string signSN { get; set; }
        public string StampData { get; set; }
        public string Cert { get; set; }
        public string CACert { get; set; }
        public Nullable<System.DateTime> CreatedOn { get; set; }
        public string CreateBy { get; set; }
        public Nullable<System.DateTime> ApplyDate { get; set; }
        public string Applyer { get; set; }
        public string ApplyerID { get; set; }
        public string Phone { get; set; }
        /// <summary>
        /// Nullable&lt;decimal&gt;; the class records no unit for it.
        /// </summary>
        public Nullable<decimal> ValidDuration { get; set; }
        public Nullable<System.DateTime> UpdatedOn { get; set; }
        public string signStatus { get; set; }
        public Nullable<bool> IsObsolete { get; set; }
        public string PayType { get; set; }
        public string OrderNO { get; set; }
        /// <summary>
        /// Null until set; nothing here relates it to IsProbation.
        /// </summary>
        public Nullable<System.DateTime> ProbationPeriod { get; set; }
        /// <summary>
        /// IsProbation, IsJinGe and IsTimesSign are Nullable&lt;int&gt; rather than bool, so any
        /// int or null can be stored, while SM2 and IsObsolete are Nullable&lt;bool&gt;.
        /// </summary>
        public Nullable<int> IsProbation { get; set; }
        public Nullable<int> IsJinGe { get; set; }
        public string signDes { get; set; }
        public Nullable<bool> SM2 { get; set; }
        public Nullable<int> IsTimesSign { get; set; }
        public Nullable<System.Guid> MaterialSupplierID { get; set; }
    }
}
