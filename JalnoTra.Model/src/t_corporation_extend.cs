namespace JalnoTra.Model {
    /// <summary>
    /// One-to-one extension of t_corporation sharing co_corp_id.
    /// </summary>
    public class t_corporation_extend {
        /// <summary>
        ///公司ID
        /// </summary>
        public string co_corp_id {
            get; set;
        }

        /// <summary>
        ///纬度
        /// </summary>
        public string co_latitude {
            // Coordinates stored as text; parse them before any numeric use.
            get; set;
        }

        /// <summary>
        ///经度
        /// </summary>
        public string co_lontitude {
            // Property name spelled "lontitude"; keep it to match the column.
            get; set;
        }

        /// <summary>
        ///备注
        /// </summary>
        public string co_memo {
            get; set;
        }
    }
}
