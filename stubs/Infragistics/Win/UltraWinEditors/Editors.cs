// Stand-in for Infragistics.Win.UltraWinEditors: check editor, option set, picture box, colour picker,
// date/time editor, numeric editor and the control container editor.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinMaskedEdit;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraCheckEditor : CheckBox, ISupportInitialize, IProvidesEmbeddableEditor
    {
        public Appearance Appearance { get; set; } = new Appearance();
        public Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }
        public GlyphInfoBase GlyphInfo { get; set; }
        public string StyleSetName { get; set; }
        public bool UseAppStyling { get; set; } = true;
        public DefaultableBoolean UseOsThemes { get; set; }
        public IUIElementDrawFilter DrawFilter { get; set; }
        public EmbeddableEditorBase Editor { get; } = new EmbeddableEditorBase();

        /// <summary>Raised before a click changes the check state; cancelling it keeps the state.</summary>
        public event CancelEventHandler BeforeCheckStateChanged;

        protected override void OnClick(EventArgs e)
        {
            var args = new CancelEventArgs();
            BeforeCheckStateChanged?.Invoke(this, args);
            if (args.Cancel) return;
            base.OnClick(e);
        }

        protected override void OnCheckStateChanged(EventArgs e)
        {
            base.OnCheckStateChanged(e);
            OnCheckedValueChanged();
        }

        /// <summary>Called whenever the check state has changed.</summary>
        protected virtual void OnCheckedValueChanged() { }

        public void BeginInit() { }
        public void EndInit()
        {
            if (!Appearance.ForeColor.IsEmpty) ForeColor = Appearance.ForeColor;
            if (!Appearance.BackColor.IsEmpty) BackColor = Appearance.BackColor;
        }
    }

    /// <summary>A group of option buttons, one for each item; Value is the checked item's DataValue.</summary>
    public class UltraOptionSet : Panel, ISupportInitialize
    {
        private int checkedIndex = -1;

        public UltraOptionSet()
        {
            Items.Changed += (s, e) => LayoutItems();
        }

        public ValueListItemsCollection Items { get; } = new ValueListItemsCollection();
        public UIElementBorderStyle BorderStyle { get; set; }
        public Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }
        public Point ItemOrigin { get; set; }
        public int ItemSpacingHorizontal { get; set; }
        public int ItemSpacingVertical { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
        public IUIElementDrawFilter DrawFilter { get; set; }
        public string StyleSetName { get; set; }
        public bool UseAppStyling { get; set; } = true;
        public DefaultableBoolean UseOsThemes { get; set; }

        public event EventHandler ValueChanged;

        public int CheckedIndex
        {
            get { return checkedIndex; }
            set
            {
                if (value < -1 || value >= Items.Count) value = -1;
                if (value == checkedIndex) return;
                checkedIndex = value;
                var buttons = Controls.OfType<RadioButton>().ToList();
                for (int i = 0; i < buttons.Count; i++) buttons[i].Checked = i == value;
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public ValueListItem CheckedItem
        {
            get { return checkedIndex >= 0 && checkedIndex < Items.Count ? Items[checkedIndex] : null; }
            set { CheckedIndex = Items.IndexOf(value); }
        }

        [Browsable(false)]
        public object Value
        {
            get { return CheckedItem?.DataValue; }
            set { CheckedIndex = Items.FindIndex(i => Equals(i.DataValue, value) || (i.DataValue != null && value != null && i.DataValue.ToString() == value.ToString())); }
        }

        /// <summary>One radio button an item, left to right, wrapping at the right edge.</summary>
        private void LayoutItems()
        {
            SuspendLayout();
            foreach (var old in Controls.OfType<RadioButton>().ToList()) { Controls.Remove(old); old.Dispose(); }
            if (checkedIndex >= Items.Count) checkedIndex = -1;
            int x = ItemOrigin.X, y = ItemOrigin.Y;
            for (int i = 0; i < Items.Count; i++)
            {
                int index = i;
                var rb = new RadioButton { Text = Items[i].DisplayText, AutoSize = true, Checked = i == checkedIndex, TabStop = i == 0, Tag = Items[i] };
                // Mono does not size an AutoSize radio button itself: it would keep its default width over the next items.
                var size = rb.Size = rb.GetPreferredSize(Size.Empty);
                if (x > ItemOrigin.X && x + size.Width > Width) { x = ItemOrigin.X; y += size.Height + ItemSpacingVertical; }
                rb.Location = new Point(x, y);
                x += size.Width + ItemSpacingHorizontal + 4;
                rb.CheckedChanged += (s, e) => { if (((RadioButton)s).Checked) CheckedIndex = index; };
                Controls.Add(rb);
            }
            ResumeLayout();
        }

        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); if (Items.Count > 0 && IsHandleCreated) LayoutItems(); }

        public void BeginInit() { }
        public void EndInit() { LayoutItems(); }
    }

    public class UltraPictureBox : PictureBox, ISupportInitialize
    {
        private ScaleImage scaleImage;

        public UltraPictureBox() { SizeMode = PictureBoxSizeMode.CenterImage; }

        public new object Image { get { return base.Image; } set { base.Image = value as Image; FitImage(); } }
        public ScaleImage ScaleImage { get { return scaleImage; } set { scaleImage = value; FitImage(); } }
        public Appearance Appearance { get; set; } = new Appearance();
        public Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }
        public Color BorderShadowColor { get; set; }
        public new UIElementBorderStyle BorderStyle { get; set; }
        public new Size Padding { get; set; }
        public string StyleSetName { get; set; }
        public bool UseAppStyling { get; set; } = true;
        public DefaultableBoolean UseOsThemes { get; set; }

        /// <summary>Shrinks the image to fit where ScaleImage says so; Always also enlarges it.</summary>
        private void FitImage()
        {
            var img = base.Image;
            if (img == null) return;
            bool tooBig = img.Width > Width || img.Height > Height;
            SizeMode = scaleImage == ScaleImage.Always || (scaleImage == ScaleImage.OnlyWhenNeeded && tooBig) ? PictureBoxSizeMode.Zoom : PictureBoxSizeMode.CenterImage;
        }

        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); FitImage(); }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            AppearanceDraw.DrawBorder(pe.Graphics, new Rectangle(0, 0, Width - 1, Height - 1), BorderStyle, Appearance.BorderColor);
        }

        public void BeginInit() { }
        public void EndInit() { if (!Appearance.BackColor.IsEmpty) BackColor = Appearance.BackColor; }
    }

    /// <summary>Shows a colour; a click opens the colour dialog and the chosen colour becomes Color.</summary>
    public class UltraColorPicker : Button, ISupportInitialize
    {
        private Color color = Color.Empty;

        public Color Color
        {
            get { return color; }
            set { if (color == value) return; color = value; Invalidate(); ValueChanged?.Invoke(this, EventArgs.Empty); }
        }

        public Color DefaultColor { get; set; }

        public event EventHandler ValueChanged;

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            using (var dlg = new ColorDialog { Color = color.IsEmpty ? DefaultColor : color, FullOpen = true })
                if (dlg.ShowDialog(FindForm()) == DialogResult.OK) Color = dlg.Color;
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            var c = color.IsEmpty ? DefaultColor : color;
            var r = new Rectangle(4, 4, Math.Max(0, Height - 8), Math.Max(0, Height - 8));
            using (var b = new SolidBrush(c)) pevent.Graphics.FillRectangle(b, r);
            pevent.Graphics.DrawRectangle(Pens.Black, r);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A date and time picker; MaskInput picks what it shows (a time mask shows hours and minutes only).
    /// Value takes a date or its text; an empty or unreadable value leaves the editor blank (Value null, Text empty).</summary>
    public class UltraDateTimeEditor : DateTimePicker, ISupportInitialize, IProvidesEmbeddableEditor
    {
        private string maskInput;
        private bool blank;
        private DateTimePickerFormat format = DateTimePickerFormat.Short;
        private string customFormat;

        public UltraDateTimeEditor() { Format = DateTimePickerFormat.Short; }

        public DateTime DateTime { get { return base.Value; } set { Value = value; } }
        public string FormatString { get; set; }
        public char PromptChar { get; set; }
        public MaskMode MaskClipMode { get; set; }
        public MaskMode MaskDisplayMode { get; set; }
        public ButtonDisplayStyle DropDownButtonDisplayStyle { get; set; }
        public EmbeddableEditorBase Editor { get; } = new EmbeddableEditorBase();

        [Browsable(false)]
        public new object Value
        {
            get { return blank ? null : (object)base.Value; }
            set
            {
                DateTime d;
                bool has;
                if (value is DateTime) { d = (DateTime)value; has = true; }
                else has = DateTime.TryParse(value as string ?? string.Empty, out d);
                bool wasBlank = blank;
                blank = !has;
                ShowFormat();
                if (!has) { if (!wasBlank) OnValueChanged(EventArgs.Empty); return; }
                d = d < MinDate ? MinDate : d > MaxDate ? MaxDate : d;
                if (base.Value != d) base.Value = d;
                else if (wasBlank) OnValueChanged(EventArgs.Empty);
            }
        }

        public override string Text { get { return blank ? string.Empty : base.Text; } set { Value = value; } }

        public string MaskInput
        {
            get { return maskInput; }
            set
            {
                maskInput = value;
                string m = (value ?? string.Empty).Replace("{LOC}", string.Empty);
                bool date = m.IndexOf("mm/", StringComparison.OrdinalIgnoreCase) >= 0 || m.IndexOf("dd", StringComparison.OrdinalIgnoreCase) >= 0 || m.Contains("yy");
                bool time = m.Contains("hh") || m.Contains("HH");
                ShowUpDown = time && !date;
                format = time ? DateTimePickerFormat.Custom : DateTimePickerFormat.Short;
                customFormat = time ? (date ? m.Replace("hh", "HH").Replace("mm/", "MM/") : m.Replace("hh", "HH")) : null;
                ShowFormat();
            }
        }

        private void ShowFormat()
        {
            if (blank) { Format = DateTimePickerFormat.Custom; CustomFormat = " "; return; }
            if (format == DateTimePickerFormat.Custom) CustomFormat = customFormat;
            Format = format;
        }

        /// <summary>Typing into a blank editor starts from the time shown.</summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (blank && ((e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9) || (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9) || e.KeyCode == Keys.Up || e.KeyCode == Keys.Down))
            {
                blank = false;
                ShowFormat();
                OnValueChanged(EventArgs.Empty);
            }
            base.OnKeyDown(e);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A number box.</summary>
    public class UltraNumericEditor : NumericUpDown { }

    /// <summary>A cell editor made of two controls: one draws cells, the other edits them; each shows the cell value through the named property.</summary>
    public class UltraControlContainerEditor : Component, IProvidesEmbeddableEditor, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }

        public UltraControlContainerEditor() { }
        public UltraControlContainerEditor(IContainer container) { container?.Add(this); }

        public string Name { get; set; }
        public Control ContainingControl { get; set; }
        public Control EditingControl { get; set; }
        public string EditingControlPropertyName { get; set; }
        public Control RenderingControl { get; set; }
        public string RenderingControlPropertyName { get; set; }
        public EmbeddableEditorBase Editor { get; } = new EmbeddableEditorBase();

        /// <summary>Draws a cell as the editor does: the rendering control, given the cell's value through its
        /// RenderingControlPropertyName and the cell's size, drawn in the cell's bounds.</summary>
        internal void DrawCell(Graphics graphics, Rectangle bounds, object value)
        {
            RenderingControl.GetType().GetProperty(RenderingControlPropertyName).SetValue(RenderingControl, value);
            // At 0,0: Mono's DrawToBitmap clips a control's drawing to its Bounds.
            RenderingControl.Bounds = new Rectangle(Point.Empty, bounds.Size);
            Draw(graphics, RenderingControl, bounds.Location);
        }

        /// <summary>Draws the control and over it its shown children (Mono's DrawToBitmap draws the control alone).</summary>
        private static void Draw(Graphics graphics, Control control, Point at)
        {
            if (control.Width <= 0 || control.Height <= 0) return;
            using (var image = new Bitmap(control.Width, control.Height))
            {
                control.DrawToBitmap(image, new Rectangle(Point.Empty, control.Size));
                graphics.DrawImage(image, at);
            }
            for (int i = control.Controls.Count - 1; i >= 0; i--)
                if (control.Controls[i].Visible) Draw(graphics, control.Controls[i], new Point(at.X + control.Controls[i].Left, at.Y + control.Controls[i].Top));
        }
    }
}

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum MaskMode { Raw, IncludeLiterals, IncludePromptChars, IncludeBoth, IncludeLiteralsWithPadding }
}
