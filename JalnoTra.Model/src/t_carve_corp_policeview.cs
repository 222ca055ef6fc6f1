namespace JalnoTra.Model {
    using System;

    /// <summary>
    /// Wider read shape of a filing check adding the firm name, a person name and gc_name; property
    /// order differs from the base record.
    /// </summary>
    public class t_carve_corp_policeview {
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
        ///Memo
        /// </summary>
        public string Memo {
            get; set;
        }

        /// <summary>
        ///cac_corp_name
        /// </summary>
        public string cac_corp_name {
            // From the firm join; null when the firm row is absent.
            get; set;
        }

        /// <summary>
        ///RealName
        /// </summary>
        public string RealName {
            // Extra name column not present on t_carve_corp_policecheck.
            get; set;
        }

        /// <summary>
        ///CompletedOn
        /// </summary>
        public System.Nullable<DateTime> CompletedOn {
            // Null while the check is still open.
            get; set;
        }

        /// <summary>
        ///gc_name
        /// </summary>
        public string gc_name {
            // Taken as it stands from the source view.
            get; set;
        }
    }
}
