/*
 * Asks the user for two numbers, a from and a to value, in a dialog built on EditForm. Every
 * constructor chains to the four-argument one, which gives both editors the same decimal length,
 * assigns their starting values and focuses the from editor. Pressing Enter in the from editor
 * moves focus to the to editor. Pressing Enter there calls RunSaveWorker, so pressing Enter twice
 * from the first field submits. The results are read back from each editor as an int, a decimal or
 * a double.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ValraLin.Controls;
using ValraLin.Forms;
using ValraLin.Validation;

namespace ValraLin.Dialogs.RangeFinder
{
    public class NumberRange : EditForm
    {
        private IContainer components;
        protected ValraLin.Controls.NumberEditors.NumberEditor numFrom;
        protected ValraLin.Controls.NumberEditors.NumberEditor numTo;
        private Infragistics.Win.Misc.UltraLabel lblTo;
        private Infragistics.Win.Misc.UltraLabel lblFrom;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private DialogSectionHeader dialogSectionHeader1;

        /// <summary>
        /// Uses an empty title, no decimal places and zero in both fields.
        /// </summary>
        public NumberRange() : this(string.Empty, 0, 0, 0)
        {
        }

        public NumberRange(int decimalLength) : this(string.Empty, decimalLength, 0, 0)
        {
        }

        /// <summary>
        /// The int arguments widen to decimal, so NumberRange(5, 10) gives an empty title, zero
        /// decimal length, a from value of 5 and a to value of 10.
        /// </summary>
        public NumberRange(int from, int to) : this(string.Empty, 0, from, to)
        {
        }
       
        public NumberRange(string title, int from, int to) : this(title, 0, from, to)
        {
        }

        public NumberRange(string title, int decimalLength, decimal from, decimal to)
        {
            InitializeComponent();
            SetHeader(title);
            numFrom.DecimalLength = decimalLength;
            numTo.DecimalLength = decimalLength;
            numFrom.Value = from;
            numTo.Value = to;
            this.ActiveControl = numFrom;
        }

        /// <summary>
        /// Each getter converts the current editor contents on demand, so reading after the dialog
        /// closes reflects whatever was last entered.
        /// </summary>
        public int FromAsInteger { get { return this.numFrom.AsInteger; } }
        public int ToAsInteger { get { return this.numTo.AsInteger; } }
        public decimal FromAsDecimal { get { return this.numFrom.AsDecimal; } }
        public decimal ToAsDecimal { get { return this.numTo.AsDecimal; } }
        public double FromAsDouble { get { return this.numFrom.AsDouble; } }
        public double ToAsDouble { get { return this.numTo.AsDouble; } }

        private void numFrom_KeyUp(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)//If user presses Enter
            {
                numTo.Focus();
            }
        }

        private void numTo_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)//If user presses Enter
            {
                RunSaveWorker();
            }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            numFrom = new ValraLin.Controls.NumberEditors.NumberEditor();
            numTo = new ValraLin.Controls.NumberEditors.NumberEditor();
            lblTo = new Infragistics.Win.Misc.UltraLabel();
            lblFrom = new Infragistics.Win.Misc.UltraLabel();
            ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            pnlButtons.ClientArea.SuspendLayout();
            pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(numFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numTo)).BeginInit();
            ultraPanel1.ClientArea.SuspendLayout();
            ultraPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 207);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // numFrom
            // 
            appearance1.TextHAlignAsString = "Right";
            this.numFrom.Appearance = appearance1;
            this.numFrom.AutoSize = false;
            this.numFrom.Location = new System.Drawing.Point(128, 32);
            this.numFrom.Name = "numFrom";
            this.numFrom.Size = new System.Drawing.Size(200, 23);
            this.numFrom.TabIndex = 1;
            this.numFrom.KeyUp += new KeyEventHandler(numFrom_KeyUp);
            // 
            // numTo
            // 
            appearance2.TextHAlignAsString = "Right";
            this.numTo.Appearance = appearance2;
            this.numTo.AutoSize = false;
            this.numTo.Location = new System.Drawing.Point(128, 56);
            this.numTo.Name = "numTo";
            this.numTo.Size = new System.Drawing.Size(200, 23);
            this.numTo.TabIndex = 35;
            this.numTo.KeyUp += new KeyEventHandler(numTo_KeyUp);
            // 
            // lblTo
            // 
            this.lblTo.Location = new System.Drawing.Point(16, 56);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(104, 23);
            this.lblTo.StyleSetName = "OptionalLabel";
            this.lblTo.TabIndex = 37;
            this.lblTo.Text = "Number To:";
            // 
            // lblFrom
            // 
            this.lblFrom.Location = new System.Drawing.Point(16, 32);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(104, 23);
            this.lblFrom.StyleSetName = "OptionalLabel";
            this.lblFrom.TabIndex = 36;
            this.lblFrom.Text = "Number From:";
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblFrom);
            this.ultraPanel1.ClientArea.Controls.Add(this.numFrom);
            this.ultraPanel1.ClientArea.Controls.Add(this.numTo);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblTo);
            this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 160);
            this.ultraPanel1.StyleSetName = "DialogPanel";
            this.ultraPanel1.TabIndex = 114;
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 38;
            this.dialogSectionHeader1.Title = "Numbers";
            // 
            // NumberRange
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(368, 255);
            this.Controls.Add(this.ultraPanel1);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.None;
            this.Name = "NumberRange";
            this.SaveText = "OK";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Number Range";
            this.Theme = ValraLin.Data.Enums.Theme.ControlBased;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            pnlButtons.ClientArea.ResumeLayout(false);
            pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(numFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numTo)).EndInit();
            ultraPanel1.ClientArea.ResumeLayout(false);
            ultraPanel1.ResumeLayout(false);
            ResumeLayout(false);

        }
        #endregion
    }
}
