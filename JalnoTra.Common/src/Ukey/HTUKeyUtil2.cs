/*
 * Writes a seal in one static call using local handles. It connects to the enumerated device,
 * opens the application from a fixed 260-byte list, verifies the PIN and opens the container from
 * a fixed 512-byte list. It then reads the container property, imports the base64 certificate, and
 * writes the seal bytes into one newly created file. Unlike HTUKeyUtil.GenSignet, it opens
 * everything itself, posts no status and never splits the data. The finally block releases
 * whichever handles were opened, whether the steps succeed or throw.
 */
using System;
using System.Text;

namespace JalnoTra.Common.Ukey
{
    /// <summary>
    /// 海泰Ukey操作
    /// 需要微软运行库到vs下拷贝
    ///     Microsoft.VC90.CRT.manifest
    ///     msvcm90.dll
    ///     msvcp90.dll
    ///     msvcr90.dll
    /// </summary>
    public class HTUKeyUtil2
    {
        /// <summary>
        /// Appends every message to a fixed log file; write failures are ignored.
        /// </summary>
        private static void ConsoleLog(string msg)
        {
            try
            {
                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(@"D:\aaa.log", true))
                {
                    sw.WriteLine(msg);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 签公章
        /// </summary>
        /// <param name="pin"></param>
        /// <param name="cert"></param>
        /// <param name="filename"></param>
        /// <param name="filesize"></param>
        /// <param name="filebyte"></param>
        public static void GenSignet(string pin, string cert, string filename, int filesize, byte[] filebyte)
        {
            //最大路径
            int MAX_PATH = 260;

            //主机句柄
            IntPtr hCard = IntPtr.Zero;
            //应用句柄
            IntPtr hApp = IntPtr.Zero;
            //容器句柄
            IntPtr hCon = IntPtr.Zero;

            //枚举驱动设备
            byte[] system32Path = new byte[MAX_PATH];
            int bufferLen = MAX_PATH;
            // As in HTUKeyUtil.DeviceOperations, a returned length of 0 throws even when rv is 0,
            // and the message shows rv in decimal.
            int rv = SKF_Map.SKF_EnumDev(1, system32Path, ref bufferLen);
            if (rv != 0 || bufferLen == 0)
            {
                throw new HTException("SKF_EnumDev-->" + rv.ToString() + "MAX_PATH---->" + MAX_PATH.ToString());
            }
            string str1 = Encoding.Default.GetString(system32Path);
            //获取状态
            int nDevState = 0;
            rv = SKF_Map.SKF_GetDevState(system32Path, ref nDevState);
            if (rv != 0)
            {
            }

            //连接设备
            rv = SKF_Map.SKF_ConnectDev(system32Path, ref hCard);
            // The connection is made before the try block, so a failed connect throws without
            // reaching the finally block while hCard is still zero.
            if (rv != 0)
            {
                throw new HTException("SKF_ConnectDev---->" + rv.ToString("x8"));
            }

            try
            {
                byte[] appNameList = new byte[MAX_PATH];
                int appNameListLen = MAX_PATH;
                // The fixed 260-byte buffer starts with its full length as the limit, and the
                // whole buffer is then passed to SKF_OpenApplication.
                rv = SKF_Map.SKF_EnumApplication(hCard, appNameList, ref appNameListLen);
                if (rv != 0)
                {
                    throw new HTException("SKF_EnumApplication-->" + rv.ToString("x8"));
                }

                rv = SKF_Map.SKF_OpenApplication(hCard, appNameList, ref hApp);
                string str = Encoding.Default.GetString(appNameList);
                if (rv != 0)
                {
                    throw new HTException("SKF_OpenApplication-->" + rv.ToString("x8"));
                }

                int retryCount = 0;
                // Only a masked marker is written to the log file, not the PIN. The PIN bytes use
                // the system default encoding here, where HTUKeyUtil uses ASCII.
                ConsoleLog("Pin--->******");
                rv = SKF_Map.SKF_VerifyPIN(hApp, HTConstant.USER_RIGHT, Encoding.Default.GetBytes(pin), ref retryCount);
                if (rv != 0)
                {
                    throw new HTException("SKF_VerifyPIN-->" + rv.ToString("x8"));
                }

                byte[] bContainerNameList = new byte[512];
                int nContainerNameListLen = 512;
                rv = SKF_Map.SKF_EnumContainer(hApp, bContainerNameList, ref nContainerNameListLen);

                if (rv != 0)
                {
                    throw new HTException("SKF_EnumContainer" + rv.ToString("x8"));
                }
                string name2 = Encoding.Default.GetString(bContainerNameList);

                rv = SKF_Map.SKF_OpenContainer(hApp, bContainerNameList, ref hCon);
                if (rv != 0)
                {
                    throw new HTException("SKF_OpenContainer" + rv.ToString("x8"));
                }

                int Type = 0;
                // The container property is read into Type; only the return code is checked, and
                // the value itself is not used.
                rv = SKF_Map.SKF_GetConProperty(hCon, ref Type);
                if (rv != 0)
                {
                    throw new HTException("SKF_GetConProperty-->" + rv.ToString("x8"));
                }

                byte[] certbyte = Convert.FromBase64String(cert);
                rv = SKF_Map.SKF_ImportCertificate(hCon, false, certbyte, certbyte.Length);
                if (rv != 0)
                    throw new HTException("SKF_ImportCertificate-->" + rv.ToString("x8"));

                // The caller's filesize sets the created file's length, while filebyte.Length sets
                // how many bytes are written from offset 0.
                rv = SKF_Map.SKF_CreateFile(hApp, filename, filesize, 16, 16);
                if (rv != 0)
                    throw new HTException("SKF_CreateFile-->" + rv.ToString("x8"));

                rv = SKF_Map.SKF_WriteFile(hApp, filename, 0, filebyte, filebyte.Length);
                if (rv != 0)
                    throw new HTException("SKF_WriteFile-->" + rv.ToString("x8"));
            }
            finally
            {
                // Whether the seal was written or a step threw, the container, application and
                // device are released, as CloseHandler does in HTUKeyUtil.
                if (!hCon.Equals(IntPtr.Zero))
                {
                    SKF_Map.SKF_CloseContainer(hCon);
                    hCon = IntPtr.Zero;
                }
                if (!hApp.Equals(IntPtr.Zero))
                {
                    SKF_Map.SKF_CloseApplication(hApp);
                    hApp = IntPtr.Zero;
                }
                if (!hCard.Equals(IntPtr.Zero))
                {
                    SKF_Map.SKF_DisConnectDev(hCard);
                    hCard = IntPtr.Zero;
                }
            }
        }
    }
}
