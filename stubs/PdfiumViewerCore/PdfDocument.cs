// 代替 PdfiumViewer 库的 PdfDocument / IPdfDocument（原库用原生 pdfium；此处交给 PdfPig）。
// 只有调用方用到的成员：Load、PageCount、PageSizes、Search、GetTextBounds、Bookmarks、GetInformation、Dispose。
// 坐标与 pdfium 相同：单位为磅，原点在页面左下角；GetTextBounds 的 Bounds = (左, 上, 宽, 下-上)，即 Y 为文字上沿、Height 为负。
// 页码（PdfRectangle.Page、PdfMatch.Page、Search 的 page 参数）从 0 开始。
// 渲染、打印等成员在同目录其他文件中（partial）。
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Outline;
using Pig = UglyToad.PdfPig.PdfDocument;

namespace PdfiumViewer
{
    /// <summary>
    /// PDF 文档接口
    /// </summary>
    public partial interface IPdfDocument : IDisposable
    {
        int PageCount { get; }
        PdfBookmarkCollection Bookmarks { get; }
        IList<SizeF> PageSizes { get; }
        PdfMatches Search(string text, bool matchCase, bool wholeWord);
        PdfMatches Search(string text, bool matchCase, bool wholeWord, int page);
        IList<PdfRectangle> GetTextBounds(PdfTextSpan textSpan);
        PdfInformation GetInformation();
    }

    /// <summary>
    /// PDF 文档（PdfPig 读取）
    /// </summary>
    public partial class PdfDocument : IPdfDocument
    {
        private Pig _doc;
        private readonly List<PageText> _texts = new List<PageText>();

        /// <summary>
        /// The text of every page is extracted here at load time, so opening takes longer as the
        /// document grows. PdfiumViewer reads page text only when a search asks for it.
        /// </summary>
        private PdfDocument(Pig doc)
        {
            _doc = doc;
            PageSizes = new List<SizeF>();
            for (int i = 1; i <= doc.NumberOfPages; i++)
            {
                Page p = doc.GetPage(i);
                PageSizes.Add(new SizeF((float)p.Width, (float)p.Height));
                _texts.Add(new PageText(p));
            }
            Bookmarks = new PdfBookmarkCollection();
            if (doc.TryGetBookmarks(out Bookmarks bm))
                AddBookmarks(Bookmarks, bm.Roots);
        }

        public static PdfDocument Load(string path)
        {
            return Load(path, null);
        }

        public static PdfDocument Load(string path, string password)
        {
            var options = new ParsingOptions();
            if (!string.IsNullOrEmpty(password))
                options.Password = password;
            return new PdfDocument(Pig.Open(path, options));
        }

        public int PageCount => PageSizes.Count;

        public IList<SizeF> PageSizes { get; private set; }

        public PdfBookmarkCollection Bookmarks { get; private set; }

        public PdfInformation GetInformation()
        {
            var info = _doc.Information;
            return new PdfInformation
            {
                Author = info.Author,
                Creator = info.Creator,
                Keywords = info.Keywords,
                Producer = info.Producer,
                Subject = info.Subject,
                Title = info.Title,
                CreationDate = info.GetCreatedDateTimeOffset()?.LocalDateTime,
                ModificationDate = info.GetModifiedDateTimeOffset()?.LocalDateTime
            };
        }

        public PdfMatches Search(string text, bool matchCase, bool wholeWord)
        {
            return Search(text, matchCase, wholeWord, 0, PageCount - 1);
        }

        public PdfMatches Search(string text, bool matchCase, bool wholeWord, int page)
        {
            return Search(text, matchCase, wholeWord, page, page);
        }

        private PdfMatches Search(string text, bool matchCase, bool wholeWord, int startPage, int endPage)
        {
            var matches = new List<PdfMatch>();
            var comparison = matchCase ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            if (!string.IsNullOrEmpty(text))
            {
                for (int page = Math.Max(startPage, 0); page <= endPage && page < PageCount; page++)
                {
                    string pageText = _texts[page].Text;
                    int index = pageText.IndexOf(text, comparison);
                    while (index >= 0)
                    {
                        if (!wholeWord || IsWholeWord(pageText, index, text.Length))
                            matches.Add(new PdfMatch(text, new PdfTextSpan(page, index, text.Length), page));
                        index = pageText.IndexOf(text, index + 1, comparison);
                    }
                }
            }
            return new PdfMatches(matches);
        }

        // 与 pdfium 一样：只有前后相邻的 ASCII 字母或数字才算连在一个词里
        private static bool IsWholeWord(string s, int start, int length)
        {
            Func<int, bool> word = i => i >= 0 && i < s.Length && s[i] < 128 && char.IsLetterOrDigit(s[i]);
            return !word(start - 1) && !word(start + length);
        }

        public IList<PdfRectangle> GetTextBounds(PdfTextSpan textSpan)
        {
            var result = new List<PdfRectangle>();
            PageText pt = _texts[textSpan.Page];
            Letter first = null;
            double left = 0, right = 0, top = 0, bottom = 0;
            for (int i = textSpan.Offset; i < textSpan.Offset + textSpan.Length && i < pt.Letters.Count; i++)
            {
                Letter l = pt.Letters[i];
                if (l == null)
                    continue;
                var r = l.GlyphRectangle;
                if (first != null && Math.Abs(l.StartBaseLine.Y - first.StartBaseLine.Y) > 0.5)
                {
                    result.Add(Rect(textSpan.Page, left, top, right, bottom));
                    first = null;
                }
                if (first == null)
                {
                    first = l;
                    left = r.Left; right = r.Right; top = r.Top; bottom = r.Bottom;
                }
                left = Math.Min(left, r.Left); right = Math.Max(right, r.Right);
                top = Math.Max(top, r.Top); bottom = Math.Min(bottom, r.Bottom);
            }
            if (first != null)
                result.Add(Rect(textSpan.Page, left, top, right, bottom));
            return result;
        }

        private static PdfRectangle Rect(int page, double left, double top, double right, double bottom)
        {
            return new PdfRectangle(page, new RectangleF((float)left, (float)top, (float)(right - left), (float)(bottom - top)));
        }

        private static void AddBookmarks(PdfBookmarkCollection target, IEnumerable<BookmarkNode> nodes)
        {
            foreach (var node in nodes)
            {
                var bookmark = new PdfBookmark
                {
                    Title = node.Title,
                    PageIndex = node is DocumentBookmarkNode d ? d.PageNumber - 1 : 0
                };
                AddBookmarks(bookmark.Children, node.Children);
                target.Add(bookmark);
            }
        }

        public void Dispose()
        {
            if (_doc != null)
            {
                _doc.Dispose();
                _doc = null;
            }
        }

        /// <summary>
        /// 一页的文字：按内容顺序连接各字符；换行处补 "\n"、字间空隙处补空格（像 pdfium 那样），补出的字符对应 null
        /// </summary>
        private class PageText
        {
            public readonly string Text;
            public readonly List<Letter> Letters = new List<Letter>();

            public PageText(Page page)
            {
                var sb = new StringBuilder();
                Letter prev = null;
                foreach (Letter l in page.Letters)
                {
                    if (prev != null)
                    {
                        if (Math.Abs(l.StartBaseLine.Y - prev.StartBaseLine.Y) > Math.Max(prev.GlyphRectangle.Height, 1) / 2)
                            Add(sb, "\n", null);
                        else if (l.StartBaseLine.X - prev.EndBaseLine.X > Math.Max(prev.Width, prev.PointSize / 4) / 2 && prev.Value != " " && l.Value != " ")
                            Add(sb, " ", null);
                    }
                    Add(sb, l.Value, l);
                    prev = l;
                }
                Text = sb.ToString();
            }

            private void Add(StringBuilder sb, string value, Letter letter)
            {
                foreach (char c in value)
                {
                    sb.Append(c);
                    Letters.Add(letter);
                }
            }
        }
    }
}
