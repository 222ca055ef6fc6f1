namespace JalnoTra.Model
{
    /// <summary>
    /// Seal cost standard per company and seal type, with the type description.
    /// </summary>
    public class t_CarveCorp_CostStandard_View
    {
        /// <summary>
        /// 制章公司标识.
        /// </summary>
        public string cas_corp_id { get; set; }

        /// <summary>
        /// 单位文字名称.
        /// </summary>
        public string cac_corp_name { get; set; }

        /// <summary>
        /// 印章类型.
        /// </summary>
        public string cas_signet_type { get; set; }


        /// <summary>
        /// Description of the seal type.
        /// </summary>
        public string st_description { get; set; }

        /// <summary>
        /// 印章费用（元）.
        /// </summary>
        public decimal cas_signet_cost { get; set; }

        /// <summary>
        /// int key of the standard.
        /// </summary>
        public int StandardID { get; set; }
    }
}
