/*
 * Finds the bounding box of dark content in an image. BinaryZaTion first turns each pixel pure
 * black or white against a threshold, then CutX and CutY scan that result inward from each edge
 * for the first column or row holding a non-white pixel. The scans read only the red channel, so
 * they expect the binarized bitmap, where red is 0 or 255.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace JalnoTra.Common.WaterMark
{
    /// <summary>
    /// 图像裁切
    /// </summary>
    public class CutImageHelper
    {
        /// <summary>
        /// 二值化处理
        /// </summary>
        /// <param name="img">处理图像</param>
        /// <param name="value">二值化阀值</param>
        /// <returns></returns>
        public Bitmap BinaryZaTion(Bitmap img, string value)
        {
            int gray0 = 0;
            int gray255 = 255;
            int c = 0;//文字像素点
            for (int x = 0; x < img.Width; x++)
            {
                for (int y = 0; y < img.Height; y++)
                {
                    Color pixel = img.GetPixel(x, y);//获取颜色
                    // This is an integer average, so a pixel of (200,100,30) gives 110, and with
                    // value "128" that pixel turns black.
                    int avg = (pixel.R + pixel.G + pixel.B) / 3;//取RGB平均值
                    //根据像素的RGB值与阈值得出结果就是纯白的背景纯黑的字符
                    if (avg < int.Parse(value))
                    {
                        // Alpha is carried over and only RGB is forced to black.
                        img.SetPixel(x, y, Color.FromArgb(pixel.A, gray0, gray0, gray0));
                        c++;
                    }
                    else
                    {
                        img.SetPixel(x, y, Color.FromArgb(pixel.A, gray255, gray255, gray255));
                    }
                }
            }
            // Returns the same bitmap it was given, now changed in place; value must parse as an
            // integer or int.Parse throws.
            return img;
        }

        /// <summary>
        /// X切分
        /// </summary>
        /// <param name="img">切分图像</param>
        /// <returns>X切分值</returns>
        public Dictionary<string, int> CutX(Bitmap img)
        {
            // Holds XStart and XEnd only when a dark pixel is found; an all-white image returns an
            // empty dictionary, so callers must check for the keys.
            Dictionary<string, int> DXValus = new Dictionary<string, int>();
            Boolean conflag = false;
            for (int X = 0; X < img.Width; X++)
            {
                for (int Y = 0; Y < img.Height; Y++)
                {
                    // Any red value other than 255 counts as content; for example, dark pixels in
                    // columns 3 to 6 give XStart 3 and XEnd 6.
                    if (255 == img.GetPixel(X, Y).R)
                    {
                        conflag = true;
                    }
                    else
                    {
                        conflag = false;
                        DXValus.Add("XStart", X);
                        break;
                    }
                }
                // The inner break leaves conflag false, which ends the column scan, so each key is
                // added once and Add never meets a duplicate.
                if (!conflag)
                {
                    break;
                }
            }
            // Scans from the right edge down to column 1.
            for (int X = img.Width - 1; X > 0; X--)
            {
                for (int Y = 0; Y < img.Height; Y++)
                {
                    if (255 == img.GetPixel(X, Y).R)
                    {
                        conflag = true;
                    }
                    else
                    {
                        conflag = false;
                        DXValus.Add("XEnd", X);
                        break;
                    }
                }
                if (!conflag)
                {
                    break;
                }
            }
            return DXValus;
        }

        /// <summary>
        /// Y切分
        /// </summary>
        /// <param name="img">切分图像</param>
        /// <returns>Y切分值</returns>
        public Dictionary<string, int> CutY(Bitmap img)
        {
            // Works the same way as CutX turned ninety degrees: rows scanned from the top give
            // YStart, rows from the bottom give YEnd, and each row is tested across its full
            // width.
            Dictionary<string, int> DYValus = new Dictionary<string, int>();

            Boolean conflag = false;
            for (int Y = 0; Y < img.Height; Y++)
            {
                for (int X = 0; X < img.Width; X++)
                {
                    if (255 == img.GetPixel(X, Y).R)
                    {
                        conflag = true;
                    }
                    else
                    {
                        conflag = false;
                        DYValus.Add("YStart", Y);
                        break;
                    }
                }
                if (!conflag)
                {
                    break;
                }
            }
            // This backward scan does not visit row 0.
            for (int Y = img.Height - 1; Y > 0; Y--)
            {
                for (int X = 0; X < img.Width; X++)
                {
                    if (255 == img.GetPixel(X, Y).R)
                    {
                        conflag = true;
                    }
                    else
                    {
                        conflag = false;
                        DYValus.Add("YEnd", Y);
                        break;
                    }
                }
                if (!conflag)
                {
                    break;
                }
            }
            return DYValus;
        }
    }
}
