/*
 * Plain data holder of three strings: an area ID, its area name and a current ID.
 */
namespace JalnoTra.Model {
    public class t_corpid_ctrl {
        public string ci_areaid {
            get; set;
        }

        public string ci_areaname {
            get; set;
        }

        public string ci_current_id {
            get; set;
        }
    }
}
