// Stand-in for Infragistics.Win.UltraWinEditors.UltraTextEditor: a text box whose Value is the text typed.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraTextEditor : TextBox, ISupportInitialize, IProvidesEmbeddableEditor
    {
        private Appearance appearance = new Appearance();
        private UIElementBorderStyle borderStyle;

        /// <summary>Takes a transparent back colour, as the real editor does (a plain TextBox refuses one).</summary>
        public UltraTextEditor() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); }

        public Appearance Appearance { get { return appearance; } set { appearance = value ?? new Appearance(); ApplyAppearance(); } }
        public AppearanceBase NullTextAppearance { get; set; } = new Appearance();
        /// <summary>Shown greyed while the editor is empty.</summary>
        public string NullText { get; set; } = string.Empty;
        /// <summary>The text as typed, for editors derived from this one.</summary>
        protected string textValue { get { return Text; } set { Text = value; } }
        protected string nullTextValue { get { return NullText; } set { NullText = value; } }
        public bool AlwaysInEditMode { get; set; }
        public TextRenderingMode TextRenderingMode { get; set; }
        public string StyleSetName { get; set; }
        public bool UseAppStyling { get; set; } = true;
        public DefaultableBoolean UseOsThemes { get; set; }
        public EmbeddableEditorBase Editor { get; } = new EmbeddableEditorBase();
        public ScrollBars Scrollbars { get { return ScrollBars; } set { ScrollBars = value; } }
        /// <summary>True when the last edit can be undone.</summary>
        public new bool CanUndo() { return base.CanUndo; }

        public new UIElementBorderStyle BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = value == UIElementBorderStyle.None ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }

        /// <summary>The text typed; set, it shows the value's text (empty for null).</summary>
        [Browsable(false)]
        public virtual object Value
        {
            get { return Text; }
            set { Text = value == null || value is DBNull ? string.Empty : value.ToString(); }
        }

        public event EventHandler ValueChanged;

        protected virtual void OnValueChanged(EventArgs e) { ValueChanged?.Invoke(this, e); }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            OnValueChanged(e);
        }

        public void BeginInit() { }
        public void EndInit() { ApplyAppearance(); }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); ApplyAppearance(); }

        /// <summary>Takes the appearance's colours, font and alignment into the text box.</summary>
        private void ApplyAppearance()
        {
            var a = appearance;
            if (!a.BackColor.IsEmpty) BackColor = a.BackColor;
            if (!a.ForeColor.IsEmpty) ForeColor = a.ForeColor;
            if (a.TextHAlign != HAlign.Default) TextAlign = a.TextHAlign == HAlign.Right ? HorizontalAlignment.Right : a.TextHAlign == HAlign.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
            var f = a.FontData.ToFont(Font);
            if (f != Font) Font = f;
        }

        private const int WM_PAINT = 0x000F;

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == WM_PAINT && TextLength == 0 && !Focused && !string.IsNullOrEmpty(NullText))
                using (var g = CreateGraphics())
                {
                    var fore = AppearanceDraw.Fore(NullTextAppearance, SystemColors.GrayText);
                    TextRenderer.DrawText(g, NullText, Font, ClientRectangle, fore, BackColor, TextFormatFlags.Left | TextFormatFlags.Top | TextFormatFlags.NoPrefix | (Multiline ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine));
                }
        }
    }
}
