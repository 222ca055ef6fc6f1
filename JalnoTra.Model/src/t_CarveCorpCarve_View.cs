namespace JalnoTra.Model
{
    /// <summary>
    /// Carving company view with the same fields as t_CarveCorpAccept_View but without
    /// cas_obsolete. The email count is a non-nullable int. The remaining fields are strings that
    /// may be null. RegionID and cac_area_id are kept apart, so a company can carry both an area
    /// and a region. Code that moves between the two views must account for the missing flag.
    /// </summary>
    public class t_CarveCorpCarve_View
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
    }

}
