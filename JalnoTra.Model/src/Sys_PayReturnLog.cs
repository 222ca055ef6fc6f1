/*
 * Payment log record keyed by a string guid; type and status are free strings, not enums.
 */
using System;

namespace JalnoTra.Model
{
    public class Sys_PayReturnLog
    {
        public string PayGuid { get; set; }

        public string PayObject { get; set; }

        public DateTime PayTime { get; set; }

        public string TradeNO { get; set; }

        public string PayType { get; set; }

        public string PayMemo { get; set; }

        public string PayStatus { get; set; }

        /// <summary>
        /// Nullable, unlike PayTime, so a record can exist before any return time is set.
        /// </summary>
        public DateTime? ReturnTime { get; set; }
    }
}
