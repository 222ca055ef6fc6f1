namespace JalnoTra.Model
{
    /// <summary>
    /// Current id counter kept per company category, with the same shape as t_areaid_ctrl.
    /// </summary>
    public class t_carveid_ctrl
    {
        /// <summary>
        /// 单位分类ID.
        /// </summary>
        public string ci_areaid { get; set; }

        /// <summary>
        /// 单位分类名称.
        /// </summary>
        public string ci_areaname { get; set; }

        /// <summary>
        /// 当前标识.
        /// </summary>
        public string ci_current_id { get; set; }
    }
}
