using System;

namespace JalnoTra.Model
{
    /// <summary>
    /// Carving company view widened with joined fields. cas_corp_id comes from the cost standard
    /// side. cr_reason, cr_createdOn and cr_isNew come from the company record side, and the
    /// nullable ones are null when no record joins. gc_name and gc_code_group give the seal type.
    /// Because several joined rows can match one company, cac_corp_id may repeat across rows. The
    /// base company fields match those in t_CarveCorpCarve_View, including the non-nullable email
    /// count.
    /// </summary>
    public class t_CarveCorp_View
    {
        /// <summary>
        /// 单位标识.
        /// </summary>
        public string cac_corp_id { get; set; }

        /// <summary>
        /// 单位文字名称.
        /// </summary>
        public string cac_corp_name { get; set; }

        /// <summary>
        /// 印章全称.
        /// </summary>
        public string cac_full_name { get; set; }

        /// <summary>
        /// 其它名称.
        /// </summary>
        public string cac_other_name { get; set; }

        /// <summary>
        /// 英文名称.
        /// </summary>
        public string cac_eng_name { get; set; }

        /// <summary>
        /// 单位简称.
        /// </summary>
        public string cac_alias_name { get; set; }

        /// <summary>
        /// 单位分类ID.
        /// </summary>
        public string cac_sort_id { get; set; }

        /// <summary>
        /// 单位地区ID.
        /// </summary>
        public string cac_area_id { get; set; }

        /// <summary>
        /// 负责人名.
        /// </summary>
        public string cac_boss { get; set; }

        /// <summary>
        /// 负责人证件号码.
        /// </summary>
        public string cac_boss_idcard { get; set; }

        /// <summary>
        /// 地址.
        /// </summary>
        public string cac_address { get; set; }

        /// <summary>
        /// 联系人邮编.
        /// </summary>
        public string cac_post_code { get; set; }

        /// <summary>
        /// 联系人.
        /// </summary>
        public string cac_linker { get; set; }

        /// <summary>
        /// 联系人联系方式.
        /// </summary>
        public string cac_link_way { get; set; }

        /// <summary>
        /// 电子邮件地址.
        /// </summary>
        public string cac_email_addr { get; set; }

        /// <summary>
        /// 电子邮件前缀.
        /// </summary>
        public string cac_email_id_prefix { get; set; }

        /// <summary>
        /// 单位当前拥有的邮箱数.
        /// </summary>
        public int cac_cur_email_cnt { get; set; }

        /// <summary>
        /// 单位状态.
        /// </summary>
        public string cac_status { get; set; }

        /// <summary>
        /// 备注.
        /// </summary>
        public string cac_memo { get; set; }

        /// <summary>
        /// 地区标识.
        /// </summary>
        public string RegionID { get; set; }

        /// <summary>
        /// 制章公司标识.
        /// </summary>
        public string cas_corp_id { get; set; }

        /// <summary>
        /// 说明.
        /// </summary>
        public string cr_reason { get; set; }

        /// <summary>
        /// 创建时间.
        /// </summary>
        public DateTime? cr_createdOn { get; set; }

        /// <summary>
        /// 加入时是否是新制章公司.
        /// </summary>
        public bool? cr_isNew { get; set; }

        /// <summary>
        /// 印章类型名称.
        /// </summary>
        public string gc_name { get; set; }

        /// <summary>
        /// 印章类型组.
        /// </summary>
        public string gc_code_group { get; set; }
    }

}
