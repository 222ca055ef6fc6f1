namespace JalnoTra.Model {
    /// <summary>
    /// Mail type with description and send interval.
    /// </summary>
    public class t_email_type {
        /// <summary>
        ///et_type
        /// </summary>
        public string et_type {
            get; set;
        }

        /// <summary>
        ///et_description
        /// </summary>
        public string et_description {
            get; set;
        }

        /// <summary>
        ///et_datawindow
        /// </summary>
        public string et_datawindow {
            get; set;
        }

        /// <summary>
        ///et_send_interval
        /// </summary>
        public byte et_send_interval {
            // Stored as a byte, so the interval ranges 0 to 255.
            get; set;
        }

        /// <summary>
        ///et_status
        /// </summary>
        public string et_status {
            // Free-text status.
            get; set;
        }

        /// <summary>
        ///et_memo
        /// </summary>
        public string et_memo {
            get; set;
        }
    }
}
