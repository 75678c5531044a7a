// Stand-in for Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel: shows formatted text with links;
// a click on a link raises LinkClicked with the link's href.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.FormattedLinkLabel
{
    public class LinkClickedEventArgs : EventArgs
    {
        public LinkClickedEventArgs(string href) { LinkText = href; LinkRef = href; }
        /// <summary>The link's href.</summary>
        public string LinkText { get; }
        public string LinkRef { get; }
        /// <summary>Left true, a web or mail link is opened after the handlers.</summary>
        public bool OpenLink { get; set; } = true;
    }

    public delegate void LinkClickedEventHandler(object sender, LinkClickedEventArgs e);

    public class UltraFormattedTextEditorBase : UltraControlBase
    {
        private object value;
        private readonly List<PlacedRun> placed = new List<PlacedRun>();
        private bool laidOut;

        public UltraFormattedTextEditorBase() { SetStyle(ControlStyles.Selectable, false); }

        /// <summary>The formatted text: a string or a ParsedFormattedTextValue holding the markup.</summary>
        [Browsable(false)]
        public object Value
        {
            get { return value; }
            set { this.value = value; base.Text = FormattedText.Plain(value?.ToString()); Relayout(); }
        }

        public override string Text { get { return value?.ToString() ?? string.Empty; } set { Value = value; } }

        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance LinkAppearance { get; set; } = new Appearance();
        public UIElementBorderStyle BorderStyle { get; set; }
        public bool WrapText { get; set; } = true;
        public new Size Padding { get; set; }

        internal IEnumerable<PlacedRun> Placed { get { EnsureLayout(); return placed; } }

        protected void Relayout()
        {
            laidOut = false;
            if (AutoSize && Dock == DockStyle.None) Size = GetPreferredSize(Size.Empty);
            Invalidate();
        }

        private Font BaseFont { get { return AppearanceDraw.Font(Appearance, Font); } }

        private Size DoLayout(int width, List<PlacedRun> into)
        {
            return FormattedText.Layout(FormattedText.Parse(value?.ToString() ?? string.Empty), BaseFont, width, into);
        }

        private void EnsureLayout()
        {
            if (laidOut) return;
            foreach (var f in placed.Select(p => p.Font).Distinct()) f.Dispose();
            placed.Clear();
            int width = WrapText && !(AutoSize && MaximumSize.Width == 0) ? Math.Max(1, Width - 2 * Padding.Width) : (AutoSize && MaximumSize.Width > 0 ? MaximumSize.Width - 2 * Padding.Width : 0);
            DoLayout(width, placed);
            laidOut = true;
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            var tmp = new List<PlacedRun>();
            int width = MaximumSize.Width > 0 ? MaximumSize.Width - 2 * Padding.Width : 0;
            var size = DoLayout(width, tmp);
            foreach (var f in tmp.Select(p => p.Font).Distinct()) f.Dispose();
            return new Size(size.Width + 2 * Padding.Width + 2, size.Height + 2 * Padding.Height + 2);
        }

        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); laidOut = false; Invalidate(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); Relayout(); }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            var back = AppearanceDraw.Back(Appearance, Color.Empty);
            if (!back.IsEmpty) using (var b = new SolidBrush(back)) e.Graphics.FillRectangle(b, ClientRectangle);
        }

        /// <summary>How far the text is drawn down for a Middle or Bottom vertical alignment (once laid out).</summary>
        private int TextOffset
        {
            get
            {
                return Appearance.TextVAlign == VAlign.Middle || Appearance.TextVAlign == VAlign.Bottom
                    ? Math.Max(0, Height - 2 * Padding.Height - (placed.Count == 0 ? 0 : placed.Max(p => p.Bounds.Bottom))) / (Appearance.TextVAlign == VAlign.Middle ? 2 : 1) : 0;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            EnsureLayout();
            var fore = AppearanceDraw.Fore(Appearance, ForeColor);
            var link = AppearanceDraw.Fore(LinkAppearance, Color.Blue);
            int dy = TextOffset;
            foreach (var p in placed)
            {
                var color = p.Run.Href != null ? link : p.Run.Color.IsEmpty ? fore : p.Run.Color;
                var font = p.Run.Href != null && !p.Font.Underline ? new Font(p.Font, p.Font.Style | FontStyle.Underline) : p.Font;
                var r = p.Bounds;
                r.Offset(Padding.Width, Padding.Height + dy);
                TextRenderer.DrawText(e.Graphics, p.Text, font, r, Enabled ? color : SystemColors.GrayText, TextFormatFlags.NoPadding | TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine);
                if (font != p.Font) font.Dispose();
            }
            AppearanceDraw.DrawBorder(e.Graphics, new Rectangle(0, 0, Width - 1, Height - 1), BorderStyle, Appearance.BorderColor);
            base.OnPaint(e);
        }

        /// <summary>The href of the link under the point, or null.</summary>
        protected string LinkAt(Point point)
        {
            EnsureLayout();
            point.Offset(-Padding.Width, -Padding.Height - TextOffset);
            return placed.FirstOrDefault(p => p.Run.Href != null && p.Bounds.Contains(point))?.Run.Href;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) foreach (var f in placed.Select(p => p.Font).Distinct()) f.Dispose();
            base.Dispose(disposing);
        }
    }

    public class UltraFormattedLinkLabel : UltraFormattedTextEditorBase
    {
        private Cursor ownCursor;

        public event LinkClickedEventHandler LinkClicked;

        protected virtual void OnLinkClicked(LinkClickedEventArgs e) { LinkClicked?.Invoke(this, e); }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            bool overLink = LinkAt(e.Location) != null;
            if (overLink && Cursor != Cursors.Hand) { ownCursor = Cursor; Cursor = Cursors.Hand; }
            else if (!overLink && ownCursor != null) { Cursor = ownCursor; ownCursor = null; }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button != MouseButtons.Left) return;
            var href = LinkAt(e.Location);
            if (href == null) return;
            var args = new LinkClickedEventArgs(href);
            OnLinkClicked(args);
            Uri uri;
            if (args.OpenLink && Uri.TryCreate(href, UriKind.Absolute, out uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps || uri.Scheme == Uri.UriSchemeMailto))
                try { System.Diagnostics.Process.Start(href); } catch (Exception) { }
        }
    }
}
