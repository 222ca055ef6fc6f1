/*
 * Holds a code entry as auto-properties: four gc_ strings, an optional gc_count and an optional
 * gc_need flag, each null until set.
 */
using System;

namespace JalnoTra.Model
{
	/// <summary>
	/// t_general_code:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public partial class t_general_code
	{
		public t_general_code()
		{ }
		public string gc_code_group { get; set; }

		public string gc_id { get; set; }

		public string gc_name { get; set; }

		public string gc_status { get; set; }

		public int? gc_count { get; set; }

		public bool? gc_need { get; set; }
	}
}
