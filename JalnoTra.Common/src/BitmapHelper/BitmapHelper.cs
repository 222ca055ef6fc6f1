/*
 * Cuts stamp images into equal strips, recolours and resizes stamp bitmaps, and converts images
 * between Base64, files and Bitmap objects, using System.Drawing plus a few gdi32 calls. Most
 * cutting overloads share one pattern: load a source, split its width (horizontal) or height
 * (vertical) by ClassCount with integer division, copy each strip with BitBlt or StretchBlt
 * through a GDI bitmap selected into the source's device context, then save each strip as PNG. The
 * stamp-file methods chain KiResizeImage, GetNewImage and GetSignRealPixel: they write a widened
 * intermediate image to a temp folder, scale it to a size given in millimetres and converted to
 * screen pixels, recolour white, blue and green pixels, and return the path of a new PNG.
 * Instances hold no state; the only shared data are the static pixel-format table and the SRCCOPY
 * constant.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Web;
using System.Windows.Forms;
using Gma.QrCodeNet.Encoding.Windows.Render;

namespace JalnoTra.Common.BitmapHelper
{
    /// <summary>
    /// Stateless image helper: any instance method works on a fresh instance, and the static
    /// members need none. The gdi32 imports below are used only by the overloads that copy strips
    /// through device contexts.
    /// </summary>
    public class BitmapHelper
    {
        /// <summary>
        /// 源图和目标图位块转换（不进行拉伸）
        /// </summary>
        /// <param name="hdcDest">目标设备的句柄（用图形设备接口（GDI）函数来检索）</param>
        /// <param name="nXDest">目标矩形区域中左上角的X坐标</param>
        /// <param name="nYDest">目标矩形区域中左上角的Y坐标</param>
        /// <param name="nWidth">源矩形和目标矩形的宽度（它们的宽度相等）</param>
        /// <param name="nHeight">源矩形和目标矩形的高度（它们的高度相等）</param>
        /// <param name="hdcSrc">源设备的句柄（用图形设备接口（GDI）函数来检索）</param>
        /// <param name="nXSrc">源矩形的左上角X坐标</param>
        /// <param name="nYSrc">源矩形的左上角Y坐标</param>
        /// <param name="dwRop">光栅操作选项 BitBlt.dwRop 各参数的设置值说明：</param>
        /// <returns></returns>
        [DllImport("gdi32.dll")]
        static extern bool BitBlt(IntPtr hdcDest, int nXDest, int nYDest,
        int nWidth, int nHeight, IntPtr hdcSrc,
        int nXSrc, int nYSrc, int dwRop);
        /// <summary>
        /// 源图和目标图位块转换（在需要时进行图像扩展和压缩）
        /// </summary>
        /// <param name="hdcDest">目标设备的句柄（用图形设备接口（GDI）函数来检索）</param>
        /// <param name="nXOriginDest">目标矩形区域中左上角的X坐标</param>
        /// <param name="nYOriginDest">目标矩形区域中左上角的Y坐标</param>
        /// <param name="nWidthDest">目标矩形的宽度</param>
        /// <param name="nHeightDest">目标矩形的高度</param>
        /// <param name="hdcSrc">源设备的句柄（用图形设备接口（GDI）函数来检索）</param>
        /// <param name="nXOriginSrc">源矩形区域中左上角的X坐标</param>
        /// <param name="nYOriginSrc">源矩形区域中左上角的Y坐标</param>
        /// <param name="nWidthSrc">源矩形的宽度</param>
        /// <param name="nHeightSrc">源矩形的高度</param>
        /// <param name="dwRop">光栅操作选项 StretchBlt.dwRop</param>
        /// <returns></returns>
        [DllImport("gdi32.dll")]
        static extern bool StretchBlt(IntPtr hdcDest, int nXOriginDest, int nYOriginDest,
int nWidthDest, int nHeightDest,
IntPtr hdcSrc, int nXOriginSrc, int nYOriginSrc, int nWidthSrc,
int nHeightSrc, int dwRop);
        /// <summary>
        /// 删除图像（句柄）
        /// </summary>
        /// <param name="hdc">句柄</param>
        /// <returns></returns>
        [DllImport("gdi32.dll")]
        static extern bool DeleteObject(IntPtr hdc);

        /// <summary>
        /// 返回图像句柄
        /// </summary>
        /// <param name="hdc"></param>
        /// <param name="hObject"></param>
        /// <returns></returns>
        [DllImport("gdi32.dll")]
        static extern IntPtr SelectObject(IntPtr hdc, IntPtr hObject);

        /// <summary>
        /// Passed as dwRop to both BitBlt and StretchBlt, so each strip replaces the destination
        /// pixels instead of being combined with them.
        /// </summary>
        const int SRCCOPY = 0xcc0020; // 将源矩形直接复制到目标矩形
        /// <summary>
        /// BitBlt方式定制图像CutPictrueToStreamBase64
        /// </summary>
        /// <param name="BmpSource"></param>
        /// <param name="ClassCount"></param>
        /// <param name="horizontal"></param>
        /// <param name="targetPath">存储路径</param>
        /// <returns></returns>
        public bool CutPictrueToStream(Bitmap BmpSource, int ClassCount, bool horizontal, string targetPath)
        {
            #region BitBlt方式切图 横向  盒子类型增加
            // This Graphics over the source only supplies a device context. The source pixels
            // reach that context through the HBITMAP that is selected into it inside the loop.
            Graphics g = Graphics.FromImage(BmpSource);
            int width, height;
            //横向
            if (horizontal)
            {
                // Integer division: a 301-pixel-wide source cut into 3 gives width 100, so the
                // last pixel column is never copied. A ClassCount of 0 throws
                // DivideByZeroException here.
                width = BmpSource.Width / ClassCount;
                height = BmpSource.Height;
            }
            else//竖向
            {
                width = BmpSource.Width;
                height = BmpSource.Height / ClassCount;
            }

            // Created once with g's resolution and reused for every strip. Each BitBlt writes its
            // whole width×height area before the strip is saved.
            Bitmap bmpNew = new Bitmap(width, height, g);

            IntPtr iHandle = IntPtr.Zero;
            IntPtr iSourceHandle = IntPtr.Zero;
            IntPtr iOldHandle = IntPtr.Zero;
            IntPtr iBmpHandle = IntPtr.Zero;


            // GetHbitmap makes a separate GDI bitmap from the source. It is freed with
            // DeleteObject after the loop.
            iBmpHandle = BmpSource.GetHbitmap();

            for (int j = 0; j < ClassCount; j++)
            {
                int xStart;
                int yStart;
                //横向
                if (horizontal)
                {
                    // Strip j starts j strip-widths from the left, so width 100 gives x = 0, 100,
                    // 200, ...
                    xStart = j * width;
                    yStart = 0;
                }
                else
                {
                    xStart = 0;
                    yStart = j * height;
                }

                // Device contexts are taken from both Graphics objects only for the copy. While an
                // HDC is held, its Graphics cannot be used for drawing, so both are released
                // before bmpNew is touched again.
                Graphics gnew = Graphics.FromImage(bmpNew);
                iHandle = gnew.GetHdc();
                iSourceHandle = g.GetHdc();
                // Selecting the source HBITMAP into the source context is what makes BitBlt read
                // the source image. SelectObject returns the object that was selected before.
                iOldHandle = SelectObject(iSourceHandle, iBmpHandle);

                BitBlt(iHandle, 0, 0, width, height, iSourceHandle, xStart, yStart, SRCCOPY);// 执行BitBlt()进行矩阵 变换


                if (iHandle != IntPtr.Zero)
                {
                    gnew.ReleaseHdc(iHandle);
                }
                if (iSourceHandle != IntPtr.Zero)
                {
                    g.ReleaseHdc(iSourceHandle);
                }
                // The parameterless MakeTransparent chooses the colour to key out itself, rather
                // than taking one as an argument.
                bmpNew.MakeTransparent();
                // Strips are named Cut_H0.Png, Cut_H1.Png, ... (Cut_V for vertical) inside
                // targetPath, so a second run with the same path writes to the same names.
                bmpNew.Save(targetPath + "\\Cut_" + (horizontal ? "H" : "V") + j.ToString() + ".Png", System.Drawing.Imaging.ImageFormat.Png);
                gnew.Dispose();
            }
            if (iOldHandle != IntPtr.Zero)
                SelectObject(iSourceHandle, iOldHandle); //恢复原来的矩阵信息给内存DC

            // Frees the GDI copy made by GetHbitmap. The managed BmpSource belongs to the caller
            // and is not disposed here.
            if (iBmpHandle != IntPtr.Zero)
                DeleteObject(iBmpHandle); //释放变量

            g.Dispose(); //BMP对象释放掉
            bmpNew.Dispose();
            // Returns true on every run that does not throw; failures reach the caller as
            // exceptions.
            return true;
            #endregion
        }
        /// <summary>
        /// 骑缝章切图（009 PDFAPIHelper.SignPDFQF 调用）：切成 ClassCount 份，存为 targetPath\Cut_H{j}.Png（竖向 Cut_V{j}），
        /// width/height 返回每份的像素尺寸。以 DrawImage 复制，不用 gdi32 的 BitBlt，经托管文件流保存（Mono 下也可用）。
        /// </summary>
        public bool CutPictrueToStream(string sourceFile, int ClassCount, bool horizontal, string targetPath, ref int width, ref int height)
        {
            // Loaded inside using, so the lock that new Bitmap(path) holds on sourceFile is
            // released when cutting ends.
            using (Bitmap BmpSource = new Bitmap(sourceFile))
            {
                // The ref results are set before the loop. Cutting a 300×100 image horizontally
                // with ClassCount 3 gives width 100 and height 100. Remainders are dropped, and a
                // ClassCount of 0 throws.
                width = horizontal ? BmpSource.Width / ClassCount : BmpSource.Width;
                height = horizontal ? BmpSource.Height : BmpSource.Height / ClassCount;
                for (int j = 0; j < ClassCount; j++)
                {
                    // new Bitmap(width, height) uses 32-bit ARGB, so the source's alpha carries
                    // into each strip.
                    using (Bitmap bmpNew = new Bitmap(width, height))
                    using (Graphics gnew = Graphics.FromImage(bmpNew))
                    {
                        // Starting from transparent means that any area DrawImage does not cover
                        // stays clear in the PNG.
                        gnew.Clear(System.Drawing.Color.Transparent);
                        // Source rectangle of strip j: cutting horizontally with width 100, j = 2
                        // gives (200, 0, 100, height).
                        var src = horizontal ? new System.Drawing.Rectangle(j * width, 0, width, height) : new System.Drawing.Rectangle(0, j * height, width, height);
                        // The destination and source rectangles have the same pixel size, so the
                        // strip is copied 1:1 without scaling.
                        gnew.DrawImage(BmpSource, new System.Drawing.Rectangle(0, 0, width, height), src, GraphicsUnit.Pixel);
                        // File.Create replaces an existing strip file of the same name, and the
                        // using closes the stream before the next strip.
                        using (FileStream file = File.Create(targetPath + "\\Cut_" + (horizontal ? "H" : "V") + j.ToString() + ".Png"))
                        {
                            bmpNew.Save(file, System.Drawing.Imaging.ImageFormat.Png);
                        }
                    }
                }
            }
            // Returns true whenever no exception was thrown.
            return true;
        }

        /// <summary>
        /// Cuts a file into ClassCount strips with BitBlt, forces near-white pixels to pure white,
        /// keys out a transparent colour and saves each strip in targetPath as Cut_H{j}.Png or
        /// Cut_V{j}.Png.
        /// </summary>
        public bool CutPictrueToStream(string sourceFile, int ClassCount, bool horizontal, string targetPath)
        {
            Bitmap BmpSource = new Bitmap(sourceFile);
            #region BitBlt方式切图 横向  盒子类型增加
            Graphics g = Graphics.FromImage(BmpSource);
            int width, height;
            //横向
            if (horizontal)
            {
                // Same integer split as the other overloads: a ClassCount of 0 throws, and
                // leftover pixels are dropped.
                width = BmpSource.Width / ClassCount;
                height = BmpSource.Height;
            }
            else//竖向
            {
                width = BmpSource.Width;
                height = BmpSource.Height / ClassCount;
            }

            IntPtr iHandle = IntPtr.Zero;
            IntPtr iSourceHandle = IntPtr.Zero;
            IntPtr iOldHandle = IntPtr.Zero;
            IntPtr iBmpHandle = IntPtr.Zero;


            // One GDI copy of the source serves every strip. It is deleted after the loop.
            iBmpHandle = BmpSource.GetHbitmap();

            for (int j = 0; j < ClassCount; j++)
            {
                // A new strip bitmap with g's resolution is made on each pass and disposed at the
                // end of that pass.
                Bitmap bmpNew = new Bitmap(width, height, g);
                int xStart;
                int yStart;
                //横向
                if (horizontal)
                {
                    xStart = j * width;
                    yStart = 0;
                }
                else
                {
                    xStart = 0;
                    yStart = j * height;
                }

                Graphics gnew = Graphics.FromImage(bmpNew);
                // SmoothingMode affects only shapes drawn through gnew. The strip itself is filled
                // by BitBlt, not by gnew's drawing methods.
                gnew.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                iHandle = gnew.GetHdc();
                // The source device context is taken and released on every pass, and the HBITMAP
                // is selected into the new context each time.
                iSourceHandle = g.GetHdc();
                iOldHandle = SelectObject(iSourceHandle, iBmpHandle);

                // Copies width×height pixels from (xStart, yStart) of the source to the strip's
                // origin, with no scaling.
                BitBlt(iHandle, 0, 0, width, height, iSourceHandle, xStart, yStart, SRCCOPY);// 执行BitBlt()进行矩阵 变换


                if (iHandle != IntPtr.Zero)
                {
                    gnew.ReleaseHdc(iHandle);
                }
                if (iSourceHandle != IntPtr.Zero)
                {
                    g.ReleaseHdc(iSourceHandle);
                }
                //去除图片中的白色部分ConvertBitmap
                for (int i = 0; i < bmpNew.Width; i++)
                {
                    // Every pixel whose R, G and B all exceed 200 becomes opaque white. (230, 225,
                    // 210) turns white, while (230, 180, 210) keeps its colour. This gathers pale
                    // background shades into a single colour before transparency is applied.
                    for (int j2 = 0; j2 < bmpNew.Height; j2++)
                    {
                        System.Drawing.Color color = bmpNew.GetPixel(i, j2);
                        int R = color.R;//取得R分量
                        int G = color.G;//取得G分量
                        int B = color.B;//取得B分量
                        int A = color.A;//取得A分量
                        if (R > 200 && G > 200 && B > 200)//大于200的我们就把它设为白色，这里的颜色还去调整，看看哪个合适
                        {
                            bmpNew.SetPixel(i, j2, System.Drawing.Color.FromArgb(255, 255, 255));//把新的颜色值写入图片相应的象素
                        }
                    }
                }

                // Unlike the Base64 overloads, which pass Color.White, this call lets the library
                // pick the colour to key out.
                bmpNew.MakeTransparent();

                // Each tile gets its own file name in targetPath, such as Cut_H0.Png or Cut_V2.Png.
                bmpNew.Save(targetPath + "\\Cut_" + (horizontal ? "H" : "V") + j.ToString() + ".Png", System.Drawing.Imaging.ImageFormat.Png);
                // Disposing on each pass keeps at most one strip bitmap alive at a time.
                bmpNew.Dispose();
                gnew.Dispose();
            }
            if (iOldHandle != IntPtr.Zero)
                SelectObject(iSourceHandle, iOldHandle); //恢复原来的矩阵信息给内存DC

            // Frees the GDI copy made by GetHbitmap.
            if (iBmpHandle != IntPtr.Zero)
                DeleteObject(iBmpHandle); //释放变量

            g.Dispose(); //BMP对象释放掉
            // Returns true whenever no exception was thrown.
            return true;
            #endregion
        }

        /// <summary>
        /// Formats that are converted to 32-bit ARGB before a Graphics is made over the image.
        /// IsPixelFormatIndexed compares against every entry, so a repeated entry changes nothing.
        /// </summary>
        private static PixelFormat[] indexedPixelFormats = new PixelFormat[] {
    PixelFormat.Undefined, 
    PixelFormat.Undefined, 
    PixelFormat.Format16bppArgb1555,
    PixelFormat.Format1bppIndexed, 
    PixelFormat.Format4bppIndexed, 
    PixelFormat.Format8bppIndexed 
};

        /// <summary>
        /// Linear search of indexedPixelFormats that returns true on the first match.
        /// Format8bppIndexed returns true, and Format32bppArgb returns false.
        /// </summary>
        private static bool IsPixelFormatIndexed(PixelFormat imgPixelFormat)
        {
            foreach (PixelFormat pf in indexedPixelFormats)
            {
                if (pf.Equals(imgPixelFormat))
                    return true; 
            }

            return false;
        }
        /// <summary>
        /// Decodes a Base64 image and cuts it into ClassCount strips. It whitens near-white pixels,
        /// makes white transparent, and saves the strips to one temporary PNG in the site's temp
        /// folder. It returns that file's contents as Base64 PNG text. It needs
        /// HttpContext.Current, so it works only during a web request.
        /// </summary>
        public string CutPictrueToStreamBase64(string sourceBase64, int ClassCount, bool horizontal)
        {
            // The GUID file name keeps concurrent calls from sharing a temp file. The temp folder
            // must already exist, or Save throws.
            string targetPath = HttpContext.Current.Server.MapPath("~") + "\\temp\\" + Guid.NewGuid().ToString() + ".png";
            Bitmap BmpSourceTemp = null;
            // Base64StringToImage returns null for text that is not valid Base64 or not an image,
            // and the PixelFormat read below then throws.
            using (Bitmap BmpSource = Base64StringToImage(sourceBase64))
            {
                // Graphics.FromImage throws for indexed pixel formats, so such images are first
                // redrawn onto a 32-bit ARGB bitmap of the same size.
                if (IsPixelFormatIndexed(BmpSource.PixelFormat))
                {
                    // tmp keeps alpha and accepts GetHdc and SetPixel, which an indexed bitmap
                    // would not.
                    Bitmap tmp = new Bitmap(BmpSource.Width, BmpSource.Height, PixelFormat.Format32bppArgb);
                    using (Graphics gr = Graphics.FromImage(tmp))
                    {
                        gr.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                        gr.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                        gr.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                        gr.DrawImage(BmpSource, 0, 0);
                    }

                    BmpSourceTemp = tmp; // tmp 现在为真彩色格式
                }
                else
                {
                    // Non-indexed images are used as they are. BmpSourceTemp then refers to the
                    // same object that the using block disposes.
                    BmpSourceTemp = BmpSource;
                }
                #region BitBlt方式切图 横向  盒子类型增加
                Graphics g = Graphics.FromImage(BmpSourceTemp);
                int width, height;
                //横向
                if (horizontal)
                {
                    // Integer division: a ClassCount of 0 throws, and leftover pixels are dropped.
                    width = BmpSourceTemp.Width / ClassCount;
                    height = BmpSourceTemp.Height;
                }
                else//竖向
                {
                    width = BmpSourceTemp.Width;
                    height = BmpSourceTemp.Height / ClassCount;
                }

                IntPtr iHandle = IntPtr.Zero;
                IntPtr iSourceHandle = IntPtr.Zero;
                IntPtr iOldHandle = IntPtr.Zero;
                IntPtr iBmpHandle = IntPtr.Zero;


                // The GDI copy is taken from BmpSourceTemp, so the strips come from the 32-bit
                // version whenever a conversion took place.
                iBmpHandle = BmpSourceTemp.GetHbitmap();

                for (int j = 0; j < ClassCount; j++)
                {
                    // Strip bitmap with g's resolution, disposed at the end of each pass.
                    Bitmap bmpNew = new Bitmap(width, height, g);
                    int xStart;
                    int yStart;
                    //横向
                    if (horizontal)
                    {
                        // Offsets step by one strip size, so width 120 gives x = 0, 120, 240, ...
                        xStart = j * width;
                        yStart = 0;
                    }
                    else
                    {
                        xStart = 0;
                        yStart = j * height;
                    }

                    Graphics gnew = Graphics.FromImage(bmpNew);
                    gnew.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                    iHandle = gnew.GetHdc();
                    // Device contexts are held only for the copy. Both are released before the
                    // pixel loop reads and writes bmpNew.
                    iSourceHandle = g.GetHdc();
                    iOldHandle = SelectObject(iSourceHandle, iBmpHandle);

                    BitBlt(iHandle, 0, 0, width, height, iSourceHandle, xStart, yStart, SRCCOPY);// 执行BitBlt()进行矩阵 变换


                    if (iHandle != IntPtr.Zero)
                    {
                        gnew.ReleaseHdc(iHandle);
                    }
                    if (iSourceHandle != IntPtr.Zero)
                    {
                        g.ReleaseHdc(iSourceHandle);
                    }
                    //去除图片中的白色部分ConvertBitmap
                    for (int i = 0; i < bmpNew.Width; i++)
                    {
                        // Same whitening as the file overload: pixels with R, G and B all above
                        // 200 become pure white, so the White key below also removes pale
                        // background.
                        for (int j2 = 0; j2 < bmpNew.Height; j2++)
                        {
                            System.Drawing.Color color = bmpNew.GetPixel(i, j2);
                            int R = color.R;//取得R分量
                            int G = color.G;//取得G分量
                            int B = color.B;//取得B分量
                            int A = color.A;//取得A分量
                            if (R > 200 && G > 200 && B > 200)//大于200的我们就把它设为白色，这里的颜色还去调整，看看哪个合适
                            {
                                bmpNew.SetPixel(i, j2, System.Drawing.Color.FromArgb(255, 255, 255));//把新的颜色值写入图片相应的象素
                            }
                        }
                    }

                    // Keys out exactly Color.White, which after the loop includes every pixel that
                    // was above 200 in all three channels.
                    bmpNew.MakeTransparent(System.Drawing.Color.White);
                    // Saves to targetPath, the single temporary file that is read back after the
                    // loop.
                    bmpNew.Save(targetPath, System.Drawing.Imaging.ImageFormat.Png);
                    bmpNew.Dispose();
                    gnew.Dispose();
                }
                if (iOldHandle != IntPtr.Zero)
                    SelectObject(iSourceHandle, iOldHandle); //恢复原来的矩阵信息给内存DC

                if (iBmpHandle != IntPtr.Zero)
                    DeleteObject(iBmpHandle); //释放变量

                g.Dispose(); //BMP对象释放掉
                // Reads the saved PNG back from disk and encodes it through ToBase64. On failure,
                // that method shows a message box and returns an empty string.
                Bitmap bmpResult = new Bitmap(targetPath);

                return ToBase64(bmpResult);
                #endregion
            }
        }

        /// <summary>
        /// Same steps as CutPictrueToStreamBase64, but the temp folder is under
        /// Application.StartupPath, so no web request is needed. That folder must already exist.
        /// </summary>
        public string CutPictrueToStreamBase64From(string sourceBase64, int ClassCount, bool horizontal)
        {
            // The GUID name keeps separate calls from using the same temp file.
            string targetPath = Application.StartupPath + "\\temp\\" + Guid.NewGuid().ToString() + ".png";
            Bitmap BmpSourceTemp = null;
            using (Bitmap BmpSource = Base64StringToImage(sourceBase64))
            {
                // An indexed image cannot back a Graphics, hence the conversion to 32-bit ARGB.
                if (IsPixelFormatIndexed(BmpSource.PixelFormat))
                {
                    Bitmap tmp = new Bitmap(BmpSource.Width, BmpSource.Height, PixelFormat.Format32bppArgb);
                    using (Graphics gr = Graphics.FromImage(tmp))
                    {
                        gr.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                        gr.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                        gr.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                        gr.DrawImage(BmpSource, 0, 0);
                    }

                    BmpSourceTemp = tmp; // tmp 现在为真彩色格式
                }
                else
                {
                    BmpSourceTemp = BmpSource;
                }
                #region BitBlt方式切图 横向  盒子类型增加
                Graphics g = Graphics.FromImage(BmpSourceTemp);
                int width, height;
                //横向
                if (horizontal)
                {
                    width = BmpSourceTemp.Width / ClassCount;
                    height = BmpSourceTemp.Height;
                }
                else//竖向
                {
                    width = BmpSourceTemp.Width;
                    height = BmpSourceTemp.Height / ClassCount;
                }

                IntPtr iHandle = IntPtr.Zero;
                IntPtr iSourceHandle = IntPtr.Zero;
                IntPtr iOldHandle = IntPtr.Zero;
                IntPtr iBmpHandle = IntPtr.Zero;


                iBmpHandle = BmpSourceTemp.GetHbitmap();

                // Each strip goes through the same copy, whiten, key-out and save steps as in the
                // web variant.
                for (int j = 0; j < ClassCount; j++)
                {
                    Bitmap bmpNew = new Bitmap(width, height, g);
                    int xStart;
                    int yStart;
                    //横向
                    if (horizontal)
                    {
                        xStart = j * width;
                        yStart = 0;
                    }
                    else
                    {
                        xStart = 0;
                        yStart = j * height;
                    }

                    Graphics gnew = Graphics.FromImage(bmpNew);
                    gnew.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                    iHandle = gnew.GetHdc();
                    iSourceHandle = g.GetHdc();
                    iOldHandle = SelectObject(iSourceHandle, iBmpHandle);

                    BitBlt(iHandle, 0, 0, width, height, iSourceHandle, xStart, yStart, SRCCOPY);// 执行BitBlt()进行矩阵 变换


                    if (iHandle != IntPtr.Zero)
                    {
                        gnew.ReleaseHdc(iHandle);
                    }
                    if (iSourceHandle != IntPtr.Zero)
                    {
                        g.ReleaseHdc(iSourceHandle);
                    }
                    //去除图片中的白色部分ConvertBitmap
                    for (int i = 0; i < bmpNew.Width; i++)
                    {
                        for (int j2 = 0; j2 < bmpNew.Height; j2++)
                        {
                            System.Drawing.Color color = bmpNew.GetPixel(i, j2);
                            int R = color.R;//取得R分量
                            int G = color.G;//取得G分量
                            int B = color.B;//取得B分量
                            int A = color.A;//取得A分量
                            // The threshold test is strict: (201, 201, 201) becomes white, but
                            // (200, 255, 255) does not, because 200 is not greater than 200.
                            if (R > 200 && G > 200 && B > 200)//大于200的我们就把它设为白色，这里的颜色还去调整，看看哪个合适
                            {
                                bmpNew.SetPixel(i, j2, System.Drawing.Color.FromArgb(255, 255, 255));//把新的颜色值写入图片相应的象素
                            }
                        }
                    }

                    // Only White is keyed out, so the whitened background turns transparent while
                    // coloured stamp pixels stay opaque.
                    bmpNew.MakeTransparent(System.Drawing.Color.White);
                    bmpNew.Save(targetPath, System.Drawing.Imaging.ImageFormat.Png);
                    bmpNew.Dispose();
                    gnew.Dispose();
                }
                if (iOldHandle != IntPtr.Zero)
                    SelectObject(iSourceHandle, iOldHandle); //恢复原来的矩阵信息给内存DC

                if (iBmpHandle != IntPtr.Zero)
                    DeleteObject(iBmpHandle); //释放变量

                g.Dispose(); //BMP对象释放掉
                // Read back from the temp file and encoded as Base64 PNG text.
                Bitmap bmpResult = new Bitmap(targetPath);

                return ToBase64(bmpResult);
                #endregion
            }
        }

        /// <summary>
        /// 流转换为byte
        /// </summary>
        /// <param name="stream"></param>
        /// <returns></returns>
        public string StreamToBytes(FileStream stream)
        {
            // The buffer is sized to the whole stream length, and one Read fills it starting from
            // the stream's current position.
            byte[] bytes = new byte[stream.Length];
            stream.Read(bytes, 0, bytes.Length);
            // 设置当前流的位置为流的开始
            stream.Seek(0, SeekOrigin.Begin);
            // Returns Base64 text of the bytes, not a byte array.
            return Convert.ToBase64String(bytes);
        }

        /// <summary>
        /// 将Bitmap转换为base64编码
        /// </summary>
        /// <param name="bmp"></param>
        /// <returns></returns>
        public String ImgToBase64String(Bitmap bmp)
        {
            // Any failure while copying or encoding yields null instead of an exception.
            try
            {
                // Works on a copy, so the caller's bitmap is left unchanged. The copy is disposed
                // before returning.
                using (Bitmap bitmap = new Bitmap(bmp))
                {
                    using (MemoryStream ms = new MemoryStream())
                    {
                        // Always encoded as PNG, whatever format the source came from.
                        bitmap.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                        return Convert.ToBase64String(ms.ToArray());
                    }
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 保存png格式的图像
        /// </summary>
        /// <param name="bmp"></param>
        /// <returns></returns>
        public Bitmap SaveBmpAsPNG(Bitmap bmp)
        {
            // Changes bmp in place and returns the same instance; nothing is written to disk.
            Color set_color = System.Drawing.Color.White;
            // Under Color's equality, White never equals the system colour ActiveCaption, so
            // MakeTransparent always runs.
            if (set_color != SystemColors.ActiveCaption)
            {
                // The colour passed is white with an alpha of 0.
                bmp.MakeTransparent(System.Drawing.Color.FromArgb(0, set_color));
            }
            return bmp;
        }


        /// <summary>
        /// 将Bitmap转换为base64编码
        /// </summary>
        /// <param name="bmp"></param>
        /// <returns></returns>
        private String ToBase64(Bitmap bmp)
        {
            // Encodes bmp as PNG in memory and returns its Base64 text. On failure, it shows a
            // message box with the exception text and returns an empty string, which the Base64
            // cutting methods then pass back as their result.
            try
            {
                MemoryStream ms = new MemoryStream();
                bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Png);

                // Save leaves the stream position at the end, so it is reset to 0 before Read
                // copies the whole PNG into arr.
                byte[] arr = new byte[ms.Length];
                ms.Position = 0;
                ms.Read(arr, 0, (int)ms.Length);
                ms.Close();
                String strbaser64 = Convert.ToBase64String(arr);
                return strbaser64;
            }
            catch (Exception ex)
            {
                MessageBox.Show("ImgToBase64String 转换失败 Exception:" + ex.Message);
                return "";
            }

        }

        /// <summary>
        /// 将base64编码转换为Bitmap
        /// </summary>
        /// <param name="inputStr"></param>
        /// <returns></returns>
        private Bitmap Base64StringToImage(string inputStr)
        {
            // Returns null when the text is not Base64 or the bytes are not a readable image.
            try
            {
                byte[] arr = Convert.FromBase64String(inputStr);
                MemoryStream ms = new MemoryStream(arr);
                Bitmap bmp;
                // The bitmap decoded from the stream is used only to make a copy and is disposed
                // straight away.
                using (Bitmap decoded = new Bitmap(ms))
                {
                    bmp = new Bitmap(decoded);
                }
                // The returned Bitmap is a copy that does not depend on the stream, so closing it
                // here leaves the Bitmap usable.
                ms.Close();
                return bmp;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 切割图片并保存
        /// </summary>
        /// <param name="sourceFile">图片全路径</param>
        /// <param name="ClassCount">切割数量</param>
        /// <param name="targetFile">目标文件：第 j 块存为其扩展名前加 j 的文件</param>
        /// <param name="horizontal">横切竖切</param>
        /// <returns></returns>
        public bool CutPictrueToStream(string sourceFile, int ClassCount, string targetFile, bool horizontal)
        {
            #region 切割图片并保存
            // Each strip is stretched into a fixed 200×200 bitmap. Cutting a 600×300 source
            // horizontally into 3 gives 200×300 slices, and each is squeezed to 200×200.
            Bitmap BmpSource = new Bitmap(sourceFile);
            Graphics g = Graphics.FromImage(BmpSource);
            int width, height;
            //横向
            if (horizontal)
            {
                // These are the sizes of the source slices; the output size is fixed below. A
                // ClassCount of 0 throws.
                width = BmpSource.Width / ClassCount;
                height = BmpSource.Height;
            }
            else//竖向
            {
                width = BmpSource.Width;
                height = BmpSource.Height / ClassCount;
            }

            IntPtr iHandle = IntPtr.Zero;
            IntPtr iSourceHandle = IntPtr.Zero;
            IntPtr iOldHandle = IntPtr.Zero;
            IntPtr iBmpHandle = IntPtr.Zero;


            // One GDI copy of the source serves all strips and is deleted after the loop.
            iBmpHandle = BmpSource.GetHbitmap();

            for (int j = 0; j < ClassCount; j++)
            {
                // The output is 200×200 whatever the slice size.
                Bitmap bmpNew = new Bitmap(200, 200, g);
                int xStart;
                int yStart;
                //横向
                if (horizontal)
                {
                    xStart = j * width;
                    yStart = 0;
                }
                else
                {
                    xStart = 0;
                    yStart = j * height;
                }

                Graphics gnew = Graphics.FromImage(bmpNew);
                iHandle = gnew.GetHdc();
                iSourceHandle = g.GetHdc();
                iOldHandle = SelectObject(iSourceHandle, iBmpHandle);
                // StretchBlt scales the width×height slice at (xStart, yStart) to fill the whole
                // 200×200 strip, shrinking or enlarging it as needed.
                StretchBlt(iHandle, 0, 0, 200, 200, iSourceHandle, xStart, yStart, width, height, SRCCOPY);
                if (iHandle != IntPtr.Zero)
                {
                    gnew.ReleaseHdc(iHandle);
                }
                if (iSourceHandle != IntPtr.Zero)
                {
                    g.ReleaseHdc(iSourceHandle);
                }
                // Only exact white becomes transparent; this overload does not whiten near-white
                // pixels first.
                bmpNew.MakeTransparent(System.Drawing.Color.White);
                // Tile j goes to targetFile with j before its extension: seal.png gives seal0.png,
                // seal1.png, ...
                bmpNew.Save(targetFile.Insert(targetFile.Length - Path.GetExtension(targetFile).Length, j.ToString()), System.Drawing.Imaging.ImageFormat.Png);


                // The strip and its Graphics are disposed on each pass.
                bmpNew.Dispose();
                gnew.Dispose();
            }
            if (iOldHandle != IntPtr.Zero)
                SelectObject(iSourceHandle, iOldHandle); //恢复原来的矩阵信息给内存DC

            if (iBmpHandle != IntPtr.Zero)
                DeleteObject(iBmpHandle); //释放变量

            g.Dispose(); //BMP对象释放掉

            // Returns true whenever no exception was thrown.
            return true;
            #endregion
        }

        /// <summary>
        /// 切割图片并保存
        /// </summary>
        /// <param name="sourceFile">图片全路径</param>
        /// <param name="ClassCount">切割数量</param>
        /// <param name="targetFile">目标文件：第 j 块存为其扩展名前加 j 的文件</param>
        /// <param name="horizontal">横切竖切</param>
        /// <param name="width">指定宽度</param>
        /// <param name="height">指定高度</param>
        /// <returns></returns>
        public bool CutPictrueToStream(string sourceFile, int ClassCount, string targetFile, bool horizontal, int width, int height)
        {
            #region 切割图片并保存
            // Like the overload above, but each slice is stretched to the caller's width×height
            // instead of 200×200. tmpwidth and tmpheight hold the source slice size.
            Bitmap BmpSource = new Bitmap(sourceFile);
            Graphics g = Graphics.FromImage(BmpSource);
            int tmpwidth, tmpheight;
            //横向
            if (horizontal)
            {
                // Example: a 900×300 source cut horizontally with ClassCount 3 gives 300×300
                // slices. With width and height of 150, each slice is halved.
                tmpwidth = BmpSource.Width / ClassCount;
                tmpheight = BmpSource.Height;
            }
            else//竖向
            {
                tmpwidth = BmpSource.Width;
                tmpheight = BmpSource.Height / ClassCount;
            }

            IntPtr iHandle = IntPtr.Zero;
            IntPtr iSourceHandle = IntPtr.Zero;
            IntPtr iOldHandle = IntPtr.Zero;
            IntPtr iBmpHandle = IntPtr.Zero;


            iBmpHandle = BmpSource.GetHbitmap();

            for (int j = 0; j < ClassCount; j++)
            {
                // The output size comes from the parameters. A width or height of 0 or less makes
                // the Bitmap constructor throw.
                Bitmap bmpNew = new Bitmap(width, height, g);
                int xStart;
                int yStart;
                //横向
                if (horizontal)
                {
                    // Offsets step by the source slice width, not by the output width.
                    xStart = j * tmpwidth;
                    yStart = 0;
                }
                else
                {
                    xStart = 0;
                    yStart = j * tmpheight;
                }

                Graphics gnew = Graphics.FromImage(bmpNew);
                iHandle = gnew.GetHdc();
                iSourceHandle = g.GetHdc();
                iOldHandle = SelectObject(iSourceHandle, iBmpHandle);
                // Scales the slice (xStart, yStart, tmpwidth, tmpheight) to fill the whole output
                // bitmap.
                StretchBlt(iHandle, 0, 0, width, height, iSourceHandle, xStart, yStart, tmpwidth, tmpheight, SRCCOPY);
                if (iHandle != IntPtr.Zero)
                {
                    gnew.ReleaseHdc(iHandle);
                }
                if (iSourceHandle != IntPtr.Zero)
                {
                    g.ReleaseHdc(iSourceHandle);
                }
                // The parameterless overload chooses the transparent colour itself.
                bmpNew.MakeTransparent();
                // j is inserted before targetFile's extension. If targetFile has no extension,
                // Path.GetExtension returns an empty string and j is appended at the end.
                bmpNew.Save(targetFile.Insert(targetFile.Length - Path.GetExtension(targetFile).Length, j.ToString()), System.Drawing.Imaging.ImageFormat.Png);


                bmpNew.Dispose();
                gnew.Dispose();
            }
            if (iOldHandle != IntPtr.Zero)
                SelectObject(iSourceHandle, iOldHandle); //恢复原来的矩阵信息给内存DC

            if (iBmpHandle != IntPtr.Zero)
                DeleteObject(iBmpHandle); //释放变量

            // Disposing the source releases the lock that new Bitmap(path) holds on sourceFile.
            BmpSource.Dispose(); //BMP对象释放掉
            g.Dispose(); //BMP对象释放掉

            return true;
            #endregion
        }

        /// <summary>
        /// 旋转图片  复制图片再旋转
        /// </summary>
        /// <param name="file">要转换的图片路径</param>
        /// <param name="angle">旋转角度</param>
        /// <param name="bkColor">背景颜色</param>
        /// <returns></returns>
        public Bitmap KiRotate(string file, float angle, System.Drawing.Color bkColor)
        {
            // Rotates the image by angle degrees, which appears clockwise on screen because the y
            // axis points down. Areas outside the rotated image are filled with bkColor.
            Bitmap bmp = new Bitmap(@file);
            #region 原始图片复制
            // The image is first copied onto a 32-bit ARGB canvas of its own size, cleared to
            // bkColor, one pixel in from the top-left. Later drawing then works from a known
            // format.
            int width = bmp.Width;
            int height = bmp.Height;
            System.Drawing.Imaging.PixelFormat format = System.Drawing.Imaging.PixelFormat.Format32bppArgb;
            Bitmap tmp = new Bitmap(width, height, format);
            Graphics g = Graphics.FromImage(tmp);
            g.Clear(bkColor);
            g.DrawImageUnscaled(bmp, 1, 1);
            g.Dispose();
            #endregion
            #region 图片旋转
            // The bounds of the image rectangle under the rotation set the output size. For 100×50
            // rotated by 90 degrees, they are X = -50, Y = 0, width 50 and height 100.
            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
            path.AddRectangle(new RectangleF(0f, 0f, width, height));
            System.Drawing.Drawing2D.Matrix mtrx = new System.Drawing.Drawing2D.Matrix();
            mtrx.Rotate(angle);
            RectangleF rct = path.GetBounds(mtrx);
            // One pixel is added to each dimension after truncation, so 50×100 bounds give a
            // 51×101 bitmap.
            Bitmap dst = new Bitmap((int)rct.Width + 1, (int)rct.Height + 1, format);
            g = Graphics.FromImage(dst);
            g.Clear(bkColor);
            // Graphics transforms prepend by default, so each point is rotated first and then
            // shifted by (-X, -Y). In the example, the shift of 50 moves the rotated image from x
            // -50..0 into 0..50.
            g.TranslateTransform(-rct.X, -rct.Y);
            g.RotateTransform(angle);
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
            g.DrawImageUnscaled(tmp, 0, 0);
            g.Dispose();
            tmp.Dispose();
            #endregion
            // The caller owns dst. The intermediate canvas has already been disposed.
            return dst;
        }

        /// <summary>
        /// 重置图片尺寸
        /// </summary>
        /// <param name="bmp"></param>
        /// <param name="newW"></param>
        /// <param name="newH"></param>
        /// <returns></returns>
        public Bitmap KiResizeImage(Bitmap bmp, int newW, int newH)
        {
            // Returns null if any step throws, for example on a width or height of 0.
            try
            {
                System.Drawing.Imaging.PixelFormat format = System.Drawing.Imaging.PixelFormat.Format32bppArgb;
                Bitmap b = new Bitmap(newW, newH, format);
                Graphics g = Graphics.FromImage(b);
                // The white background shows through wherever the scaled source is transparent or
                // partly transparent.
                g.Clear(Color.White);
                // 插值算法的质量
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                // The whole source rectangle is drawn into the whole target, so the aspect ratio
                // follows newW and newH, not the source.
                g.DrawImage(bmp, new Rectangle(0, 0, newW, newH), new Rectangle(0, 0, bmp.Width, bmp.Height), GraphicsUnit.Pixel);
                g.Dispose();
                return b;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 重置图片尺寸 (不置底)
        /// </summary>
        /// <param name="bmp"></param>
        /// <param name="newW"></param>
        /// <param name="newH"></param>
        /// <returns></returns>
        public Bitmap KiResizeImage_notClear(Bitmap bmp, int newW, int newH)
        {
            // Same as KiResizeImage but without the white fill, so transparent source pixels stay
            // transparent in the result.
            try
            {
                System.Drawing.Imaging.PixelFormat format = System.Drawing.Imaging.PixelFormat.Format32bppArgb;
                Bitmap b = new Bitmap(newW, newH, format);
                Graphics g = Graphics.FromImage(b);
                // 插值算法的质量
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                g.DrawImage(bmp, new Rectangle(0, 0, newW, newH), new Rectangle(0, 0, bmp.Width, bmp.Height), GraphicsUnit.Pixel);
                g.Dispose();
                return b;
            }
            catch
            {
                return null;
            }
        }



        /// <summary>
        /// 获取印章所在控件长度的电脑真实像素点
        /// </summary>
        /// <param name="length"></param>
        /// <returns></returns>
        public int GetSignRealPixel(int length)
        {
            // A throwaway Panel supplies a window handle, so a screen Graphics can report its
            // horizontal DPI.
            Panel panTmp = new Panel();
            Graphics vGraphics = Graphics.FromHwnd(panTmp.Handle);
            // Millimetres to pixels in floating point: 40 mm at 96 DPI gives 40 / 25.4 × 96 =
            // 151.18, which is truncated to 151.
            double nPixel = length / 25.4 * vGraphics.DpiX;
            return (int)nPixel;
        }


        /// <summary>
        /// 将印章图片中的蓝色替换为白色，绿色替换为红色
        /// </summary>
        /// <param name="sourceFile"></param>
        public static Bitmap GetSignetColorBmp(string sourceFile)
        {
            BitmapHelper tmpHelper = new BitmapHelper();
            // Returns a 24-bit RGB copy of the file in which strongly blue pixels are turned white
            // and strongly green pixels are turned red.
            Bitmap BmpSource = new Bitmap(sourceFile);
            // Cloning to Format24bppRgb drops alpha and gives a format that SetPixel accepts.
            Bitmap TmpbmpNew = BmpSource.Clone(new Rectangle(0, 0, BmpSource.Width, BmpSource.Height), System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            for (int i = 0; i < TmpbmpNew.Width; i++)
            {
                for (int j = 0; j < TmpbmpNew.Height; j++)
                {
                    System.Drawing.Color color = TmpbmpNew.GetPixel(i, j);
                    // Both tests read the original colour, and they cannot both hold, because B
                    // cannot be both at least 200 and below 100. (30, 40, 220) becomes white, and
                    // (30, 220, 40) becomes red.
                    if (color.B >= 200 && color.R < 100 && color.G < 100)//控件中蓝色像素点
                    {
                        TmpbmpNew.SetPixel(i, j, System.Drawing.Color.White);//把新的颜色值写入图片相应的象素 
                    }
                    if (color.G >= 200 && color.R < 100 && color.B < 100)//控件中绿色像素点
                    {
                        TmpbmpNew.SetPixel(i, j, System.Drawing.Color.Red);//把新的颜色值写入图片相应的象素 
                    }
                }
            }
            // The caller owns the returned bitmap.
            return TmpbmpNew;
        }


        /// <summary>
        /// 根据图像生成指定大小的Png图片
        /// </summary>
        /// <param name="signetId"></param>
        /// <param name="bmpTemp">原图</param>
        /// <param name="width">指定宽度</param>
        /// <param name="height">指定高度</param>
        /// <returns></returns>
        public string GetSignetPngFile(string signetId, Bitmap bmpTemp, string width, string height)
        {
            // Builds a transparent PNG of a stamp sized from millimetre width and height strings.
            // bmpTemp is widened by 5 pixels, saved as an intermediate file, scaled to pixel size,
            // recoloured pixel by pixel and saved as a new PNG whose path is returned. Any
            // exception yields string.Empty.
            List<string> fileWillBeDel = new List<string>();
            try
            {
                // Needs a current web request, and the temp folder must already exist.
                string tmpPath = HttpContext.Current.Server.MapPath("~") + "\\temp\\";
                // The name ends in .jpg, but the file is written with the BMP encoder. GetNewImage
                // loads it by its content, not by its extension.
                string stampFile = tmpPath + signetId + "_Source.jpg";//打卡存储
                BitmapHelper helper = new BitmapHelper();

                Bitmap TmpbmpNew = bmpTemp.Clone(new Rectangle(0, 0, bmpTemp.Width, bmpTemp.Height), System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                // KiResizeImage returns null on failure, and the Save that follows then throws
                // into the catch.
                Bitmap _NewBitMap = helper.KiResizeImage(TmpbmpNew, TmpbmpNew.Width + 5, TmpbmpNew.Height);//图片在抠取过后，会有部分色块消失，故此扩展
                _NewBitMap.Save(stampFile, System.Drawing.Imaging.ImageFormat.Bmp);

                // bmpTemp is disposed here, so the caller's bitmap cannot be used after this call.
                bmpTemp.Dispose();
                _NewBitMap.Dispose();
                TmpbmpNew.Dispose();
                

                // The width and height strings are parsed as decimals and truncated, so "40.8"
                // gives 40 mm before GetSignRealPixel converts millimetres to screen pixels. A
                // non-numeric string throws into the catch.
                Image _image = BitmapHelper.GetNewImage(
                    stampFile,//帐套印章缓存
                    helper.GetSignRealPixel((int)decimal.Parse(width)), helper.GetSignRealPixel((int)decimal.Parse(height))
                );
                Bitmap bm = new Bitmap(_image);
                //i=0, j=0图片左上角坐标
                int i = 0; int j = 0;
                for (i = 0; i < bm.Width; i++)
                {
                    for (j = 0; j < bm.Height; j++)
                    {
                        Color old = bm.GetPixel(i, j);
                        byte a = old.A;
                        byte r = old.R;
                        byte g = old.G;
                        byte b = old.B;
                        // Pure white keeps its RGB values but gets alpha 0.
                        if (old.R == 255 && old.G == 255 && old.B == 255)//白色像素点
                        {
                            #region 2013-06-01 【优化】印章去掉白色加入透明背景
                            old = Color.FromArgb(0, r, g, b);
                            bm.SetPixel(i, j, old);
                            #endregion
                        }
                        else if (old.B == 255)//蓝色像素点
                        {
                            // Reached only for non-white pixels with B = 255, such as (0, 0, 255)
                            // or (0, 255, 255), which become transparent white.
                            old = Color.FromArgb(0, 255, 255, 255);//透明
                            bm.SetPixel(i, j, Color.FromArgb(0, 255, 255, 255));//你想写的颜色
                        }
                        else if (old.G == 255)//绿色像素点
                        {
                            // Reached only when B is not 255 and G is 255, as in (0, 255, 0) or
                            // (255, 255, 0), which become opaque red.
                            old = Color.Red;//红色
                            bm.SetPixel(i, j, Color.Red);//你想写的颜色
                        }
                        else
                        { }
                    }
                }
                // The name carries the time only to the second, so two calls within the same
                // second write to the same file.
                string file = tmpPath+ "C" + DateTime.Now.ToString("yyyyMMddhhmmss") + ".png"; 
                bm.Save(file);
                bm.Dispose();
                _image.Dispose();
                // Returns the full path of the new PNG.
                return file;
            }
            catch (Exception)
            {
            }
            finally
            {
                foreach (string item in fileWillBeDel)
                {
                    if (File.Exists(item)) File.Delete(item);
                }
            }
            // Reached only after an exception has been caught by the empty catch.
            return string.Empty;

        }

        /// <summary>
        /// Same steps as GetSignetPngFile with a Bitmap, but the temp folder is under
        /// Application.StartupPath, so no web request is needed.
        /// </summary>
        public string GetSignetPngFileFrom(string signetId, Bitmap bmpTemp, string width, string height)
        {
            List<string> fileWillBeDel = new List<string>();
            try
            {
                // The temp folder must already exist for the saves below.
                string tmpPath = Application.StartupPath + "\\temp\\";
                string stampFile = tmpPath + signetId + "_Source.jpg";//打卡存储
                BitmapHelper helper = new BitmapHelper();

                Bitmap TmpbmpNew = bmpTemp.Clone(new Rectangle(0, 0, bmpTemp.Width, bmpTemp.Height), System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                // Widened by 5 pixels with the height unchanged, so the stamp is stretched
                // slightly in width.
                Bitmap _NewBitMap = helper.KiResizeImage(TmpbmpNew, TmpbmpNew.Width + 5, TmpbmpNew.Height);//图片在抠取过后，会有部分色块消失，故此扩展
                _NewBitMap.Save(stampFile, System.Drawing.Imaging.ImageFormat.Bmp);

                // Disposes the caller's bitmap.
                bmpTemp.Dispose();
                _NewBitMap.Dispose();
                TmpbmpNew.Dispose();
                

                // The intermediate file is scaled to the millimetre size converted to pixels, so
                // "40" at 96 DPI gives 151.
                Image _image = BitmapHelper.GetNewImage(
                    stampFile,//帐套印章缓存
                    helper.GetSignRealPixel((int)decimal.Parse(width)), helper.GetSignRealPixel((int)decimal.Parse(height))
                );
                Bitmap bm = new Bitmap(_image);
                //i=0, j=0图片左上角坐标
                int i = 0; int j = 0;
                for (i = 0; i < bm.Width; i++)
                {
                    for (j = 0; j < bm.Height; j++)
                    {
                        Color old = bm.GetPixel(i, j);
                        byte a = old.A;
                        byte r = old.R;
                        byte g = old.G;
                        byte b = old.B;
                        // The order of the checks decides the outcome: pure white and any pixel
                        // with B = 255 become transparent, remaining pixels with G = 255 become
                        // red, and all others keep their colour.
                        if (old.R == 255 && old.G == 255 && old.B == 255)//白色像素点
                        {
                            #region 2013-06-01 【优化】印章去掉白色加入透明背景
                            old = Color.FromArgb(0, r, g, b);
                            bm.SetPixel(i, j, old);
                            #endregion
                        }
                        else if (old.B == 255)//蓝色像素点
                        {
                            old = Color.FromArgb(0, 255, 255, 255);//透明
                            bm.SetPixel(i, j, Color.FromArgb(0, 255, 255, 255));//你想写的颜色
                        }
                        else if (old.G == 255)//绿色像素点
                        {
                            old = Color.Red;//红色
                            bm.SetPixel(i, j, Color.Red);//你想写的颜色
                        }
                        else
                        { }
                    }
                }
                // Time-stamped name; calls within the same second share it.
                string file = tmpPath+ "C" + DateTime.Now.ToString("yyyyMMddhhmmss") + ".png"; 
                bm.Save(file);
                bm.Dispose();
                _image.Dispose();
                return file;
            }
            catch (Exception)
            {
            }
            finally
            {
                foreach (string item in fileWillBeDel)
                {
                    if (File.Exists(item)) File.Delete(item);
                }
            }
            // Returned when any step threw.
            return string.Empty;

        }

        /// <summary>
        /// 根据图像生成指定大小的Png图片,在电脑屏幕分辨率较高时出现“内存不足”的错误！
        /// </summary>
        /// <param name="signetId"></param>
        /// <param name="bmpFile">图像路径</param>
        /// <param name="width">指定宽度</param>
        /// <param name="height">指定高度</param>
        /// <returns></returns>
        public string GetSignetPngFile(string signetId, string bmpFile, string width, string height)
        {
            // Like the Bitmap overload, but it loads the image from bmpFile. Before widening,
            // scaling and the final recolour, it first turns strongly blue pixels white and
            // strongly green pixels red, using the same tests as GetSignetColorBmp.
            List<string> fileWillBeDel = new List<string>();
            try
            {
                // Needs a current web request, and the temp folder must already exist.
                string tmpPath = HttpContext.Current.Server.MapPath("~") + "\\temp\\";
                string stampFile = tmpPath + signetId + "_Source.jpg";//打卡存储
                string path2 = tmpPath + signetId + "_Source1.png";
                string path3 = tmpPath + signetId + "_Source2.png";
                BitmapHelper helper = new BitmapHelper();
                // Disposed after its clone has been made, which releases the lock on bmpFile.
                Bitmap bmpTemp = new Bitmap(bmpFile);
                #region MyRegion
                Bitmap TmpbmpNew = bmpTemp.Clone(new Rectangle(0, 0, bmpTemp.Width, bmpTemp.Height), System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                for (int i = 0; i < TmpbmpNew.Width; i++)
                {
                    for (int j = 0; j < TmpbmpNew.Height; j++)
                    {
                        System.Drawing.Color color = TmpbmpNew.GetPixel(i, j);
                        // The thresholds treat B of at least 200, with R and G under 100, as blue,
                        // and G of at least 200, with R and B under 100, as green. (20, 30, 240)
                        // becomes white.
                        if (color.B >= 200 && color.R < 100 && color.G < 100)//控件中蓝色像素点
                        {
                            TmpbmpNew.SetPixel(i, j, System.Drawing.Color.White);//把新的颜色值写入图片相应的象素 
                        }
                        if (color.G >= 200 && color.R < 100 && color.B < 100)//控件中绿色像素点
                        {
                            TmpbmpNew.SetPixel(i, j, System.Drawing.Color.Red);//把新的颜色值写入图片相应的象素 
                        }
                    }
                }
                #endregion
                // A failed resize returns null, which makes the Save below throw into the catch.
                Bitmap _NewBitMap = helper.KiResizeImage(TmpbmpNew, TmpbmpNew.Width + 5, TmpbmpNew.Height);//图片在抠取过后，会有部分色块消失，故此扩展
                _NewBitMap.Save(stampFile, System.Drawing.Imaging.ImageFormat.Bmp);
                bmpTemp.Dispose();
                _NewBitMap.Dispose();
                TmpbmpNew.Dispose();
                // Scaled to the exact pixel size without keeping the aspect ratio.
                Image _image = BitmapHelper.GetNewImage(
                    stampFile,//帐套印章缓存
                    helper.GetSignRealPixel((int)decimal.Parse(width)), helper.GetSignRealPixel((int)decimal.Parse(height))
                );
                Bitmap bm = new Bitmap(_image);
                //i=0, j=0图片左上角坐标
                for (int i = 0; i < bm.Width; i++)
                {
                    for (int j = 0; j < bm.Height; j++)
                    {
                        Color old = bm.GetPixel(i, j);
                        byte a = old.A;
                        byte r = old.R;
                        byte g = old.G;
                        byte b = old.B;
                        // After the first pass, blue pixels are already pure white and become
                        // transparent here. Green pixels are already (255, 0, 0), so they match no
                        // branch below and stay red.
                        if (old.R == 255 && old.G == 255 && old.B == 255)//白色像素点
                        {
                            #region 2013-06-01 【优化】印章去掉白色加入透明背景
                            old = Color.FromArgb(0, r, g, b);
                            bm.SetPixel(i, j, old);
                            #endregion
                        }
                        else if (old.B == 255)//蓝色像素点
                        {
                            old = Color.FromArgb(0, 255, 255, 255);//透明
                            bm.SetPixel(i, j, Color.FromArgb(0, 255, 255, 255));//你想写的颜色
                        }
                        else if (old.G == 255)//绿色像素点
                        {
                            old = Color.Red;//红色
                            bm.SetPixel(i, j, Color.Red);//你想写的颜色
                        }
                        else
                        { }
                    }
                }
                // Time-stamped only to the second.
                string file = tmpPath + "C" + DateTime.Now.ToString("yyyyMMddhhmmss") + ".png"; 
                bm.Save(file);
                return file;
            }
            catch (Exception)
            {
            }
            finally
            {
                foreach (string item in fileWillBeDel)
                {
                    if (File.Exists(item)) File.Delete(item);
                }
            }
            // Returned after any exception.
            return string.Empty;

        }
        #region 根据指定高度缩放图片
        /// <summary> 
        /// 根据指定宽度和高度缩放图片
        /// </summary> 
        /// <param name="oldImgPath">原图片文件全路径</param> 
        /// <param name="newWidth">缩放后宽度</param>  
        /// <param name="newHeight">缩放后高度</param>  
        /// <returns>缩放后的图片</returns> 
        public static Image GetNewImage(string oldImgPath, int newWidth, int newHeight)
        {
            // Image.FromFile keeps the file locked until the image is disposed. Disposing img once
            // the thumbnail exists releases oldImgPath so it can be overwritten later.
            Image img = Image.FromFile(oldImgPath);
            // Scales to exactly newWidth×newHeight, ignoring the aspect ratio. IsTrue is passed
            // only because the signature requires an abort callback.
            Image newImg = img.GetThumbnailImage(newWidth, newHeight, new Image.GetThumbnailImageAbort(IsTrue), IntPtr.Zero);
            img.Dispose();
            return newImg;
        }
        /// <summary>
        /// Abort callback for GetThumbnailImage; it always returns true.
        /// </summary>
        private static bool IsTrue()
        {
            return true;
        }


        #endregion
        #region 按长宽高度缩放
        /// <summary>
        /// Fits sFile inside a dWidth×dHeight canvas filled with WhiteSmoke, keeping its aspect
        /// ratio and centring it. It saves the result to dFile as JPEG with quality flag, or in the
        /// source's format when no JPEG encoder is found. Images already within the box keep their
        /// size and are not enlarged. Returns false if saving fails; a load failure throws to the
        /// caller.
        /// </summary>
        public static bool GetPicThumbnail(string sFile, string dFile, int dHeight, int dWidth, int flag)
        {
            System.Drawing.Image iSource = System.Drawing.Image.FromFile(sFile);
            System.Drawing.Imaging.ImageFormat tFormat = iSource.RawFormat;
            int sW = 0, sH = 0;
            //按比例缩放
            Size tem_size = new Size(iSource.Width, iSource.Height);
            if (tem_size.Height > dHeight || tem_size.Width > dWidth)
            {
                // Cross-multiplication compares aspect ratios without floating point. For 800×400
                // into 200×200, 160000 > 80000, so the width limits: sW = 200 and sH = 100.
                if ((tem_size.Width * dHeight) > (tem_size.Height * dWidth))
                {
                    sW = dWidth;
                    sH = (dWidth * tem_size.Height) / tem_size.Width;
                }
                else
                {
                    sH = dHeight;
                    sW = (tem_size.Width * dHeight) / tem_size.Height;
                }
            }
            else
            {
                sW = tem_size.Width;
                sH = tem_size.Height;
            }
            // The canvas always has the full box size, and the margins around the image stay
            // WhiteSmoke.
            Bitmap ob = new Bitmap(dWidth, dHeight);
            Graphics g = Graphics.FromImage(ob);
            g.Clear(System.Drawing.Color.WhiteSmoke);
            g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            // Centring offsets: in the 800×400 example, ((200 - 200) / 2, (200 - 100) / 2) = (0,
            // 50).
            g.DrawImage(iSource, new Rectangle((dWidth - sW) / 2, (dHeight - sH) / 2, sW, sH), 0, 0, iSource.Width, iSource.Height, GraphicsUnit.Pixel);
            g.Dispose();
            //以下代码为保存图片时，设置压缩质量 
            EncoderParameters ep = new EncoderParameters();
            long[] qy = new long[1];
            qy[0] = flag;//设置压缩的比例1-100 
            EncoderParameter eParam = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, qy);
            ep.Param[0] = eParam;
            try
            {
                ImageCodecInfo[] arrayICI = ImageCodecInfo.GetImageEncoders();
                ImageCodecInfo jpegICIinfo = null;
                for (int x = 0; x < arrayICI.Length; x++)
                {
                    // Encoders are matched by their FormatDescription text, and the first match is
                    // used.
                    if (arrayICI[x].FormatDescription.Equals("JPEG"))
                    {
                        jpegICIinfo = arrayICI[x];
                        break;
                    }
                }
                if (jpegICIinfo != null)
                {
                    ob.Save(dFile, jpegICIinfo, ep);//dFile是压缩后的新路径 
                }
                else
                {
                    ob.Save(dFile, tFormat);
                }
                return true;
            }
            catch
            {
                return false;
            }
            finally
            {
                // The finally disposes both images whether or not saving worked, which releases
                // the lock on sFile.
                iSource.Dispose();
                ob.Dispose();
            }
        }
        #endregion
        #region 压缩图片
        /// <summary>
        /// Redraws frompath at its own size onto a new bitmap and saves it to topath as JPEG with
        /// the encoder's default quality. Returns topath, or string.Empty when any step throws.
        /// </summary>
        public static string CompressJPGFile(string frompath, string topath)
        {
            try
            {
                System.Drawing.Image fromimg = System.Drawing.Image.FromFile(frompath);//从源路径获得图片
                System.Drawing.Bitmap bmp;
                System.Drawing.Graphics gs;
                int owidth = fromimg.Width;//得到图片的宽……
                int oheight = fromimg.Height;//……和高

                // The new canvas has 32-bit ARGB, and any alpha is dropped when it is saved as
                // JPEG.
                bmp = new System.Drawing.Bitmap(owidth, oheight);//按照原来的尺寸新建一个空的画布
                gs = System.Drawing.Graphics.FromImage(bmp);//从这个空画布新建Graphics对象

                gs.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;//这两句是用来设定高清晰的
                gs.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

                gs.DrawImage(fromimg, new System.Drawing.Rectangle(0, 0, owidth, oheight));//把原来的图片画到新的画布上
                bmp.Save(topath, System.Drawing.Imaging.ImageFormat.Jpeg);//另存图片到相应位置

                //释放资源  
                bmp.Dispose();
                fromimg.Dispose();
                gs.Dispose();

                return topath;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
        #endregion
        #region 转换颜色
        /// <summary>
        /// 转换颜色
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="output"></param>
        /// <param name="oldColor"></param>
        /// <param name="newColor"></param>
        public void ConvertBitmap(string filename, string output, System.Drawing.Color oldColor, System.Drawing.Color newColor)
        {
            // Copies filename pixel by pixel into a 24-bit RGB bitmap, replacing each pixel whose
            // R, G and B all equal oldColor's with newColor. The result is saved to output as BMP,
            // whatever output's extension is.
            Bitmap bmp = new Bitmap(filename);//图片路径
            Bitmap newMap = new Bitmap(bmp.Width, bmp.Height, PixelFormat.Format24bppRgb);
            for (int y = 0; y < bmp.Height; y++)
            {
                for (int x = 0; x < bmp.Width; x++)
                {
                    Color pixel = bmp.GetPixel(x, y);
                    // Alpha is ignored in the match, and the 24-bit target drops alpha anyway.
                    // With oldColor White, every (255, 255, 255) pixel becomes newColor.
                    if (pixel.R == oldColor.R && pixel.G == oldColor.G && pixel.B == oldColor.B)
                        newMap.SetPixel(x, y, Color.FromArgb(newColor.ToArgb()));
                    else
                        newMap.SetPixel(x, y, Color.FromArgb(pixel.ToArgb()));
                }
            }
            newMap.Save(output, System.Drawing.Imaging.ImageFormat.Bmp);
            // Both bitmaps are disposed after the save, which releases the lock on filename.
            newMap.Dispose();
            bmp.Dispose();
        }
        #endregion
    }
}
