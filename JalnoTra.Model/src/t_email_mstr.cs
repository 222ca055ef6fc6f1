namespace JalnoTra.Model {
    using System;

    /// <summary>
    /// Mail record for an e-mail ID and engraving firm, tracking send and reply counts and status
    /// dates.
    /// </summary>
    public class t_email_mstr {
        /// <summary>
        ///em_email_id
        /// </summary>
        public string em_email_id {
            get; set;
        }

        /// <summary>
        ///em_description
        /// </summary>
        public string em_description {
            get; set;
        }

        /// <summary>
        ///em_identity
        /// </summary>
        public string em_identity {
            get; set;
        }

        /// <summary>
        ///em_type
        /// </summary>
        public string em_type {
            get; set;
        }

        /// <summary>
        ///em_carve_corp_id
        /// </summary>
        public string em_carve_corp_id {
            get; set;
        }

        /// <summary>
        ///em_email_addr
        /// </summary>
        public string em_email_addr {
            get; set;
        }

        /// <summary>
        ///em_note_text
        /// </summary>
        public string em_note_text {
            get; set;
        }

        /// <summary>
        ///em_email_size
        /// </summary>
        public int em_email_size {
            // Non-nullable int size.
            get; set;
        }

        /// <summary>
        ///em_need_send
        /// </summary>
        public bool em_need_send {
            // Non-nullable bool; defaults to false.
            get; set;
        }

        /// <summary>
        ///em_send_times
        /// </summary>
        public short em_send_times {
            // Send and reply counters are short, so they top out at 32767.
            get; set;
        }

        /// <summary>
        ///em_response_times
        /// </summary>
        public short em_response_times {
            get; set;
        }

        /// <summary>
        ///em_is_receiver
        /// </summary>
        public bool em_is_receiver {
            get; set;
        }

        /// <summary>
        ///em_creator
        /// </summary>
        public string em_creator {
            get; set;
        }

        /// <summary>
        ///em_create_date
        /// </summary>
        public System.DateTime em_create_date {
            get; set;
        }

        /// <summary>
        ///em_send_date
        /// </summary>
        public System.Nullable<DateTime> em_send_date {
            // Send, pause and cancel dates are nullable and stay null until each event happens.
            get; set;
        }

        /// <summary>
        ///em_who_cancel
        /// </summary>
        public string em_who_cancel {
            get; set;
        }

        /// <summary>
        ///em_pause_date
        /// </summary>
        public System.Nullable<DateTime> em_pause_date {
            get; set;
        }

        /// <summary>
        ///em_cancel_date
        /// </summary>
        public System.Nullable<DateTime> em_cancel_date {
            get; set;
        }

        /// <summary>
        ///em_status
        /// </summary>
        public string em_status {
            // Free-text status.
            get; set;
        }

        /// <summary>
        ///em_memo
        /// </summary>
        public string em_memo {
            get; set;
        }
    }
}
