/*
 * Holds a date-range row as get/set properties. It has a category string, a short serial id, a
 * description, year, month and day parts, and a from and to date. The qd_catetory name keeps its
 * spelling.
 */
using System;

namespace JalnoTra.Model
{
	/// <summary>
	/// t_query_date:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public partial class t_query_date
	{
		public t_query_date()
		{}
		#region Model
		private string _qd_catetory;
		private short _qd_serial_id;
		private string _qd_description;
		/// <summary>
		/// Year is short (up to 32767), and month and day are byte (0 to 255), so a month of 13 is
		/// accepted. Nothing checks these parts against qd_from_date or qd_to_date.
		/// </summary>
		private short _qd_year;
		private byte _qd_month;
		private byte _qd_day;
		/// <summary>
		/// Both range ends are non-nullable and unchecked, so the from date can be later than the
		/// to date.
		/// </summary>
		private DateTime _qd_from_date;
		private DateTime _qd_to_date;
		public string qd_catetory
		{
			set{ _qd_catetory=value;}
			get{return _qd_catetory;}
		}
		public short qd_serial_id
		{
			set{ _qd_serial_id=value;}
			get{return _qd_serial_id;}
		}
		public string qd_description
		{
			set{ _qd_description=value;}
			get{return _qd_description;}
		}
		public short qd_year
		{
			set{ _qd_year=value;}
			get{return _qd_year;}
		}
		public byte qd_month
		{
			set{ _qd_month=value;}
			get{return _qd_month;}
		}
		public byte qd_day
		{
			set{ _qd_day=value;}
			get{return _qd_day;}
		}
		public DateTime qd_from_date
		{
			set{ _qd_from_date=value;}
			get{return _qd_from_date;}
		}
		public DateTime qd_to_date
		{
			set{ _qd_to_date=value;}
			get{return _qd_to_date;}
		}
		#endregion Model

	}
}
