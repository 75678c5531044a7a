/*
 * Shows the selected item's text centered inside a silver border, and opens a hosted integer
 * dropdown when clicked. The list width, alignment, value and items all pass straight through to
 * that inner dropdown. The dropdown has zero height and is pushed left by its list width minus
 * this control's width, and OnResize keeps that offset. Each value change invalidates the control
 * so OnPaint draws the new text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win;

using ValraLin.Data;


namespace ValraLin.Controls.DropDowns
{
    public partial class MiniDropDown : UserControl
    {
        public MiniDropDown()
        {
            InitializeComponent();
        }

        [DefaultValue(200)]
        public int DropDownListWidth
        {
            get
            {
                return ddDropDown.DropDownListWidth;
            }
            set
            {
                ddDropDown.DropDownListWidth = value;
            }
        }

        [DefaultValue(DropDownListAlignment.Default)]
        public DropDownListAlignment DropDownListAlignment
        {
            get
            {
                return ddDropDown.DropDownListAlignment;
            }
            set
            {
                ddDropDown.DropDownListAlignment = value;
            }
        }

        [DefaultValue(-1)]
        public int Value
        {
            get
            {
                return ddDropDown.Value;
            }
            set
            {
                ddDropDown.Value = value;
            }
        }

        public ValueListItemsCollection Items
        {
            get
            {
                return ddDropDown.Items;
            }
        }

        /// <summary>
        /// The batch runs between BeginUpdate and EndUpdate so the dropdown refreshes once rather
        /// than per item; each pair adds its DataValue with DisplayValue as the shown text.
        /// </summary>
        public void AddItems(DisplayPairList<int> pairs)
        {
            ddDropDown.BeginUpdate();
            foreach (DisplayPair<int> pair in pairs)
                ddDropDown.Items.Add(pair.DataValue, pair.DisplayValue);
            ddDropDown.EndUpdate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // Draws the inner dropdown's current text, not its numeric value, centered in the
            // whole client rectangle.
            using (Brush brush = new SolidBrush(Color.FromArgb(50, 50, 50)))
            using (Font font = new Font("Arial", 6.75F))
            {
                e.Graphics.DrawString(ddDropDown.Text,
                                      font,
                                      brush,
                                      new RectangleF(0.0F, 0.0F, this.Width, this.Height),
                                      new StringFormat()
                                      {
                                          Alignment = StringAlignment.Center,
                                          LineAlignment = StringAlignment.Center
                                      });
            }

            // Width - 1 and Height - 1 keep the one-pixel border's right and bottom edges inside
            // the client area.
            using (Pen pen = new Pen(Color.Silver, 1.0F))
                e.Graphics.DrawRectangle(pen, 0, 0, this.Width - 1, this.Height - 1);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // The inner dropdown has zero height and TabStop off, so clicking this control is how
            // its list gets opened.
            ddDropDown.DropDown();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Example: list width 200 and control width 33 give x = -200 + 33 = -167, the
            // designer's starting location.
            ddDropDown.Location = new Point(-DropDownListWidth + this.Width, 22);
        }

        private void ddDropDown_ValueChanged(object sender, EventArgs e)
        {
            // OnPaint draws the text itself, so a repaint is needed to show the new selection.
            this.Invalidate();
        }

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private IntDropDown ddDropDown;
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.ddDropDown = new IntDropDown();
            ((System.ComponentModel.ISupportInitialize)(this.ddDropDown)).BeginInit();
            this.SuspendLayout();
            // 
            // ddDropDown
            // 
            this.ddDropDown.AllowDeleteKey = false;
            this.ddDropDown.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ddDropDown.AutoSize = false;
            this.ddDropDown.DropDownListWidth = 200;
            this.ddDropDown.Location = new System.Drawing.Point(-167, 22);
            this.ddDropDown.Name = "ddDropDown";
            this.ddDropDown.Size = new System.Drawing.Size(200, 0);
            this.ddDropDown.TabIndex = 0;
            this.ddDropDown.TabStop = false;
            this.ddDropDown.ValueChanged += new System.EventHandler(this.ddDropDown_ValueChanged);
            // 
            // MiniDropDown2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(223)))), ((int)(((byte)(234)))));
            this.Controls.Add(this.ddDropDown);
            this.Name = "MiniDropDown2";
            this.Size = new System.Drawing.Size(33, 23);
            ((System.ComponentModel.ISupportInitialize)(this.ddDropDown)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion // Component Designer generated code
    }
}
