/*
 * Holds a department row of nine strings: ID, name, manager, address, phone, mail code, email
 * address, status and memo. Each is a get/set property over a private field, with no format
 * checks.
 */
using System;

namespace JalnoTra.Model
{
	/// <summary>
	/// t_reg_dept:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public partial class t_reg_dept
	{
		public t_reg_dept()
		{}
		#region Model
		private string _rd_reg_dept_id;
		private string _rd_reg_dept_name;
		private string _rd_manager;
		private string _rd_address;
		/// <summary>
		/// Phone, mail code and email are plain strings, so any format, including empty, is stored
		/// as given.
		/// </summary>
		private string _rd_phone;
		private string _rd_mail_code;
		private string _rd_email_addr;
		/// <summary>
		/// Text, so status comparisons are string comparisons, and it is null until set.
		/// </summary>
		private string _rd_status;
		private string _rd_memo;
		public string rd_reg_dept_id
		{
			set{ _rd_reg_dept_id=value;}
			get{return _rd_reg_dept_id;}
		}
		public string rd_reg_dept_name
		{
			set{ _rd_reg_dept_name=value;}
			get{return _rd_reg_dept_name;}
		}
		public string rd_manager
		{
			set{ _rd_manager=value;}
			get{return _rd_manager;}
		}
		public string rd_address
		{
			set{ _rd_address=value;}
			get{return _rd_address;}
		}
		public string rd_phone
		{
			set{ _rd_phone=value;}
			get{return _rd_phone;}
		}
		public string rd_mail_code
		{
			set{ _rd_mail_code=value;}
			get{return _rd_mail_code;}
		}
		public string rd_email_addr
		{
			set{ _rd_email_addr=value;}
			get{return _rd_email_addr;}
		}
		public string rd_status
		{
			set{ _rd_status=value;}
			get{return _rd_status;}
		}
		public string rd_memo
		{
			set{ _rd_memo=value;}
			get{return _rd_memo;}
		}
		#endregion Model

	}
}
