namespace JalnoTra.Model {
    using System;

    /// <summary>
    /// One filing-check record per CheckID against a firm; CheckedOn is required and CompletedOn
    /// stays null until completion.
    /// </summary>
    public class t_carve_corp_policecheck {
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
            // Non-nullable, so a check always has a date.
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
            // Null means the check has not been completed.
            get; set;
        }

        /// <summary>
        ///Memo
        /// </summary>
        public string Memo {
            get; set;
        }
    }
}
