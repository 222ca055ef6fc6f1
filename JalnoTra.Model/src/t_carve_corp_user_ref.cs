/*
 * Plain data holder linking a UserID string to a CarveCorpID string, with a long ID and a Memo.
 */
namespace JalnoTra.Model {
    public class t_carve_corp_user_ref {
        public long ID {
            get; set;
        }

        public string UserID {
            get; set;
        }

        public string CarveCorpID {
            get; set;
        }

        public string Memo {
            get; set;
        }
    }
}
