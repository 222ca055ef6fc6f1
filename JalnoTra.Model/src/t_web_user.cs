namespace JalnoTra.Model
{
    /// <summary>
    /// 实体：登录账号表(t_web_user)
    /// </summary>    
    public class t_web_user
    {
        /// <summary>
        /// (wu_user_id) 账号 : PK not null
        /// </summary>
        public  string wu_user_id { get; set; }
  
        /// <summary>
        /// (wu_password) 密码 : null
        /// </summary>
        public  string wu_password { get; set; }
  
        /// <summary>
        /// (wu_user_name) 字段1 : null
        /// </summary>
        public  string wu_user_name { get; set; }
  
        /// <summary>
        /// (wu_corp) 字段2 : null
        /// </summary>
        public  string wu_corp { get; set; }
  
        /// <summary>
        /// (wu_adrress) 字段3 : null
        /// </summary>
        public  string wu_adrress { get; set; }
  
        /// <summary>
        /// (wu_phone) 字段4 : null
        /// </summary>
        public  string wu_phone { get; set; }
 
        /// <summary>
        /// (wu_post_code) 字段8 : null
        /// </summary>
        public  string wu_post_code { get; set; }
 
    }
}
