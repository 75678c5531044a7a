/*
 * Asks the user for one date in a dialog built on EditForm. The constructors either clear the date
 * editor or preload a given date, then put focus on it. The same empty-date check runs when the
 * editor fires Validating and from the overridden Validation. Validation clears every error first
 * and returns CheckAllValidation's result. Pressing Enter in the editor calls RunSaveWorker, and
 * Value reads the editor directly.
 */
using ValraLin.Controls;
using ValraLin.Validation;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ValraLin.Dialogs.InputValue
{
    public class DateInput : Forms.EditForm
    {
        private IContainer components;

        public DateInput() : this(string.Empty)
        {
        }

        public DateInput(string title)
        {
            InitializeComponent();
            SetHeader(title);
            // Starting empty means the user has to pick a date before the check in
            // Value_Validation passes.
            dtpValue.Clear();
            this.ActiveControl = dtpValue;
        }

        public DateInput(DateTime date) : this(string.Empty, date)
        {
        }

        public DateInput(string title, DateTime date)
        {
            InitializeComponent();
            SetHeader(title);
            dtpValue.Value = date;
            this.ActiveControl = dtpValue;
        }

        /// <summary>
        /// Reads the editor on each call; the only empty check is in Value_Validation.
        /// </summary>
        public DateTime Value { get { return dtpValue.Value; } }

        protected override bool Validation()
        {
            ClearAllErrors();


            Value_Validation();

            return CheckAllValidation();
        }

        private void dtpValue_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)//If user presses Enter
            {
                RunSaveWorker();
            }
        }

        private void dtpValue_Validating(object sender, CancelEventArgs e)
        {
            Value_Validation();
        }

        private void Value_Validation()
        {
            // Clearing the editor's earlier error before re-checking stops an entry from staying
            // once a date is entered.
            ClearError(-1, dtpValue);
            if (dtpValue.Empty)
            {

                AddError(-1, ValidationMessage.MissingEnter("Date"), dtpValue, lblValue);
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
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            lblValue = new Infragistics.Win.Misc.UltraLabel();
            dtpValue = new Controls.Editors.DateEditor();
            dialogSectionHeader1 = new DialogSectionHeader();
            pnlButtons.ClientArea.SuspendLayout();
            pnlButtons.SuspendLayout();
            ultraPanel1.ClientArea.SuspendLayout();
            ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dtpValue)).BeginInit();
            SuspendLayout();
            // 
            // pnlButtons
            // 
            pnlButtons.Location = new System.Drawing.Point(0, 207);
            pnlButtons.Size = new System.Drawing.Size(368, 48);
            pnlButtons.StyleSetName = "PrintScreen";
            // 
            // ultraPanel1
            // 
            ultraPanel1.ClientArea.Controls.Add(dialogSectionHeader1);
            ultraPanel1.ClientArea.Controls.Add(lblValue);
            ultraPanel1.ClientArea.Controls.Add(dtpValue);
            ultraPanel1.Location = new System.Drawing.Point(0, 48);
            ultraPanel1.Name = "ultraPanel1";
            ultraPanel1.Size = new System.Drawing.Size(368, 160);
            ultraPanel1.StyleSetName = "DialogPanel";
            ultraPanel1.TabIndex = 114;
            // 
            // lblValue
            // 
            lblValue.Location = new System.Drawing.Point(8, 32);
            lblValue.Name = "lblValue";
            lblValue.Size = new System.Drawing.Size(113, 23);
            lblValue.StyleSetName = "OptionalLabel";
            lblValue.TabIndex = 26;
            lblValue.Text = "Selected Date:";
            // 
            // dtpValue
            // 
            dtpValue.AutoSize = false;
            dtpValue.DateButtons.Add(dateButton1);
            dtpValue.Location = new System.Drawing.Point(128, 32);
            dtpValue.Name = "dtpValue";
            dtpValue.NonAutoSizeHeight = 21;
            dtpValue.Size = new System.Drawing.Size(200, 23);
            dtpValue.TabIndex = 111;
            dtpValue.KeyUp += new KeyEventHandler(dtpValue_KeyUp);
            dtpValue.Validating += new CancelEventHandler(dtpValue_Validating);
            // 
            // dialogSectionHeader1
            // 
            dialogSectionHeader1.Dock = DockStyle.Top;
            dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            dialogSectionHeader1.Name = "dialogSectionHeader1";
            dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            dialogSectionHeader1.TabIndex = 112;
            dialogSectionHeader1.Title = "Date";
            // 
            // DateInput
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(368, 255);
            Controls.Add(ultraPanel1);
            Motif = Forms.BaseDialog.MotifType.None;
            Name = "DateInput";
            SaveText = "OK";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Date Input";
            Theme = Data.Enums.Theme.ControlBased;
            Controls.SetChildIndex(pnlButtons, 0);
            Controls.SetChildIndex(ultraPanel1, 0);
            pnlButtons.ClientArea.ResumeLayout(false);
            pnlButtons.ResumeLayout(false);
            ultraPanel1.ClientArea.ResumeLayout(false);
            ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dtpValue)).EndInit();
            ResumeLayout(false);

        }
        #endregion
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel lblValue;
        private Controls.Editors.DateEditor dtpValue;
        private DialogSectionHeader dialogSectionHeader1;
    }
}
