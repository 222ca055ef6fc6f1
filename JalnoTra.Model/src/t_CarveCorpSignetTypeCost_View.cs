namespace JalnoTra.Model
{
    /// <summary>
    /// Seal cost per company and seal type, with type names.
    /// </summary>
    public class t_CarveCorpSignetTypeCost_View
    {
        /// <summary>
        /// int key of the cost standard.
        /// </summary>
        public int StandardID { get; set; }

        /// <summary>
        /// 制章公司标识.
        /// </summary>
        public string cac_corp_id { get; set; }

        /// <summary>
        /// 单位文字名称.
        /// </summary>
        public string cac_corp_name { get; set; }

        /// <summary>
        /// 印章费用（元）.
        /// </summary>
        public decimal cas_signet_cost { get; set; }

        /// <summary>
        /// 是否已撤销.
        /// </summary>
        public bool cas_obsolete { get; set; }

        /// <summary>
        /// 制章公司标识.
        /// </summary>
        public string cas_corp_id { get; set; }

        /// <summary>
        /// 印章类型.
        /// </summary>
        public string cas_signet_type { get; set; }

        /// <summary>
        /// 印章类型组.
        /// </summary>
        public string gc_id { get; set; }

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
