namespace JalnoTra.Model {
    /// <summary>
    /// Link between a seal and an e-mail, with no row key of its own.
    /// </summary>
    public class t_email_det {
        /// <summary>
        ///印章ID
        /// </summary>
        public string ed_signet_id {
            get; set;
        }

        /// <summary>
        ///EmailID
        /// </summary>
        public string ed_email_id {
            get; set;
        }
    }
}
