namespace JalnoTra.Model {
    using System;

    /// <summary>
    /// Links a company to a certificate, one row per pair with a long row key.
    /// </summary>
    public class T_CorporationCer {
        /// <summary>
        ///ID
        /// </summary>
        public long ID {
            get; set;
        }

        /// <summary>
        ///公司ID
        /// </summary>
        public string CorpId {
            get; set;
        }

        /// <summary>
        ///证书ID
        /// </summary>
        public string CertId {
            get; set;
        }

        /// <summary>
        ///添加时间
        /// </summary>
        public DateTime AddTime {
            // Non-nullable add time.
            get; set;
        }
    }
}
