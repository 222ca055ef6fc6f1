// 代替厂商 iTextSharp.Prinera.Common.PdfHelper：给 PDF 每页加文字水印（同 009 PDFAPIHelper.SetWaterMark 的画法）
using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace iTextSharp.Prinera.Common
{
    public static class PdfHelper
    {
        /// <summary>
        /// 每页中部加 48 磅、旋转 55°、不透明度 0.3 的水印文字，返回新 PDF
        /// </summary>
        public static byte[] SetWaterMark(MemoryTributary pdf, string text)
        {
            pdf.Position = 0;
            var reader = new PdfReader(pdf);
            var ms = new MemoryStream();
            var stamper = new PdfStamper(reader, ms);
            //宋体（Adobe 中文字体，不嵌入）
            BaseFont font = BaseFont.CreateFont("STSong-Light", "UniGB-UCS2-H", BaseFont.NOT_EMBEDDED);
            var gs = new PdfGState { FillOpacity = 0.3f };
            for (int i = 1; i <= reader.NumberOfPages; i++)
            {
                Rectangle size = reader.GetPageSizeWithRotation(i);
                PdfContentByte cover = stamper.GetOverContent(i);
                cover.SaveState();
                cover.SetGState(gs);
                cover.BeginText();
                cover.SetColorFill(BaseColor.Black);
                cover.SetFontAndSize(font, 48);
                cover.ShowTextAligned(Element.ALIGN_CENTER, text, size.Left + size.Width / 2 - 10, size.Bottom + size.Height / 2 - 50, 55);
                cover.EndText();
                cover.RestoreState();
            }
            stamper.Close();
            reader.Close();
            return ms.ToArray();
        }
    }
}
