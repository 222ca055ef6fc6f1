using System;

namespace JalnoTra.Model
{
    /// <summary>
    /// Branch link between a company and a member company. There is no id property, so the credit
    /// codes are the only identifying values shown.
    /// </summary>
    public class infor_branch
    {
        /// <summary>
        /// 成员企业名称 长度：[0,201] .
        /// </summary>
        public string csqymc { get; set; }
        /// <summary>
        /// 成员企业社会统一信用代码 长度：[0,18] .
        /// </summary>
        public string csqyshxydm { get; set; }
        /// <summary>
        /// 非中国投资者的企业名称 长度：[0,201] .
        /// </summary>
        public string fzjgmc { get; set; }
        /// <summary>
        /// 社会统一信用代码 长度：[0,18] .
        /// </summary>
        public string shxydm { get; set; }
        /// <summary>
        /// Nullable, so a row may carry no creation time.
        /// </summary>
        public DateTime? createtime { get; set; }
    }
}
