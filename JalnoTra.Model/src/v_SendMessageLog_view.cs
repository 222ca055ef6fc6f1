/*
 * Carries one row of send-log data as plain settable properties with no logic: log and link
 * identifiers, channel name, content, sender, status, real name, phone numbers, dates and the
 * returned message.
 */
using System;

namespace JalnoTra.Model
{
    public class v_SendMessageLog_view
    {
        public string LogID { get; set; }
        /// <summary>
        /// 渠道名称
        /// </summary>
        public string CPName { get; set; }

        public string Content { get; set; }

        public DateTime SendDate { get; set; }

        public string Sender { get; set; }

        public string LinkID { get; set; }

        /// <summary>
        /// Nullable, unlike SendDate and SendDate1, so this date can hold null.
        /// </summary>
        public DateTime? UploadedDate { get; set; }

        public string Status { get; set; }

        public string RealName { get; set; }

        /// <summary>
        /// Non-nullable like SendDate, so if it is never assigned it holds DateTime.MinValue rather
        /// than null.
        /// </summary>
        public DateTime SendDate1 { get; set; }   
        /// <summary>
        /// 客户手机号
        /// </summary>
        public string Phone { get; set; }

        public string SentPhone { get; set; }
        /// <summary>
        /// 返回值
        /// </summary>
        public string ReturnMsg { get; set; }
    }
}
