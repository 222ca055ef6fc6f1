/*
 * Composites a watermark image onto a copy of a source image and writes the result as a new file.
 * The constructor fixes the output name, directory, margin and format; DrawImage does the rest in
 * one pass: load both images from bytes, draw the source onto a fresh bitmap of the same size,
 * place the watermark by position and margin at the given opacity, then save. Paths are joined by
 * plain string concatenation, so each directory argument must already end with a separator.
 */
using System.Drawing;
using System.IO;
using System.Drawing.Imaging;

namespace JalnoTra.Common.WaterMark
{
    /// <summary>
    /// 水印位置
    /// </summary>
    public enum ImagePosition
    {
        TOP_LEFT,
        TOP_RIGHT,
        BOTTOM_LEFT,
        BOTTOM_RIGHT,
        CENTER
    }

    /// <summary>
    /// 图片水印：把水印图按透明度画到原图的指定位置，另存为新文件
    /// </summary>
    public class WaterImageManager
    {
        private string m_saveName;
        private string m_savePath;
        private int m_margin;
        private ImageFormat m_format;

        /// <summary>
        /// </summary>
        /// <param name="saveName">输出文件名（不含扩展名）</param>
        /// <param name="savePath">输出目录（以分隔符结尾）</param>
        /// <param name="margin">水印距图片边缘的像素</param>
        /// <param name="format">输出图片格式</param>
        public WaterImageManager(string saveName, string savePath, int margin, ImageFormat format)
        {
            m_saveName = saveName;
            m_savePath = savePath;
            m_margin = margin;
            m_format = format;
        }

        /// <summary>
        /// 加水印
        /// </summary>
        /// <param name="sourceName">原图文件名</param>
        /// <param name="sourcePath">原图目录</param>
        /// <param name="waterName">水印图文件名</param>
        /// <param name="waterPath">水印图目录</param>
        /// <param name="alpha">水印透明度（0-1）</param>
        /// <param name="position">水印位置</param>
        /// <returns>输出文件的完整路径</returns>
        public string DrawImage(string sourceName, string sourcePath, string waterName, string waterPath, float alpha, ImagePosition position)
        {
            // Only Png and Bmp get their own extension; any other format is named .jpg.
            string fileName = m_savePath + m_saveName + (m_format.Equals(ImageFormat.Png) ? ".png" : m_format.Equals(ImageFormat.Bmp) ? ".bmp" : ".jpg");
            // 图片经托管文件流读写（调用方给的是 Windows 风格路径）
            using (Image source = Image.FromStream(new MemoryStream(File.ReadAllBytes(sourcePath + sourceName))))
            using (Image water = Image.FromStream(new MemoryStream(File.ReadAllBytes(waterPath + waterName))))
            using (Bitmap bmp = new Bitmap(source.Width, source.Height))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.DrawImage(source, 0, 0, source.Width, source.Height);
                    // TOP_LEFT keeps the margin offsets; right positions subtract watermark width
                    // and margin from the source width, bottom positions do the same for height.
                    // With an 800×600 source, a 100×50 watermark and margin 10, BOTTOM_RIGHT gives
                    // (690, 540).
                    int x = m_margin, y = m_margin;
                    if (position == ImagePosition.TOP_RIGHT || position == ImagePosition.BOTTOM_RIGHT)
                        x = source.Width - water.Width - m_margin;
                    if (position == ImagePosition.BOTTOM_LEFT || position == ImagePosition.BOTTOM_RIGHT)
                        y = source.Height - water.Height - m_margin;
                    // CENTER overrides both coordinates and ignores the margin, giving (350, 275)
                    // in the same example. Nothing clamps the result, so a watermark larger than
                    // the source yields negative coordinates and is clipped.
                    if (position == ImagePosition.CENTER)
                    {
                        x = (source.Width - water.Width) / 2;
                        y = (source.Height - water.Height) / 2;
                    }
                    ColorMatrix matrix = new ColorMatrix();
                    // A new ColorMatrix starts as identity; Matrix33 scales each pixel's alpha, so
                    // 0.5 draws the watermark at half its own opacity and 1 leaves it unchanged.
                    matrix.Matrix33 = alpha;
                    using (ImageAttributes attributes = new ImageAttributes())
                    {
                        attributes.SetColorMatrix(matrix);
                        g.DrawImage(water, new Rectangle(x, y, water.Width, water.Height), 0, 0, water.Width, water.Height, GraphicsUnit.Pixel, attributes);
                    }
                }
                // FileMode.Create replaces any existing file with the same name.
                using (FileStream fs = new FileStream(fileName, FileMode.Create))
                    bmp.Save(fs, m_format);
            }
            return fileName;
        }
    }
}
