using System;

namespace JalnoTra.Model
{
    /// <summary>
    /// 实体：移动办公网页与微信二维码对应关系表(T_user_LoginMap)
    /// </summary>    
    public class t_user_LoginMap
    {
        /// <summary>
        /// (SID) 编号 : PK not null
        /// </summary>
        public string SID { get; set; }

 
        /// <summary>
        /// (Phone) 移动电话(账号) : not null 
        /// </summary>
        public string Phone { get; set; }
        
        /// <summary>
        /// (LoginTime) 登录时间 : null
        /// </summary>
        public Nullable<System.DateTime> LoginTime { get; set; }

    }
}
