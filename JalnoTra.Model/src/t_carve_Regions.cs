/*
 * Plain data holder pairing a cas_corp_id string with a RegionId string, plus a long ID and a
 * boolean cas_obsolete flag.
 */
namespace JalnoTra.Model {
    public class t_carve_Regions {
        public long ID {
            get; set;
        }

        public string cas_corp_id {
            get; set;
        }

        /// <summary>
        /// 地区
        /// </summary>
        public string RegionId {
            get; set;
        }

        public bool cas_obsolete {
            get; set;
        }
    }
}
