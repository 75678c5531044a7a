/*
 * A dialog that asks the user for one number in a NumberEditor and returns it as an int, decimal
 * or double. Each constructor runs InitializeComponent before touching the editor, then sets the
 * header title, starting value and focus. Pressing Return in the editor runs the base form's save
 * worker.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using ValraLin.Controls;
using ValraLin.Forms;
using ValraLin.Data.Enums;
using ValraLin.Data;
using ValraLin.Controls.NumberEditors;

namespace ValraLin.Dialogs.InputValue
{
    public class NumberInput : EditForm
    {
        private System.ComponentModel.IContainer components;

        #region Constructors

        public NumberInput()
        {
            InitializeComponent();
        }

        public NumberInput(bool isYear)
            : this(string.Empty, isYear)
        { }

        public NumberInput(string title, bool isYear)
            : this(title, isYear, DateTime.Today.Year)
        { }

        /// <summary>
        /// The year argument becomes the starting value even when isYear is false. For example,
        /// NumberInput(false) chains through with today's year and shows it with no year range
        /// applied.
        /// </summary>
        public NumberInput(string title, bool isYear, int year)
        {
            InitializeComponent();

            base.SetHeader(title);
            numValue.Value = year;
            base.ActiveControl = this.numValue;

            if (!isYear)
                return;

            // These year limits are set only after Value has already been assigned.
            numValue.Minimum = 1900;
            numValue.Maximum = 3500;
            numValue.MaxLength = 4;
        }

        public NumberInput(int decimalLength, int value)
            : this(string.Empty, decimalLength, value)
        { }

        /// <summary>
        /// No minimum or maximum is set here, so the editor keeps the limits it got from
        /// InitializeComponent or from the MinimumValue and MaximumValue properties.
        /// </summary>
        public NumberInput(string title, int decimalLength, int value)
        {
            InitializeComponent();

            base.SetHeader(title);
            numValue.DecimalLength = decimalLength;
            numValue.Value = value;
            base.ActiveControl = this.numValue;
        }

        #endregion

        #region Properties

        public int AsInteger
        {
            get { return numValue.AsInteger; }
        }

        public decimal AsDecimal
        {
            get { return numValue.AsDecimal; }
        }

        public double AsDouble
        {
            get { return numValue.AsDouble; }
        }

        /// <summary>
        /// DefaultValue only guides the designer and serialization. The working limit is whatever
        /// numValue holds.
        /// </summary>
        [DefaultValue(0)]
        public decimal MinimumValue
        {
            get { return numValue.Minimum; }
            set { numValue.Minimum = value; }
        }
        [DefaultValue(int.MaxValue)]
        public decimal MaximumValue
        {
            get { return numValue.Maximum; }
            set { numValue.Maximum = value; }
        }

        #endregion

        #region GUI Events

        /// <summary>
        /// Return submits straight from the editor, so the user does not have to move focus to the
        /// OK button.
        /// </summary>
        private void numYear_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                RunSaveWorker();
        }

        #endregion

        #region Component Designer generated code

        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private NumberEditor numValue;
        private DialogSectionHeader dialogSectionHeader1;

        /// <summary>
        /// Disposes the designer's component container, then lets the base form dispose its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.numValue = new NumberEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader1 = new DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numValue)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 207);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.ultraPanel1.ClientArea.Controls.Add(this.numValue);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel4);
            this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 160);
            this.ultraPanel1.StyleSetName = "DialogPanel";
            this.ultraPanel1.TabIndex = 120;
            // 
            // numValue
            // 
            appearance1.TextHAlignAsString = "Right";
            this.numValue.Appearance = appearance1;
            this.numValue.AutoSize = false;
            this.numValue.Location = new System.Drawing.Point(128, 32);
            this.numValue.Name = "numValue";
            this.numValue.Size = new System.Drawing.Size(200, 23);
            this.numValue.TabIndex = 1;
            this.numValue.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numYear_KeyUp);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(113, 23);
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.TabIndex = 26;
            this.ultraLabel4.Text = "Selected Value:";
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 27;
            this.dialogSectionHeader1.Title = "Number";
            // 
            // NumberInput
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(368, 255);
            this.Controls.Add(this.ultraPanel1);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.None;
            this.Name = "NumberInput";
            this.SaveText = "OK";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Number Input";
            this.Theme = ValraLin.Data.Enums.Theme.Light;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numValue)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
