using System;

namespace JalnoTra.Model
{
  /// <summary>
  /// A published message joined with its read status. It uses nullable link fields because a
  /// message can have no link row.
  /// </summary>
  public class  t_web_message_view
    {
      /// <summary>
      /// Null when no relationship row exists for the message.
      /// </summary>
      public  Nullable<long> MessageID { get; set; }

      public  Nullable<long> ID { get; set; }

      public  string CarveCorpID { get; set; }

      /// <summary>
      /// Nullable here but non-nullable in t_web_text_relationship. Convert with care.
      /// </summary>
      public  Nullable<bool> IsRead { get; set; }

      public  Nullable<DateTime> ReadDate { get; set; }


        /// <summary>
        /// (wt_serial_id) 信息流水号 : pk not null
        /// </summary>
        public  int wt_serial_id { get; set; }
  
        /// <summary>
        /// (wt_title) 信息标题 : null
        /// </summary>
        public  string wt_title { get; set; }
  
        /// <summary>
        /// (wt_text) 信息正文 : null
        /// </summary>
        public  string wt_text { get; set; }
  
        /// <summary>
        /// (wt_time) 发送时间 : null
        /// </summary>
        public  Nullable<System.DateTime> wt_time { get; set; }
  
        /// <summary>
        /// (wt_reporter) 信息发送人 : null
        /// </summary>
        public  string wt_reporter { get; set; }
  
        /// <summary>
        /// (wt_status) 信息状态 : null
        /// </summary>
        public  string wt_status { get; set; }

      /// <summary>
      /// 发送的具体时间
      /// </summary>
      public string  SendTime { get; set; }


    }
}
