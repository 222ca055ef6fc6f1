/*
 * Plain data holder for one return record, keyed by a long ID and a carve-enterprise ID.
 */
namespace JalnoTra.Model {
    using System;

    public class t_carve_rejectLog {
        public long ID {
            get; set;
        }

        /// <summary>
        /// 刻章企业ID
        /// </summary>
        public string cr_corp_id {
            get; set;
        }

        /// <summary>
        /// 退回日期
        /// </summary>
        public System.DateTime cr_createdOn {
            get; set;
        }

        /// <summary>
        ///退回原因
        /// </summary>
        public string cr_reason {
            get; set;
        }

        /// <summary>
        /// Nullable, so readers must handle null as well as true and false.
        /// </summary>
        public System.Nullable<bool> cr_isNew {
            get; set;
        }
    }
}
