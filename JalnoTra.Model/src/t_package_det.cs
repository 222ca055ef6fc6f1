/*
 * Holds an int pd_id, a pd_signet_id string and a pd_status string as get/set properties over
 * private fields; pd_id defaults to 0 until assigned.
 */
using System;

namespace JalnoTra.Model
{
	/// <summary>
	/// t_package_det:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public partial class t_package_det
	{
		public t_package_det()
		{}
		#region Model
		private int _pd_id;
		private string _pd_signet_id;
		private string _pd_status;
		public int pd_id
		{
			set{ _pd_id=value;}
			get{return _pd_id;}
		}
		public string pd_signet_id
		{
			set{ _pd_signet_id=value;}
			get{return _pd_signet_id;}
		}
		public string pd_status
		{
			set{ _pd_status=value;}
			get{return _pd_status;}
		}
		#endregion Model

	}
}
