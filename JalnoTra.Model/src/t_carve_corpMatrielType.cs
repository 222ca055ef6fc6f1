/*
 * Plain data holder tying a CarveCorpID to a SignetMaterialID, with a long ID and a free-text
 * Memo.
 */
namespace JalnoTra.Model {
    public class t_carve_corpMatrielType {
        public long ID {
            get; set;
        }

        public string CarveCorpID {
            get; set;
        }

        /// <summary>
        /// 印章材质类型ID
        /// </summary>
        public string SignetMaterialID {
            get; set;
        }

        public string Memo {
            get; set;
        }
    }
}
