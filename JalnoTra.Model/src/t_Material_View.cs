/*
 * Bundles six string columns, including MaterialUrl, as auto-properties; no using directive is
 * needed since only string is used.
 */
namespace JalnoTra.Model
{
	public partial class t_Material_View
	{
		public t_Material_View()
		{
		}
		public string gc_code_group { get; set; }

		public string gc_id { get; set; }

		public string gc_name { get; set; }

		public string gc_status { get; set; }

		public string MaterialUrl { get; set; }

		public string st_description { get; set; }
	}
}
