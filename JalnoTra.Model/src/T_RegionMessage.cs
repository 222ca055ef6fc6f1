/*
 * Holds a message with a GUID key, a Region string, a Title, a Msg body, a bool State and an add
 * time, as get/set properties over private fields.
 */
using System;

namespace JalnoTra.Model
{
	/// <summary>
	/// T_RegionMessage:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public partial class T_RegionMessage
	{
		public T_RegionMessage()
		{}
		#region Model
		private Guid _id;
		private string _region;
		private string _title;
		private string _msg;
		/// <summary>
		/// A plain bool, so an unset message reads as false.
		/// </summary>
		private bool _state;
		private DateTime _addtime;
		public Guid ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string Region
		{
			set{ _region=value;}
			get{return _region;}
		}
		public string Title
		{
			set{ _title=value;}
			get{return _title;}
		}
		public string Msg
		{
			set{ _msg=value;}
			get{return _msg;}
		}
		public bool State
		{
			set{ _state=value;}
			get{return _state;}
		}
		public DateTime AddTime
		{
			set{ _addtime=value;}
			get{return _addtime;}
		}
		#endregion Model

	}
}
