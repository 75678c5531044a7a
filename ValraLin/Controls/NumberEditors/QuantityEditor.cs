/*
 * Wraps a number editor and a hidden unit drop-down into one control that shows the value with a
 * unit label drawn in a 34-pixel strip on its right. The constructor builds the child controls
 * and, outside the designer, picks a starting unit. Most properties pass straight through to the
 * number editor. The unit lives only in the drop-down, whose list is replaced through UnitsList or
 * LoadUnits. Changes in either child come back out as ValueChanged or UnitChanged and, for the
 * unit, repaint the strip. The As properties convert the current value from the selected unit into
 * a fixed target unit code through Units.Convert.
 */
using ValraLin.Controls.DropDowns;
using ValraLin.Dialogs;
using ValraLin.Data;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ValraLin.Controls.NumberEditors
{
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(TextBox))]
    [DefaultEvent("ValueChanged")]
    public class QuantityEditor : UserControl
    {
        public event EventHandler UnitChanged;
        public event EventHandler ValueChanged;
        private readonly Font toggleFont;
        private System.ComponentModel.IContainer components = null;
        private NumberEditor numValue;
        private IntDropDown ddUnit;

        public QuantityEditor()
        {
            InitializeComponent();
            toggleFont = new Font("Arial", 6.75F);

            // In the designer the unit list stays empty and the unit keeps the value of 0 set in
            // InitializeComponent.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) { return; }

            // Outside the designer the list starts with the single code 103, matching the
            // DefaultValue of Unit.
            ddUnit.Items.Add(103, Units.ToFullString(103));
            ddUnit.Value = 103;
        }

        #region Public Properties

        /// <summary>
        /// These properties hold no state of their own: they read and write the inner number
        /// editor, so its limits, decimals and null handling apply.
        /// </summary>
        [Category("Custom"), DefaultValue(false)]
        public bool AllowNull
        {
            get => numValue.AllowNull;
            set => numValue.AllowNull = value;
        }

        [Category("Custom"), DefaultValue(0)]
        public int DecimalLength
        {
            get => numValue.DecimalLength;
            set => numValue.DecimalLength = value;
        }

        [Category("Custom"), DefaultValue(typeof(decimal), "0")]
        public decimal Minimum
        {
            get => numValue.Minimum;
            set => numValue.Minimum = value;
        }

        [Category("Custom"), DefaultValue(typeof(decimal), "2147483647")]
        public decimal Maximum
        {
            get => numValue.Maximum;
            set => numValue.Maximum = value;
        }

        [Category("Custom"), Description("Get whether the value is empty."), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Empty
        {
            get => numValue.Empty;
        }

        [DefaultValue("")]
        public string StyleSetName
        {
            get => numValue.StyleSetName;
            set => numValue.StyleSetName = value;
        }

        [Category("Custom"), DefaultValue("")]
        public string NullText
        {
            get => numValue.NullText;
            set => numValue.NullText = value;
        }

        [Category("Data"), Description("Set/Get the unit.")]
        [DefaultValue(103)]
        public int Unit
        {
            get => ddUnit.Value;
            set => ddUnit.Value = value;
        }

        [Category("Data"), Description("Set/Get value as a decimal.")]
        [DefaultValue(typeof(decimal), "0")]
        public decimal Value
        {
            // The getter reads AsDecimal while the setter writes numValue.Value.
            get { return numValue.AsDecimal; }
            set { numValue.Value = value; }
        }

        #endregion

        #region Action


        /// <summary>
        /// Replacing the list keeps the current unit if the new list has it, otherwise falls back
        /// to the first entry. For example, with 103 selected, {101, 103} keeps 103 and {200, 201}
        /// selects 200.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int[] UnitsList
        {
            set
            {
                var selected = ddUnit.Value;

                // BeginUpdate and EndUpdate wrap the clear and refill so the list is rebuilt in
                // one pass.
                ddUnit.BeginUpdate();
                ddUnit.Items.Clear();
                foreach (var v in value)
                {
                    ddUnit.Items.Add(v, Units.ToFullString(v));
                }
                ddUnit.EndUpdate();
                // For an empty array neither branch assigns a unit.
                if (value.Contains(selected))
                {
                    ddUnit.Value = selected;
                }
                else if (value.Any())
                {
                    ddUnit.Value = value.First();
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string AsString
        {
            get => numValue.Text;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string AsFullString
        {
            // Joins the editor's text with the short unit label, for example "12.50" and a label
            // become "12.50 label".
            get => numValue.Text + " " + Units.ToString(ddUnit.Value);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal AsAcre
        {
            // Each of these getters passes the selected unit, the current decimal value and a
            // fixed target unit code, so the result follows whichever unit is selected at the
            // moment it is read.
            get { return Units.Convert(ddUnit.Value, numValue.AsDecimal, 300); }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal AsBale
        {
            get { return Units.Convert(ddUnit.Value, numValue.AsDecimal, 1001); }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal AsCubicMetres
        {
            get { return Units.Convert(ddUnit.Value, numValue.AsDecimal, 204); }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal AsCwt
        {
            get { return Units.Convert(ddUnit.Value, numValue.AsDecimal, 105); }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal AsFluidOunce
        {
            get { return Units.Convert(ddUnit.Value, numValue.AsDecimal, 202); }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal AsGeneral
        {
            get { return Units.Convert(ddUnit.Value, numValue.AsDecimal, 0); }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal AsGram
        {
            get { return Units.Convert(ddUnit.Value, numValue.AsDecimal, 102); }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal AsHectare
        {
            get { return Units.Convert(ddUnit.Value, numValue.AsDecimal, 301); }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal AsKilogram
        {
            get { return Units.Convert(ddUnit.Value, numValue.AsDecimal, 103); }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal AsLitre
        {
            get { return Units.Convert(ddUnit.Value, numValue.AsDecimal, 201); }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal AsMetre
        {
            get { return Units.Convert(ddUnit.Value, numValue.AsDecimal, 402); }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal AsMilligram
        {
            get { return Units.Convert(ddUnit.Value, numValue.AsDecimal, 101); }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal AsMillilitre
        {
            get { return Units.Convert(ddUnit.Value, numValue.AsDecimal, 200); }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal AsPint
        {
            get { return Units.Convert(ddUnit.Value, numValue.AsDecimal, 203); }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal AsPlant
        {
            get { return Units.Convert(ddUnit.Value, numValue.AsDecimal, 1002); }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal AsTonne
        {
            get { return Units.Convert(ddUnit.Value, numValue.AsDecimal, 104); }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal AsYard
        {
            get { return Units.Convert(ddUnit.Value, numValue.AsDecimal, 401); }
        }


        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // Padding reserves 34 pixels on the right and numValue is docked Fill, so
            // numValue.Right is the left edge of that strip. With a width of 200, the strip spans
            // x 166 to 199.
            var lRect = new Rectangle(new Point(numValue.Right, 0), new Size(34, Height));

            using (var fBrush = new SolidBrush(Color.FromArgb(50, 50, 50)))
            {
                // Draws the short unit label centred in the strip using the small font created in
                // the constructor.
                e.Graphics.DrawString(Units.ToString(ddUnit.Value), toggleFont, fBrush, lRect, new StringFormat() { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center });
            }

            using (var fPen = new Pen(Color.Silver, 1F))
            {
                // The top and bottom lines border the strip. The vertical line at numValue.Right +
                // 33 falls on the last column of the 34-pixel strip, x 199 in the example above.
                e.Graphics.DrawLine(fPen, new Point(numValue.Right, 0), new Point(Right - 1, 0));
                e.Graphics.DrawLine(fPen, new Point(numValue.Right, Height - 1), new Point(Right - 1, Height - 1));
                e.Graphics.DrawLine(fPen, new Point(numValue.Right + 33, 0), new Point(numValue.Right + 33, Height - 1));
            }
        }

        /// <summary>
        /// The number editor covers everything but the strip, so clicks that reach this control
        /// open the unit list.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // ddUnit is laid out at zero height below the control, so its list is the only visible
            // part.
            ddUnit.DropDown();
        }

        private void InvalidateUnit()
        {
            // Repaints only the unit strip, not the whole control.
            Invalidate(new Rectangle(new Point(numValue.Right, 0), new Size(34, Height)));
        }

        private void numValue_TextChanged(object sender, EventArgs e)
        {
            // Raised on every text change of the inner editor, including each keystroke, with the
            // editor's own event args.
            ValueChanged?.Invoke(this, e);
        }
        private void numValue_KeyUp(object sender, KeyEventArgs e)
        {
            // A plain C key, with Ctrl excluded, opens the calculator seeded with the current
            // value.
            if (!e.Control && e.KeyCode == Keys.C)
            {
                using (Calculator _calculator = new Calculator(numValue.AsDecimal))
                {
                    if (_calculator.ShowDialog() == DialogResult.OK)
                    {
                        // The result is rounded to the editor's decimal places with Math.Round's
                        // default banker's rounding, so with 2 decimals 3.14159 becomes 3.14 and
                        // 2.345 becomes 2.34.
                        numValue.Value = Math.Round(_calculator.DecValue, numValue.DecimalLength);
                    }
                }
            }

            // Re-raises every key-up, calculator or not, as this control's own KeyUp.
            OnKeyUp(e);
        }

        private void ddUnit_ValueChanged(object sender, EventArgs e)
        {
            // The strip is invalidated first so the new label is drawn, then UnitChanged is raised
            // with empty args.
            InvalidateUnit();

            UnitChanged?.Invoke(this, EventArgs.Empty);
        }

        public void LoadUnits(params int[] units)
        {
            // Unlike setting UnitsList alone, this then forces the first unit even if the previous
            // one is still in the list.
            UnitsList = units;
            
            if (units.Any())
            {
                Unit = units.First();
            }
        }

        /// <summary>
        /// A value equal to clear leaves the editor empty instead of showing it. For example,
        /// SetOrClear(0, 0) clears and SetOrClear(5, 0) sets 5.
        /// </summary>
        public void SetOrClear(decimal value, decimal clear)
        {
            if (value.Equals(clear))
            {
                Clear();
                return;
            }

            Value = value;
        }

        public void Clear()
        {
            // Clearing goes through the number editor, so Empty then reports its state.
            numValue.Clear();
        }



        #endregion

        protected override void Dispose(bool disposing)
        {
            // components stays null unless something assigns it, so only the base disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The right padding of 34 matches the strip width used in OnPaint and InvalidateUnit, so
        /// changing one needs the others changed too. numValue starts with 2 decimal places.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.numValue = new NumberEditor();
            this.ddUnit = new IntDropDown();
            ((System.ComponentModel.ISupportInitialize)(this.numValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddUnit)).BeginInit();
            this.SuspendLayout();
            // 
            // numValue
            // 
            appearance1.TextHAlignAsString = "Right";
            this.numValue.Appearance = appearance1;
            this.numValue.AutoSize = false;
            this.numValue.DecimalLength = 2;
            this.numValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numValue.Location = new System.Drawing.Point(0, 0);
            this.numValue.Name = "numValue";
            this.numValue.Size = new System.Drawing.Size(166, 23);
            this.numValue.TabIndex = 0;
            this.numValue.TextChanged += new System.EventHandler(this.numValue_TextChanged);
            this.numValue.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numValue_KeyUp);
            // 
            // ddUnit
            // 
            this.ddUnit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ddUnit.AutoSize = false;
            this.ddUnit.DefaultValue = 0;
            this.ddUnit.DropDownListWidth = 200;
            this.ddUnit.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddUnit.Location = new System.Drawing.Point(0, 23);
            this.ddUnit.Name = "ddUnit";
            this.ddUnit.Size = new System.Drawing.Size(200, 0);
            this.ddUnit.TabIndex = 55;
            this.ddUnit.Value = 0;
            this.ddUnit.ValueChanged += new System.EventHandler(this.ddUnit_ValueChanged);
            // 
            // QuantityEditor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(216, 223, 234);
            this.Controls.Add(this.ddUnit);
            this.Controls.Add(this.numValue);
            this.Name = "QuantityEditor";
            this.Padding = new System.Windows.Forms.Padding(0, 0, 34, 0);
            this.Size = new System.Drawing.Size(200, 23);
            ((System.ComponentModel.ISupportInitialize)(this.numValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddUnit)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
