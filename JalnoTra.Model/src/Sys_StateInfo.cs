/*
 * Per-region settings record with an int id; most fields are nullable or strings, so each can be
 * absent.
 */
using System;

namespace JalnoTra.Model
{
    public class Sys_StateInfo
    {
        public int ID { get; set; }
        public string RegionID { get; set; }

        public bool? NeedMaterial { get; set; }
        public string SignetState { get; set; }
        /// <summary>
        /// Nullable int; null means no duration has been set.
        /// </summary>
        public int? ValidDuration { get; set; }

        public DateTime? StartDate { get; set; }
        public string ValidMaterial { get; set; }

        public string SecValidMaterial { get; set; }

        public string OrderState { get; set; }

        public string NeedMark { get; set; }

        /// <summary>
        /// Nullable short count kept next to SecValidMaterial.
        /// </summary>
        public short? SecValidMaterialSignetCount { get; set; }

        /// <summary>
        /// Nullable decimal amount; it stays exact and can be left unset.
        /// </summary>
        public decimal? PC_PaymentAmount { get; set; }

        /// <summary>
        /// 需要的第三方资质
        /// </summary>
        public string ThirdMaterial { get; set; }
        /// <summary>
        /// 是否需要试用
        /// </summary>
        public string IsProbation { get; set; }
    }
}
