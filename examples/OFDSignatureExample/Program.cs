using System;
using OFDSignature;

namespace OFDSignatureExample
{
    /// <summary>
    /// 用 Key 中的印章（托盘程序 ImportESeal 写入，ESealVersion 为 V1）签 OFD。
    /// 运行：mono OFDSignatureExample.exe source.ofd target.ofd PIN
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 3)
            {
                Console.WriteLine("用法：OFDSignatureExample.exe source.ofd target.ofd PIN");
                return 2;
            }
            try
            {
                bool ok = OFDHelper.SignOFD(args[0], args[1], args[2]);
                Console.WriteLine(ok ? "签章成功：" + args[1] : "签章失败");
                return ok ? 0 : 1;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return 1;
            }
        }
    }
}
