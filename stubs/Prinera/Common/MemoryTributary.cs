// 代替厂商 iTextSharp.Prinera.Common.MemoryTributary（大文件用的内存流）：这里就是可扩展的内存流
using System.IO;

namespace iTextSharp.Prinera.Common
{
    public class MemoryTributary : MemoryStream
    {
        public MemoryTributary()
        {
        }

        /// <summary>
        /// 以 data 为内容，位置在开头（可继续写入）
        /// </summary>
        public MemoryTributary(byte[] data)
        {
            Write(data, 0, data.Length);
            Position = 0;
        }
    }
}
