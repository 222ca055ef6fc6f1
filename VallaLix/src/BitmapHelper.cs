/*
 * Offers GDI region P/Invoke bindings and bitmap utilities. AddHeader turns raw device-independent
 * bitmap data (info header, optional palette, pixels) into a Bitmap by putting a file header in
 * front, decoding it from memory and flipping the result vertically. ConvertBmp and ConvertBitmap
 * each read an image file, replace one color with another and write the result to a second path.
 * ConvertBmp uses a GDI+ color remap table, while ConvertBitmap compares and copies pixels one at
 * a time into a 24-bit bitmap.
 */
using System;
using System.Web;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Drawing.Imaging;

namespace VallaLix
{
    /// <summary>
    /// The instance methods keep no state, so one instance can be reused; the region constants and
    /// imports are static.
    /// </summary>
    public class BitmapHelper
    {
        #region 变量定义
               /* combine styles */
            public static int RGN_AND = 1;
            /// <summary>
            /// These values are the GDI combine modes passed to CombineRgn as fnCombineMode;
            /// RGN_MIN and RGN_MAX mark the valid range, 1 through 5.
            /// </summary>
            public static int RGN_OR = 2;
            public static int RGN_XOR = 3;
            public static int RGN_DIFF = 4;
            public static int RGN_COPY = 5;
            public static int RGN_MIN = RGN_AND;
            public static int RGN_MAX = RGN_COPY;
        #endregion
        #region 方法定义
            /// <summary>
            /// Builds a region from a region-data buffer passed by reference to its first byte; the
            /// handle it returns is a GDI object to be released with DeleteObject.
            /// </summary>
            [DllImport("gdi32.dll")]
            public static extern IntPtr ExtCreateRegion(IntPtr lpXform, uint nCount, ref Byte lpRgnData);
            
            /// <summary>
            /// Writes the combination of the two source regions into hrgnDest, which must already
            /// be a region; the int result reports the new region's complexity or an error.
            /// </summary>
            [DllImport("gdi32.dll")]
            public static extern int CombineRgn(IntPtr hrgnDest, IntPtr hrgnSrc1, IntPtr hrgnSrc2, int fnCombineMode);
            
            /// <summary>
            /// Frees a GDI handle such as a region; it returns false when the handle cannot be
            /// deleted.
            /// </summary>
            [DllImport("gdi32.dll")]
            public static extern bool DeleteObject(IntPtr hObject);
            /// <summary>
            /// 为图片增加标准位图头信息.
            /// </summary>
            /// <param name="imageDataDetails">需要处理的图片字节信息</param>
            /// <returns></returns>
            public Bitmap AddHeader(byte[] imageDataDetails)
            {
                Bitmap bmp = null;

                        // Prefixes a 14-byte file header so the data can be read as a .bmp stream;
                        // the data must already start with the 40-byte info header and palette, if
                        // any, since the pixel offset is computed from them.
                        int imageLength = imageDataDetails.GetLength(0);
                        using (MemoryStream ms = new MemoryStream(imageLength + 14))
                        {
                            // Scratch buffer: only its first four bytes are ever written out,
                            // first as the signature and then as the zeroed reserved fields.
                            byte[] bt = new byte[13];
                            bt[0] = (byte)'B';
                            bt[1] = (byte)'M';
                            ms.Write(bt, 0, 2);
                            // This goes into the file-size field and holds the length of the
                            // supplied data.
                            byte[] bSize = BitConverter.GetBytes(imageLength);
                            ms.Write(bSize, 0, 4);
                            // Zeroes the two 16-bit reserved fields of the file header.
                            bt[0] = (byte)0;
                            bt[1] = (byte)0;
                            bt[2] = (byte)0;
                            bt[3] = (byte)0;
                            ms.Write(bt, 0, 4);
                            // The pixel offset is the 14-byte file header plus the info header and
                            // any palette that follows it.
                            int bitCount = BitConverter.ToInt16(imageDataDetails, 14);
                            int colorsUsed = BitConverter.ToInt32(imageDataDetails, 32);
                            // Example: a 40-byte header with 8 bits and colorsUsed 0 gives 14 + 40
                            // + 4 * 256 = 1078, and 24 bits gives 14 + 40 = 54.
                            int size = 14 + BitConverter.ToInt32(imageDataDetails, 0) + 4 * (colorsUsed != 0 ? colorsUsed : (bitCount <= 8 ? 1 << bitCount : 0));
                            bSize = BitConverter.GetBytes(size);
                            ms.Write(bSize, 0, 4);
                            // The info header follows directly, so the stream becomes a complete
                            // BMP file of imageLength + 14 bytes.
                            ms.Write(imageDataDetails, 0, imageLength);

                            // Rewinds the stream so the decoder starts at the signature rather
                            // than at the end.
                            ms.Position = 0;
                            // A Bitmap built from a stream needs that stream for its whole
                            // lifetime, so the decoded image is copied and the stream-backed one
                            // is disposed at once.
                            using (Bitmap src = new Bitmap(ms))
                            {
                                bmp = new Bitmap(src);
                            }
                            // Rotate180FlipX amounts to a vertical flip, and it is applied to the
                            // copy that is returned.
                            bmp.RotateFlip(RotateFlipType.Rotate180FlipX);//需要旋转

                            // The returned Bitmap is a copy that does not depend on the stream, so
                            // closing it here leaves the Bitmap usable.
                            ms.Close();
                            return bmp;
                        }
            }

            public void ConvertBmp(string filename, string output, Color oldColor, Color newColor)
            {
                // Image.FromFile keeps the source file locked until image is disposed, which
                // happens before the result is saved.
                Image image = Image.FromFile(filename);

                ImageAttributes imgAttr = new ImageAttributes();
                ColorMap cmap = new ColorMap();

                cmap.OldColor = oldColor;
                cmap.NewColor = newColor;

                // The remap applies only to bitmap drawing and matches OldColor exactly, alpha
                // included, so near colors are left alone.
                imgAttr.SetRemapTable(new ColorMap[] { cmap }, ColorAdjustType.Bitmap);

                // The copy is the draw target, and the remapped source is then drawn over it at
                // the same size, pixel for pixel.
                Bitmap convertedImage = new Bitmap(image);
                Graphics graphicsObj = Graphics.FromImage(convertedImage);
                
                
                graphicsObj.DrawImage(image, new Rectangle(0, 0, convertedImage.Width,
                                                           convertedImage.Height), 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, imgAttr);
                graphicsObj.Dispose();
                imgAttr.Dispose();
                image.Dispose();
                    // Save without a format argument does not choose the format from the output
                    // file's extension.
                    convertedImage.Save(output);
                convertedImage.Dispose();
            }

            public void ConvertBitmap(string filename, string output, Color oldColor, Color newColor)
            {
                Bitmap bmpsrc = new Bitmap(filename);
                // The target is 24-bit RGB, so any alpha in the source or in newColor is not kept.
                Bitmap bmpdest = new Bitmap(bmpsrc.Width, bmpsrc.Height, PixelFormat.Format24bppRgb);
                // Rows are the outer loop (i is y) and columns the inner loop (j is x); GetPixel
                // and SetPixel take x first.
                for (int i = 0; i < bmpsrc.Height; i++)
                {
                    for (int j = 0; j < bmpsrc.Width; j++)
                    {
                        Color color = bmpsrc.GetPixel(j, i);
                        // Matches on red, green and blue only, ignoring alpha; for example, a
                        // half-transparent pure red still matches an opaque red oldColor.
                        if (color.R == oldColor.R && color.G == oldColor.G && color.B == oldColor.B)
                        {
                            bmpdest.SetPixel(j, i, Color.FromArgb(newColor.ToArgb()));
                        }
                        else
                            bmpdest.SetPixel(j, i, Color.FromArgb(color.ToArgb()));
                    }
                }
                // The output is always written as BMP, whatever extension it has.
                bmpdest.Save(output, ImageFormat.Bmp);
                bmpdest.Dispose();
                bmpsrc.Dispose();
            }
        #endregion
    }
}
