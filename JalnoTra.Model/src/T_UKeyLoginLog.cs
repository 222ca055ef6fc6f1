using System;

namespace JalnoTra.Model
{
    /// <summary>
    /// 实体：USB Key 登录记录表(T_UKeyLoginLog)
    /// </summary>
    public class T_UKeyLoginLog
    {
        /// <summary>
        /// (ID) 编号 : not null
        /// </summary>
        public int ID { get; set; }
        
        /// <summary>
        /// (OptName) 操作员姓名 : null
        /// </summary>
        public string OptName { get; set; } 

        /// <summary>
        /// (OptTime) 操作时间 : null
        /// </summary>
        public Nullable<System.DateTime> OptTime { get; set; }
        
        /// <summary>
        /// (OptIP) 操作员客户端IP : null
        /// </summary>
        public string OptIP { get; set; } 

    }
}
