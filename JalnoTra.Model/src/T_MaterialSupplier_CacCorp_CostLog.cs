/*
 * Describes a single entry made of a supplier GUID, a CacCorpId, an int Type, a decimal Cost, an
 * add time, a YearType and an optional signet_electronic_ID. Each is a get/set property over a
 * private field.
 */
using System;

namespace JalnoTra.Model
{
	/// <summary>
	/// T_MaterialSupplier_CacCorp_CostLog:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public partial class T_MaterialSupplier_CacCorp_CostLog
	{
		public T_MaterialSupplier_CacCorp_CostLog()
		{}
		#region Model
		private long _id;
		private Guid _materialsupplierid;
		private string _caccorpid;
		private int _type;
		/// <summary>
		/// decimal keeps exact base-10 amounts, so 0.1 + 0.2 sums to exactly 0.3 here, unlike
		/// double.
		/// </summary>
		private decimal _cost;
		private DateTime _addtime;
		private string _yeartype;
		/// <summary>
		/// Nullable and null until set, so readers must check HasValue before using the value.
		/// </summary>
		private long? _signet_electronic_id;
		public long Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public Guid MaterialSupplierID
		{
			set{ _materialsupplierid=value;}
			get{return _materialsupplierid;}
		}
		public string CacCorpId
		{
			set{ _caccorpid=value;}
			get{return _caccorpid;}
		}
		/// <summary>
		/// 0购买类型 1开通数量
		/// </summary>
		public int Type
		{
			set{ _type=value;}
			get{return _type;}
		}
		public decimal Cost
		{
			set{ _cost=value;}
			get{return _cost;}
		}
		public DateTime AddTime
		{
			set{ _addtime=value;}
			get{return _addtime;}
		}
		public string YearType
		{
			set{ _yeartype=value;}
			get{return _yeartype;}
		}
		public long? signet_electronic_ID
		{
			set{ _signet_electronic_id=value;}
			get{return _signet_electronic_id;}
		}
		#endregion Model

	}
}
