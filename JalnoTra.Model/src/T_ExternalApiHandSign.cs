/*
 * A mutable record of a GUID key, an ID card string, a name and an add timestamp, each held in a
 * private field behind a get/set property that stores whatever it is given.
 */
using System;

namespace JalnoTra.Model
{
	/// <summary>
	/// 电子印章-人工发起单-外部系统人员名单
	/// </summary>
	public partial class T_ExternalApiHandSign
	{
		public T_ExternalApiHandSign()
		{}
		#region Model
		private Guid _id;
		private string _idcard;
		private string _name;
		/// <summary>
		/// The constructor assigns nothing, so this stays DateTime.MinValue until a caller sets
		/// AddTime.
		/// </summary>
		private DateTime _addtime;
		public Guid ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// 身份证号
		/// </summary>
		public string IDCard
		{
			set{ _idcard=value;}
			get{return _idcard;}
		}
		/// <summary>
		/// 姓名
		/// </summary>
		public string Name
		{
			set{ _name=value;}
			get{return _name;}
		}
		/// <summary>
		/// 添加时间
		/// </summary>
		public DateTime AddTime
		{
			set{ _addtime=value;}
			get{return _addtime;}
		}
		#endregion Model

	}
}
