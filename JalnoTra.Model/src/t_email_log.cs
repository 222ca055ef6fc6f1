namespace JalnoTra.Model {
    using System;

    /// <summary>
    /// One send record per e-mail, keyed by el_serial_id.
    /// </summary>
    public class t_email_log {
        /// <summary>
        ///el_serial_id
        /// </summary>
        public string el_serial_id {
            get; set;
        }

        /// <summary>
        ///el_email_id
        /// </summary>
        public string el_email_id {
            get; set;
        }

        /// <summary>
        ///el_title
        /// </summary>
        public string el_title {
            get; set;
        }

        /// <summary>
        ///el_category
        /// </summary>
        public string el_category {
            get; set;
        }

        /// <summary>
        ///el_is_send
        /// </summary>
        public bool el_is_send {
            // Non-nullable; false until sent.
            get; set;
        }

        /// <summary>
        ///el_send_date
        /// </summary>
        public System.Nullable<DateTime> el_send_date {
            // Null until sent.
            get; set;
        }

        /// <summary>
        ///el_create_date
        /// </summary>
        public System.DateTime el_create_date {
            // Non-nullable creation time.
            get; set;
        }

        /// <summary>
        ///el_creator
        /// </summary>
        public string el_creator {
            get; set;
        }

        /// <summary>
        ///el_status
        /// </summary>
        public string el_status {
            get; set;
        }

        /// <summary>
        ///el_memo
        /// </summary>
        public string el_memo {
            get; set;
        }
    }
}
