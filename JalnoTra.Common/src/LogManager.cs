/*
 * Appends timestamped lines to a per-day file in a Log folder under the application base
 * directory, creating the folder as needed. The lock serializes writes within the process, and the
 * empty catch makes any logging failure silent.
 */
using System;
using System.IO;

namespace JalnoTra.Common
{
    /// <summary>
    /// 日志：按天写入程序目录下 Log\yyyyMMdd.log
    /// </summary>
    public class LogManager
    {
        private static readonly object locker = new object();

        public static void WriteLog(string msg)
        {
            try
            {
                string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
                Directory.CreateDirectory(dir);
                lock (locker)
                {
                    File.AppendAllText(Path.Combine(dir, DateTime.Now.ToString("yyyyMMdd") + ".log"),
                        DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + msg + Environment.NewLine);
                }
            }
            catch
            {
            }
        }
    }
}
