using System;

namespace JalnoTra.Model
{
    /// <summary>
    /// Main registry record for one company. Every value may be null: strings by type, and the
    /// amounts, dates and counts through Nullable. Capital zczb and the amount bzje are decimals,
    /// so a value such as 1000000.50 is kept exactly. The currency for them is given by bz_dm and
    /// bz_mc. The term jyqxq to jyqxz can be open-ended when jyqxz is null. isba is a decimal even
    /// though its comment gives a length of [0,2], so a flag arrives as a number, not as text.
    /// Staff count cyrs is also decimal and may hold a fraction. Contact details for the legal
    /// representative, the finance head and the contact person use the same pattern: name, id type
    /// code and name, id number, phones and mail. Their length limits come only from the comments.
    /// shxydm holds at most 18 characters and is the value that ties this row to the alter, branch,
    /// investor and logout records.
    /// </summary>
    public class infor_main
    {
        /// <summary>
        /// 币种代码 长度：[0,4] .
        /// </summary>

        public string bz_dm { get; set; }
        /// <summary>
        /// 币种名称 长度：[0,64] .
        /// </summary>

        public string bz_mc { get; set; }
        /// <summary>
        /// 币种金额 .
        /// </summary>

        public decimal? bzje { get; set; }
        /// <summary>
        /// 财务负责人电子信箱 长度：[0,257] .
        /// </summary>

        public string cwfzrdzxx { get; set; }
        /// <summary>
        /// 财务负责人固定电话 长度：[0,32] .
        /// </summary>

        public string cwfzrgddh { get; set; }
        /// <summary>
        /// 财务负责人证件号码 长度：[0,64] .
        /// </summary>

        public string cwfzrsfzjhm { get; set; }
        /// <summary>
        /// 财务负责人证件类型代码 长度：[0,5] .
        /// </summary>

        public string cwfzrsfzjzl_dm { get; set; }
        /// <summary>
        /// 财务负责人证件类型名称 长度：[0,128] .
        /// </summary>

        public string cwfzrsfzjzl_mc { get; set; }
        /// <summary>
        /// 财务负责人姓名 长度：[0,128] .
        /// </summary>

        public string cwfzrxm { get; set; }
        /// <summary>
        /// 财务负责人移动电话 长度：[0,32] .
        /// </summary>

        public string cwfzryddh { get; set; }
        /// <summary>
        /// 从业人数 .
        /// </summary>

        public decimal? cyrs { get; set; }
        /// <summary>
        /// 法定代表人电子信箱 长度：[0,257] .
        /// </summary>

        public string fddbrdzxx { get; set; }
        /// <summary>
        /// 法定代表人固定电话 长度：[0,32] .
        /// </summary>

        public string fddbrgddh { get; set; }
        /// <summary>
        /// 法定代表人身份证件号码 长度：[0,30] .
        /// </summary>

        public string fddbrsfzjhm { get; set; }
        /// <summary>
        /// 法定代表人身份证件类型代码 长度：[0,5] .
        /// </summary>

        public string fddbrsfzjlx_dm { get; set; }
        /// <summary>
        /// 法定代表人身份证件类型名称 长度：[0,128] .
        /// </summary>

        public string fddbrsfzjlx_mc { get; set; }
        /// <summary>
        /// 法定代表人姓名 长度：[0,128] .
        /// </summary>

        public string fddbrxm { get; set; }
        /// <summary>
        /// 法定代表人移动电话 长度：[0,32] .
        /// </summary>

        public string fddbryddh { get; set; }
        /// <summary>
        /// 核算方式 长度：[0,16] .
        /// </summary>

        public string hsfs { get; set; }
        /// <summary>
        /// 是否经营对台小额贸易公司 长度：[0,2] .
        /// </summary>

        public decimal? isba { get; set; }
        /// <summary>
        /// 经营范围 长度：[0,5000] .
        /// </summary>

        public string jyfw { get; set; }
        /// <summary>
        /// 经营期限起 .
        /// </summary>

        public DateTime? jyqxq { get; set; }
        /// <summary>
        /// 经营期限止 .
        /// </summary>

        public DateTime? jyqxz { get; set; }
        /// <summary>
        /// 开业日期 .
        /// </summary>

        public DateTime? kyrq { get; set; }
        /// <summary>
        /// 联系电话 长度：[0,32] .
        /// </summary>

        public string lxdh { get; set; }
        /// <summary>
        /// 联系员电子信箱 长度：[0,257] .
        /// </summary>

        public string lxydzyj { get; set; }
        /// <summary>
        /// 联系员固定电话 长度：[0,32] .
        /// </summary>

        public string lxygdjh { get; set; }
        /// <summary>
        /// 联系员身份证件号码 长度：[0,64] .
        /// </summary>

        public string lxysfzjhm { get; set; }
        /// <summary>
        /// 联系员身份证件类型代码 长度：[0,5] .
        /// </summary>

        public string lxysfzjzl_dm { get; set; }
        /// <summary>
        /// 联系员身份证件类型名称 长度：[0,128] .
        /// </summary>

        public string lxysfzjzl_mc { get; set; }
        /// <summary>
        /// 联系员姓名 长度：[0,128] .
        /// </summary>

        public string lxyxm { get; set; }
        /// <summary>
        /// 联系员移动电话 长度：[0,32] .
        /// </summary>

        public string lxyydjh { get; set; }
        /// <summary>
        /// 企业登记机关代码 长度：[0,10] .
        /// </summary>

        public string qydjjg_dm { get; set; }
        /// <summary>
        /// 企业登记机关名称 长度：[0,128] .
        /// </summary>

        public string qydjjg_mc { get; set; }
        /// <summary>
        /// 企业类型 长度：[0,32] .
        /// </summary>

        public string qylx { get; set; }
        /// <summary>
        /// 企业名称 长度：[0,201] .
        /// </summary>

        public string qymc { get; set; }
        /// <summary>
        /// 生产经营地址 .
        /// </summary>

        public string scjydz { get; set; }
        /// <summary>
        /// 社会统一信用代码 长度：[0,18] .
        /// </summary>

        public string shxydm { get; set; }
        /// <summary>
        /// 法定代表人邮政编码 长度：[0,20] .
        /// </summary>

        public string yzbm { get; set; }
        /// <summary>
        /// 注册资本 .
        /// </summary>

        public decimal? zczb { get; set; }
        /// <summary>
        /// 住所 .
        /// </summary>

        public string zs { get; set; }

        /// <summary>
        /// Nullable. A null value means no creation time was recorded.
        /// </summary>
        public DateTime? createdate { get; set; }
    }
}
