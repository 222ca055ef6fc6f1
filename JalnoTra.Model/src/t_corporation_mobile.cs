namespace JalnoTra.Model {
    using System;

    /// <summary>
    /// Company data captured for mobile upload, keyed by co_corp_id.
    /// </summary>
    public class t_corporation_mobile {
        /// <summary>
        ///ID
        /// </summary>
        public string co_corp_id {
            get; set;
        }

        /// <summary>
        ///公司名称
        /// </summary>
        public string co_corp_name {
            get; set;
        }

        /// <summary>
        ///机构代码"{GIL010[2]}"
        /// </summary>
        public string co_corp_class {
            get; set;
        }

        /// <summary>
        ///法定代表人
        /// </summary>
        public string co_boss {
            get; set;
        }

        /// <summary>
        ///注册资本
        /// </summary>
        public string co_ziben {
            // Capital amount is a string, not a number, so no arithmetic is possible without
            // parsing.
            get; set;
        }

        /// <summary>
        ///地址
        /// </summary>
        public string co_address {
            get; set;
        }

        /// <summary>
        ///税务登记号
        /// </summary>
        public string co_tax_no {
            get; set;
        }

        /// <summary>
        /// 营业期限
        /// </summary>
        public string co_validate {
            get; set;
        }

        /// <summary>
        ///登记机关
        /// </summary>
        public string co_operationarea {
            get; set;
        }

        /// <summary>
        /// 登记部门
        /// </summary>
        public string co_RegDept {
            get; set;
        }

        /// <summary>
        ///登记日期
        /// </summary>
        public string co_RegDate {
            // Registration and founding dates are strings here, unlike the DateTime dates in
            // t_corporation.
            get; set;
        }

        /// <summary>
        ///成立日期
        /// </summary>
        public string co_createDate {
            get; set;
        }

        /// <summary>
        /// 带上传手机号
        /// </summary>
        public string uploadPhone {
            get; set;
        }

        /// <summary>
        ///上传状态
        /// </summary>
        public string uploadStatus {
            // Upload status is text, with the upload time nullable until an upload happens.
            get; set;
        }

        /// <summary>
        ///上传时间
        /// </summary>
        public System.Nullable<DateTime> uploadTime {
            get; set;
        }
    }
}
