namespace JalnoTra.Model {
    /// <summary>
    /// Per-firm price list with one row per firm and seal type; the integer StandardID is the row
    /// key.
    /// </summary>
    public class t_carve_corpCostStandard {
        /// <summary>
        ///StandardID
        /// </summary>
        public int StandardID {
            get; set;
        }

        /// <summary>
        ///刻章企业ID
        /// </summary>
        public string cas_corp_id {
            get; set;
        }

        /// <summary>
        ///印章类型
        /// </summary>
        public string cas_signet_type {
            get; set;
        }

        /// <summary>
        ///印章费用
        /// </summary>
        public decimal cas_signet_cost {
            // Non-nullable decimal, so an unset price reads as 0 rather than as missing.
            get; set;
        }

        /// <summary>
        ///作废
        /// </summary>
        public bool cas_obsolete {
            // Non-nullable bool defaulting to false, so new rows count as in force until marked
            // obsolete.
            get; set;
        }
    }
}
