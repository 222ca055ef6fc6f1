namespace JalnoTra.Model {
    using System;

    /// <summary>
    /// Per-firm issuing options keyed by cac_corp_id; most fields are nullable, so callers must
    /// treat null as "not configured".
    /// </summary>
    public class t_carve_corp_settings {
        /// <summary>
        ///ID
        /// </summary>
        public string cac_corp_id {
            get; set;
        }

        /// <summary>
        ///签发时限 1年期 2次年期
        /// </summary>
        public int YearSignType {
            // Non-nullable int; the existing comment lists 1 and 2 as the values, and 0 means
            // unset.
            get; set;
        }

        /// <summary>
        ///是否仿宋
        /// </summary>
        public System.Nullable<bool> IsJinge {
            get; set;
        }

        /// <summary>
        ///签发CA
        /// </summary>
        public string CAType {
            get; set;
        }

        /// <summary>
        ///时限选项
        /// </summary>
        public string Yearslist {
            // Free string holding the offered periods; its layout is set by the code that writes
            // it.
            get; set;
        }

        /// <summary>
        ///默认服务商[[t_service_provider]]
        /// </summary>
        public string DefaultServiceProvider {
            // Holds an identifier pointing to t_service_provider, not a name.
            get; set;
        }

        /// <summary>
        ///企业证书可持有电子印章上限
        /// </summary>
        public System.Nullable<int> CorpCertMaxSignetCount {
            // Null means no cap is set; 0 is a distinct value.
            get; set;
        }

        /// <summary>
        ///首页显示-云证书申请数
        /// </summary>
        public System.Nullable<bool> IndexIsShow_yunsqs {
            // The IndexIsShow_* flags are nullable bools, so null is a third state besides shown
            // and hidden.
            get; set;
        }

        /// <summary>
        ///首页显示时间段-KEY申请数
        /// </summary>
        public System.Nullable<bool> IndexIsShow_keysqs {
            get; set;
        }

        /// <summary>
        ///首页显示时间段-KEY申请设备数
        /// </summary>
        public System.Nullable<bool> IndexIsShow_keysqDeviceCount {
            get; set;
        }

        /// <summary>
        ///首页显示时间段-人次申请数
        /// </summary>
        public System.Nullable<bool> IndexIsShow_timessqs {
            get; set;
        }

        /// <summary>
        ///申请印章类型
        /// </summary>
        public string ApplySigType {
            // Allowed and disallowed seal types are two separate strings; nothing here stops one
            // type appearing in both.
            get; set;
        }

        /// <summary>
        ///无权限申请印章类型
        /// </summary>
        public string ApplySigTypeNothing {
            get; set;
        }

        /// <summary>
        ///刻章商采购图章材料
        /// </summary>
        public System.Nullable<bool> IsUsingMaterialSupplier {
            get; set;
        }

        /// <summary>
        ///免费证书申时系统CA
        /// </summary>
        public string MiniCaType {
            get; set;
        }

        /// <summary>
        ///首页显示-CA证书服务
        /// </summary>
        public System.Nullable<bool> IndexIsShow_suitsqs {
            get; set;
        }

        public string UKeylist {
            // Free string with no declared format.
            get; set;
        }

        /// <summary>
        ///计费方式
        /// </summary>
        public System.Nullable<int> YearsCostType {
            // Nullable int; null means no billing mode has been chosen.
            get; set;
        }
    }
}
