/*
 * Pairs an int UserID with a supplier GUID under a long key, as get/set properties. Nothing here
 * stops the same user and supplier pair from appearing in more than one instance.
 */
using System;

namespace JalnoTra.Model
{
	/// <summary>
	/// T_MaterialSupplier_User:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public partial class T_MaterialSupplier_User
	{
		public T_MaterialSupplier_User()
		{}
		#region Model
		private long _id;
		private int _userid;
		private Guid _materialsupplierid;
		public long ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		public int UserID
		{
			set{ _userid=value;}
			get{return _userid;}
		}
		public Guid MaterialSupplierID
		{
			set{ _materialsupplierid=value;}
			get{return _materialsupplierid;}
		}
		#endregion Model

	}
}
