// Stand-in for the ActiveReports Windows viewer: a tool strip (with the named items the program
// hides or keeps) over a scrolling view of the document's pages one under another.
using System;
using System.Drawing;
using System.Windows.Forms;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Document.Section;

namespace GrapeCity.ActiveReports.Viewer.Win
{
    public class Viewer : UserControl
    {
        private readonly PageView view = new PageView();
        private readonly Panel scroller = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.DarkGray };
        private SectionDocument document;

        public Viewer()
        {
            Measure.Viewer = this;
            this.Toolbar = new ViewerToolbar(this);
            this.scroller.Controls.Add(this.view);
            this.Controls.Add(this.scroller);
            this.Controls.Add(this.Toolbar.ToolStrip);
        }

        public ViewerToolbar Toolbar { get; }
        public ViewerSidebar Sidebar { get; } = new ViewerSidebar();
        public ReportViewerSettings ReportViewer { get; } = new ReportViewerSettings();
        public int PreviewPages { get; set; }

        public SectionDocument Document
        {
            get { return this.document; }
            set
            {
                this.document = value;
                this.view.Document = value;
                this.view.Width = Math.Max(this.view.PageWidth(), this.scroller.ClientSize.Width);
                this.scroller.AutoScrollPosition = Point.Empty;
            }
        }

        /// <summary>Zero-based index of the page at the top of the view; setting it scrolls there.</summary>
        public int CurrentPage
        {
            get { return this.view.PageAt(-this.scroller.AutoScrollPosition.Y); }
            set { this.scroller.AutoScrollPosition = new Point(0, this.view.TopOf(value)); }
        }

        internal void Print() { this.document?.Print(true, false, true); }

        /// <summary>Draws the pages one under another at screen size.</summary>
        private class PageView : Control
        {
            private const int Gap = 16;
            private SectionDocument document;

            public PageView()
            {
                this.DoubleBuffered = true;
                this.BackColor = Color.DarkGray;
            }

            public SectionDocument Document
            {
                set
                {
                    this.document = value;
                    this.Height = this.TopOf(value?.Pages.Count ?? 0) + Gap;
                    this.Invalidate();
                }
            }

            private float Dpi { get { using (Graphics g = this.CreateGraphics()) return g.DpiY; } }

            public int PageWidth()
            {
                float widest = 0f;
                if (this.document != null) foreach (Page page in this.document.Pages) widest = Math.Max(widest, page.Width);
                return (int)(widest * this.Dpi) + 2 * Gap;
            }

            public int TopOf(int index)
            {
                float top = Gap, dpi = this.Dpi;
                for (int i = 0; this.document != null && i < index && i < this.document.Pages.Count; i++) top += this.document.Pages[i].Height * dpi + Gap;
                return (int)top;
            }

            public int PageAt(int y)
            {
                int count = this.document?.Pages.Count ?? 0;
                for (int i = 1; i < count; i++) if (this.TopOf(i) > y) return i - 1;
                return Math.Max(count - 1, 0);
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                if (this.document == null) return;
                Graphics g = e.Graphics;
                float dpi = g.DpiY, top = Gap;
                foreach (Page page in this.document.Pages)
                {
                    var rect = new Rectangle(Gap, (int)top, (int)(page.Width * dpi), (int)(page.Height * dpi));
                    if (rect.IntersectsWith(e.ClipRectangle))
                    {
                        g.FillRectangle(Brushes.White, rect);
                        g.DrawRectangle(Pens.Gray, rect);
                        page.Draw(g, rect.Location, dpi);
                    }
                    top += page.Height * dpi + Gap;
                }
            }
        }
    }

    public class ViewerToolbar
    {
        internal ViewerToolbar(Viewer viewer)
        {
            var print = new ToolStripButton("Print") { Name = "tsbPrint" };
            print.Click += (sender, e) => viewer.Print();
            this.ToolStrip = new ToolStrip { Dock = DockStyle.Top };
            this.ToolStrip.Items.AddRange(new ToolStripItem[]
            {
                new ToolStripButton("Sidebar") { Name = "tsbToogleSidebar" },
                new ToolStripSeparator { Name = "tsSep1" },
                print,
                new ToolStripButton("Back") { Name = "tsbHistoryBack" },
                new ToolStripButton("Forward") { Name = "tsbHistoryForward" },
                new ToolStripSeparator { Name = "tsSep9" },
                new ToolStripButton("Refresh") { Name = "tsbRefresh" },
                new ToolStripSeparator { Name = "tsSep6" },
            });
        }

        public ToolStrip ToolStrip { get; }
    }

    public class ViewerSidebar
    {
        public int Width { get; set; }
        public SidebarPanel ParametersPanel { get; } = new SidebarPanel();
        public SidebarPanel SearchPanel { get; } = new SidebarPanel();
        public SidebarPanel ThumbnailsPanel { get; } = new SidebarPanel();
        public SidebarPanel TocPanel { get; } = new SidebarPanel();
    }

    public class SidebarPanel
    {
        public ContextMenu ContextMenu { get; set; }
        public int Width { get; set; }
        public double Zoom { get; set; }
        public bool Expanded { get; set; }
        public string Text { get; set; }
    }

    public class ReportViewerSettings
    {
        public GrapeCity.Viewer.Common.Model.ViewType ViewType { get; set; }
    }
}
