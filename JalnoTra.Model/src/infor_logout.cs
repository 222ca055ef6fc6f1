using System;

namespace JalnoTra.Model
{
    /// <summary>
    /// Deregistration record for one company, identified by shxydm. The date and reason may be
    /// empty.
    /// </summary>
    public class infor_logout
    {
        /// <summary>
        /// 企业名称 长度：[0,201] .
        /// </summary>
        public string qymc { get; set; }
        /// <summary>
        /// 社会统一信用代码 长度：[0,18] .
        /// </summary>
        public string shxydm { get; set; }
        /// <summary>
        /// 注销日期 .
        /// </summary>
        public DateTime? zxrq { get; set; }
        /// <summary>
        /// 注销原因 长度：[0,1500] .
        /// </summary>
        public string zxyy { get; set; }
        /// <summary>
        /// Nullable, so a row may lack a creation time.
        /// </summary>
        public DateTime? createdate { get; set; }
    }
}
