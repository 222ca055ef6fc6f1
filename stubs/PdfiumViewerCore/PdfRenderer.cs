// 代替 PdfiumViewer 库的 PdfRenderer 控件（原库以原生 pdfium 绘制页面）。这是渲染器的替身：页面画成大小正确的白纸
// （加搜索标记），但屏幕坐标与 PDF 坐标的换算（缩放、旋转、滚动）是真实的，印章落在点击处。
// 缩放 Zoom = 每个 PDF 磅对应的像素数；页面自上而下排列，第一页顶端在 0，页间距 25 像素，水平居中。
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PdfiumViewer
{
    public enum PdfRotation
    {
        Rotate0,
        Rotate90,
        Rotate180,
        Rotate270
    }

    public enum PdfViewerZoomMode
    {
        None,
        FitHeight,
        FitWidth,
        FitBest
    }

    public enum MouseWheelMode
    {
        PanAndZoom,
        Pan,
        Zoom
    }

    /// <summary>
    /// 页内一点（PDF 坐标，页码从 0 开始；页外的点 IsValid 为 false）
    /// </summary>
    public struct PdfPoint
    {
        public static readonly PdfPoint Empty = new PdfPoint(-1, PointF.Empty);

        public int Page { get; }
        public PointF Location { get; }
        public bool IsValid => Page >= 0;

        public PdfPoint(int page, PointF location)
        {
            Page = page;
            Location = location;
        }
    }

    /// <summary>
    /// 页面上的标记（搜索结果高亮）
    /// </summary>
    public class PdfMarker
    {
        public int Page { get; }
        public RectangleF Bounds { get; }
        public Color Color { get; }

        public PdfMarker(int page, RectangleF bounds, Color color)
        {
            Page = page;
            Bounds = bounds;
            Color = color;
        }
    }

    public class PdfMarkerCollection : Collection<PdfMarker>
    {
        internal event EventHandler Changed;

        protected override void InsertItem(int index, PdfMarker item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void SetItem(int index, PdfMarker item) { base.SetItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>
    /// This class carries no link. PdfiumViewer's version has a Link property that names the link
    /// that was clicked.
    /// </summary>
    public class LinkClickEventArgs : HandledEventArgs
    {
    }

    public delegate void LinkClickEventHandler(object sender, LinkClickEventArgs e);

    /// <summary>
    /// 书签树（原库用系统主题的 TreeView）
    /// </summary>
    public class NativeTreeView : TreeView
    {
    }

    public class PdfRenderer : ScrollableControl
    {
        private const int PageGap = 25;
        private const double ZoomFactor = 1.2;
        private IPdfDocument _document;
        private double _zoom = 1;
        private PdfRotation _rotation = PdfRotation.Rotate0;

        public PdfRenderer()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            AutoScroll = true;
            TabStop = true;
            Markers = new PdfMarkerCollection();
            Markers.Changed += (s, e) => Invalidate();
        }

        public event EventHandler ZoomChanged;

        public IPdfDocument Document => _document;

        public PdfMarkerCollection Markers { get; }

        /// <summary>
        /// 是否处于签章状态（光标为印章）
        /// </summary>
        public bool IsSigning { get; set; }

        /// <summary>
        /// ZoomMode is only stored here and never used in layout. PdfiumViewer uses it to fit pages
        /// to the control's width or height.
        /// </summary>
        public PdfViewerZoomMode ZoomMode { get; set; }

        public MouseWheelMode MouseWheelMode { get; set; }

        /// <summary>
        /// 垂直滚动位置（像素）
        /// </summary>
        public int VSPosition => -AutoScrollPosition.Y;

        public double Zoom
        {
            get { return _zoom; }
            set
            {
                if (value <= 0 || value == _zoom)
                    return;
                _zoom = value;
                UpdateLayout();
                ZoomChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public PdfRotation Rotation
        {
            get { return _rotation; }
            set
            {
                _rotation = value;
                UpdateLayout();
            }
        }

        /// <summary>
        /// 当前页（视图顶端所在的页，从 0 开始）；设置时滚动到该页顶端
        /// </summary>
        public int Page
        {
            get
            {
                if (_document == null)
                    return 0;
                int top = VSPosition;
                for (int i = _document.PageCount - 1; i > 0; i--)
                {
                    if (GetPageTop(i) <= top + PageGap)
                        return i;
                }
                return 0;
            }
            set
            {
                if (_document == null || _document.PageCount == 0)
                    return;
                int page = Math.Max(0, Math.Min(value, _document.PageCount - 1));
                SetDisplayRectLocation(new Point(0, -GetPageTop(page)));
            }
        }

        public void Load(IPdfDocument document)
        {
            _document = document;
            Markers.Clear();
            UpdateLayout();
        }

        public void ZoomIn()
        {
            Zoom = _zoom * ZoomFactor;
        }

        public void ZoomOut()
        {
            Zoom = _zoom / ZoomFactor;
        }

        public void RotateLeft()
        {
            Rotation = (PdfRotation)(((int)_rotation + 3) % 4);
        }

        public void RotateRight()
        {
            Rotation = (PdfRotation)(((int)_rotation + 1) % 4);
        }

        /// <summary>
        /// 按显示矩形位置滚动（location 为负的滚动偏移，与原库相同）
        /// </summary>
        public void SetDisplayRectLocation(Point location)
        {
            AutoScrollPosition = new Point(-location.X, -location.Y);
            Invalidate();
        }

        /// <summary>
        /// 控件坐标 → PDF 坐标（磅，原点在未旋转页面的左下角）
        /// </summary>
        public PdfPoint PointToPdf(Point location)
        {
            if (_document == null)
                return PdfPoint.Empty;
            for (int page = 0; page < _document.PageCount; page++)
            {
                Rectangle rect = GetPageBounds(page);
                if (!rect.Contains(location))
                    continue;
                double dx = (location.X - rect.X) / _zoom;
                double dy = (location.Y - rect.Y) / _zoom;
                SizeF size = _document.PageSizes[page];
                double x, y;
                switch (_rotation)
                {
                    case PdfRotation.Rotate90:
                        x = dy; y = dx;
                        break;
                    case PdfRotation.Rotate180:
                        x = size.Width - dx; y = dy;
                        break;
                    case PdfRotation.Rotate270:
                        x = size.Width - dy; y = size.Height - dx;
                        break;
                    default:
                        x = dx; y = size.Height - dy;
                        break;
                }
                return new PdfPoint(page, new PointF((float)x, (float)y));
            }
            return PdfPoint.Empty;
        }

        /// <summary>
        /// PDF 坐标 → 控件坐标
        /// </summary>
        public Point PointFromPdf(PdfPoint point)
        {
            if (_document == null || !point.IsValid || point.Page >= _document.PageCount)
                return Point.Empty;
            Rectangle rect = GetPageBounds(point.Page);
            SizeF size = _document.PageSizes[point.Page];
            double x = point.Location.X, y = point.Location.Y;
            double dx, dy;
            switch (_rotation)
            {
                case PdfRotation.Rotate90:
                    dx = y; dy = x;
                    break;
                case PdfRotation.Rotate180:
                    dx = size.Width - x; dy = y;
                    break;
                case PdfRotation.Rotate270:
                    dx = size.Height - y; dy = size.Width - x;
                    break;
                default:
                    dx = x; dy = size.Height - y;
                    break;
            }
            return new Point(rect.X + (int)Math.Round(dx * _zoom), rect.Y + (int)Math.Round(dy * _zoom));
        }

        /// <summary>
        /// 滚动使 PDF 区域可见（搜索结果定位用）
        /// </summary>
        public void ScrollIntoView(PdfRectangle rectangle)
        {
            Point p = PointFromPdf(new PdfPoint(rectangle.Page, new PointF(rectangle.Bounds.Left, rectangle.Bounds.Top)));
            int y = p.Y - AutoScrollPosition.Y - ClientSize.Height / 3;
            SetDisplayRectLocation(new Point(0, -Math.Max(0, y)));
        }

        private Size GetPageSizePx(int page)
        {
            SizeF size = _document.PageSizes[page];
            int w = (int)Math.Round(size.Width * _zoom), h = (int)Math.Round(size.Height * _zoom);
            return _rotation == PdfRotation.Rotate90 || _rotation == PdfRotation.Rotate270 ? new Size(h, w) : new Size(w, h);
        }

        private int GetPageTop(int page)
        {
            int top = 0;
            for (int i = 0; i < page; i++)
                top += GetPageSizePx(i).Height + PageGap;
            return top;
        }

        /// <summary>
        /// 页面在控件坐标中的矩形（含滚动偏移）
        /// </summary>
        private Rectangle GetPageBounds(int page)
        {
            Size size = GetPageSizePx(page);
            int width = Math.Max(AutoScrollMinSize.Width, ClientSize.Width);
            int left = Math.Max(0, (width - size.Width) / 2);
            return new Rectangle(left + AutoScrollPosition.X, GetPageTop(page) + AutoScrollPosition.Y, size.Width, size.Height);
        }

        private void UpdateLayout()
        {
            if (_document == null || _document.PageCount == 0)
            {
                AutoScrollMinSize = Size.Empty;
            }
            else
            {
                int width = 0;
                for (int i = 0; i < _document.PageCount; i++)
                    width = Math.Max(width, GetPageSizePx(i).Width);
                int last = _document.PageCount - 1;
                AutoScrollMinSize = new Size(width, GetPageTop(last) + GetPageSizePx(last).Height);
            }
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            base.OnMouseDown(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (_document != null && MouseWheelMode != MouseWheelMode.Pan && (MouseWheelMode == MouseWheelMode.Zoom || (ModifierKeys & Keys.Control) != 0))
            {
                if (e.Delta > 0) ZoomIn(); else ZoomOut();
                return;
            }
            base.OnMouseWheel(e);
            Invalidate();
        }

        protected override void OnScroll(ScrollEventArgs se)
        {
            base.OnScroll(se);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);
            if (_document == null)
                return;
            for (int page = 0; page < _document.PageCount; page++)
            {
                Rectangle rect = GetPageBounds(page);
                if (!rect.IntersectsWith(e.ClipRectangle))
                    continue;
                e.Graphics.FillRectangle(Brushes.White, rect);
                e.Graphics.DrawRectangle(Pens.Gray, rect);
                foreach (PdfMarker marker in Markers)
                {
                    if (marker.Page != page)
                        continue;
                    RectangleF b = marker.Bounds;
                    Point p1 = PointFromPdf(new PdfPoint(page, new PointF(b.Left, b.Top)));
                    Point p2 = PointFromPdf(new PdfPoint(page, new PointF(b.Right, b.Bottom)));
                    Rectangle r = Rectangle.FromLTRB(Math.Min(p1.X, p2.X), Math.Min(p1.Y, p2.Y), Math.Max(p1.X, p2.X), Math.Max(p1.Y, p2.Y));
                    using (var brush = new SolidBrush(Color.FromArgb(100, marker.Color)))
                        e.Graphics.FillRectangle(brush, r);
                }
            }
        }
    }
}
