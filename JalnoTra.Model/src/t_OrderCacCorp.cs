/*
 * Links an order number to a CacCorpId and its name, a Signets string, a corporation ID and name,
 * a tax number and an optional ApplyCrtificate int. All are get/set properties over private
 * fields.
 */
using System;

namespace JalnoTra.Model
{
	/// <summary>
	/// t_OrderCacCorp:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public partial class t_OrderCacCorp
	{
		public t_OrderCacCorp()
		{}
		#region Model
		private long _id;
		private string _orderno;
		private string _caccorpid;
		private string _caccorpname;
		/// <summary>
		/// A single string, so if it holds several values, splitting them is left to the code that
		/// reads it.
		/// </summary>
		private string _signets;
		private string _corpname;
		private string _corpid;
		private string _taxno;
		/// <summary>
		/// int?, so null stands apart from 0. Code that maps by name must use the ApplyCrtificate
		/// spelling exactly.
		/// </summary>
		private int? _applycrtificate;
		public long Id
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string OrderNo
		{
			set{ _orderno=value;}
			get{return _orderno;}
		}
		public string CacCorpId
		{
			set{ _caccorpid=value;}
			get{return _caccorpid;}
		}
		public string CacCorpName
		{
			set{ _caccorpname=value;}
			get{return _caccorpname;}
		}
		public string Signets
		{
			set{ _signets=value;}
			get{return _signets;}
		}
		public string CorpName
		{
			set{ _corpname=value;}
			get{return _corpname;}
		}
		public string CorpId
		{
			set{ _corpid=value;}
			get{return _corpid;}
		}
		/// <summary>
		/// 税号
		/// </summary>
		public string TaxNo
		{
			set{ _taxno=value;}
			get{return _taxno;}
		}
		public int? ApplyCrtificate
		{
			set{ _applycrtificate=value;}
			get{return _applycrtificate;}
		}
		#endregion Model

	}
}
