/*
 * t_signet_order holds an order row: applicant, request flags, query and key passwords, cost,
 * effective and delivery dates, delivery details and source fields. t_signet_orderHistory records
 * a status and description per order number with a nullable update time and obsolete flag. Both
 * classes are auto-properties only.
 */
using System;
using JalnoTra.Model;

namespace JalnoTra.Model
{
    public class t_signet_order
    {

        public long ID { get; set; }

        public string OrderNO { get; set; }

        public string SignetID { get; set; }

        public string Applyer { get; set; }

        public string CerType { get; set; }

        public string IDCard { get; set; }

        public string Phone { get; set; }

        public string LinkWay { get; set; }

        public bool? ApplyElectronicSignet { get; set; }

        public bool? ApplyRegister { get; set; }

        public bool? ApplyNewSignet { get; set; }

        public string ApplyDept { get; set; }

        /// <summary>
        /// QueryPassword and UKeyPassword are plain strings that the class holds exactly as
        /// assigned.
        /// </summary>
        public string QueryPassword { get; set; }

        public string UKeyPassword { get; set; }

        public string CostType { get; set; }

        public decimal? SignetCost { get; set; }

        /// <summary>
        /// EffectiveDate is non-nullable and reads DateTime.MinValue when unset, as in
        /// t_Signet_FileNewView.
        /// </summary>
        public DateTime EffectiveDate { get; set; }

        public DateTime? DeliverDate { get; set; }

        public string SignetStatus { get; set; }

        public string DeliverType { get; set; }

        public string DeliverAddress { get; set; }

        public bool Obsolete { get; set; }
        public string PayType { get; set; }
        public string SourceName { get; set; }
        public int? SourceType { get; set; }
        public long? EId { get; set; }
        /// <summary>
        /// OrderCacCorpId is a long? here, while t_Signet_FileNewView holds CacCorpId as a string.
        /// </summary>
        public long? OrderCacCorpId { get; set; }
    }
    public class t_signet_orderHistory
    {
        public long ID { get; set; }

        public string OrderNO { get; set; }

        public string OrderStatus { get; set; }

        public string OrderDescrption { get; set; }

        public DateTime? UpdatedOn { get; set; }

        /// <summary>
        /// This obsolete flag is a lower-case bool? that can be null, unlike the non-nullable
        /// Obsolete in t_signet_order.
        /// </summary>
        public bool? obsolete { get; set; }
    }
}
