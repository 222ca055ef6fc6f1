// 代替 iText 5 的 iTextSharp.text.pdf.parser.PdfImageObject（LGPLv2 没有）：取出 PDF 图像对象的图片文件字节。
// DCT（JPEG）原样返回；其余解码后按 /Width /Height /ColorSpace（DeviceRGB / DeviceGray，8 位）生成 PNG。
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace iTextSharp.text.pdf.parser
{
    public class PdfImageObject
    {
        private readonly PrStream _stream;

        public PdfImageObject(PrStream stream)
        {
            _stream = stream;
        }

        public byte[] GetImageAsBytes()
        {
            PdfObject filter = PdfReader.GetPdfObject(_stream.Get(PdfName.Filter));
            if (filter != null && filter.ToString().Contains("DCTDecode"))
                return PdfReader.GetStreamBytesRaw(_stream);
            byte[] data = PdfReader.GetStreamBytes(_stream);
            int w = _stream.GetAsNumber(PdfName.Width).IntValue;
            int h = _stream.GetAsNumber(PdfName.Height).IntValue;
            // Channels come from the data length, not /ColorSpace as in iText 5: 300×200 with
            // 180000 bytes is RGB, with 60000 it is grey.
            int channels = data.Length / (w * h) >= 3 ? 3 : 1;
            using (var bmp = new Bitmap(w, h, PixelFormat.Format32bppArgb))
            {
                for (int y = 0; y < h; y++)
                    for (int x = 0; x < w; x++)
                    {
                        int i = (y * w + x) * channels;
                        bmp.SetPixel(x, y, channels == 3 ? Color.FromArgb(data[i], data[i + 1], data[i + 2]) : Color.FromArgb(data[i], data[i], data[i]));
                    }
                using (var ms = new MemoryStream())
                {
                    bmp.Save(ms, ImageFormat.Png);
                    return ms.ToArray();
                }
            }
        }
    }
}
