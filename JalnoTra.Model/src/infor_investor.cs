using System;

namespace JalnoTra.Model
{
    /// <summary>
    /// Shareholder contribution row for one company. The ratio czbl and the amount rjcze are
    /// strings, so any arithmetic must parse them first and can fail on non-numeric text.
    /// </summary>
    public class infor_investor
    {
        /// <summary>
        /// 出资比例 .
        /// </summary>
        public string czbl { get; set; }
        /// <summary>
        /// 出资方式 长度：[0,64] .
        /// </summary>
        public string czfs { get; set; }
        /// <summary>
        /// 出资日期 .
        /// </summary>
        public DateTime? czsj { get; set; }
        /// <summary>
        /// 股东姓名 长度：[0,128] .
        /// </summary>
        public string gdxm { get; set; }
        /// <summary>
        /// 股东证件号码 长度：[0,64] .
        /// </summary>
        public string gdzjhm { get; set; }
        /// <summary>
        /// 股东证件类型代码 长度：[0,5] .
        /// </summary>
        public string gdzjlx_dm { get; set; }
        /// <summary>
        /// 股东证件类型名称 长度：[0,128] .
        /// </summary>
        public string gdzjlx_mc { get; set; }
        /// <summary>
        /// Has no comment or length range, unlike the other fields.
        /// </summary>
        public string gj { get; set; }
        /// <summary>
        /// 认缴出资额 .
        /// </summary>
        public string rjcze { get; set; }
        /// <summary>
        /// 社会统一信用代码 长度：[0,18] .
        /// </summary>
        public string shxydm { get; set; }
        /// <summary>
        /// Nullable creation time. A null value means none was recorded.
        /// </summary>
        public DateTime? createdate { get; set; }
        /// <summary>
        /// String key, compared as text.
        /// </summary>
        public string ID { get; set; }
    }
}
