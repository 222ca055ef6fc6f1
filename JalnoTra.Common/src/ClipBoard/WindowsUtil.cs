/*
 * Thin wrappers over the Windows Forms Clipboard for text and bitmaps; [STAThread] only takes
 * effect on an entry point, so callers must already be on an STA thread, as ClipboardHelper
 * arranges.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalnoTra.Common.ClipBoard
{
    public static class WindowsUtil
    {
        [STAThread]
        public static void SetClipboard(string text)
        {
            Clipboard.SetText(text);
        }

        [STAThread]
        public static string GetClipboard()
        {
            return Clipboard.GetText();
        }

        [STAThread]
        public static Bitmap GetClipboardBmp()
        {
            IDataObject data = Clipboard.GetDataObject();
       
            // With autoConvert set to true, data that can be converted to the Bitmap format also
            // counts as present.
            if (data.GetDataPresent("Bitmap",true))
            {
                Bitmap image = (Bitmap)data.GetData("Bitmap",true);
              
                return image;
            }
            return null;
        }
    }

}
