/*
 * A user control for entering one quantity in numQty, which is read either as a rate or as a total
 * depending on isRate. The Rate and Total properties convert between the two using the Area value
 * and the unit chosen in ddArea, and round to two places away from zero. OnPaint writes the other
 * value as a grey hint under the input. The input, unit and area-unit handlers repaint that hint
 * strip and re-raise ValueChanged or UnitChanged. The mode changes through the IsRate setter or
 * the two labels in the toggle popup, and each change raises Toggled.
 */
using RalveLia.Common.ColorControlled;
using ValraLin.Controls.DropDowns;

namespace RalveLia.Common.Controls {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using Infragistics.Win.Misc;
    using ValraLin.Data;
    using ValraLin.Controls.NumberEditors;

    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(Infragistics.Win.UltraWinEditors.UltraNumericEditor))]
    [DefaultEvent("ValueChanged")]
    [DefaultProperty("Rate")]
    public class RateEditor : UserControl {
        public event EventHandler ValueChanged;
        public event EventHandler UnitChanged;
        /// <summary>
        /// Raised after the mode flips, whether through IsRate or through the popup labels; it is
        /// not raised when the requested mode is already active.
        /// </summary>
        public event EventHandler Toggled;

        public bool IsZero {
            get { return numQty.Value == 0M; }
        }

        private bool isRate;
        [DefaultValue(true)]
        public bool IsRate {
            get => isRate;
            // The early return means the label, ddArea visibility and Toggled only change on a
            // real flip; total mode hides ddArea.
            set {
                if (isRate == value)
                    return;

                isRate = value;
                lblToggle.Text = isRate ? "Rate:" : "Total Qty:";
                this.Invalidate();
                ddArea.Visible = isRate;
                Toggled?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Zero means no area is set: Rate and Total then pass numQty.Value through unchanged, and
        /// the hint shows "(Area required)".
        /// </summary>
        private decimal area;
        private bool showReverse;
        [DefaultValue(true)]
        public bool ShowReverse {
            get => showReverse;
            set {
                showReverse = value;
                this.Invalidate();
            }
        }

        public RateEditor() {
            InitializeComponent();

            // The fields are assigned directly rather than through the properties, so Toggled does
            // not fire during construction; lblToggle already reads "Rate:" from
            // InitializeComponent.
            isRate = true;
            area = 0M;
            showReverse = true;

            // Fills ddArea with exactly the two unit codes 301 and 300 and selects 301; the Rate,
            // Total and hint conversions all convert from 301 to whichever code is selected.
            ddArea.BeginUpdate();
            ddArea.Items.Clear();
            ddArea.Items.Add(301, Units.ToFullString(301));
            ddArea.Items.Add(300, Units.ToFullString(300));
            ddArea.EndUpdate();
            ddArea.Value = 301;

            // In the designer the constructor stops here, before the ColourCache colours are
            // applied to the hot-track appearances.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                return;

            this.lblToggle.HotTrackAppearance.BackColor = ColourCache.C2Background;
            this.lblRate.HotTrackAppearance.BackColor = ColourCache.C2Background;
            this.lblTotalQty.HotTrackAppearance.BackColor = ColourCache.C2Background;
        }

        [Description("Gets/sets the rate used")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal Rate {
            // In rate mode the stored value is converted from unit 301 to the selected ddArea
            // unit; in total mode it is divided by area, e.g. a total of 125 over area 50 gives
            // 2.50.
            get {
                if (area == 0M)
                    return numQty.Value;

                return isRate
                    ? Units.Convert(301, numQty.Value, ddArea.Value)
                    : Math.Round(numQty.Value / area, 2, MidpointRounding.AwayFromZero);
            }

            set {
                // In total mode the rate is multiplied by area before storing, e.g. rate 2.5 with
                // area 50 stores 125.00; in rate mode it is only rounded.
                numQty.Value = Math.Round(isRate ? value : value * area, 2, MidpointRounding.AwayFromZero);
            }
        }

        [Description("Gets/sets the total qty used")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal Total {
            get {
                // Rate mode multiplies the value by the area converted from unit 301 to the ddArea
                // unit, so with area 0 this returns 0; total mode returns the value as stored.
                return !isRate ? numQty.Value : Math.Round(numQty.Value * Units.Convert(301, area, ddArea.Value), 2, MidpointRounding.AwayFromZero);
            }

            set {
                // The area == 0 check comes first so the division cannot be by zero; in rate mode
                // a total of 125 with area 50 stores 2.50.
                numQty.Value = area == 0M ? value : Math.Round(isRate ? value / area : value, 2, MidpointRounding.AwayFromZero);
            }
        }

        [Description("Sets the area in hectares to be used for the rate")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal Area {
            get => area;
            set {
                // Repaints so the hint recomputes from the new area.
                area = value;
                this.Invalidate();
            }
        }

        [DefaultValue("")]
        public string StyleSetName {
            get => numQty.StyleSetName;
            set => numQty.StyleSetName = value;
        }

        [DefaultValue(103)]
        public int Unit {
            get => numQty.Unit;
            set => numQty.Unit = value;
        }

        [DefaultValue(typeof(decimal), "0")]
        public decimal MinValue {
            get => numQty.Minimum;
            set => numQty.Minimum = value;
        }

        [DefaultValue(typeof(decimal), "2147483647")]
        public decimal MaxValue {
            get => numQty.Maximum;
            set => numQty.Maximum = value;
        }

        public Infragistics.Win.Misc.UltraLabel GetLabel() {
            return this.lblToggle;
        }

        /// <summary>
        /// Write-only; the list is handed straight to numQty.
        /// </summary>
        public int[] UnitsList {
            set {
                numQty.UnitsList = value;
            }
        }

        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            this.lblToggle.Appearance.BackColor = ColourCache.C1Background;
        }

        /// <summary>
        /// The hint shows the value the user is not editing: in rate mode, value 2 with area 50
        /// (converted by Units.Convert) gives "(Total Qty: 100.00…)". The rectangle at (80,24) sits
        /// right of the 80 px pnlLabel and below the 24 px pnlInput; the handlers invalidate the
        /// same rectangle, so the two must stay in step.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e) {
            base.OnPaint(e);

            if (!showReverse)
                return;

            string parse;

            if (area == 0M)
                parse = "(Area required)";
            else if (isRate)
                parse = "(Total Qty: " + Math.Round(numQty.Value * Units.Convert(301, area, ddArea.Value), 2, MidpointRounding.AwayFromZero).ToString("#,##0.00") + Units.ToString(numQty.Unit) + ")";
            else
                parse = "(Rate: " + Math.Round(numQty.Value / area, 2, MidpointRounding.AwayFromZero).ToString("#,##0.00") + Units.ToString(numQty.Unit) + "/ha)";

            Rectangle topUnit = new Rectangle(new Point(80, 24), new Size(200, 14));
            using (Brush brush = new SolidBrush(Color.DarkGray))
            using (Font font = new Font("Arial", 8f, FontStyle.Italic))
                e.Graphics.DrawString(parse, font, brush, topUnit, new StringFormat { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center });
        }

        /// <summary>
        /// Opens the popup just below lblToggle, at offset (6,22) converted to screen coordinates.
        /// </summary>
        private void lblToggle_Click(object sender, EventArgs e) {
            pccTogglePopup.Show(this.PointToScreen(new Point(6, 22)));
        }

        /// <summary>
        /// Picking the current mode only closes the popup. Switching to total removes the 34 px
        /// right padding that holds the unit box.
        /// </summary>
        private void lblTotalQty_Click(object sender, EventArgs e) {
            if (!isRate) {
                pccTogglePopup.Close();
                return;
            }

            isRate = false;
            lblToggle.Text = "Total Qty:";
            pccTogglePopup.Close();
            pnlInput.Padding = new Padding(0);
            this.Invalidate();
            Toggled?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Restores the 34 px right padding, which matches the unit box that pnlInput_Paint draws
        /// beside numQty, and shows ddArea again.
        /// </summary>
        private void lblRate_Click(object sender, EventArgs e) {
            if (isRate) {
                pccTogglePopup.Close();
                return;
            }

            isRate = true;
            lblToggle.Text = "Rate:";
            pccTogglePopup.Close();
            ddArea.Visible = isRate;
            pnlInput.Padding = new Padding(0, 0, 34, 0);
            this.Invalidate();
            Toggled?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Draws the selected ddArea unit text in a 34 px box to the right of numQty, with top,
        /// bottom and right border lines; the box is repainted when ddArea changes.
        /// </summary>
        private void pnlInput_Paint(object sender, PaintEventArgs e) {
            base.OnPaint(e);

            using (Brush brush = new SolidBrush(Color.FromArgb(50, 50, 50)))
            using (Font font = new Font("Arial", 6.75f))
                e.Graphics.DrawString(Units.ToString(ddArea.Value), font, brush, new Rectangle(new Point(numQty.Right, 0), new Size(34, pnlInput.Height)), new StringFormat { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center });

            using (Pen pen = new Pen(Color.Silver, 1f)) {
                e.Graphics.DrawLine(pen, new Point(this.numQty.Right, 0), new Point(this.Right - 1, 0));
                e.Graphics.DrawLine(pen, new Point(this.numQty.Right, this.pnlInput.Height - 1), new Point(this.Right - 1, this.pnlInput.Height - 1));
                // numQty.Right + 33 is the right edge of the 34 px unit box.
                e.Graphics.DrawLine(pen, new Point(this.numQty.Right + 33, 0), new Point(this.numQty.Right + 33, this.pnlInput.Height - 1));
            }
        }

        /// <summary>
        /// ddArea is built with zero height, so clicking the unit box is how its list is opened.
        /// </summary>
        private void pnlInput_Click(object sender, EventArgs e) {
            ddArea.DropDown();
        }

        private void numQty_ValueChanged(object sender, EventArgs e) {
            // Only the hint rectangle is invalidated, because the hint text depends on the value.
            this.Invalidate(new Rectangle(new Point(80, 24), new Size(200, 14)));
            ValueChanged?.Invoke(this, e);
        }

        private void numQty_UnitChanged(object sender, EventArgs e) {
            this.Invalidate(new Rectangle(new Point(80, 24), new Size(200, 14)));
            UnitChanged?.Invoke(this, e);
        }

        /// <summary>
        /// pnlInput is repainted too because the unit text is drawn there. This is re-raised as
        /// UnitChanged, the same event numQty's unit change uses.
        /// </summary>
        private void ddArea_UnitChanged(object sender, EventArgs e) {
            this.Invalidate(new Rectangle(new Point(80, 24), new Size(200, 14)));
            pnlInput.Invalidate();
            UnitChanged?.Invoke(this, e);
        }

        /// <summary>
        /// Re-raises numQty's KeyUp as this control's KeyUp, so subscribers to RateEditor receive
        /// the keystrokes.
        /// </summary>
        public void Control_KeyUp(object sender, KeyEventArgs e) {
            this.OnKeyUp(e);
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;
        private QuantityEditor numQty;
        private UltraPopupControlContainer pccTogglePopup;
        private UltraPanel pnlToggle;
        private UltraLabel lblRate;
        private UltraLabel lblTotalQty;
        private UltraLabel lblToggle;
        private UltraPanel pnlLabel;
        private Panel pnlInput;
        private IntDropDown ddArea;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out pnlLabel docked left holding lblToggle, pnlInput docked top holding numQty and
        /// the zero-height ddArea, and a hidden pnlToggle that pccTogglePopup shows as the Total
        /// Qty/Rate menu.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.pccTogglePopup = new UltraPopupControlContainer(this.components);
            this.pnlToggle = new UltraPanel();
            this.lblRate = new UltraLabel();
            this.lblTotalQty = new UltraLabel();
            this.lblToggle = new UltraLabel();
            this.numQty = new QuantityEditor();
            this.pnlLabel = new UltraPanel();
            this.pnlInput = new Panel();
            this.ddArea = new IntDropDown();
            this.pnlToggle.ClientArea.SuspendLayout();
            this.pnlToggle.SuspendLayout();
            this.pnlLabel.ClientArea.SuspendLayout();
            this.pnlLabel.SuspendLayout();
            this.pnlInput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddArea)).BeginInit();
            this.SuspendLayout();

            this.pccTogglePopup.PopupControl = this.pnlToggle;

            appearance1.BorderColor = Color.Silver;
            this.pnlToggle.Appearance = appearance1;
            this.pnlToggle.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.pnlToggle.ClientArea.Controls.Add(this.lblRate);
            this.pnlToggle.ClientArea.Controls.Add(this.lblTotalQty);
            this.pnlToggle.Location = new Point(6, 56);
            this.pnlToggle.Name = "pnlToggle";
            this.pnlToggle.Size = new Size(66, 48);
            this.pnlToggle.TabIndex = 2;
            this.pnlToggle.UseAppStyling = false;
            this.pnlToggle.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.pnlToggle.Visible = false;

            appearance2.BackColor = Color.White;
            appearance2.Cursor = Cursors.Hand;
            appearance2.TextHAlignAsString = "Center";
            appearance2.TextVAlignAsString = "Middle";
            this.lblRate.Appearance = appearance2;
            appearance3.BackColor = Color.FromArgb(220, 220, 255);
            appearance3.ForeColor = Color.Black;
            this.lblRate.HotTrackAppearance = appearance3;
            this.lblRate.Location = new Point(0, 23);
            this.lblRate.Name = "lblRate";
            this.lblRate.Size = new Size(64, 22);
            this.lblRate.TabIndex = 1;
            this.lblRate.Text = "Rate";
            this.lblRate.UseAppStyling = false;
            this.lblRate.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.lblRate.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblRate.Click += new EventHandler(this.lblRate_Click);

            appearance4.BackColor = Color.White;
            appearance4.Cursor = Cursors.Hand;
            appearance4.TextHAlignAsString = "Center";
            appearance4.TextVAlignAsString = "Middle";
            this.lblTotalQty.Appearance = appearance4;
            appearance5.BackColor = Color.FromArgb(220, 220, 255);
            appearance5.ForeColor = Color.Black;
            this.lblTotalQty.HotTrackAppearance = appearance5;
            this.lblTotalQty.Location = new Point(0, 0);
            this.lblTotalQty.Name = "lblTotalQty";
            this.lblTotalQty.Size = new Size(64, 22);
            this.lblTotalQty.TabIndex = 0;
            this.lblTotalQty.Text = "Total Qty";
            this.lblTotalQty.UseAppStyling = false;
            this.lblTotalQty.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.lblTotalQty.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblTotalQty.Click += new EventHandler(this.lblTotalQty_Click);

            appearance6.BorderColor = Color.FromArgb(216, 216, 216);
            appearance6.TextHAlignAsString = "Right";
            appearance6.TextVAlignAsString = "Middle";
            this.lblToggle.Appearance = appearance6;
            this.lblToggle.BorderStyleOuter = (Infragistics.Win.UIElementBorderStyle)16;
            this.lblToggle.Cursor = Cursors.Hand;
            appearance7.BorderColor = Color.DimGray;
            appearance7.ForeColor = Color.Black;
            this.lblToggle.HotTrackAppearance = appearance7;
            this.lblToggle.Location = new Point(5, 0);
            this.lblToggle.Name = "lblToggle";
            this.lblToggle.Size = new Size(68, 23);
            this.lblToggle.TabIndex = 3;
            this.lblToggle.Text = "Rate:";
            this.lblToggle.UseAppStyling = false;
            this.lblToggle.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.lblToggle.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblToggle.Click += new EventHandler(this.lblToggle_Click);

            this.numQty.BackColor = Color.FromArgb(216, 223, 234);
            this.numQty.DecimalLength = 2;
            this.numQty.Dock = DockStyle.Fill;
            this.numQty.Location = new Point(0, 0);
            this.numQty.Name = "numQty";
            this.numQty.Padding = new Padding(0, 0, 34, 0);
            this.numQty.Size = new Size(166, 24);
            this.numQty.TabIndex = 0;
            this.numQty.Unit = 0;
            this.numQty.UnitChanged += new EventHandler(this.numQty_UnitChanged);
            this.numQty.ValueChanged += new EventHandler(this.numQty_ValueChanged);
            this.numQty.KeyUp += new KeyEventHandler(this.Control_KeyUp);

            this.pnlLabel.ClientArea.Controls.Add(this.lblToggle);
            this.pnlLabel.Dock = DockStyle.Left;
            this.pnlLabel.Location = new Point(0, 0);
            this.pnlLabel.Name = "pnlLabel";
            this.pnlLabel.Size = new Size(80, 39);
            this.pnlLabel.StyleSetName = "DialogPanel";
            this.pnlLabel.TabIndex = 652;

            this.pnlInput.BackColor = Color.FromArgb(216, 223, 234);
            this.pnlInput.Controls.Add(this.ddArea);
            this.pnlInput.Controls.Add(this.numQty);
            this.pnlInput.Dock = DockStyle.Top;
            this.pnlInput.Location = new Point(80, 0);
            this.pnlInput.Name = "pnlInput";
            this.pnlInput.Padding = new Padding(0, 0, 34, 0);
            this.pnlInput.Size = new Size(200, 24);
            this.pnlInput.TabIndex = 653;
            this.pnlInput.Click += new EventHandler(this.pnlInput_Click);
            this.pnlInput.Paint += new PaintEventHandler(this.pnlInput_Paint);

            this.ddArea.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.ddArea.AutoSize = false;
            this.ddArea.DefaultValue = 0;
            this.ddArea.DropDownListWidth = 200;
            this.ddArea.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ddArea.Location = new Point(0, 23);
            this.ddArea.Name = "ddArea";
            this.ddArea.Size = new Size(200, 0);
            this.ddArea.TabIndex = 56;
            this.ddArea.Value = 0;
            this.ddArea.ValueChanged += new EventHandler(this.ddArea_UnitChanged);

            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(247, 248, 251);
            this.Controls.Add(this.pnlInput);
            this.Controls.Add(this.pnlToggle);
            this.Controls.Add(this.pnlLabel);
            this.Font = new Font("Arial", 10f);
            this.Name = "RateEditor";
            this.Size = new Size(280, 39);
            this.pnlToggle.ClientArea.ResumeLayout(false);
            this.pnlToggle.ResumeLayout(false);
            this.pnlLabel.ClientArea.ResumeLayout(false);
            this.pnlLabel.ResumeLayout(false);
            this.pnlInput.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddArea)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
