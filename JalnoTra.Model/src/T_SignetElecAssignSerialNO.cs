/*
 * Holds one serial number assignment as get/set properties with no checks. It has a string ID and
 * SerialNO, an add time, an int State, a SignetId and an OrderNO, and a start and end date. It
 * also has Times and LeftTimes strings, a SerialName, a creator, an AssignGuid, an optional
 * Increase flag and an optional RefuseDate. The rules in the class summary are not enforced by
 * anything in this class.
 */
using System;

namespace JalnoTra.Model
{
	/// <summary>
	/// 必须在此印章第一次签名启用本方案时才初始化，且指定序列号的起始位置
	///ꓲ如果是2位的区划号（各省的/0，各市的/00），则CODE位应选择为“衢州/01"这样子的起始位置  如果是3位的分管号（如衢州市级/010),则CODE应该为"天津市/002001"这样子的起始位置
	///n新增的印章：必须第一次初始化时+1，后面都不+1
	///o注销重刻的印章：初始化时+1，等印章审批通过后，在重置改为0
	/// </summary>
	[Serializable]
	public partial class T_SignetElecAssignSerialNO
	{
		public T_SignetElecAssignSerialNO()
		{}
		#region Model
		private string _id;
		private string _serialno;
		private DateTime _addtime;
		private int _state;
		private string _signetid;
		private string _orderno;
		/// <summary>
		/// Both dates are non-nullable, and nothing checks that EndDate follows StartDate; unset,
		/// both read DateTime.MinValue.
		/// </summary>
		private DateTime _startdate;
		private DateTime _enddate;
		/// <summary>
		/// Times and LeftTimes are strings, so counting down needs parsing: int.Parse("5") - 1
		/// gives 4, which is then turned back with ToString. A non-numeric value makes int.Parse
		/// throw.
		/// </summary>
		private string _times;
		private string _lefttimes;
		private string _serialname;
		private string _createdby;
		/// <summary>
		/// A string rather than a Guid, so its form is not checked on assignment.
		/// </summary>
		private string _assignguid;
		/// <summary>
		/// Has three states: true, false, or null when neither was set.
		/// </summary>
		private bool? _increase;
		private DateTime? _refusedate;
		public string ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string SerialNO
		{
			set{ _serialno=value;}
			get{return _serialno;}
		}
		public DateTime AddTime
		{
			set{ _addtime=value;}
			get{return _addtime;}
		}
		/// <summary>
		/// 0未使用（已经没有机会使用了只能作废） 1已经使用了或已经废除了或者达到签章次数
		/// </summary>
		public int State
		{
			set{ _state=value;}
			get{return _state;}
		}
		public string SignetId
		{
			set{ _signetid=value;}
			get{return _signetid;}
		}
		public string OrderNO
		{
			set{ _orderno=value;}
			get{return _orderno;}
		}
		public DateTime StartDate
		{
			set{ _startdate=value;}
			get{return _startdate;}
		}
		public DateTime EndDate
		{
			set{ _enddate=value;}
			get{return _enddate;}
		}
		public string Times
		{
			set{ _times=value;}
			get{return _times;}
		}
		public string LeftTimes
		{
			set{ _lefttimes=value;}
			get{return _lefttimes;}
		}
		public string SerialName
		{
			set{ _serialname=value;}
			get{return _serialname;}
		}
		public string CreatedBy
		{
			set{ _createdby=value;}
			get{return _createdby;}
		}
		/// <summary>
		/// 作废其他业务的签章次数时，凭证保持一致
		/// </summary>
		public string AssignGuid
		{
			set{ _assignguid=value;}
			get{return _assignguid;}
		}
		/// <summary>
		/// True:增加 Flase:作废
		/// </summary>
		public bool? Increase
		{
			set{ _increase=value;}
			get{return _increase;}
		}
		/// <summary>
		/// 重新重置印章认证签章信息后状态恢复为0
		/// </summary>
		public DateTime? RefuseDate
		{
			set{ _refusedate=value;}
			get{return _refusedate;}
		}
		#endregion Model

	}
}
