/*
 * Holds five string auto-properties: the four gc_ fields of t_general_code plus gc_description.
 */
namespace JalnoTra.Model
{
	public partial class t_generalCode_view
	{
		public t_generalCode_view()
		{
		}
		public string gc_description { get; set; }

		public string gc_code_group { get; set; }

		public string gc_id { get; set; }

		public string gc_name { get; set; }

		public string gc_status { get; set; }
	}
}
