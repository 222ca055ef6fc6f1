/*
 * Carries the t_carve_files fields except the cf_file_data bytes, so rows hold no file payload,
 * and adds cac_corp_name and a Checked string.
 */
namespace JalnoTra.Model {
    using System;

    public class t_carve_filesView {
        public string cf_file_id {
            get; set;
        }

        public string cf_corp_id {
            get; set;
        }

        public string cf_file_name {
            get; set;
        }

        public System.DateTime cf_created_date {
            get; set;
        }

        public string cf_memo {
            get; set;
        }

        public string cac_corp_name {
            get; set;
        }

        public string cf_checked {
            get; set;
        }

        /// <summary>
        /// Separate from cf_checked, and nothing in this class keeps the two in step.
        /// </summary>
        public string Checked {
            get; set;
        }
    }
}
