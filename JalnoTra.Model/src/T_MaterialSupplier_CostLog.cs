/*
 * Has the same eight fields, with the same types, as T_MaterialSupplier_CacCorp_CostLog. The two
 * are separate classes, so an instance of one cannot be assigned to the other without copying each
 * property.
 */
using System;

namespace JalnoTra.Model
{
	/// <summary>
	/// T_MaterialSupplier_CostLog:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public partial class T_MaterialSupplier_CostLog
	{
		public T_MaterialSupplier_CostLog()
		{}
		#region Model
		private long _id;
		private Guid _materialsupplierid;
		private string _caccorpid;
		/// <summary>
		/// Defaults to 0 when unset, and a reader cannot tell that apart from an explicit 0.
		/// </summary>
		private int _type;
		private decimal _cost;
		/// <summary>
		/// A non-nullable DateTime, so an unset entry reads as DateTime.MinValue rather than null.
		/// </summary>
		private DateTime _addtime;
		private string _yeartype;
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
		/// <summary>
		/// 就是外部系统建的单（不是工商）
		/// </summary>
		public string CacCorpId
		{
			set{ _caccorpid=value;}
			get{return _caccorpid;}
		}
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
