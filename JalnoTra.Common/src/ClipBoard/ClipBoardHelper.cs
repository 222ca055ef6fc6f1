/*
 * Runs the clipboard calls in WindowsUtil on a new single-threaded-apartment thread, which Windows
 * Forms clipboard access requires, and blocks the caller until that thread ends. Results travel
 * back through captured locals that are read only after Join.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
namespace JalnoTra.Common.ClipBoard
{
    public class ClipboardHelper
    {
        public static void SetClipboard(string text)
        {
            // The worker thread stores any exception here so it can be raised on the calling
            // thread.
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                try
                {
                    WindowsUtil.SetClipboard(text);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            });
            // The apartment state can only be set before Start; TrySetApartmentState returns false
            // instead of throwing, and that result is ignored.
            thread.TrySetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null)
            {
                // ExceptionDispatchInfo rethrows with the worker thread's original stack trace
                // kept.
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        public static string GetClipboard()
        {
            string result = null;
            Thread thread = new Thread(() =>
            {
                result = WindowsUtil.GetClipboard();
            });
            thread.TrySetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            return result;
        }

        /// <summary>
        /// Returns null when the clipboard holds no bitmap-convertible data.
        /// </summary>
        public static Bitmap GetClipboardBmp()
        {
            Bitmap result = null;
            Thread thread = new Thread(() =>
            {
                result = WindowsUtil.GetClipboardBmp();
            });
            thread.TrySetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            return result;
        }
    }
}
