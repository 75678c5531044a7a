/*
 * Edits the due-to-calve overlay settings: a primary and an optional secondary highlight range,
 * each a colour plus a quantity and a date part, and flags for including overdue cattle and the
 * secondary range. The constructor loads every value from Settings.Cattle.Overlay into the
 * controls. Validation checks the period drop-downs, and the same checks also run per control from
 * their Validating handlers. Save writes the values back, swapping the two ranges when needed, and
 * then persists them with Settings.Cattle.Save.
 */
using RalveLia.Data;
using ValraLin;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Validation;
using System;
using System.Windows.Forms;

namespace RalveLia.Cattle.AnimalItems.Overlay
{
    public class frmDueToCalf : EditForm
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel panel4;
        private Infragistics.Win.Misc.UltraLabel lblColour;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker clrColour;
        private ValraLin.Controls.DropDowns.IntDropDown ddDatePart;
        private ValraLin.Controls.NumberEditors.NumberEditor numDateQty;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkOverdue;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeSecond;
        /// <summary>
        /// Holds the secondary range controls; its visibility follows chkIncludeSecond through
        /// chkIncludeSecond_CheckedChanged.
        /// </summary>
        private Infragistics.Win.Misc.UltraPanel pnlSecondary;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker clrColour2;
        private ValraLin.Controls.NumberEditors.NumberEditor numDateQty2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private ValraLin.Controls.DropDowns.IntDropDown ddDatePart2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;

        #region Constructors

        public frmDueToCalf()
        {
            InitializeComponent();

            SetHeader("Due To Calve");

            // Both drop-downs are filled with the date part pairs before the stored date parts are
            // assigned to them below.
            ddDatePart.Populate(ValraLin.Data.Dates.DatePart.ValuePairs());
            ddDatePart2.Populate(ValraLin.Data.Dates.DatePart.ValuePairs());

            chkOverdue.Checked = Settings.Cattle.Overlay.DueToCalfIncludeOverdue;
            // The designer starts this box checked, so loading false raises CheckedChanged and
            // hides pnlSecondary; loading true raises no event and the panel stays visible.
            chkIncludeSecond.Checked = Settings.Cattle.Overlay.DueToCalfIncludeSecond;

            clrColour.Color = Settings.Cattle.Overlay.DueToCalfColour;
            numDateQty.Value = Settings.Cattle.Overlay.DueToCalfDateQty;
            ddDatePart.Value = Settings.Cattle.Overlay.DueToCalfDatePart;

            clrColour2.Color = Settings.Cattle.Overlay.DueToCalfColour2;
            numDateQty2.Value = Settings.Cattle.Overlay.DueToCalfDateQty2;
            ddDatePart2.Value = Settings.Cattle.Overlay.DueToCalfDatePart2;

            ActiveControl = clrColour;
        }

        #endregion

        #region Validation Methods

        /// <summary>
        /// Clears every error, reruns both drop-down checks, and lets CheckAllValidation decide
        /// from the errors that remain.
        /// </summary>
        protected override bool Validation()
        {
            ClearAllErrors();

            DatePart_Validation();
            DatePart2_Validation();

            return CheckAllValidation();
        }

        #endregion

        #region Save

        protected override void Save()
        {
            Settings.Cattle.Overlay.DueToCalfIncludeOverdue = chkOverdue.Checked;
            Settings.Cattle.Overlay.DueToCalfIncludeSecond = chkIncludeSecond.Checked;

            // An empty secondary drop-down is saved as 12 instead of its own value. Emptiness is
            // only reported as an error when the secondary range is included.
            var datePart2 = ddDatePart2.Empty ? 12 : ddDatePart2.Value;

            // Compares the end dates that the two ranges reach from today and swaps them so the
            // nearer one is saved as primary. Example: a primary of 3 months and a secondary of 2
            // weeks gives today+3 months > today+2 weeks, so the 2-week range and its colour are
            // stored as primary. Each colour moves with its own range.
            if (chkIncludeSecond.Checked &&
                DateTime.Today.Add(ddDatePart.Value, numDateQty.AsInteger) >
                DateTime.Today.Add(datePart2, numDateQty2.AsInteger))
            {
                Settings.Cattle.Overlay.DueToCalfColour = clrColour2.Color;
                Settings.Cattle.Overlay.DueToCalfDateQty = numDateQty2.AsInteger;
                Settings.Cattle.Overlay.DueToCalfDatePart = ddDatePart2.Value;

                Settings.Cattle.Overlay.DueToCalfColour2 = clrColour.Color;
                Settings.Cattle.Overlay.DueToCalfDateQty2 = numDateQty.AsInteger;
                // Applies the same empty-to-12 fallback to the range that moves into the secondary
                // slot.
                Settings.Cattle.Overlay.DueToCalfDatePart2 = ddDatePart.Empty ? 12 : ddDatePart.Value;
            }
            else
            {
                Settings.Cattle.Overlay.DueToCalfColour = clrColour.Color;
                Settings.Cattle.Overlay.DueToCalfDateQty = numDateQty.AsInteger;
                Settings.Cattle.Overlay.DueToCalfDatePart = ddDatePart.Value;

                Settings.Cattle.Overlay.DueToCalfColour2 = clrColour2.Color;
                Settings.Cattle.Overlay.DueToCalfDateQty2 = numDateQty2.AsInteger;
                Settings.Cattle.Overlay.DueToCalfDatePart2 = datePart2;
            }

            // Nothing is persisted until every setting above has been assigned.
            Settings.Cattle.Save();
        }

        #endregion

        private void chkIncludeSecond_CheckedChanged(object sender, EventArgs e)
        {
            pnlSecondary.Visible = chkIncludeSecond.Checked;
        }

        #region Validation

        private void ddDatePart_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DatePart_Validation();
        }

        private void ddDatePart2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DatePart2_Validation();
        }

        /// <summary>
        /// Clears only this control's error first, so a corrected selection removes its message.
        /// The primary period is required whether or not the secondary range is included.
        /// </summary>
        private void DatePart_Validation()
        {
            ClearError(-1, ddDatePart);

            if (ddDatePart.Empty)
            {
                AddError(-1, ValidationMessage.MissingSelect("Checking period"), ddDatePart);
            }
        }

        private void DatePart2_Validation()
        {
            ClearError(-1, ddDatePart2);

            // The secondary period is required only while secondary highlighting is ticked.
            if (chkIncludeSecond.Checked && ddDatePart2.Empty)
            {
                AddError(-1, ValidationMessage.MissingSelect("Checking period"), ddDatePart2);
            }
        }

        #endregion

        /// <summary>
        /// Every input control shares this KeyUp handler, which hands the key to the base form's
        /// NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only when it was created; base.Dispose always runs
            // afterwards.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.pnlSecondary = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.clrColour2 = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.numDateQty2 = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ddDatePart2 = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.clrColour = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.numDateQty = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ddDatePart = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblColour = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.panel4 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.chkIncludeSecond = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.chkOverdue = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.pnlSecondary.ClientArea.SuspendLayout();
            this.pnlSecondary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clrColour2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDateQty2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddDatePart2)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clrColour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDateQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddDatePart)).BeginInit();
            this.panel4.ClientArea.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeSecond)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOverdue)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 351);
            this.pnlButtons.StyleSetName = "Configuration";
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlSecondary);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel4);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlBasicDetails.Location = new System.Drawing.Point(-1, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 304);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 130;
            this.pnlBasicDetails.TabStop = false;
            this.pnlBasicDetails.Tag = "1";
            // 
            // pnlSecondary
            // 
            this.pnlSecondary.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.pnlSecondary.ClientArea.Controls.Add(this.clrColour2);
            this.pnlSecondary.ClientArea.Controls.Add(this.numDateQty2);
            this.pnlSecondary.ClientArea.Controls.Add(this.ultraLabel4);
            this.pnlSecondary.ClientArea.Controls.Add(this.ddDatePart2);
            this.pnlSecondary.ClientArea.Controls.Add(this.ultraLabel5);
            this.pnlSecondary.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSecondary.Location = new System.Drawing.Point(0, 176);
            this.pnlSecondary.Name = "pnlSecondary";
            this.pnlSecondary.Size = new System.Drawing.Size(368, 88);
            this.pnlSecondary.TabIndex = 3;
            this.pnlSecondary.TabStop = false;
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader2.TabIndex = 629;
            this.dialogSectionHeader2.Title = "Secondary highlight";
            // 
            // clrColour2
            // 
            this.clrColour2.AutoSize = false;
            this.clrColour2.Color = System.Drawing.Color.White;
            this.clrColour2.DefaultColor = System.Drawing.Color.White;
            this.clrColour2.Location = new System.Drawing.Point(88, 56);
            this.clrColour2.Name = "clrColour2";
            this.clrColour2.Size = new System.Drawing.Size(264, 23);
            this.clrColour2.TabIndex = 3;
            this.clrColour2.Text = "Control";
            this.clrColour2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // numDateQty2
            // 
            appearance1.TextHAlignAsString = "Right";
            this.numDateQty2.Appearance = appearance1;
            this.numDateQty2.AutoSize = false;
            this.numDateQty2.Location = new System.Drawing.Point(234, 32);
            this.numDateQty2.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numDateQty2.Name = "numDateQty2";
            this.numDateQty2.Size = new System.Drawing.Size(30, 23);
            this.numDateQty2.TabIndex = 1;
            this.numDateQty2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(232, 23);
            this.ultraLabel4.StyleSetName = "DialogPanel";
            this.ultraLabel4.TabIndex = 626;
            this.ultraLabel4.Text = "Highlight cattle due to calf in the next";
            // 
            // ddDatePart2
            // 
            this.ddDatePart2.AutoSize = false;
            this.ddDatePart2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ddDatePart2.Location = new System.Drawing.Point(265, 32);
            this.ddDatePart2.Name = "ddDatePart2";
            this.ddDatePart2.Size = new System.Drawing.Size(88, 23);
            this.ddDatePart2.TabIndex = 2;
            this.ddDatePart2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddDatePart2.Validating += new System.ComponentModel.CancelEventHandler(this.ddDatePart2_Validating);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(80, 23);
            this.ultraLabel5.StyleSetName = "DialogPanel";
            this.ultraLabel5.TabIndex = 588;
            this.ultraLabel5.Text = "With colour";
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.clrColour);
            this.ultraPanel1.ClientArea.Controls.Add(this.numDateQty);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.ddDatePart);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblColour);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 112);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 64);
            this.ultraPanel1.TabIndex = 2;
            this.ultraPanel1.TabStop = false;
            // 
            // clrColour
            // 
            this.clrColour.AutoSize = false;
            this.clrColour.Color = System.Drawing.Color.White;
            this.clrColour.DefaultColor = System.Drawing.Color.White;
            this.clrColour.Location = new System.Drawing.Point(88, 32);
            this.clrColour.Name = "clrColour";
            this.clrColour.Size = new System.Drawing.Size(264, 23);
            this.clrColour.TabIndex = 3;
            this.clrColour.Text = "Control";
            this.clrColour.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // numDateQty
            // 
            appearance2.TextHAlignAsString = "Right";
            this.numDateQty.Appearance = appearance2;
            this.numDateQty.AutoSize = false;
            this.numDateQty.Location = new System.Drawing.Point(234, 8);
            this.numDateQty.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numDateQty.Name = "numDateQty";
            this.numDateQty.Size = new System.Drawing.Size(30, 23);
            this.numDateQty.TabIndex = 1;
            this.numDateQty.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(232, 23);
            this.ultraLabel2.StyleSetName = "DialogPanel";
            this.ultraLabel2.TabIndex = 626;
            this.ultraLabel2.Text = "Highlight cattle due to calf in the next";
            // 
            // ddDatePart
            // 
            this.ddDatePart.AutoSize = false;
            this.ddDatePart.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ddDatePart.Location = new System.Drawing.Point(265, 8);
            this.ddDatePart.Name = "ddDatePart";
            this.ddDatePart.Size = new System.Drawing.Size(88, 23);
            this.ddDatePart.TabIndex = 2;
            this.ddDatePart.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddDatePart.Validating += new System.ComponentModel.CancelEventHandler(this.ddDatePart_Validating);
            // 
            // lblColour
            // 
            this.lblColour.Location = new System.Drawing.Point(8, 32);
            this.lblColour.Name = "lblColour";
            this.lblColour.Size = new System.Drawing.Size(80, 23);
            this.lblColour.StyleSetName = "DialogPanel";
            this.lblColour.TabIndex = 588;
            this.lblColour.Text = "With colour";
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 88);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 628;
            this.dialogSectionHeader1.Title = "Primary highlight range";
            // 
            // panel4
            // 
            this.panel4.ClientArea.Controls.Add(this.ultraLabel3);
            this.panel4.ClientArea.Controls.Add(this.chkIncludeSecond);
            this.panel4.ClientArea.Controls.Add(this.ultraLabel1);
            this.panel4.ClientArea.Controls.Add(this.chkOverdue);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 24);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(368, 64);
            this.panel4.TabIndex = 1;
            this.panel4.TabStop = false;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(40, 32);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(232, 23);
            this.ultraLabel3.StyleSetName = "DialogPanel";
            this.ultraLabel3.TabIndex = 628;
            this.ultraLabel3.Text = "Include secondary highlighting";
            // 
            // chkIncludeSecond
            // 
            this.chkIncludeSecond.Checked = true;
            this.chkIncludeSecond.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIncludeSecond.Location = new System.Drawing.Point(16, 32);
            this.chkIncludeSecond.Name = "chkIncludeSecond";
            this.chkIncludeSecond.Size = new System.Drawing.Size(16, 23);
            this.chkIncludeSecond.TabIndex = 2;
            this.chkIncludeSecond.CheckedChanged += new System.EventHandler(this.chkIncludeSecond_CheckedChanged);
            this.chkIncludeSecond.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(40, 8);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(232, 23);
            this.ultraLabel1.StyleSetName = "DialogPanel";
            this.ultraLabel1.TabIndex = 628;
            this.ultraLabel1.Text = "Include cattle which are overdue";
            // 
            // chkOverdue
            // 
            this.chkOverdue.Location = new System.Drawing.Point(16, 8);
            this.chkOverdue.Name = "chkOverdue";
            this.chkOverdue.Size = new System.Drawing.Size(16, 23);
            this.chkOverdue.TabIndex = 1;
            this.chkOverdue.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 622;
            this.dialogSectionHeader3.Title = "Settings";
            // 
            // frmDueToCalf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(366, 399);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmDueToCalf";
            this.SaveText = "OK";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Overlay Settings";
            this.Theme = ValraLin.Data.Enums.Theme.Configuration;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.pnlSecondary.ClientArea.ResumeLayout(false);
            this.pnlSecondary.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.clrColour2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDateQty2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddDatePart2)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.clrColour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDateQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddDatePart)).EndInit();
            this.panel4.ClientArea.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeSecond)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOverdue)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
