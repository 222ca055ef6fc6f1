namespace JalnoTra.Model {
    using System;

    /// <summary>
    /// Numbered record tied to a key serial, with a long running number as key.
    /// </summary>
    public class t_Chain {
        /// <summary>
        ///流水号
        /// </summary>
        public long ChainId {
            get; set;
        }

        /// <summary>
        ///编号
        /// </summary>
        public string ChainNo {
            get; set;
        }

        /// <summary>
        ///Keysn
        /// </summary>
        public string Keysn {
            get; set;
        }

        /// <summary>
        ///类型
        /// </summary>
        public int type {
            // Non-nullable int; an unset value reads as 0.
            get; set;
        }

        /// <summary>
        ///时间
        /// </summary>
        public DateTime AddTime {
            // Non-nullable add time.
            get; set;
        }
    }
}
