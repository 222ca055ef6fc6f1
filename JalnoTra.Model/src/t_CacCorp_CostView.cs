/*
 * Company fields plus a cost and its update time, both nullable so a company without a cost value
 * still fits.
 */
using System;

namespace JalnoTra.Model
{
    /// <summary>
    /// 制章公司费用表 + CarveCorp表
    /// </summary>
    public class t_CacCorp_CostView
    {
        public string cac_corp_id { get; set; }

        public string cac_memo { get; set; }

        public string cac_corp_name { get; set; }

        public string cac_boss { get; set; }

        public string cac_boss_idcard { get; set; }

        public string cac_address { get; set; }

        public string cac_linker { get; set; }

        public string cac_link_way { get; set; }

        public string cac_status { get; set; }

        /// <summary>
        /// Nullable decimal; treat null as no cost set, not as zero.
        /// </summary>
        public decimal? sc_CarveCorp_cost { get; set; }

        public DateTime? sc_UpdatedOn { get; set; }
    }
}
