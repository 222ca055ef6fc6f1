/*
 * Plain data holder for a carve-enterprise cost: a string ID, a decimal amount and an update
 * timestamp.
 */
namespace JalnoTra.Model {
    using System;

    public class t_carve_corp_cost {
        /// <summary>
        ///刻章企业ID
        /// </summary>
        public string sc_CarveCorp_id {
            get; set;
        }

        /// <summary>
        ///印章费用
        /// </summary>
        public decimal sc_CarveCorp_cost {
            // Decimal keeps the amount exact, with no binary floating-point rounding.
            get; set;
        }

        /// <summary>
        ///更新日期
        /// </summary>
        public System.DateTime sc_UpdatedOn {
            get; set;
        }
    }
}
