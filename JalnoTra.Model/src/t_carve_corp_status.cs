/*
 * Plain lookup pair that maps a string status ID to its status name, with no logic.
 */
namespace JalnoTra.Model {
    public class t_carve_corp_status {
        /// <summary>
        ///ID
        /// </summary>
        public string cs_status_id {
            get; set;
        }

        /// <summary>
        ///企业状态
        /// </summary>
        public string cs_status_name {
            get; set;
        }
    }
}
