/*
 * A flat data holder that puts order, applicant, delivery, company and sr_-prefixed applicant
 * values into one object with no behaviour of its own. Every member is a public auto-property, so
 * values are read and written directly and nothing is checked or converted.
 */
using System;

namespace JalnoTra.Model
{
    public class t_Signet_FileNewView
    {
        public string OrderNO { get; set; }

        public string Applyer { get; set; }

        public string CerType { get; set; }

        public string IDCard { get; set; }

        public string Phone { get; set; }

        public string LinkWay { get; set; }

        /// <summary>
        /// The three Apply flags are bool?, so each can be true, false or null, and null stays
        /// separate from false.
        /// </summary>
        public bool? ApplyElectronicSignet { get; set; }

        public bool? ApplyRegister { get; set; }

        public bool? ApplyNewSignet { get; set; }

        public string ApplyDept { get; set; }

        public string CostType { get; set; }

        public decimal? SignetCost { get; set; }

        public string SignetStatus { get; set; }

        public string DeliverType { get; set; }

        public string DeliverAddress { get; set; }

        public bool Obsolete { get; set; }
        public string PayType { get; set; }
        /// <summary>
        /// Expr7 is a non-nullable long, so an object that never had it assigned holds 0.
        /// </summary>
        public long Expr7 { get; set; }

        /// <summary>
        /// String here is the same System.String type as the lower-case string used by the other
        /// members.
        /// </summary>
        public String CacCorpId { get; set; }

        public string CorpName { get; set; }

        public string CorpId{ get; set; }
        public string sr_who_apply { get; set; }

        public string sr_idcard { get; set; }

        public DateTime? sr_apply_date { get; set; }

        public string sr_link_way { get; set; }
        public string CacCorpName { get; set; }
        public string OStatus { get; set; }
        public string region { get; set; }
        /// <summary>
        /// EffectiveDate is a non-nullable DateTime, so an unset value reads as DateTime.MinValue.
        /// DeliverDate and sr_apply_date are nullable and stay null instead.
        /// </summary>
        public DateTime EffectiveDate { get; set; }
        public DateTime? DeliverDate { get; set; }
        public string CreateBy { get; set; }
    }
}
