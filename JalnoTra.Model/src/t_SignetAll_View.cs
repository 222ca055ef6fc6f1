/*
 * Combines signet, corporation, registration, carving, delivery and receipt columns into one
 * object of auto-properties, with no computed members. The se_, co_, sr_, sm_, sc_ and sci_
 * prefixes are kept as they stand. Some values appear under more than one name, such as
 * se_material, sc_material and Material, or sc_receiver and receiver, so code must pick each one
 * by its exact name.
 */
using System;

namespace JalnoTra.Model
{
	public partial class t_SignetAll_View
	{
		public t_SignetAll_View()
		{
		}
		public string se_signet_id { get; set; }

		public string se_content { get; set; }

		public string se_foreign_content { get; set; }

		public string se_other_content { get; set; }

		public string se_specification { get; set; }

		public string se_signet_type { get; set; }

		public string se_category { get; set; }

		public string Category { get; set; }

		public string co_corp_id { get; set; }

		public string co_corp_name { get; set; }

		public string sr_who_apply { get; set; }

		public string sr_idcard { get; set; }

		public DateTime? sr_apply_date { get; set; }

		/// <summary>
		/// decimal?, so a missing charge reads null rather than 0.
		/// </summary>
		public decimal? sr_charge { get; set; }

		public string sr_approver { get; set; }

		public DateTime? sr_approve_date { get; set; }

		public string sr_reg_dept_id { get; set; }

		public string sr_reg_dept_name { get; set; }

		public string se_creator { get; set; }

		public DateTime? se_create_date { get; set; }

		public string se_status { get; set; }

		public DateTime? co_cancel_date { get; set; }

		public string se_mark { get; set; }

		public string sm_is_compressed { get; set; }

		public string sm_definition { get; set; }

		/// <summary>
		/// Height and width are decimal?, so a fractional size like 40.5 is kept exactly, and
		/// either can be null.
		/// </summary>
		public decimal? sm_height { get; set; }

		public decimal? sm_width { get; set; }

		/// <summary>
		/// bool? here but a plain bool in t_signet, so copying into t_signet needs a default;
		/// GetValueOrDefault() turns null into false.
		/// </summary>
		public bool? se_is_send { get; set; }

		/// <summary>
		/// A string, not a flag, so it is compared as text.
		/// </summary>
		public string se_is_completed { get; set; }

		public string st_description { get; set; }

		/// <summary>
		/// The byte? fields hold 0 to 255 or null and match the byte? types in t_signet, so copying
		/// them needs no conversion.
		/// </summary>
		public byte? se_is_urgent { get; set; }

		public string se_material { get; set; }

		public string se_corp_id { get; set; }

		public string se_carve_corp_id { get; set; }

		public string se_shell_type { get; set; }

		public string se_mark_id { get; set; }

		public string se_original_mark { get; set; }

		public string se_email_id { get; set; }

		public byte? se_is_update { get; set; }

		/// <summary>
		/// short? here but plain short in t_signet, so null must be replaced before copying back;
		/// short holds up to 32767.
		/// </summary>
		public short? se_card_times { get; set; }

		public int? se_package_id { get; set; }

		public string sr_memo { get; set; }

		public string sr_link_way { get; set; }

		public string cac_corp_name { get; set; }

		public string Status { get; set; }

		/// <summary>
		/// sci_cancel_date and co_cancel_date are separate nullable dates, and nothing ties them
		/// together.
		/// </summary>
		public DateTime? sci_cancel_date { get; set; }

		public string co_area_id { get; set; }

		public string AcceptCarveCorp { get; set; }

		public string AcceptName { get; set; }

		public string sr_rfid_uid { get; set; }

		public string DeviceID { get; set; }

		public string sc_signet_id { get; set; }

		public DateTime? sc_carve_date { get; set; }

		public string sc_carve_type { get; set; }

		public string sc_material { get; set; }

		public string sc_stamp_ink { get; set; }

		public string sc_carve_corp_id { get; set; }

		public string sc_carve_corp_name { get; set; }

		public string sc_carve_no { get; set; }

		public string sc_carve_info { get; set; }

		public DateTime? sc_deliver_date { get; set; }

		public string sc_sender { get; set; }

		public DateTime? sc_send_date { get; set; }

		public string sc_receiver { get; set; }

		public DateTime? sc_receive_date { get; set; }

		public string sc_status { get; set; }

		public string sc_memo { get; set; }

		public string co_boss { get; set; }

		public string co_boss_idcard { get; set; }

		public string co_linker { get; set; }

		public string co_link_way { get; set; }

		public string sc_receiver_IDCard { get; set; }

		public string sc_receiver_LinkWay { get; set; }

		public string sc_receiver_person { get; set; }

		public DateTime? sc_receiver_date { get; set; }

		/// <summary>
		/// A second nullable create date beside se_create_date, and nothing keeps the two equal.
		/// </summary>
		public DateTime? se_create_date1 { get; set; }

		public string creator { get; set; }

		public string approver { get; set; }

		public string receiver { get; set; }

		public string sender { get; set; }

		public string Material { get; set; }

		public string RegCategory { get; set; }
	}
}
