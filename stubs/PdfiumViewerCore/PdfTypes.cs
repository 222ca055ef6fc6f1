// 代替 PdfiumViewer 库的搜索结果、文字区域、书签、文档信息类型（与 PdfDocument.cs 一起）。
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;

namespace PdfiumViewer
{
    /// <summary>
    /// 一段文字在页内文本中的位置（页码从 0 开始）
    /// </summary>
    public struct PdfTextSpan
    {
        public int Page { get; }
        public int Offset { get; }
        public int Length { get; }

        public PdfTextSpan(int page, int offset, int length)
        {
            Page = page;
            Offset = offset;
            Length = length;
        }
    }

    /// <summary>
    /// 一处搜索结果
    /// </summary>
    public class PdfMatch
    {
        public string Text { get; }
        public PdfTextSpan TextSpan { get; }
        public int Page { get; }

        public PdfMatch(string text, PdfTextSpan textSpan, int page)
        {
            Text = text;
            TextSpan = textSpan;
            Page = page;
        }
    }

    /// <summary>
    /// 搜索结果
    /// </summary>
    public class PdfMatches
    {
        public IList<PdfMatch> Items { get; }

        public PdfMatches(IList<PdfMatch> matches)
        {
            Items = new ReadOnlyCollection<PdfMatch>(matches);
        }
    }

    /// <summary>
    /// 页内区域（PDF 坐标，单位磅，原点左下角；页码从 0 开始）
    /// </summary>
    public struct PdfRectangle
    {
        public int Page { get; }
        public RectangleF Bounds { get; }
        public bool IsValid => Page >= 0;

        public PdfRectangle(int page, RectangleF bounds)
        {
            Page = page;
            Bounds = bounds;
        }
    }

    /// <summary>
    /// 书签
    /// </summary>
    public class PdfBookmark
    {
        public string Title { get; set; }
        public int PageIndex { get; set; }
        public PdfBookmarkCollection Children { get; } = new PdfBookmarkCollection();

        public override string ToString() => Title;
    }

    public class PdfBookmarkCollection : Collection<PdfBookmark>
    {
    }

    /// <summary>
    /// 文档信息
    /// </summary>
    public class PdfInformation
    {
        public string Author { get; set; }
        public string Creator { get; set; }
        public DateTime? CreationDate { get; set; }
        public string Keywords { get; set; }
        public DateTime? ModificationDate { get; set; }
        public string Producer { get; set; }
        public string Subject { get; set; }
        public string Title { get; set; }
    }
}
