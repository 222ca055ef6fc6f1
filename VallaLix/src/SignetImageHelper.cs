/*
 * Binds two stdcall functions of a native library through P/Invoke, converting signet files to
 * bitmaps of a given size and DPI and back.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaLix
{
    public static class SignetImageHelper
    {
        private const string DLLNAME = "SignLib.dll";

        //生成电子印章
        [DllImport(DLLNAME, CallingConvention = CallingConvention.StdCall, EntryPoint = "ConvertSignFileToBmp")]
        public static extern bool ConvertSignFileToBmp(String lsZpFile, String lsBmpFile, int width, int height, int dpi);
        /// <summary>
        /// The reverse direction reports width, height and DPI through out parameters that the
        /// native side fills.
        /// </summary>
        [DllImport(DLLNAME, CallingConvention = CallingConvention.StdCall, EntryPoint = "ConvertBmpFileToSign")]
        public static extern bool ConvertBmpFileToSign(String szSignID, String szBmpFile, String szSignFile, out int lWidth, out int lHeight, out int lDPI);
    }
}
