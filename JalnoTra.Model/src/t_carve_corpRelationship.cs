/*
 * Pairs one signet ID with one enterprise ID as two settable strings and carries no other state.
 */
namespace JalnoTra.Model {
    public class t_carve_corpRelationship {
        /// <summary>
        ///印章ID
        /// </summary>
        public string cac_signet_id {
            get; set;
        }

        /// <summary>
        ///企业ID
        /// </summary>
        public string cac_corp_id {
            get; set;
        }
    }
}
