/*
 * Links a supplier GUID to a cac_corp_id string under a long key, as get/set properties. Nothing
 * here enforces uniqueness, so the same pair may appear in several instances.
 */
using System;

namespace JalnoTra.Model
{
	/// <summary>
	/// T_MaterialSupplier_CacCorp:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public partial class T_MaterialSupplier_CacCorp
	{
		public T_MaterialSupplier_CacCorp()
		{}
		#region Model
		private long _id;
		private string _cac_corp_id;
		private Guid _materialsupplierid;
		public long ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string cac_corp_id
		{
			set{ _cac_corp_id=value;}
			get{return _cac_corp_id;}
		}
		public Guid MaterialSupplierID
		{
			set{ _materialsupplierid=value;}
			get{return _materialsupplierid;}
		}
		#endregion Model

	}
}
