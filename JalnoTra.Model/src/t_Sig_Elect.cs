/*
 * Holds one electronic signet record as auto-properties with no logic. Only ID is a non-nullable
 * value type; all other value-type properties are nullable, so missing values read as null.
 */
using System;

namespace JalnoTra.Model
{
    public class t_Sig_Elect
    {
        /// <summary>
        /// ID is a long, defaults to 0 on a new instance, and allows values beyond the int range.
        /// </summary>
        public long ID { get; set; }
        public string SignetID { get; set; }
        public string StampID { get; set; }
        /// <summary>
        /// decimal? keeps exact decimal digits, and null marks a cost that was never set.
        /// </summary>
        public decimal? SignetCost { get; set; }
        public string keySN { get; set; }
        public string signSN { get; set; }
        public string StampData { get; set; }
        public string Cert { get; set; }
        public string CACert { get; set; }
        public DateTime? CreatedOn { get; set; }
        public string CreateBy { get; set; }
        public DateTime? ApplyDate { get; set; }
        public string Applyer { get; set; }
        public string  ApplyerID { get; set; }
        public string  Phone { get; set; }
        /// <summary>
        /// ValidDuration is a decimal? rather than a TimeSpan, and no unit is stated here, so
        /// callers must agree on one.
        /// </summary>
        public decimal? ValidDuration { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public string signStatus { get; set; }
        /// <summary>
        /// Three states (true, false, null); a test of == true treats null like false.
        /// </summary>
        public bool? IsObsolete { get; set; }
        public string PayType { get; set; }
        public string OrderNO { get; set; }
        public DateTime? ProbationPeriod { get; set; }
        /// <summary>
        /// An int?, not a bool, so any int value or null can be stored.
        /// </summary>
        public int? IsProbation { get; set; }
    }
}
