/*
 * Gathers order, applicant, payment, delivery, electronic signet, certificate, corporation and
 * region values into one object of auto-properties, and nothing is computed. Several names differ
 * only by case or prefix, such as SignetStatus, signStatus, OStatus and SStatus, or region and
 * RegionName. Code that reads them by name must match each exactly.
 */
using System;

namespace JalnoTra.Model
{
	public partial class t_ESinget_View
	{
		public t_ESinget_View()
		{
		}
		/// <summary>
		/// ID and electronicId are non-nullable longs, so a missing value reads as 0.
		/// </summary>
		public long ID { get; set; }

		public string OrderNO { get; set; }

		public string SignetID { get; set; }

		public string Applyer { get; set; }

		public string CerType { get; set; }

		public string IDCard { get; set; }

		public string Phone { get; set; }

		public string LinkWay { get; set; }

		/// <summary>
		/// These bool? flags have three states. A bare if on a bool? does not compile, so tests
		/// need == true or GetValueOrDefault().
		/// </summary>
		public bool? ApplyElectronicSignet { get; set; }

		public bool? ApplyRegister { get; set; }

		public bool? ApplyNewSignet { get; set; }

		public string ApplyDept { get; set; }

		public string QueryPassword { get; set; }

		public string UKeyPassword { get; set; }

		public string CostType { get; set; }

		/// <summary>
		/// decimal? amounts read null when absent, not 0.
		/// </summary>
		public decimal? SignetCost { get; set; }

		/// <summary>
		/// Non-nullable, unlike DeliverDate beside it, so an unset EffectiveDate reads as
		/// DateTime.MinValue.
		/// </summary>
		public DateTime EffectiveDate { get; set; }

		public DateTime? DeliverDate { get; set; }

		public string SignetStatus { get; set; }

		public string DeliverType { get; set; }

		public string DeliverAddress { get; set; }

		/// <summary>
		/// A plain bool, while IsObsolete further down is bool?, so the two can hold different
		/// values.
		/// </summary>
		public bool Obsolete { get; set; }

		public string PayType { get; set; }

		public long electronicId { get; set; }

		public string Expr2 { get; set; }

		public string StampID { get; set; }

		public decimal? Expr3 { get; set; }

		public string keySN { get; set; }

		public string Cert { get; set; }

		public DateTime? CreatedOn { get; set; }

		public string CreateBy { get; set; }

		public string Expr4 { get; set; }

		public string ApplyerID { get; set; }

		public string AdminPhone { get; set; }

		/// <summary>
		/// decimal? rather than int, so a fractional value like 1.5 is kept.
		/// </summary>
		public decimal? ValidDuration { get; set; }

		public DateTime? UpdatedOn { get; set; }

		public string signStatus { get; set; }

		public bool? IsObsolete { get; set; }

		public string Expr6 { get; set; }

		public long Expr7 { get; set; }

		public string Expr8 { get; set; }

		public string CacCorpId { get; set; }

		public string Signets { get; set; }

		public string CorpName { get; set; }

		public string CorpId { get; set; }

		public string sr_signet_id { get; set; }

		public string sr_who_apply { get; set; }

		public string sr_idcard { get; set; }

		public DateTime? sr_apply_date { get; set; }

		public string sr_link_way { get; set; }

		public string CacCorpName { get; set; }

		public string OStatus { get; set; }

		public string SStatus { get; set; }

		public DateTime? ApplyDate { get; set; }

		public DateTime? ProbationPeriod { get; set; }

		/// <summary>
		/// IsProbation, IsJinGe and IsTimesSign are int? rather than bool?, so any value, for
		/// example 2, is stored as given.
		/// </summary>
		public int? IsProbation { get; set; }

		public string region { get; set; }

		public string CACert { get; set; }

		public string StampData { get; set; }

		public string signSN { get; set; }

		public string RegionName { get; set; }

		public string ApplyRegionName { get; set; }

		/// <summary>
		/// These region codes are int? while region and RegionName are strings. A code parsed from
		/// "0501" is stored as 501 and loses its zero.
		/// </summary>
		public int? ApplyRegionCode { get; set; }

		public int? ChoiceRegionCode { get; set; }

		public string ChoiceRegionName { get; set; }

		public int? IsJinGe { get; set; }

		public string signDes { get; set; }

		public bool? SM2 { get; set; }

		public int? IsTimesSign { get; set; }

		/// <summary>
		/// A nullable GUID, unlike the non-nullable MaterialSupplierID in the supplier types, so a
		/// row with no supplier reads null rather than Guid.Empty.
		/// </summary>
		public Guid? MaterialSupplierID { get; set; }
	}
}
