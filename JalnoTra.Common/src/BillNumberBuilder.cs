/*
 * Builds serial numbers from the current local time plus a process-wide counter, and the lock
 * makes the increment and the formatting one step across threads.
 */
using System;

namespace JalnoTra.Common
{
    /// <summary>
    /// 流水号
    /// </summary>
    public class BillNumberBuilder
    {
        private static object locker = new object();
        private static int sn = 0;

        /// <summary>
        /// 获取流水号
        /// </summary>
        /// <param name="count">流水号序号部分的位数</param>
        /// <returns></returns>
        public static string NextBillNumber(int count)
        {
            lock (locker)
            {
                // The counter wraps from 999999999 back to 0, so it never overflows int.
                if (sn == 999999999)
                    sn = 0;
                else
                    sn++;

                DateTime dt = DateTime.Now;
                // With count 6 and sn 42 the result is the 14 timestamp digits followed by
                // "000042"; PadLeft never truncates, so a longer counter yields more digits.
                return dt.ToString("yyyyMMddHHmmss") + sn.ToString().PadLeft(count, '0');
            }
        }

        private BillNumberBuilder()
        {
        }
    }
}
