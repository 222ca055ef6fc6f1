/*
 * Holds a package header as get/set properties over private fields, with no checks. It has an int
 * key, an area id, an int package id, an optional byte serial number and a file name. It also has
 * four int counts, a creator, a create date, a send date, an update date, a status and a memo.
 */
using System;

namespace JalnoTra.Model
{
	/// <summary>
	/// t_package_mstr:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public partial class t_package_mstr
	{
		public t_package_mstr()
		{}
		#region Model
		private int _pm_id;
		private string _pm_area_id;
		/// <summary>
		/// A plain int, while t_signet.se_package_id is int?, so assigning from there needs .Value
		/// or a default.
		/// </summary>
		private int _pm_package_id;
		/// <summary>
		/// byte? holds 0 to 255 or null, so an int of 256 cast unchecked wraps to 0.
		/// </summary>
		private byte? _pm_serial_no;
		private string _pm_filename;
		/// <summary>
		/// The four counts are plain ints starting at 0; nothing sums them or checks them against a
		/// total.
		/// </summary>
		private int _pm_new_cnt;
		private int _pm_cancel_cnt;
		private int _pm_reject_cnt;
		private int _pm_loss_cnt;
		private string _pm_creator;
		/// <summary>
		/// Required, so it reads DateTime.MinValue until set, while the send and update dates are
		/// nullable.
		/// </summary>
		private DateTime _pm_create_date;
		private DateTime? _pm_send_date;
		private DateTime? _pm_update_date;
		private string _pm_status;
		private string _pm_memo;
		public int pm_id
		{
			set{ _pm_id=value;}
			get{return _pm_id;}
		}
		public string pm_area_id
		{
			set{ _pm_area_id=value;}
			get{return _pm_area_id;}
		}
		public int pm_package_id
		{
			set{ _pm_package_id=value;}
			get{return _pm_package_id;}
		}
		public byte? pm_serial_no
		{
			set{ _pm_serial_no=value;}
			get{return _pm_serial_no;}
		}
		public string pm_filename
		{
			set{ _pm_filename=value;}
			get{return _pm_filename;}
		}
		public int pm_new_cnt
		{
			set{ _pm_new_cnt=value;}
			get{return _pm_new_cnt;}
		}
		public int pm_cancel_cnt
		{
			set{ _pm_cancel_cnt=value;}
			get{return _pm_cancel_cnt;}
		}
		public int pm_reject_cnt
		{
			set{ _pm_reject_cnt=value;}
			get{return _pm_reject_cnt;}
		}
		public int pm_loss_cnt
		{
			set{ _pm_loss_cnt=value;}
			get{return _pm_loss_cnt;}
		}
		public string pm_creator
		{
			set{ _pm_creator=value;}
			get{return _pm_creator;}
		}
		public DateTime pm_create_date
		{
			set{ _pm_create_date=value;}
			get{return _pm_create_date;}
		}
		public DateTime? pm_send_date
		{
			set{ _pm_send_date=value;}
			get{return _pm_send_date;}
		}
		public DateTime? pm_update_date
		{
			set{ _pm_update_date=value;}
			get{return _pm_update_date;}
		}
		public string pm_status
		{
			set{ _pm_status=value;}
			get{return _pm_status;}
		}
		public string pm_memo
		{
			set{ _pm_memo=value;}
			get{return _pm_memo;}
		}
		#endregion Model

	}
}
