/*
 * Holds a sent-message log entry as auto-properties: IDs, phones, content, a sender, a required
 * SendDate, an optional UploadedDate, and status and return text.
 */
using System;

namespace JalnoTra.Model
{
	public partial class t_Message_SentLog
	{
		public t_Message_SentLog()
		{
		}
		public string LogID { get; set; }

		public string CPName { get; set; }

		public string Phone { get; set; }

		public string Content { get; set; }

		public DateTime SendDate { get; set; }

		public string Sender { get; set; }

		public string LinkID { get; set; }

		public DateTime? UploadedDate { get; set; }

		public string Status { get; set; }

		public string SentPhone { get; set; }

		public string ReturnMsg { get; set; }
	}
}
