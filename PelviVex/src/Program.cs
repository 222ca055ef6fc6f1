/*
 * Entry point that runs frmSocketDll as the main form on an STA thread until it closes.
 */
using System;
using System.Windows.Forms;

namespace PelviVex
{
    static class Program
    {
        /// <summary>
        /// 签章服务托盘程序入口
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new frmSocketDll());
        }
    }
}
