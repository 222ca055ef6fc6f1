/*
 * Holds order, applicant, corporation and region columns as auto-properties. Every property here
 * has a counterpart with the same name and type in t_ESinget_View, so values can be copied across
 * one by one. Password, stamp and certificate columns of that view are absent here.
 */
using System;

namespace JalnoTra.Model
{
	public partial class t_OrderNewList_View
	{
		public t_OrderNewList_View()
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

		public string CostType { get; set; }

		public decimal? SignetCost { get; set; }

		public string SignetStatus { get; set; }

		public string DeliverType { get; set; }

		public string DeliverAddress { get; set; }

		/// <summary>
		/// A plain bool, so an unset row reads false.
		/// </summary>
		public bool Obsolete { get; set; }

		public string PayType { get; set; }

		/// <summary>
		/// A non-nullable long, so a missing value reads 0.
		/// </summary>
		public long Expr7 { get; set; }

		public string CacCorpId { get; set; }

		public string CorpName { get; set; }

		public string CorpId { get; set; }

		public string sr_who_apply { get; set; }

		public string sr_idcard { get; set; }

		public string sr_link_way { get; set; }

		public string CacCorpName { get; set; }

		public string OStatus { get; set; }

		public string region { get; set; }

		public DateTime? DeliverDate { get; set; }

		public string CreateBy { get; set; }

		public string RegionName { get; set; }

		public DateTime? CreatedOn { get; set; }

		/// <summary>
		/// A required DateTime, while DeliverDate and CreatedOn are nullable.
		/// </summary>
		public DateTime EffectiveDate { get; set; }
	}
}
