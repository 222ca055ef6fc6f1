// 代替 PdfiumViewer 库的打印：PdfDocument.CreatePrintDocument 给出一个 PrintDocument，按页数与页面尺寸逐页打印。
// 渲染器是替身，页面内容不绘制（白页加页框与页码）。
using System;
using System.Drawing;
using System.Drawing.Printing;

namespace PdfiumViewer
{
    public enum PdfPrintMode
    {
        ShrinkToMargin,
        CutMargin
    }

    public partial interface IPdfDocument
    {
        PrintDocument CreatePrintDocument(PdfPrintMode printMode);
    }

    public partial class PdfDocument
    {
        public PrintDocument CreatePrintDocument(PdfPrintMode printMode)
        {
            return new PdfPrintDocument(this, printMode);
        }
    }

    internal class PdfPrintDocument : PrintDocument
    {
        private readonly IPdfDocument _document;
        private readonly PdfPrintMode _printMode;
        private int _page;
        private int _lastPage;

        public PdfPrintDocument(IPdfDocument document, PdfPrintMode printMode)
        {
            _document = document;
            _printMode = printMode;
        }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            bool some = PrinterSettings.PrintRange == PrintRange.SomePages;
            _page = some ? Math.Max(0, PrinterSettings.FromPage - 1) : 0;
            _lastPage = some ? Math.Min(_document.PageCount, PrinterSettings.ToPage) - 1 : _document.PageCount - 1;
            base.OnBeginPrint(e);
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            if (_page <= _lastPage)
            {
                // 页面尺寸换算为 1/100 英寸（PrintPage 的单位），按打印模式放入可打印区或整张纸
                SizeF size = _document.PageSizes[_page];
                RectangleF area = _printMode == PdfPrintMode.CutMargin ? e.PageBounds : e.MarginBounds;
                float scale = Math.Min(area.Width / (size.Width / 72f * 100f), area.Height / (size.Height / 72f * 100f));
                var rect = new RectangleF(area.X, area.Y, size.Width / 72f * 100f * scale, size.Height / 72f * 100f * scale);
                e.Graphics.FillRectangle(Brushes.White, rect);
                e.Graphics.DrawRectangle(Pens.Gray, rect.X, rect.Y, rect.Width, rect.Height);
                using (var font = new Font(FontFamily.GenericSansSerif, 10))
                    e.Graphics.DrawString((_page + 1) + " / " + _document.PageCount, font, Brushes.Black, rect.X + 10, rect.Bottom - 20);
                _page++;
            }
            e.HasMorePages = _page <= _lastPage;
            base.OnPrintPage(e);
        }
    }
}
