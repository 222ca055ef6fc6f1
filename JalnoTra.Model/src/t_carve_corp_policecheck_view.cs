namespace JalnoTra.Model {
    using System;

    /// <summary>
    /// Read shape of a filing check with the firm name attached; same fields as
    /// t_carve_corp_policecheck plus cac_corp_name.
    /// </summary>
    public class t_carve_corp_policecheck_view {
        /// <summary>
        ///CheckID
        /// </summary>
        public string CheckID {
            get; set;
        }

        /// <summary>
        ///CarveCorpID
        /// </summary>
        public string CarveCorpID {
            get; set;
        }

        /// <summary>
        ///CheckedBy
        /// </summary>
        public string CheckedBy {
            get; set;
        }

        /// <summary>
        ///CheckedOn
        /// </summary>
        public System.DateTime CheckedOn {
            get; set;
        }

        /// <summary>
        ///CheckedDescription
        /// </summary>
        public string CheckedDescription {
            get; set;
        }

        /// <summary>
        ///CheckedStatus
        /// </summary>
        public string CheckedStatus {
            get; set;
        }

        /// <summary>
        ///CompleteDescription
        /// </summary>
        public string CompleteDescription {
            get; set;
        }

        /// <summary>
        ///CompletedOn
        /// </summary>
        public System.Nullable<DateTime> CompletedOn {
            get; set;
        }

        /// <summary>
        ///Memo
        /// </summary>
        public string Memo {
            get; set;
        }

        public string cac_corp_name {
            // Not part of the check table; it comes from the joined firm row and may be null where
            // no firm matches.
            get; set;
        }
    }
}
