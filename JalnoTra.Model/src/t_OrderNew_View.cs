/*
 * Holds order, applicant, corporation and region columns as auto-properties, including
 * QueryPassword, UKeyPassword, Signets and gc_name. Many names match t_ESinget_View, but not all
 * types do. Expr3 is a string here but decimal? there, so copying by name needs a conversion.
 */
using System;

namespace JalnoTra.Model
{
	public partial class t_OrderNew_View
	{
		public t_OrderNew_View()
		{
		}
		public string OrderNO { get; set; }

		public string Applyer { get; set; }

		public string CerType { get; set; }

		public string IDCard { get; set; }

		public string Phone { get; set; }

		public string LinkWay { get; set; }

		public bool? ApplyElectronicSignet { get; set; }

		public bool? ApplyRegister { get; set; }

		public bool? ApplyNewSignet { get; set; }

		public string ApplyDept { get; set; }

		public string QueryPassword { get; set; }

		public string UKeyPassword { get; set; }

		public string CostType { get; set; }

		public decimal? SignetCost { get; set; }

		public DateTime EffectiveDate { get; set; }

		public DateTime? DeliverDate { get; set; }

		public string SignetStatus { get; set; }

		public string DeliverType { get; set; }

		public string DeliverAddress { get; set; }

		public bool Obsolete { get; set; }

		public string PayType { get; set; }

		/// <summary>
		/// A non-nullable long, so an unset Id reads 0; t_ESinget_View spells this ID.
		/// </summary>
		public long Id { get; set; }

		public string Expr1 { get; set; }

		public string CacCorpId { get; set; }

		public string Signets { get; set; }

		public string sr_who_apply { get; set; }

		public string sr_idcard { get; set; }

		public DateTime? sr_apply_date { get; set; }

		public string sr_link_way { get; set; }

		public string CorpName { get; set; }

		public string CorpId { get; set; }

		public string gc_name { get; set; }

		/// <summary>
		/// ApplyRegion, region and RegionName are all strings here, unlike the int? region codes in
		/// t_ESinget_View.
		/// </summary>
		public string ApplyRegion { get; set; }

		public string CacCorpName { get; set; }

		public string Expr2 { get; set; }

		public string Expr3 { get; set; }

		public string region { get; set; }

		public string RegionName { get; set; }

		public string SignetID { get; set; }
	}
}
