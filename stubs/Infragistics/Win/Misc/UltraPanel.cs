// Stand-in for Infragistics.Win.Misc.UltraPanel: a panel whose children sit in its ClientArea.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Infragistics.Win.UltraWinScrollBar;

namespace Infragistics.Win.Misc
{
    /// <summary>The inner panel of an UltraPanel, which holds its child controls.</summary>
    public class UltraPanelClientArea : Panel
    {
        public UltraPanelClientArea()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
            Dock = DockStyle.Fill;
        }

        // Mono's scrolling gives a scroll bar a range of -1 while an auto-scrolling area is narrower
        // than a scroll bar, and then throws on its next layout; the range is kept at 0 or more.
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            KeepScrollRanges();
            // Until it is shown the area is sized by the designer's code, after its children were
            // placed: they keep the places the designer gave them, their anchors measured anew.
            if (!IsHandleCreated)
                foreach (Control child in Controls)
                    LayoutEngine.InitLayout(child, BoundsSpecified.All);
        }

        protected override void AdjustFormScrollbars(bool displayScrollbars)
        {
            KeepScrollRanges();
            base.AdjustFormScrollbars(displayScrollbars);
            KeepScrollRanges();
        }

        private void KeepScrollRanges()
        {
            if (HorizontalScroll.Maximum < 0) HorizontalScroll.Maximum = 0;
            if (VerticalScroll.Maximum < 0) VerticalScroll.Maximum = 0;
        }
    }

    public class UltraPanel : UltraControlBase
    {
        public UltraPanel()
        {
            SetStyle(ControlStyles.ContainerControl, true);
            ClientArea = new UltraPanelClientArea();
            Controls.Add(ClientArea);
        }

        public UltraPanelClientArea ClientArea { get; }
        public Appearance Appearance { get; set; } = new Appearance();
        public UIElementBorderStyle BorderStyle { get; set; }
        public ScrollBarLook ScrollBarLook { get; set; }
        public bool AutoScroll { get { return ClientArea.AutoScroll; } set { ClientArea.AutoScroll = value; } }

        private bool HasBorder { get { return BorderStyle != UIElementBorderStyle.Default && BorderStyle != UIElementBorderStyle.None; } }

        public override Rectangle DisplayRectangle
        {
            get
            {
                var r = base.DisplayRectangle;
                if (HasBorder) r.Inflate(-1, -1);
                return r;
            }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            var a = Appearance;
            if (a == null || a.BackColor.IsEmpty) return;
            var r = ClientRectangle;
            if (r.Width <= 0 || r.Height <= 0) return;
            if (!a.BackColor2.IsEmpty && (a.BackGradientStyle == GradientStyle.Vertical || a.BackGradientStyle == GradientStyle.Horizontal))
            {
                var mode = a.BackGradientStyle == GradientStyle.Vertical ? LinearGradientMode.Vertical : LinearGradientMode.Horizontal;
                using (var b = new LinearGradientBrush(r, a.BackColor, a.BackColor2, mode)) e.Graphics.FillRectangle(b, r);
            }
            else
                using (var b = new SolidBrush(a.BackColor)) e.Graphics.FillRectangle(b, r);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            AppearanceDraw.DrawBorder(e.Graphics, new Rectangle(0, 0, Width - 1, Height - 1), BorderStyle, Appearance?.BorderColor ?? Color.Empty);
            base.OnPaint(e);
        }

        // The client area takes the panel's size as soon as it is set (designer code sets it under
        // SuspendLayout, after the area's children are placed), not at the first layout when shown.
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (!ClientArea.IsHandleCreated)
                ClientArea.Bounds = DisplayRectangle;
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            Invalidate();
        }

        // Mono drops a layout that fell due under SuspendLayout once ResumeLayout(false) ends it (as
        // designer code does), leaving the client area and its children at their first size; the
        // panel and its client area are laid out again when created.
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            PerformLayout();
            ClientArea.PerformLayout();
        }
    }
}
