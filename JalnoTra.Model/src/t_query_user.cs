/*
 * Holds a row with an int series id, a signet id, query type, reason, style and result strings, a
 * required query date and a memo, as get/set properties over private fields.
 */
using System;

namespace JalnoTra.Model
{
	/// <summary>
	/// t_query_user:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public partial class t_query_user
	{
		public t_query_user()
		{}
		#region Model
		private int _qu_series_id;
		private string _qu_signet_id;
		private string _qu_query_type;
		private string _qu_query_reason;
		private string _qu_query_style;
		/// <summary>
		/// The result is text, so outcomes are compared as strings.
		/// </summary>
		private string _qu_query_result;
		/// <summary>
		/// Non-nullable, so an unset query date reads as DateTime.MinValue rather than null.
		/// </summary>
		private DateTime _qu_query_date;
		private string _qu_memo;
		public int qu_series_id
		{
			set{ _qu_series_id=value;}
			get{return _qu_series_id;}
		}
		public string qu_signet_id
		{
			set{ _qu_signet_id=value;}
			get{return _qu_signet_id;}
		}
		public string qu_query_type
		{
			set{ _qu_query_type=value;}
			get{return _qu_query_type;}
		}
		public string qu_query_reason
		{
			set{ _qu_query_reason=value;}
			get{return _qu_query_reason;}
		}
		public string qu_query_style
		{
			set{ _qu_query_style=value;}
			get{return _qu_query_style;}
		}
		public string qu_query_result
		{
			set{ _qu_query_result=value;}
			get{return _qu_query_result;}
		}
		public DateTime qu_query_date
		{
			set{ _qu_query_date=value;}
			get{return _qu_query_date;}
		}
		public string qu_memo
		{
			set{ _qu_memo=value;}
			get{return _qu_memo;}
		}
		#endregion Model

	}
}
