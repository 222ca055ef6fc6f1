/*
 * Holds a signet row as get/set properties over private fields. It has an ID, content texts, a
 * specification, a type, a category, a material and a shell type. It also has corp and mark IDs, a
 * carve corp, an email id, a creator, a create date and a status. A send flag, urgent and re-carve
 * bytes, a carve count and an optional package id complete it. Several of these appear in
 * t_SignetAll_View with nullable types, so copying from there needs defaults.
 */
using System;

namespace JalnoTra.Model
{
	/// <summary>
	/// t_signet:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public partial class t_signet
	{
		public t_signet()
		{}
		#region Model
		private string _se_signet_id;
		private string _se_content;
		private string _se_foreign_content;
		private string _se_other_content;
		private string _se_specification;
		private string _se_signet_type;
		private string _se_category;
		private string _se_material;
		private string _se_shell_type;
		private string _se_corp_id;
		private string _se_mark_id;
		private string _se_original_mark;
		private string _se_carve_corp_id;
		private string _se_email_id;
		private string _se_creator;
		/// <summary>
		/// A required DateTime that reads DateTime.MinValue until set, while
		/// t_SignetAll_View.se_create_date is DateTime?.
		/// </summary>
		private DateTime _se_create_date;
		private string _se_status;
		/// <summary>
		/// A plain bool, so an unset row reads false and has no third state.
		/// </summary>
		private bool _se_is_send;
		/// <summary>
		/// byte?, so null is a third state, and any value up to 255 is accepted as given.
		/// </summary>
		private byte? _se_is_urgent;
		private byte? _se_is_update;
		/// <summary>
		/// A short, so values run up to 32767, negatives are not rejected, and an unset count reads
		/// 0.
		/// </summary>
		private short _se_card_times;
		/// <summary>
		/// int?, so a signet with no package reads null rather than 0.
		/// </summary>
		private int? _se_package_id;
		public string se_signet_id
		{
			set{ _se_signet_id=value;}
			get{return _se_signet_id;}
		}
		public string se_content
		{
			set{ _se_content=value;}
			get{return _se_content;}
		}
		public string se_foreign_content
		{
			set{ _se_foreign_content=value;}
			get{return _se_foreign_content;}
		}
		public string se_other_content
		{
			set{ _se_other_content=value;}
			get{return _se_other_content;}
		}
		public string se_specification
		{
			set{ _se_specification=value;}
			get{return _se_specification;}
		}
		public string se_signet_type
		{
			set{ _se_signet_type=value;}
			get{return _se_signet_type;}
		}
		public string se_category
		{
			set{ _se_category=value;}
			get{return _se_category;}
		}
		public string se_material
		{
			set{ _se_material=value;}
			get{return _se_material;}
		}
		public string se_shell_type
		{
			set{ _se_shell_type=value;}
			get{return _se_shell_type;}
		}
		public string se_corp_id
		{
			set{ _se_corp_id=value;}
			get{return _se_corp_id;}
		}
		public string se_mark_id
		{
			set{ _se_mark_id=value;}
			get{return _se_mark_id;}
		}
		public string se_original_mark
		{
			set{ _se_original_mark=value;}
			get{return _se_original_mark;}
		}
		public string se_carve_corp_id
		{
			set{ _se_carve_corp_id=value;}
			get{return _se_carve_corp_id;}
		}
		/// <summary>
		/// 接收刻章单位的登记受理单位
		/// </summary>
		public string se_email_id
		{
			set{ _se_email_id=value;}
			get{return _se_email_id;}
		}
		public string se_creator
		{
			set{ _se_creator=value;}
			get{return _se_creator;}
		}
		public DateTime se_create_date
		{
			set{ _se_create_date=value;}
			get{return _se_create_date;}
		}
		public string se_status
		{
			set{ _se_status=value;}
			get{return _se_status;}
		}
		public bool se_is_send
		{
			set{ _se_is_send=value;}
			get{return _se_is_send;}
		}
		/// <summary>
		/// 是否加急件，0不是，1加急
		/// </summary>
		public byte? se_is_urgent
		{
			set{ _se_is_urgent=value;}
			get{return _se_is_urgent;}
		}
		/// <summary>
		/// 是否重刻，0否，1是
		/// </summary>
		public byte? se_is_update
		{
			set{ _se_is_update=value;}
			get{return _se_is_update;}
		}
		/// <summary>
		/// 同个公章已经成功刻制的次数，数值大于0表示重新刻制
		/// </summary>
		public short se_card_times
		{
			set{ _se_card_times=value;}
			get{return _se_card_times;}
		}
		public int? se_package_id
		{
			set{ _se_package_id=value;}
			get{return _se_package_id;}
		}
		#endregion Model

	}
}
