namespace JalnoTra.Model {
    /// <summary>
    /// Organisation classes arranged as a tree through cc_super_class.
    /// </summary>
    public class t_corp_class {
        /// <summary>
        ///机构代码"{GIL010[2]}"
        /// </summary>
        public string cc_corp_class {
            get; set;
        }

        /// <summary>
        ///上级机构code
        /// </summary>
        public string cc_super_class {
            // Parent class code; top-level entries have no parent value.
            get; set;
        }

        /// <summary>
        ///描述
        /// </summary>
        public string cc_description {
            get; set;
        }

        /// <summary>
        ///状态
        /// </summary>
        public string cc_status {
            get; set;
        }

        /// <summary>
        ///备注
        /// </summary>
        public string cc_memo {
            get; set;
        }
    }
}
