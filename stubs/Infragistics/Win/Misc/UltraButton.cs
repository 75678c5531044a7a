// Stand-in for Infragistics.Win.Misc buttons: Windows Forms buttons that draw their appearance's colours and image.
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Infragistics.Win.Misc
{
    public class UltraButtonBase : Button
    {
        private bool hot;

        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance HotTrackAppearance { get; set; } = new Appearance();
        public UIElementButtonStyle ButtonStyle { get; set; }
        public Size ImageSize { get; set; }
        public bool ShowFocusRect { get; set; } = true;
        public bool ShowOutline { get; set; } = true;
        public bool WrapText { get; set; } = true;
        /// <summary>The space kept free inside each edge: Width on the left and right, Height above and below.</summary>
        public new Size Padding { get; set; }
        public string StyleSetName { get; set; }
        public bool UseAppStyling { get; set; } = true;
        public DefaultableBoolean UseFlatMode { get; set; }
        public DefaultableBoolean UseHotTracking { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public IUIElementDrawFilter DrawFilter { get; set; }

        protected override void OnMouseEnter(EventArgs e) { hot = true; if (Appearance?.Cursor != null) Cursor = Appearance.Cursor; Invalidate(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { hot = false; Invalidate(); base.OnMouseLeave(e); }

        private bool Borderless { get { return ButtonStyle == UIElementButtonStyle.Borderless || ButtonStyle == UIElementButtonStyle.FlatBorderless; } }

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            var r = ClientRectangle;
            var back = AppearanceDraw.Back(Appearance, Color.Empty);
            var hotApp = hot && HotTrackAppearance != null && UseHotTracking != DefaultableBoolean.False ? HotTrackAppearance : null;
            if (hotApp != null) back = AppearanceDraw.Back(hotApp, back);
            if (Parent != null && (Borderless || !back.IsEmpty))
                using (var b = new SolidBrush(back.IsEmpty ? Parent.BackColor : back)) g.FillRectangle(b, r);
            if (back.IsEmpty && !Borderless)
            {
                var state = !Enabled ? PushButtonState.Disabled : Capture && hot ? PushButtonState.Pressed : hot ? PushButtonState.Hot : IsDefault ? PushButtonState.Default : PushButtonState.Normal;
                ButtonRenderer.DrawButton(g, r, state);
            }
            else if (!Borderless || hot)
                ControlPaint.DrawBorder(g, r, Appearance?.BorderColor.IsEmpty == false ? Appearance.BorderColor : SystemColors.ControlDark, ButtonBorderStyle.Solid);
            var inner = Rectangle.Inflate(r, -3 - Padding.Width, -3 - Padding.Height);
            var imgApp = hotApp != null && AppearanceDraw.Image(hotApp) != null ? hotApp : Appearance;
            if (AppearanceDraw.Image(imgApp) != null && imgApp.ImageHAlign == HAlign.Default && string.IsNullOrEmpty(Text))
                imgApp.ImageHAlign = HAlign.Center;
            var img = AppearanceDraw.DrawImage(g, imgApp, inner, ImageSize, Enabled);
            if (!img.IsEmpty && !string.IsNullOrEmpty(Text))
            {
                if (img.X - inner.X <= inner.Right - img.Right) inner = Rectangle.FromLTRB(img.Right + 2, inner.Top, inner.Right, inner.Bottom);
                else inner = Rectangle.FromLTRB(inner.Left, inner.Top, img.Left - 2, inner.Bottom);
            }
            var font = AppearanceDraw.Font(Appearance, Font);
            var align = AppearanceDraw.Align(Appearance?.TextHAlign ?? HAlign.Default, Appearance?.TextVAlign ?? VAlign.Default, System.Drawing.ContentAlignment.MiddleCenter);
            var flags = AppearanceDraw.Flags(align, WrapText, false) & ~TextFormatFlags.NoPrefix;
            var fore = AppearanceDraw.Fore(hotApp, AppearanceDraw.Fore(Appearance, ForeColor));
            TextRenderer.DrawText(g, Text, font, inner, Enabled ? fore : SystemColors.GrayText, flags);
            if (Focused && ShowFocusRect && ShowFocusCues) ControlPaint.DrawFocusRectangle(g, Rectangle.Inflate(r, -2, -2));
            if (font != Font) font.Dispose();
        }
    }

    public class UltraButton : UltraButtonBase { }

    /// <summary>Something that can show a drop-down menu, found by key, under a control.</summary>
    public interface IPopupItemProvider
    {
        void ShowPopup(string key, Control owner, Point screenLocation);
    }

    /// <summary>A button that drops down the popup menu named by PopupItemKey from its PopupItemProvider.</summary>
    public class UltraDropDownButton : UltraButtonBase
    {
        public IPopupItemProvider PopupItemProvider { get; set; }
        public string PopupItemKey { get; set; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            PopupItemProvider?.ShowPopup(PopupItemKey, this, PointToScreen(new Point(0, Height)));
        }
    }

    /// <summary>Shows a control in a drop-down window until Close is called or the user clicks elsewhere.</summary>
    public class UltraPopupControlContainer : System.ComponentModel.Component
    {
        private ToolStripDropDown dropDown;

        public UltraPopupControlContainer() { }
        public UltraPopupControlContainer(System.ComponentModel.IContainer container) { container?.Add(this); }

        public Control PopupControl { get; set; }

        public void Show(Point screenLocation)
        {
            if (PopupControl == null) return;
            Close();
            PopupControl.Visible = true;
            var host = new ToolStripControlHost(PopupControl) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = PopupControl.Size };
            dropDown = new ToolStripDropDown { Padding = Padding.Empty };
            dropDown.Items.Add(host);
            dropDown.Closed += (s, e) => { dropDown?.Items.Clear(); };
            dropDown.Show(screenLocation);
        }

        public void Show() { Show(Cursor.Position); }

        public void Close()
        {
            var d = dropDown;
            dropDown = null;
            if (d == null) return;
            d.Close();
            d.Items.Clear();
            d.Dispose();
        }
    }
}
