using System;

namespace JalnoTra.Model
{
    /// <summary>
    /// 实体：在线资料上传(t_web_upload)
    /// </summary>    
    public class t_web_upload
    {
        /// <summary>
        /// (wu_serial_id) 序列号 : PK not null
        /// </summary>
        public int wu_serial_id { get; set; }
  
        /// <summary>
        /// (wu_name) 文件名称 : null
        /// </summary>
        public  string wu_name { get; set; }
  
        /// <summary>
        /// (wu_jianjie) 文件简介 : null
        /// </summary>
        public  string wu_jianjie { get; set; }
  
        /// <summary>
        /// (wu_memo) 备注 : null
        /// </summary>
        public  string wu_memo { get; set; }
  
        /// <summary>
        /// (wu_time) 上传时间 : null
        /// </summary>
        public  Nullable<System.DateTime> wu_time { get; set; }
  
        /// <summary>
        /// (wu_filename) 附件 : null
        /// </summary>
        public  string wu_filename { get; set; }
  
        /// <summary>
        /// (wu_status) 状态 : null
        /// </summary>
        public  string wu_status { get; set; }
 
    }
}
