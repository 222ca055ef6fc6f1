namespace JalnoTra.Model {
    using System;

    /// <summary>
    /// Engraving device owned by a firm through cd_corp_id.
    /// </summary>
    public class t_carve_device {
        /// <summary>
        ///刻章设备ID
        /// </summary>
        public string cd_device_id {
            get; set;
        }

        /// <summary>
        ///设备名称
        /// </summary>
        public string cd_device_name {
            get; set;
        }

        /// <summary>
        ///规格
        /// </summary>
        public string cd_specification {
            get; set;
        }

        /// <summary>
        ///刻章设备类型
        /// </summary>
        public string cd_type {
            get; set;
        }

        /// <summary>
        ///刻章企业ID
        /// </summary>
        public string cd_corp_id {
            get; set;
        }

        /// <summary>
        ///出厂日期
        /// </summary>
        public System.Nullable<DateTime> cd_prod_date {
            // All three dates are nullable, so a device row can exist before production, start or
            // cancel dates are known.
            get; set;
        }

        /// <summary>
        ///启申请日期
        /// </summary>
        public System.Nullable<DateTime> cd_start_date {
            get; set;
        }

        /// <summary>
        ///注销申请日期
        /// </summary>
        public System.Nullable<DateTime> cd_cancel_date {
            // Set together with cd_cancel_reason when cancellation is requested; neither is
            // required by the type.
            get; set;
        }

        /// <summary>
        ///申请注销原因
        /// </summary>
        public string cd_cancel_reason {
            get; set;
        }

        /// <summary>
        ///状态
        /// </summary>
        public string cd_status {
            // Free string status; no value list is fixed here.
            get; set;
        }

        /// <summary>
        ///备注
        /// </summary>
        public string cd_memo {
            get; set;
        }
    }
}
