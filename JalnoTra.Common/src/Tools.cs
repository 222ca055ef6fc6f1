/*
 * Image and path helpers. They produce QR codes, either returned as base64 JPEG or drawn onto a
 * logo file, convert images and raw file contents to base64, and map a virtual path to a physical
 * one. QRcode relies on ImgToBase64String for its encoding step; the other methods stand alone.
 */
using System;
using System.Text;
using System.IO;
using System.Web;
using ZXing;
using System.Drawing;
using ZXing.Common;
using Gma.QrCodeNet.Encoding;
using Gma.QrCodeNet.Encoding.Windows.Render;
using System.Drawing.Imaging;

namespace JalnoTra.Common
{
    public class Tools
    {

        /// <summary>
        /// width and height are parsed with Convert.ToInt32, so non-numeric text lands in the catch
        /// and returns an empty string. A failure inside ImgToBase64String yields null instead.
        /// </summary>
        public static string QRcode(string text, string width, string height)
        {
            string imgBase64;
            try
            {
                var barcodeWriter = new BarcodeWriter();
                barcodeWriter.Format = BarcodeFormat.QR_CODE;
                var encOptions = new ZXing.QrCode.QrCodeEncodingOptions();
                encOptions.DisableECI = true;
                encOptions.CharacterSet = "UTF-8";
                encOptions.Width = Convert.ToInt32(width);
                encOptions.Height = Convert.ToInt32(height);
                // A margin of 0 leaves no blank border around the modules.
                encOptions.Margin = 0;
                barcodeWriter.Options = encOptions;
                var bitmap = barcodeWriter.Write(text);
                imgBase64 = ImgToBase64String(bitmap);
            }
            catch (Exception msg)
            {
                imgBase64 = "";
            }
            return imgBase64;
        }

        /// <summary>
        /// Encodes content at error-correction level M and draws it with moduleSize pixels per
        /// module and a two-module quiet zone. It writes text near the bottom, centers the code
        /// over the logo image and saves the result under savePath, returning only the generated
        /// file name.
        /// </summary>
        public static string CreateQRCode(string content, string text, string logoPath, string savePath, int moduleSize = 9)
        {
            var qrEncoder = new QrEncoder(global::Gma.QrCodeNet.Encoding.ErrorCorrectionLevel.M);
            var qrCode = qrEncoder.Encode(content);

            var renderer = new GraphicsRenderer(
                new FixedModuleSize(moduleSize, QuietZoneModules.Two), Brushes.Black, Brushes.White);

            var size = renderer.SizeCalculator.GetSize(qrCode.Matrix.Width);
            Bitmap img = new Bitmap(size.CodeWidth, size.CodeWidth);
            var graphics = Graphics.FromImage(img);
            renderer.Draw(graphics, qrCode.Matrix);
            System.Drawing.Font font = new Font("GB2312", 8, FontStyle.Regular); //设置文字格式

            SolidBrush sbrush = new SolidBrush(Color.Black);
            // The caption's x position assumes about 10.8 pixels per character: a 300-pixel code
            // with 10 characters gives (300 - 108) / 2 = 96. The text starts 15 pixels above the
            // bottom edge.
            graphics.DrawString(text, font, sbrush, new PointF((int)(img.Width - text.Length * 10.8) / 2, img.Height - 15));

            Image logoImg = Image.FromFile(logoPath);
            // This offset centers the code on the logo: a 400-pixel logo and a 300-pixel code give
            // (400 - 300) / 2 = 50. A logo smaller than the code gives a negative offset.
            Point pl = new Point((logoImg.Width - img.Width) / 2, (logoImg.Height - img.Height) / 2);

            //创建一个graphics对象以便随后的绘画

            Graphics g1 = Graphics.FromImage(logoImg);
            g1.DrawImage(img, pl.X, pl.Y, img.Width, img.Height);//把二维码画到logo上

            //保存该图像

            string fileName = Guid.NewGuid().ToString().Replace("-", "") + "." + ImageFormat.Png;
            // savePath is concatenated, not combined, so it must end with a separator. The name is
            // a hyphen-free GUID followed by "." and the text of ImageFormat.Png.
            string storagePath = savePath + fileName;
            logoImg.Save(storagePath);
            img.Dispose();
            logoImg.Dispose();
            graphics.Dispose();
            g1.Dispose();
            return fileName;
        }

        //图片转base64

        public static string ImgToBase64String(Bitmap bmp)
        {
            try
            {
                // Re-encodes the bitmap as JPEG whatever its source format and returns the bytes
                // as base64, or null on failure.
                MemoryStream ms = new MemoryStream();
                bmp.Save(ms, ImageFormat.Jpeg);
                byte[] arr = new byte[ms.Length];
                ms.Position = 0;
                ms.Read(arr, 0, (int)ms.Length);
                ms.Close();
                return Convert.ToBase64String(arr);
            }
            catch (Exception msg)
            {
                return null;
            }
        }


        /// <summary>
        /// 根据图片文件名转BASE64编码字符串
        /// </summary>
        /// <param name="ImageFileName"></param>
        /// <returns></returns>
        public static string ImgToBase64(string ImageFileName)
        {
            try
            {
                // The file is decoded and re-encoded as JPEG, so unlike ReadFromFile the result is
                // not the file's own bytes.
                MemoryStream ms = new MemoryStream();
                using (Bitmap bmp = new Bitmap(ImageFileName))
                {
                    bmp.Save(ms, ImageFormat.Jpeg);
                }
                byte[] arr = new byte[ms.Length];
                ms.Position = 0;
                ms.Read(arr, 0, (int)ms.Length);
                ms.Close();
                return Convert.ToBase64String(arr);
            }
            catch (Exception msg)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the file's raw bytes as base64. The stream is opened outside the try, so a
        /// missing file throws to the caller, while read errors return an empty string.
        /// </summary>
        public static string ReadFromFile(string path)
        {
            FileStream fs = new FileStream(path, FileMode.Open);
            String str = "";
            try
            {
                fs.Seek(0, SeekOrigin.Begin);
                byte[] image = new byte[fs.Length];
                int length = Convert.ToInt32(fs.Length);
                fs.Read(image, 0, length);
                str = Convert.ToBase64String(image);
                return str;
            }
            catch
            {
                return "";
            }
            finally
            {
                fs.Close();
            }
        }

        /// <summary>
        /// URLs pass through unchanged. Inside a web request the server maps the path; otherwise it
        /// is resolved against the application base directory.
        /// </summary>
        public static string GetMapPath(string strPath)
        {
            if (strPath.ToLower().StartsWith("http://") || strPath.ToLower().StartsWith("https://"))
            {
                return strPath;
            }
            if (HttpContext.Current != null)
            {
                return HttpContext.Current.Server.MapPath(strPath);
            }
            strPath = strPath.Replace("/", "\\");
            if (strPath.StartsWith("\\"))
            {
                // Drops the first segment: "/site/img/a.png" becomes "img\a.png". "/a.png" has no
                // second separator and becomes "a.png".
                strPath = strPath.Substring(Math.Max(strPath.IndexOf('\\', 1), 0)).TrimStart(new char[] { '\\' });
            }
            return System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, strPath);
        }
    }
}
