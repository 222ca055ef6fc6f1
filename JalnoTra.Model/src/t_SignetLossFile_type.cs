/*
 * Holds four strings, a code group, an id, a name and a status, as get/set properties over private
 * fields. They use the same gc_ names as t_general_code, which also adds gc_count and gc_need.
 */
using System;

namespace JalnoTra.Model
{
	/// <summary>
	/// t_SignetLossFile_type:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public partial class t_SignetLossFile_type
	{
		public t_SignetLossFile_type()
		{}
		#region Model
		private string _gc_code_group;
		private string _gc_id;
		private string _gc_name;
		private string _gc_status;
		public string gc_code_group
		{
			set{ _gc_code_group=value;}
			get{return _gc_code_group;}
		}
		public string gc_id
		{
			set{ _gc_id=value;}
			get{return _gc_id;}
		}
		public string gc_name
		{
			set{ _gc_name=value;}
			get{return _gc_name;}
		}
		public string gc_status
		{
			set{ _gc_status=value;}
			get{return _gc_status;}
		}
		#endregion Model

	}
}
