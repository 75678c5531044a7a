/*
 * Lets the user choose what to erase from a reader (sessions, animals and, when both are ticked,
 * traits), checks the choice, and runs the erase on a background worker so the form stays
 * responsive. Clicking Save and retrying after an error both start workerDelete, but only when it
 * is not already running. The worker opens a Reader.Connection, passes each reader status message
 * on to Status, and throws GallagherException if the delete fails. The completion handler then
 * shows either a retryable error or a finished state.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using ValraLin.Data.Enums;
using ValraLin.Forms;
using ValraLin.Validation;
using ValraLin.Hardware.Gallagher.Hr5.Reader;
using ValraLin.Hardware.Properties;
using Resources = ValraLin.Hardware.Properties.Resources;

namespace ValraLin.Hardware.Gallagher.Hr5.Tools
{
    public class frmErase : EditForm
    {

        #region Constructors

        public frmErase()
        {
            InitializeComponent();

            SetHeader("Erase");

            picGallagherLogo.Image = Logos.Normal.Gallagher89x24;

            // Puts initial focus on the first checkbox so keyboard navigation starts at the top of
            // the list.
            ActiveControl = chkDeleteSessions;
        }
        #endregion

        #region Events

        protected override bool Validation()
        {
            // Clear all errors
            ClearAllErrors();

            // Traits alone cannot satisfy this check, because its panel is hidden unless both
            // sessions and animals are ticked.
            if (!chkDeleteSessions.Checked && !chkDeleteAnimals.Checked)
            {
                AddError(-1, new ValidationItem("Please what to delete"));
            }

            // Check to see whether all mandatory fields are filled in
            // and show errors if any are not
            return CheckAllValidation();
        }
        /// <summary>
        /// Starts the erase when the save button is clicked.
        /// </summary>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        protected override void OnSaveClick(EventArgs e)
        {

            // RunWorkerAsync throws InvalidOperationException while the worker is busy, so this
            // guard makes a second click during an erase do nothing.
            if (!workerDelete.IsBusy)
            {
                workerDelete.RunWorkerAsync();
            }

        }

        protected override void OnErrorRetry()
        {
            // Base retry handling runs before the erase is restarted, with the same busy guard as
            // the save click.
            base.OnErrorRetry();

            if (!workerDelete.IsBusy)
            {
                workerDelete.RunWorkerAsync();
            }

        }


        /// <summary>
        /// Handles the DoWork event of the workerDelete control.
        /// Erases the selected data from the reader
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DoWorkEventArgs" /> instance containing the event data.</param>
        void WorkerDeleteAll(object sender, DoWorkEventArgs e)
        {
            Status = "Preparing";
            SaveText = string.Empty;

            // The using block disposes the connection even when Delete fails and the exception
            // below is thrown.
            using (var c = new Reader.Connection())
            {
                c.ReaderStatusChanged += (sndr, args) => { Status = args.Message; };
                // The traits flag needs all three boxes ticked. For example, if traits is ticked
                // and animals is then unticked, the panel hides but traits stays checked, and this
                // expression still sends false.
                if (!c.Delete(chkDeleteSessions.Checked, chkDeleteAnimals.Checked, chkDeleteSessions.Checked && chkDeleteAnimals.Checked && chkDeleteTraits.Checked, out var error))
                {
                    // An exception thrown in DoWork is caught by the BackgroundWorker and handed
                    // to RunWorkerCompleted as e.Error.
                    throw new GallagherException(error);
                }
            }
        }

        private void workerDeleteAll_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            if (e.Error != null)
            {
                // Error Handling
                NotifyError(Properties.Resources.Error_Hr5Connection, e.Error, "Retry");
                // Returning here skips the completion message, leaving the form ready for a retry.
                return;
            }

            ProgressComplete("Delete Complete");
            // After a successful erase the cancel button reads Close.
            CancelText = "Close";
        }

        private void chkDeleteSessions_CheckedChanged(object sender, EventArgs e)
        {
            // Both checkbox handlers apply the same rule, so the traits panel tracks whichever box
            // changes last.
            pnlTraits.Visible = chkDeleteSessions.Checked && chkDeleteAnimals.Checked;
        }

        private void chkDeleteAnimals_CheckedChanged(object sender, EventArgs e)
        {
            pnlTraits.Visible = chkDeleteSessions.Checked && chkDeleteAnimals.Checked;
        }

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }
        #endregion


        #region Form Controls

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"><c>true</c> if managed resources should be disposed; otherwise, <c>false</c>.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not from the finalizer
            // path.
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            pnlTraits = new Infragistics.Win.Misc.UltraPanel();
            ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            chkDeleteTraits = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            panel8 = new Infragistics.Win.Misc.UltraPanel();
            ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            chkDeleteAnimals = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ultraLabel37 = new Infragistics.Win.Misc.UltraLabel();
            chkDeleteSessions = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            hdrPedigree = new Controls.DialogSectionHeader();
            picGallagherLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            workerDelete = new BackgroundWorker();
            pnlButtons.ClientArea.SuspendLayout();
            pnlButtons.SuspendLayout();
            pnlBasicDetails.ClientArea.SuspendLayout();
            pnlBasicDetails.SuspendLayout();
            pnlTraits.ClientArea.SuspendLayout();
            pnlTraits.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkDeleteTraits).BeginInit();
            panel8.ClientArea.SuspendLayout();
            panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkDeleteAnimals).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkDeleteSessions).BeginInit();
            SuspendLayout();
            // 
            // pnlButtons
            // 
            pnlButtons.Location = new Point(0, 311);
            pnlButtons.Size = new Size(368, 48);
            pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlBasicDetails
            // 
            pnlBasicDetails.AutoScroll = true;
            // 
            // pnlBasicDetails.ClientArea
            // 
            pnlBasicDetails.ClientArea.Controls.Add(pnlTraits);
            pnlBasicDetails.ClientArea.Controls.Add(panel8);
            pnlBasicDetails.ClientArea.Controls.Add(hdrPedigree);
            pnlBasicDetails.Location = new Point(0, 47);
            pnlBasicDetails.Name = "pnlBasicDetails";
            pnlBasicDetails.Size = new Size(368, 265);
            pnlBasicDetails.StyleSetName = "DialogPanel";
            pnlBasicDetails.TabIndex = 677;
            pnlBasicDetails.Tag = "1";
            // 
            // pnlTraits
            // 
            // 
            // pnlTraits.ClientArea
            // 
            pnlTraits.ClientArea.Controls.Add(ultraLabel3);
            pnlTraits.ClientArea.Controls.Add(chkDeleteTraits);
            pnlTraits.Dock = DockStyle.Top;
            pnlTraits.Location = new Point(0, 80);
            pnlTraits.Name = "pnlTraits";
            pnlTraits.Size = new Size(368, 24);
            pnlTraits.TabIndex = 2;
            pnlTraits.Visible = false;
            // 
            // ultraLabel3
            // 
            ultraLabel3.Location = new Point(0, 0);
            ultraLabel3.Name = "ultraLabel3";
            ultraLabel3.Size = new Size(120, 23);
            ultraLabel3.StyleSetName = "OptionalLabel";
            ultraLabel3.TabIndex = 670;
            ultraLabel3.Text = "Traits:";
            // 
            // chkDeleteTraits
            // 
            chkDeleteTraits.Location = new Point(128, 0);
            chkDeleteTraits.Name = "chkDeleteTraits";
            chkDeleteTraits.Size = new Size(16, 23);
            chkDeleteTraits.TabIndex = 1;
            chkDeleteTraits.KeyUp += OnNavigateControl;
            // 
            // panel8
            // 
            // 
            // panel8.ClientArea
            // 
            panel8.ClientArea.Controls.Add(ultraLabel4);
            panel8.ClientArea.Controls.Add(chkDeleteAnimals);
            panel8.ClientArea.Controls.Add(ultraLabel37);
            panel8.ClientArea.Controls.Add(chkDeleteSessions);
            panel8.Dock = DockStyle.Top;
            panel8.Location = new Point(0, 24);
            panel8.Name = "panel8";
            panel8.Size = new Size(368, 56);
            panel8.TabIndex = 1;
            // 
            // ultraLabel4
            // 
            ultraLabel4.Location = new Point(0, 32);
            ultraLabel4.Name = "ultraLabel4";
            ultraLabel4.Size = new Size(120, 23);
            ultraLabel4.StyleSetName = "OptionalLabel";
            ultraLabel4.TabIndex = 673;
            ultraLabel4.Text = "Animals:";
            // 
            // chkDeleteAnimals
            // 
            chkDeleteAnimals.Location = new Point(128, 32);
            chkDeleteAnimals.Name = "chkDeleteAnimals";
            chkDeleteAnimals.Size = new Size(16, 23);
            chkDeleteAnimals.TabIndex = 2;
            chkDeleteAnimals.CheckedChanged += chkDeleteAnimals_CheckedChanged;
            chkDeleteAnimals.KeyUp += OnNavigateControl;
            // 
            // ultraLabel37
            // 
            ultraLabel37.Location = new Point(0, 8);
            ultraLabel37.Name = "ultraLabel37";
            ultraLabel37.Size = new Size(120, 23);
            ultraLabel37.StyleSetName = "OptionalLabel";
            ultraLabel37.TabIndex = 670;
            ultraLabel37.Text = "Sessions:";
            // 
            // chkDeleteSessions
            // 
            chkDeleteSessions.Location = new Point(128, 8);
            chkDeleteSessions.Name = "chkDeleteSessions";
            chkDeleteSessions.Size = new Size(16, 23);
            chkDeleteSessions.TabIndex = 1;
            chkDeleteSessions.CheckedChanged += chkDeleteSessions_CheckedChanged;
            chkDeleteSessions.KeyUp += OnNavigateControl;
            // 
            // hdrPedigree
            // 
            hdrPedigree.Dock = DockStyle.Top;
            hdrPedigree.Location = new Point(0, 0);
            hdrPedigree.Name = "hdrPedigree";
            hdrPedigree.Size = new Size(368, 24);
            hdrPedigree.TabIndex = 647;
            hdrPedigree.Title = "Data to Erase";
            // 
            // picGallagherLogo
            // 
            picGallagherLogo.BorderShadowColor = Color.Empty;
            picGallagherLogo.Location = new Point(272, 8);
            picGallagherLogo.Name = "picGallagherLogo";
            picGallagherLogo.Size = new Size(89, 24);
            picGallagherLogo.StyleSetName = "PrintScreen";
            picGallagherLogo.TabIndex = 679;
            // 
            // workerDelete
            // 
            workerDelete.DoWork += WorkerDeleteAll;
            workerDelete.RunWorkerCompleted += workerDeleteAll_RunWorkerCompleted;
            // 
            // frmErase
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelText = "Close";
            ClientSize = new Size(368, 359);
            Controls.Add(pnlBasicDetails);
            Controls.Add(picGallagherLogo);
            Motif = MotifType.Download;
            Name = "frmErase";
            SaveText = "Erase";
            Text = "Gallagher HR4/HR5";
            Theme = Theme.Tools;
            Controls.SetChildIndex(pnlButtons, 0);
            Controls.SetChildIndex(picGallagherLogo, 0);
            Controls.SetChildIndex(pnlBasicDetails, 0);
            pnlButtons.ClientArea.ResumeLayout(false);
            pnlButtons.ResumeLayout(false);
            pnlBasicDetails.ClientArea.ResumeLayout(false);
            pnlBasicDetails.ResumeLayout(false);
            pnlTraits.ClientArea.ResumeLayout(false);
            pnlTraits.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)chkDeleteTraits).EndInit();
            panel8.ClientArea.ResumeLayout(false);
            panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)chkDeleteAnimals).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkDeleteSessions).EndInit();
            ResumeLayout(false);
        }

        private IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel panel8;
        private Controls.DialogSectionHeader hdrPedigree;
        private UltraPictureBox picGallagherLogo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel37;
        private UltraCheckEditor chkDeleteSessions;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private UltraCheckEditor chkDeleteAnimals;
        /// <summary>
        /// Its DoWork and RunWorkerCompleted events are wired to the erase and completion handlers
        /// in InitializeComponent.
        /// </summary>
        private BackgroundWorker workerDelete;
        private Infragistics.Win.Misc.UltraPanel pnlTraits;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private UltraCheckEditor chkDeleteTraits;
        #endregion
        #endregion

    }
}
