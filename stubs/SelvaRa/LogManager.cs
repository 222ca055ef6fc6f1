// 代替厂商的日志类 LogManager：按日写入 %APPDATA%\PRINERA\Log\yyyyMMdd.log。
using System;
using System.IO;

namespace Dalteren.Common
{
    public class LogManager
    {
        private static readonly object _lock = new object();

        public static void WriteLog(string message)
        {
            try
            {
                string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "PRINERA", "Log");
                Directory.CreateDirectory(dir);
                lock (_lock)
                {
                    File.AppendAllText(Path.Combine(dir, DateTime.Now.ToString("yyyyMMdd") + ".log"), DateTime.Now.ToString("HH:mm:ss ") + message + Environment.NewLine);
                }
            }
            catch
            {
                //日志写入失败不影响业务
            }
        }
    }
}
