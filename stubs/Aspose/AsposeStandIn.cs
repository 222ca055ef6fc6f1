// Aspose.Words / Aspose.Cells / Aspose.Slides（付费库，此处不可得）的普通替身。
// 只有 007 OfficeToPdfHelper 调用的成员：打开文件或流（读入全部字节，文件不存在照样抛异常），
// 另存为 PDF 时写出一份有效的单页空白 A4 PDF。不做排版转换。
using System;
using System.IO;
using System.Text;

namespace Aspose
{
    /// <summary>读入源文档、写出空白 PDF 的共用部分</summary>
    public abstract class OfficeDocumentStandIn : IDisposable
    {
        protected OfficeDocumentStandIn(string fileName) { File.ReadAllBytes(fileName); }

        protected OfficeDocumentStandIn(Stream stream) { stream.CopyTo(Stream.Null); }

        protected void SavePdf(Stream output)
        {
            byte[] pdf = BlankPdf();
            output.Write(pdf, 0, pdf.Length);
        }

        protected void SavePdf(string fileName)
        {
            File.WriteAllBytes(fileName, BlankPdf());
        }

        /// <summary>单页空白 A4（595×842 pt）PDF，带正确的交叉引用表</summary>
        public static byte[] BlankPdf()
        {
            string[] objs =
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << >> >>"
            };
            var sb = new StringBuilder("%PDF-1.4\n");
            var offsets = new int[objs.Length];
            for (int i = 0; i < objs.Length; i++)
            {
                offsets[i] = sb.Length;
                sb.Append(i + 1).Append(" 0 obj\n").Append(objs[i]).Append("\nendobj\n");
            }
            int xref = sb.Length;
            sb.Append("xref\n0 ").Append(objs.Length + 1).Append("\n0000000000 65535 f \n");
            foreach (int o in offsets) sb.Append(o.ToString("D10")).Append(" 00000 n \n");
            sb.Append("trailer\n<< /Size ").Append(objs.Length + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            return Encoding.ASCII.GetBytes(sb.ToString());
        }

        public void Dispose() { }
    }
}

namespace Aspose.Words
{
    public enum SaveFormat { Pdf = 40 }

    public class Document : OfficeDocumentStandIn
    {
        public Document(string fileName) : base(fileName) { }
        public Document(Stream stream) : base(stream) { }
        /// <summary>
        /// The options argument is ignored here, whereas Aspose.Words applies the PdfSaveOptions
        /// settings when it saves.
        /// </summary>
        public void Save(string fileName, Saving.PdfSaveOptions options) { SavePdf(fileName); }
        public void Save(Stream stream, SaveFormat format) { SavePdf(stream); }
    }
}

namespace Aspose.Words.Saving
{
    public class PdfSaveOptions { }
}

namespace Aspose.Cells
{
    public enum SaveFormat { Pdf = 13 }

    public class PdfSaveOptions { }

    public class Workbook : OfficeDocumentStandIn
    {
        public Workbook(string fileName) : base(fileName) { }
        public Workbook(Stream stream) : base(stream) { }
        public void Save(string fileName, PdfSaveOptions options) { SavePdf(fileName); }
        public void Save(Stream stream, SaveFormat format) { SavePdf(stream); }
    }
}

namespace Aspose.Slides
{
    public class Presentation : OfficeDocumentStandIn
    {
        public Presentation(string fileName) : base(fileName) { }
        public Presentation(Stream stream) : base(stream) { }
        /// <summary>
        /// The format argument is never read, whereas Aspose.Slides writes the file in the
        /// requested format.
        /// </summary>
        public void Save(string fileName, Export.SaveFormat format) { SavePdf(fileName); }
        public void Save(Stream stream, Export.SaveFormat format) { SavePdf(stream); }
    }
}

namespace Aspose.Slides.Export
{
    public enum SaveFormat { Pdf = 1 }
}
