/*
 * Carries an int MaterialSupplierCostID key, a supplier GUID, the same four YUN/kEY/Times/Suit
 * counter pairs as the CacCorp cost type, and a YearType string. It has no CacCorpId. Each counter
 * is a non-nullable int starting at 0, and nothing here links a count to its All variant.
 */
using System;

namespace JalnoTra.Model
{
	/// <summary>
	/// T_MaterialSupplier_Cost:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public partial class T_MaterialSupplier_Cost
	{
		public T_MaterialSupplier_Cost()
		{}
		#region Model
		/// <summary>
		/// The key is int here, while the CacCorp cost type uses long; int tops out at
		/// 2,147,483,647.
		/// </summary>
		private int _materialsuppliercostid;
		private Guid _materialsupplierid;
		private int _yun_count;
		private int _key_count;
		/// <summary>
		/// No lower bound is enforced, so a value such as -1 is stored as given.
		/// </summary>
		private int _yunall_count;
		private int _keyall_count;
		private int _times_count;
		private int _timesall_count;
		private int _suit_count;
		private int _suitall_count;
		private string _yeartype;
		public int MaterialSupplierCostID
		{
			set{ _materialsuppliercostid=value;}
			get{return _materialsuppliercostid;}
		}
		public Guid MaterialSupplierID
		{
			set{ _materialsupplierid=value;}
			get{return _materialsupplierid;}
		}
		public int YUN_Count
		{
			set{ _yun_count=value;}
			get{return _yun_count;}
		}
		public int kEY_Count
		{
			set{ _key_count=value;}
			get{return _key_count;}
		}
		public int YUNAll_Count
		{
			set{ _yunall_count=value;}
			get{return _yunall_count;}
		}
		public int kEYAll_Count
		{
			set{ _keyall_count=value;}
			get{return _keyall_count;}
		}
		public int Times_Count
		{
			set{ _times_count=value;}
			get{return _times_count;}
		}
		public int TimesAll_Count
		{
			set{ _timesall_count=value;}
			get{return _timesall_count;}
		}
		public int Suit_Count
		{
			set{ _suit_count=value;}
			get{return _suit_count;}
		}
		public int SuitAll_Count
		{
			set{ _suitall_count=value;}
			get{return _suitall_count;}
		}
		public string YearType
		{
			set{ _yeartype=value;}
			get{return _yeartype;}
		}
		#endregion Model

	}
}
