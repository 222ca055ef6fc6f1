/*
 * Holds an id-type row of four strings: type, description, current id and prefix. ic_current_id is
 * text, so any arithmetic on it needs parsing and re-padding: "0099" parses to 99, plus 1 gives
 * 100, and PadLeft(4, '0') gives "0100".
 */
using System;

namespace JalnoTra.Model
{
	/// <summary>
	/// t_id_ctrl:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public partial class t_id_ctrl
	{
		public t_id_ctrl()
		{}
		#region Model
		private string _ic_id_type;
		private string _ic_description;
		private string _ic_current_id;
		private string _ic_prefix;
		public string ic_id_type
		{
			set{ _ic_id_type=value;}
			get{return _ic_id_type;}
		}
		public string ic_description
		{
			set{ _ic_description=value;}
			get{return _ic_description;}
		}
		public string ic_current_id
		{
			set{ _ic_current_id=value;}
			get{return _ic_current_id;}
		}
		public string ic_prefix
		{
			set{ _ic_prefix=value;}
			get{return _ic_prefix;}
		}
		#endregion Model

	}
}
