using System;

namespace JalnoTra.Model
{
    /// <summary>
    /// Registry change record for one company, identified by shxydm. The length ranges in the
    /// comments describe the data and are not checked by this class.
    /// </summary>
    public class infor_alter
    {
        /// <summary>
        /// 变更后内容 长度：[0,5000] .
        /// </summary>
        public string bghnr { get; set; }
        /// <summary>
        /// 变更前内容 长度：[0,5000] .
        /// </summary>
        public string bgqnr { get; set; }
        /// <summary>
        /// 变更日期 .
        /// </summary>
        public DateTime? bgrq { get; set; }
        /// <summary>
        /// 变更事项 长度：[0,200] .
        /// </summary>
        public string bgsx { get; set; }
        /// <summary>
        /// 企业名称 长度：[0,201] .
        /// </summary>
        public string qymc { get; set; }
        /// <summary>
        /// 社会统一信用代码 长度：[0,18] .
        /// </summary>
        public string shxydm { get; set; }
        /// <summary>
        /// 创建时间 .
        /// </summary>
        public DateTime? createdate { get; set; }
        /// <summary>
        /// String key, so identifiers compare as text and need not be numeric.
        /// </summary>
        public string ID { get; set; }
    }
}
