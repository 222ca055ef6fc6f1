// 代替 PdfiumViewer 库的 PdfSearchManager 与 SearchForm：在文档中搜索文字（交给 PdfDocument.Search / GetTextBounds），
// 在渲染器上标出结果并逐个定位。_matches、_bounds 为公开字段（调用方用它们做关键字签章）。
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace PdfiumViewer
{
    public class PdfSearchManager
    {
        private readonly PdfRenderer _renderer;
        private int _current = -1;

        public PdfMatches _matches;

        public List<IList<PdfRectangle>> _bounds = new List<IList<PdfRectangle>>();

        public PdfSearchManager(PdfRenderer renderer)
        {
            _renderer = renderer ?? throw new ArgumentNullException(nameof(renderer));
        }

        public bool MatchCase { get; set; }

        public bool MatchWholeWord { get; set; }

        /// <summary>
        /// 搜索全文，标出全部结果；有结果时返回 true
        /// </summary>
        public bool Search(string text)
        {
            _renderer.Markers.Clear();
            _bounds = new List<IList<PdfRectangle>>();
            _matches = null;
            _current = -1;
            if (string.IsNullOrEmpty(text) || _renderer.Document == null)
                return false;
            _matches = _renderer.Document.Search(text, MatchCase, MatchWholeWord);
            foreach (PdfMatch match in _matches.Items)
                _bounds.Add(_renderer.Document.GetTextBounds(match.TextSpan));
            foreach (var bounds in _bounds)
                foreach (var b in bounds)
                    _renderer.Markers.Add(new PdfMarker(b.Page, b.Bounds, Color.Yellow));
            return _matches.Items.Count > 0;
        }

        /// <summary>
        /// 定位到下一个（或上一个）结果；越过末尾（开头）时回到另一端并返回 false
        /// </summary>
        public bool FindNext(bool forward)
        {
            if (_bounds.Count == 0)
                return false;
            int next = _current + (forward ? 1 : -1);
            bool inRange = next >= 0 && next < _bounds.Count;
            _current = inRange ? next : (forward ? 0 : _bounds.Count - 1);
            if (_bounds[_current].Count > 0)
                _renderer.ScrollIntoView(_bounds[_current][0]);
            return inRange;
        }

        public void Reset()
        {
            _current = -1;
            _renderer.Markers.Clear();
        }
    }

    /// <summary>
    /// 查找窗口
    /// </summary>
    public class SearchForm : Form
    {
        private readonly PdfSearchManager _searchManager;
        private readonly TextBox _find = new TextBox();
        private readonly CheckBox _matchCase = new CheckBox { Text = "区分大小写", AutoSize = true };
        private readonly CheckBox _wholeWord = new CheckBox { Text = "全字匹配", AutoSize = true };
        private string _lastText;

        public SearchForm(PdfRenderer renderer)
        {
            _searchManager = new PdfSearchManager(renderer);
            Text = "查找";
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ClientSize = new Size(300, 70);
            StartPosition = FormStartPosition.CenterParent;
            var next = new Button { Text = "下一个", Location = new Point(215, 8), Size = new Size(75, 23) };
            var previous = new Button { Text = "上一个", Location = new Point(215, 38), Size = new Size(75, 23) };
            _find.Location = new Point(10, 10);
            _find.Width = 195;
            _matchCase.Location = new Point(10, 40);
            _wholeWord.Location = new Point(110, 40);
            next.Click += (s, e) => Find(true);
            previous.Click += (s, e) => Find(false);
            AcceptButton = next;
            Controls.AddRange(new Control[] { _find, _matchCase, _wholeWord, next, previous });
        }

        private void Find(bool forward)
        {
            if (_find.Text != _lastText || _searchManager.MatchCase != _matchCase.Checked || _searchManager.MatchWholeWord != _wholeWord.Checked)
            {
                _lastText = _find.Text;
                _searchManager.MatchCase = _matchCase.Checked;
                _searchManager.MatchWholeWord = _wholeWord.Checked;
                if (!_searchManager.Search(_find.Text))
                {
                    MessageBox.Show(this, "未发现符合条件的内容。");
                    return;
                }
            }
            if (!_searchManager.FindNext(forward))
                MessageBox.Show(this, "已到达搜索区域末端，将从另一端继续。");
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            _searchManager.Reset();
            base.OnFormClosed(e);
        }
    }
}
