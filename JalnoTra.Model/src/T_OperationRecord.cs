/*
 * Holds an operation entry: a long key, an int Type, the string OrderState, SignetId, OrderNo,
 * Title and Msg, an add time and an AddUser string. All are get/set properties with no logic.
 */
using System;

namespace JalnoTra.Model
{
	/// <summary>
	/// T_OperationRecord:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public partial class T_OperationRecord
	{
		public T_OperationRecord()
		{}
		#region Model
		private long _operationrecordid;
		/// <summary>
		/// No values are defined for Type in this class, and an unset Type reads as 0.
		/// </summary>
		private int _type;
		/// <summary>
		/// Kept as text rather than a number or enum, so any state check compares strings.
		/// </summary>
		private string _orderstate;
		private string _signetid;
		private string _orderno;
		private string _title;
		private string _msg;
		private DateTime _addtime;
		private string _adduser;
		public long OperationRecordId
		{
			set{ _operationrecordid=value;}
			get{return _operationrecordid;}
		}
		public int Type
		{
			set{ _type=value;}
			get{return _type;}
		}
		public string OrderState
		{
			set{ _orderstate=value;}
			get{return _orderstate;}
		}
		public string SignetId
		{
			set{ _signetid=value;}
			get{return _signetid;}
		}
		public string OrderNo
		{
			set{ _orderno=value;}
			get{return _orderno;}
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
		public DateTime AddTime
		{
			set{ _addtime=value;}
			get{return _addtime;}
		}
		public string AddUser
		{
			set{ _adduser=value;}
			get{return _adduser;}
		}
		#endregion Model

	}
}
