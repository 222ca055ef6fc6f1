namespace JalnoTra.Model {
    using System;

    /// <summary>
    /// QR-code exchange record pairing client data with server data, keyed by a Guid.
    /// </summary>
    public class t_ClientQRCode {
        public System.Guid ID {
            get; set;
        }

        /// <summary>
        ///客户端类型
        /// </summary>
        public int ClientType {
            // ClientType, QRCodeType and Status are plain ints with no enum here, so 0 is a
            // valid-looking default.
            get; set;
        }

        /// <summary>
        ///二维码类型
        /// </summary>
        public int QRCodeType {
            get; set;
        }

        /// <summary>
        ///客户端数据
        /// </summary>
        public string ClientData {
            get; set;
        }

        /// <summary>
        ///服务端数据
        /// </summary>
        public string ServerData {
            // Filled by the server side; may stay null until then.
            get; set;
        }

        /// <summary>
        ///记录时间
        /// </summary>
        public DateTime AddTime {
            get; set;
        }

        /// <summary>
        ///记录状态
        /// </summary>
        public int Status {
            // Plain int state; the values are defined by the code that writes it.
            get; set;
        }
    }
}
