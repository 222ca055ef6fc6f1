/*
 * Exposes corporation, general-code, registration department and area columns as string and
 * nullable DateTime auto-properties, with no logic.
 */
using System;

namespace JalnoTra.Model
{
	public partial class t_InternetCorporaton_View
	{
		public t_InternetCorporaton_View()
		{
		}
		/// <summary>
		/// The identifiers, tax numbers and account numbers are strings, so leading zeros and
		/// letters are kept as given.
		/// </summary>
		public string co_corp_id { get; set; }

		public string co_corp_name { get; set; }

		public string co_sort_id { get; set; }

		public string co_alias_name { get; set; }

		public string co_full_name { get; set; }

		public string co_corp_class { get; set; }

		public string co_type { get; set; }

		public string co_area_id { get; set; }

		public string co_boss { get; set; }

		public string co_boss_idcard { get; set; }

		public string co_address { get; set; }

		public string co_post_code { get; set; }

		public string co_linker { get; set; }

		public string co_link_way { get; set; }

		public string co_tax_no { get; set; }

		public string co_account_no { get; set; }

		public string co_other_no { get; set; }

		public string co_password { get; set; }

		public string co_creator { get; set; }

		/// <summary>
		/// Both create-date fields are DateTime?, so an absent date reads null. co_create_date1 is
		/// a separate property, and nothing keeps it equal to co_create_date.
		/// </summary>
		public DateTime? co_create_date { get; set; }

		public string co_who_cancel { get; set; }

		public DateTime? co_cancel_date { get; set; }

		public string co_cancel_type { get; set; }

		public string co_cancel_reason { get; set; }

		/// <summary>
		/// co_status and gc_status are text, so status checks compare strings.
		/// </summary>
		public string co_status { get; set; }

		public string co_memo { get; set; }

		public string co_biz_id { get; set; }

		public string gc_code_group { get; set; }

		public string gc_id { get; set; }

		public string corptypename { get; set; }

		public string gc_status { get; set; }

		public string sr_reg_dept_id { get; set; }

		public string ar_area_name { get; set; }

		public DateTime? co_create_date1 { get; set; }
	}
}
