namespace JalnoTra.Model {
    using System;

    /// <summary>
    /// One-to-one extension of t_carve_corp sharing cac_corp_id.
    /// </summary>
    public class t_carve_corp_extend {
        /// <summary>
        ///企业ID
        /// </summary>
        public string cac_corp_id {
            get; set;
        }

        /// <summary>
        ///纬度
        /// </summary>
        public string cac_latitude {
            // Coordinates are kept as strings, so any numeric parsing and range checks happen in
            // the code that reads them.
            get; set;
        }

        /// <summary>
        ///经度
        /// </summary>
        public string cac_lontitude {
            // Property name spelled "lontitude"; the column name must match exactly.
            get; set;
        }

        /// <summary>
        ///备注
        /// </summary>
        public string cac_memo {
            get; set;
        }

        /// <summary>
        ///注册时间
        /// </summary>
        public System.Nullable<DateTime> registerTime {
            // Nullable: a firm may exist before this time is recorded.
            get; set;
        }

        /// <summary>
        ///备案时间
        /// </summary>
        public System.Nullable<DateTime> personTime {
            get; set;
        }

        /// <summary>
        ///一线人员
        /// </summary>
        public string Specialline {
            get; set;
        }

        /// <summary>
        ///营业执照
        /// </summary>
        public string Businesslicense {
            // String field; no length or format limit is declared on these document fields.
            get; set;
        }

        /// <summary>
        ///法人身份证
        /// </summary>
        public string IDCard1 {
            get; set;
        }

        /// <summary>
        ///法人身份证(反面)
        /// </summary>
        public string IDCard2 {
            get; set;
        }
    }
}
