using System;

namespace JalnoTra.Model
{
    /// <summary>
    /// 实体：信息发布(t_web_text)
    /// </summary>    
    public class t_web_text
    {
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

     }
}
