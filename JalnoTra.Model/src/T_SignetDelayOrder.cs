/*
 * Holds an order record with its own OrderNO, a SignetOrderNO and a SignetId, an int State, an add
 * time and a Num string. It also has an optional pay time, delay years, signet end time and pay
 * cost, plus a region and a CarveCorpId.
 */
using System;

namespace JalnoTra.Model
{
	/// <summary>
	/// 公章的延期记录
	/// </summary>
	public partial class T_SignetDelayOrder
	{
		public T_SignetDelayOrder()
		{}
		#region Model
		/// <summary>
		/// The key is a string order number, not a numeric ID, so lookups compare text.
		/// </summary>
		private string _orderno;
		private string _signetorderno;
		private string _signetid;
		private int _state;
		private DateTime _addtime;
		private string _num;
		/// <summary>
		/// PayTime, DelayYear, SignetEndTime and PayCost are nullable, so an order without them
		/// reads null for each rather than a zero value.
		/// </summary>
		private DateTime? _paytime;
		/// <summary>
		/// int?, so only whole numbers fit. Adding it to a date takes AddYears(DelayYear.Value)
		/// after a HasValue check; for example, 2 moves the date forward two years.
		/// </summary>
		private int? _delayyear;
		private DateTime? _signetendtime;
		private string _region;
		private string _carvecorpid;
		private decimal? _paycost;
		public string OrderNO
		{
			set{ _orderno=value;}
			get{return _orderno;}
		}
		public string SignetOrderNO
		{
			set{ _signetorderno=value;}
			get{return _signetorderno;}
		}
		public string SignetId
		{
			set{ _signetid=value;}
			get{return _signetid;}
		}
		/// <summary>
		/// 0未支付ꓲ1已支付
		/// </summary>
		public int State
		{
			set{ _state=value;}
			get{return _state;}
		}
		public DateTime AddTime
		{
			set{ _addtime=value;}
			get{return _addtime;}
		}
		public string Num
		{
			set{ _num=value;}
			get{return _num;}
		}
		public DateTime? PayTime
		{
			set{ _paytime=value;}
			get{return _paytime;}
		}
		public int? DelayYear
		{
			set{ _delayyear=value;}
			get{return _delayyear;}
		}
		public DateTime? SignetEndTime
		{
			set{ _signetendtime=value;}
			get{return _signetendtime;}
		}
		public string Region
		{
			set{ _region=value;}
			get{return _region;}
		}
		public string CarveCorpId
		{
			set{ _carvecorpid=value;}
			get{return _carvecorpid;}
		}
		public decimal? PayCost
		{
			set{ _paycost=value;}
			get{return _paycost;}
		}
		#endregion Model

	}
}
