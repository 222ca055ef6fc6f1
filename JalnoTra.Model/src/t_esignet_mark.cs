using System;

namespace JalnoTra.Model
{
    /// <summary>
    /// Seal image data for an order, tied by SignetId, OrderNo and the long Eid.
    /// </summary>
    public class t_esignet_mark
    {
        /// <summary>
        ///t_esignet_markId
        /// </summary>
        public long t_esignet_markId
        {
            get;
            set;
        }

        /// <summary>
        ///SignetId
        /// </summary>
        public string SignetId
        {
            get;
            set;
        }

        /// <summary>
        ///OrderNo
        /// </summary>
        public string OrderNo
        {
            get;
            set;
        }

        /// <summary>
        ///Eid
        /// </summary>
        public long Eid
        {
            get;
            set;
        }

        /// <summary>
        ///Data
        /// </summary>
        public string Data
        {
            // Image content held as a string.
            get;
            set;
        }

        /// <summary>
        ///宽
        /// </summary>
        public string w
        {
            // Width and height are strings, so parse them before doing any size math.
            get;
            set;
        }

        /// <summary>
        ///高
        /// </summary>
        public string h
        {
            get;
            set;
        }

        /// <summary>
        ///添加时间
        /// </summary>
        public DateTime AddTime
        {
            // Non-nullable add time.
            get;
            set;
        }
    }

}
