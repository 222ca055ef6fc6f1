/*
 * Holds a supplier record made of a GUID key, a name, boss and contact strings, an address, a tax
 * number and a nullable status. All are get/set properties over private fields with no checks.
 * [Serializable] lets instances pass through .NET binary serialization.
 */
using System;

namespace JalnoTra.Model
{
	/// <summary>
	/// T_MaterialSupplier:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public partial class T_MaterialSupplier
	{
		public T_MaterialSupplier()
		{}
		#region Model
		private Guid _materialsupplierid;
		private string _materialsuppliername;
		private string _boss;
		private string _boss_idcard;
		private string _boss_phone;
		private string _address;
		private string _linker;
		private string _link_way;
		private string _tax_no;
		/// <summary>
		/// Nullable, so a row can carry no status at all; null is distinct from 0, and callers must
		/// test HasValue before reading Value.
		/// </summary>
		private int? _status;
		/// <summary>
		/// Defaults to Guid.Empty until assigned. The link, cost and user types beside this class
		/// carry a MaterialSupplierID of the same Guid type.
		/// </summary>
		public Guid MaterialSupplierID
		{
			set{ _materialsupplierid=value;}
			get{return _materialsupplierid;}
		}
		public string MaterialSupplierName
		{
			set{ _materialsuppliername=value;}
			get{return _materialsuppliername;}
		}
		/// <summary>
		/// These properties keep lowercase and underscore spelling, and reflection lookups by name
		/// are case-sensitive by default, so such lookups must match this casing exactly.
		/// </summary>
		public string boss
		{
			set{ _boss=value;}
			get{return _boss;}
		}
		public string boss_idcard
		{
			set{ _boss_idcard=value;}
			get{return _boss_idcard;}
		}
		public string boss_phone
		{
			set{ _boss_phone=value;}
			get{return _boss_phone;}
		}
		public string address
		{
			set{ _address=value;}
			get{return _address;}
		}
		public string linker
		{
			set{ _linker=value;}
			get{return _linker;}
		}
		public string link_way
		{
			set{ _link_way=value;}
			get{return _link_way;}
		}
		public string tax_no
		{
			set{ _tax_no=value;}
			get{return _tax_no;}
		}
		public int? Status
		{
			set{ _status=value;}
			get{return _status;}
		}
		#endregion Model

	}
}
