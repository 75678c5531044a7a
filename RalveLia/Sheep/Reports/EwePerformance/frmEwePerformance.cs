/*
 * Lets the user set the ewe performance report's target date and number of years, then saves both.
 * The values go to SheepReports.EwePerformance and are written through SheepReports.Save when the
 * base form calls Save. Both editors pass KeyUp to the base form's NavigateControl.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using RalveLia.Data;
using Infragistics.Win;
using static RalveLia.Data.Settings;
using RalveLia.Data.WebServices.LivestockInformation.Sheep.Entities;
using ValraLin.Support;
using ValraLin.Controls.Editors;
using ValraLin.Data;

namespace RalveLia.Sheep.Reports.EwePerformance
{
    public class frmEwePerformance : ValraLin.Forms.EditForm
    {
        #region Designer

        private IContainer components;
		private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
		private Infragistics.Win.Misc.UltraPanel ultraPanel2;
		private Infragistics.Win.Misc.UltraLabel lblFlock;
		private Infragistics.Win.Misc.UltraLabel lblFormat;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
		/// <summary>
		/// Set in the designer to whole numbers from 1 to 9, starting at 1, with a "year" suffix
		/// and the label "Crop Sequence:".
		/// </summary>
		private ValraLin.Controls.NumberEditors.PaddedEditor numSequence;
		/// <summary>
		/// Set in the designer not to accept null, so Save reads a date.
		/// </summary>
		private ValraLin.Controls.Editors.DateEditor dtpTarget;

        #endregion

        public frmEwePerformance()
		{
			InitializeComponent();

			SetHeader("Ewe Performance");

		    // The target date always opens on today, while the year count comes back from the
		    // saved settings.
		    this.dtpTarget.Value = DateTime.Today;
            this.numSequence.Value = SheepReports.EwePerformance.SequenceYears;
			// Focus starts on the date, the first field in tab order.
			this.ActiveControl = this.dtpTarget;
        }

		/// <summary>
		/// Runs from the Preview button, so both settings are persisted before the report is shown.
		/// </summary>
		protected override void Save()
		{
            // The status is shown before the settings are written, so it is visible during the
            // save.
            this.Status = "Saving Settings";
		    SheepReports.EwePerformance.TargetDate = this.dtpTarget.Value;
		    // The editor only allows whole numbers from 1 to 9.
		    SheepReports.EwePerformance.SequenceYears = this.numSequence.AsInteger;
            SheepReports.Save();
		}

		/// <summary>
		/// Both editors send KeyUp here for keyboard navigation between fields.
		/// </summary>
		private void OnNavigateControl(object sender, KeyEventArgs e)
		{
			NavigateControl(sender, e);
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // InitializeComponent never creates this container, so it can be null here and the
                // null-conditional call is needed.
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Form Designer
        /// <summary>
        /// Layout is suspended on each panel while the controls are added and resumed at the end,
        /// and the date editor's BeginInit/EndInit bracket its setup.
        /// </summary>
        private void InitializeComponent()
        {
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
			this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
			this.dtpTarget = new ValraLin.Controls.Editors.DateEditor();
			this.numSequence = new ValraLin.Controls.NumberEditors.PaddedEditor();
			this.lblFlock = new Infragistics.Win.Misc.UltraLabel();
			this.lblFormat = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.pnlBasicDetails.ClientArea.SuspendLayout();
			this.pnlBasicDetails.SuspendLayout();
			this.ultraPanel2.ClientArea.SuspendLayout();
			this.ultraPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtpTarget)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 295);
			this.pnlButtons.Size = new System.Drawing.Size(352, 48);
			this.pnlButtons.StyleSetName = "PrintScreen";
			// 
			// pnlBasicDetails
			// 
			this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel2);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader2);
			this.pnlBasicDetails.Location = new System.Drawing.Point(-1, 48);
			this.pnlBasicDetails.Name = "pnlBasicDetails";
			this.pnlBasicDetails.Size = new System.Drawing.Size(353, 248);
			this.pnlBasicDetails.StyleSetName = "DialogPanel";
			this.pnlBasicDetails.TabIndex = 110;
			this.pnlBasicDetails.TabStop = false;
			this.pnlBasicDetails.Tag = "1";
			// 
			// ultraPanel2
			// 
			// 
			// ultraPanel2.ClientArea
			// 
			this.ultraPanel2.ClientArea.Controls.Add(this.dtpTarget);
			this.ultraPanel2.ClientArea.Controls.Add(this.numSequence);
			this.ultraPanel2.ClientArea.Controls.Add(this.lblFlock);
			this.ultraPanel2.ClientArea.Controls.Add(this.lblFormat);
			this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
			this.ultraPanel2.Name = "ultraPanel2";
			this.ultraPanel2.Size = new System.Drawing.Size(353, 72);
			this.ultraPanel2.TabIndex = 1;
			this.ultraPanel2.TabStop = false;
			// 
			// dtpTarget
			// 
			this.dtpTarget.AllowNull = false;
			this.dtpTarget.AutoSize = false;
			this.dtpTarget.DateButtons.Add(dateButton1);
			this.dtpTarget.Location = new System.Drawing.Point(128, 8);
			this.dtpTarget.Name = "dtpTarget";
			this.dtpTarget.NonAutoSizeHeight = 21;
			this.dtpTarget.Size = new System.Drawing.Size(184, 23);
			this.dtpTarget.TabIndex = 1;
			this.dtpTarget.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// numSequence
			// 
			this.numSequence.DecimalLength = 0;
			this.numSequence.Location = new System.Drawing.Point(128, 32);
			this.numSequence.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
			this.numSequence.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numSequence.Name = "numSequence";
			this.numSequence.RightText = "year";
			this.numSequence.Size = new System.Drawing.Size(184, 23);
			this.numSequence.TabIndex = 2;
			this.numSequence.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numSequence.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// lblFlock
			// 
			this.lblFlock.Location = new System.Drawing.Point(8, 32);
			this.lblFlock.Name = "lblFlock";
			this.lblFlock.Size = new System.Drawing.Size(112, 23);
			this.lblFlock.StyleSetName = "OptionalLabel";
			this.lblFlock.TabIndex = 644;
			this.lblFlock.Text = "Crop Sequence:";
			// 
			// lblFormat
			// 
			this.lblFormat.Location = new System.Drawing.Point(16, 8);
			this.lblFormat.Name = "lblFormat";
			this.lblFormat.Size = new System.Drawing.Size(104, 23);
			this.lblFormat.StyleSetName = "MandatoryLabel";
			this.lblFormat.TabIndex = 601;
			this.lblFormat.Text = "Target Date:";
			// 
			// dialogSectionHeader2
			// 
			this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader2.Name = "dialogSectionHeader2";
			this.dialogSectionHeader2.Size = new System.Drawing.Size(353, 24);
			this.dialogSectionHeader2.TabIndex = 652;
			this.dialogSectionHeader2.Title = "Report Settings";
			// 
			// frmEwePerformance
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(352, 343);
			this.Controls.Add(this.pnlBasicDetails);
			this.Name = "frmEwePerformance";
			this.SaveText = "Preview";
			this.Text = "Print";
			this.Theme = ValraLin.Data.Enums.Theme.Add;
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.pnlBasicDetails.ClientArea.ResumeLayout(false);
			this.pnlBasicDetails.ResumeLayout(false);
			this.ultraPanel2.ClientArea.ResumeLayout(false);
			this.ultraPanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dtpTarget)).EndInit();
			this.ResumeLayout(false);

        }
        #endregion
    }
}
