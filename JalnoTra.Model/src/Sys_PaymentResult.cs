/*
 * Plain payment record with a long id, order and payment number strings, a timestamp, an int
 * result code and a decimal cost.
 */
using System;

namespace JalnoTra.Model
{
    /// <summary>
    /// 用于电子印章第三方平台充值
    /// </summary>
    public class Sys_PaymentResult
    {
        public long PaymentId { get; set; }

        public string SignetId { get; set; }

        public string OrderNo { get; set; }
        public string PaymentNo { get; set; }

        public DateTime PaymentData { get; set; }

        /// <summary>
        /// Kept as an int code; the values it takes are set by the code that writes it.
        /// </summary>
        public int PaymentResult { get; set; }

        /// <summary>
        /// Decimal, so currency amounts keep exact cents.
        /// </summary>
        public decimal PaymentCost { get; set; }
    }
}
