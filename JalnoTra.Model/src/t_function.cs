/*
 * Holds a function entry as get/set properties with no checks. It has ID, name and key strings, a
 * nullable fn_can_use flag, a nullable byte grade, a status and a memo.
 */
using System;

namespace JalnoTra.Model
{
	/// <summary>
	/// t_function:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public partial class t_function
	{
		public t_function()
		{}
		#region Model
		private string _fn_func_id;
		private string _fn_func_name;
		private string _fn_func_key;
		/// <summary>
		/// bool?, so it has three states; test it with == true, since null is neither true nor
		/// false.
		/// </summary>
		private bool? _fn_can_use;
		/// <summary>
		/// byte? limits the grade to 0–255 or null. Assigning an int variable holding 300 needs an
		/// explicit cast, which yields 44 in an unchecked context.
		/// </summary>
		private byte? _fn_grade;
		private string _fn_status;
		private string _fn_memo;
		public string fn_func_id
		{
			set{ _fn_func_id=value;}
			get{return _fn_func_id;}
		}
		public string fn_func_name
		{
			set{ _fn_func_name=value;}
			get{return _fn_func_name;}
		}
		public string fn_func_key
		{
			set{ _fn_func_key=value;}
			get{return _fn_func_key;}
		}
		public bool? fn_can_use
		{
			set{ _fn_can_use=value;}
			get{return _fn_can_use;}
		}
		public byte? fn_grade
		{
			set{ _fn_grade=value;}
			get{return _fn_grade;}
		}
		public string fn_status
		{
			set{ _fn_status=value;}
			get{return _fn_status;}
		}
		public string fn_memo
		{
			set{ _fn_memo=value;}
			get{return _fn_memo;}
		}
		#endregion Model

	}
}
