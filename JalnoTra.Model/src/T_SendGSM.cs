/*
 * Stores a message send entry as get/set properties. It holds a GUID key, a cac_corp_id, a phone,
 * the content, a send date, status text, a return message, an int SupplierType, an optional
 * ContentBillingCount and a region.
 */
using System;

namespace JalnoTra.Model
{
	/// <summary>
	/// T_SendGSM:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public partial class T_SendGSM
	{
		public T_SendGSM()
		{}
		#region Model
		private Guid _sendgsmid;
		private string _cac_corp_id;
		private string _phone;
		private string _contenttext;
		private DateTime _senddate;
		/// <summary>
		/// Status is a string, unlike the int SupplierType beside it, so its values are compared as
		/// text.
		/// </summary>
		private string _status;
		private string _returnmsg;
		/// <summary>
		/// Defaults to 0 when unset.
		/// </summary>
		private int _suppliertype;
		/// <summary>
		/// Nullable, so an entry can carry no billing count; null differs from 0.
		/// </summary>
		private int? _contentbillingcount;
		private string _region;
		public Guid SendGSMID
		{
			set{ _sendgsmid=value;}
			get{return _sendgsmid;}
		}
		public string cac_corp_id
		{
			set{ _cac_corp_id=value;}
			get{return _cac_corp_id;}
		}
		public string Phone
		{
			set{ _phone=value;}
			get{return _phone;}
		}
		public string ContentText
		{
			set{ _contenttext=value;}
			get{return _contenttext;}
		}
		public DateTime SendDate
		{
			set{ _senddate=value;}
			get{return _senddate;}
		}
		public string Status
		{
			set{ _status=value;}
			get{return _status;}
		}
		public string ReturnMsg
		{
			set{ _returnmsg=value;}
			get{return _returnmsg;}
		}
		public int SupplierType
		{
			set{ _suppliertype=value;}
			get{return _suppliertype;}
		}
		public int? ContentBillingCount
		{
			set{ _contentbillingcount=value;}
			get{return _contentbillingcount;}
		}
		public string Region
		{
			set{ _region=value;}
			get{return _region;}
		}
		#endregion Model

	}
}
