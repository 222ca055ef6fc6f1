namespace JalnoTra.Model {
    using System;

    /// <summary>
    /// Append-style record of fee values per firm and seal, keyed by the long LogID.
    /// </summary>
    public class t_carve_corp_costlog {
        /// <summary>
        ///LogID
        /// </summary>
        public long LogID {
            get; set;
        }

        /// <summary>
        ///CarveCorpID
        /// </summary>
        public string CarveCorpID {
            get; set;
        }

        /// <summary>
        ///SignetId
        /// </summary>
        public string SignetId {
            get; set;
        }

        /// <summary>
        ///Cost
        /// </summary>
        public decimal Cost {
            // Stored as decimal to keep money values exact.
            get; set;
        }

        /// <summary>
        ///更改日期
        /// </summary>
        public System.DateTime CreatedOn {
            // Non-nullable, so every entry carries a change time.
            get; set;
        }
    }
}
