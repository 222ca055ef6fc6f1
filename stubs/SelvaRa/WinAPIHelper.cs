// 代替厂商的 WinAPIHelper：当前前台窗口句柄（证书对话框的父窗口）。Windows 上取 user32，其他系统取当前活动窗体。
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Dalteren.Common
{
    public class WinAPIHelper
    {
        [DllImport("user32.dll", EntryPoint = "GetForegroundWindow")]
        private static extern IntPtr User32GetForegroundWindow();

        public static IntPtr GetForegroundWindow()
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                return User32GetForegroundWindow();
            }
            return Form.ActiveForm != null ? Form.ActiveForm.Handle : IntPtr.Zero;
        }
    }
}
