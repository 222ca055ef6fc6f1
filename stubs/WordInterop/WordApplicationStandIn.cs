// Word 自动化（COM，需要本机装有 Word 这个宿主程序）的普通替身：ApplicationClass 是 007 的 Word 接口垫片中
// Application 接口的 CoClass，使 OfficeToPdfHelper.WordToPDF(src, dst) 的 new Application() 可以创建。
// Documents.Open 只读入源文件（文件不存在照样抛异常），ExportAsFixedFormat 写出单页空白 PDF。
// 本文件随 007 的 JalnoTraCommon.csproj 一起编译（接口在 007 里，单独成库会形成引用环）。
using System.Collections;
using System.IO;

namespace Microsoft.Office.Interop.Word
{
    public class ApplicationClass : Application
    {
        private readonly DocumentsStandIn documents = new DocumentsStandIn();
        public string Name { get { return "Microsoft Word"; } }
        public Documents Documents { get { return documents; } }
        public bool Visible { get; set; }
        /// <summary>
        /// Quit only forgets open documents and ignores SaveChanges and the other arguments,
        /// whereas Word would act on them and close.
        /// </summary>
        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument) { documents.Items.Clear(); }
    }

    internal class DocumentsStandIn : Documents
    {
        internal readonly ArrayList Items = new ArrayList();

        /// <summary>
        /// Every argument but FileName is ignored, so passwords, read-only mode and format
        /// conversion have no effect, unlike Word.
        /// </summary>
        public Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles, ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument, ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible, ref object OpenAndRepair, ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform)
        {
            string path = (string)FileName;
            File.ReadAllBytes(path);
            var doc = new DocumentStandIn(Path.GetFileName(path), this);
            Items.Add(doc);
            return doc;
        }

        public IEnumerator GetEnumerator() { return Items.GetEnumerator(); }
    }

    internal class DocumentStandIn : Document
    {
        private readonly DocumentsStandIn owner;
        internal DocumentStandIn(string name, DocumentsStandIn owner) { Name = name; this.owner = owner; }
        public string Name { get; private set; }
        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument) { owner.Items.Remove(this); }

        public void ExportAsFixedFormat(string OutputFileName, WdExportFormat ExportFormat, bool OpenAfterExport, WdExportOptimizeFor OptimizeFor, WdExportRange Range, int From, int To, WdExportItem Item, bool IncludeDocProps, bool KeepIRM, WdExportCreateBookmarks CreateBookmarks, bool DocStructureTags, bool BitmapMissingFonts, bool UseISO19005_1, ref object FixedFormatExtClassPtr)
        {
            File.WriteAllBytes(OutputFileName, Aspose.OfficeDocumentStandIn.BlankPdf());
        }
    }
}
