/*
 * Holds a card record as get/set properties with no checks. It has card, owner and signet IDs, a
 * password string, a required create date and creator, an optional cancel date with who cancelled,
 * and a status.
 */
using System;

namespace JalnoTra.Model
{
	/// <summary>
	/// t_iccard_info:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public partial class t_iccard_info
	{
		public t_iccard_info()
		{}
		#region Model
		private string _tic_card_id;
		private string _tic_owner_id;
		private string _tic_signet_id;
		private string _tic_password;
		/// <summary>
		/// Non-nullable, so an unset create date reads as DateTime.MinValue, while tic_cancel_date
		/// stays null until set.
		/// </summary>
		private DateTime _tic_create_date;
		private string _tic_creator;
		/// <summary>
		/// Nothing here ties tic_cancel_date to tic_who_cancel or tic_status, so setting one leaves
		/// the others unchanged.
		/// </summary>
		private DateTime? _tic_cancel_date;
		private string _tic_who_cancel;
		private string _tic_status;
		public string tic_card_id
		{
			set{ _tic_card_id=value;}
			get{return _tic_card_id;}
		}
		public string tic_owner_id
		{
			set{ _tic_owner_id=value;}
			get{return _tic_owner_id;}
		}
		public string tic_signet_id
		{
			set{ _tic_signet_id=value;}
			get{return _tic_signet_id;}
		}
		public string tic_password
		{
			set{ _tic_password=value;}
			get{return _tic_password;}
		}
		public DateTime tic_create_date
		{
			set{ _tic_create_date=value;}
			get{return _tic_create_date;}
		}
		public string tic_creator
		{
			set{ _tic_creator=value;}
			get{return _tic_creator;}
		}
		public DateTime? tic_cancel_date
		{
			set{ _tic_cancel_date=value;}
			get{return _tic_cancel_date;}
		}
		public string tic_who_cancel
		{
			set{ _tic_who_cancel=value;}
			get{return _tic_who_cancel;}
		}
		public string tic_status
		{
			set{ _tic_status=value;}
			get{return _tic_status;}
		}
		#endregion Model

	}
}
