/*
 * Plain data record for a signature entry: a long id, a decimal scaling value, a timestamp and an
 * int type code, plus position and margin values kept as strings.
 */
using System;

namespace JalnoTra.Model
{
    public class H5_Signature
    {
        public long H5SignatureID { get; set; }

        public string Htmlnumber { get; set; }

        /// <summary>
        /// Decimal rather than a string like the position fields below, so it holds exact
        /// fractional values without parsing.
        /// </summary>
        public decimal Scaling { get; set; }

        public string Keysn { get; set; }

        /// <summary>
        /// Non-nullable, so an instance that never had it set reads as DateTime.MinValue rather
        /// than null.
        /// </summary>
        public DateTime SignatureTime { get; set; }

        public int SignatureType { get; set; }

        /// <summary>
        /// 签署人IP
        /// </summary>
        public string IP { get; set; }

        /// <summary>
        /// 签署坐标X计数
        /// </summary>
        public string LeftX { get; set; }
        /// <summary>
        /// 签署坐标Y计数
        /// </summary>
        public string LeftY { get; set; }
        /// <summary>
        /// 上边框距离
        /// </summary>
        public string margintop { get; set; }
        /// <summary>
        /// 左边框距离
        /// </summary>
        public string marginleft { get; set; }
    }
}
