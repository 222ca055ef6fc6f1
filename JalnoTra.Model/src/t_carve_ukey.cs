namespace JalnoTra.Model {
    using System;

    /// <summary>
    /// Hardware key issued to a firm, keyed by a Guid.
    /// </summary>
    public class t_carve_ukey {
        /// <summary>
        ///ID
        /// </summary>
        public System.Guid ID {
            get; set;
        }

        /// <summary>
        ///序列号
        /// </summary>
        public string SerialNumber {
            get; set;
        }

        /// <summary>
        ///装送日期
        /// </summary>
        public System.Nullable<DateTime> SendDate {
            get; set;
        }

        /// <summary>
        ///PIN码
        /// </summary>
        public string PIN {
            // Key PIN kept as a plain string property.
            get; set;
        }

        /// <summary>
        ///刻章商ID
        /// </summary>
        public string cac_corp_id {
            get; set;
        }

        /// <summary>
        ///吊销日期
        /// </summary>
        public System.Nullable<DateTime> RevokeDate {
            // Null while the key is not revoked.
            get; set;
        }

        /// <summary>
        ///状态
        /// </summary>
        public System.Nullable<bool> State {
            // Nullable bool, so readers must handle the unset case besides true and false.
            get; set;
        }

        /// <summary>
        ///DeviceType
        /// </summary>
        public System.Nullable<int> DeviceType {
            // Nullable int; the meaning of each number is set outside this type.
            get; set;
        }
    }
}
