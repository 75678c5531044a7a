/*
 * Shows the reader's version in a dialog. When the dialog is shown, a BackgroundWorker calls
 * Connection.GetVersion off the UI thread. On completion, a failure raises an error notice with a
 * Retry option, and choosing it starts the worker again through OnErrorRetry. A success puts the
 * reply into the label text in place of its "[VERSION]" placeholder. The IsBusy checks stop a
 * second run from starting while one is still in progress.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using ValraLin.Hardware.Renvalia.Sdl400.Reader;

namespace ValraLin.Hardware.Renvalia.Sdl400.Tools
{
    public class frmVersion : ValraLin.Forms.EditForm
    {
        #region Constructors

        /// <summary>  Creates the dialog that shows the reader's version.  </summary>
        public frmVersion()
            : base()
        {
            InitializeComponent();

            SetHeader("Version");
        }

        #endregion

        #region Event Handler overrides

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // RunWorkerAsync throws InvalidOperationException if the worker is already running, so
            // the IsBusy check guards against that.
            if (!getVersionWorker.IsBusy)
            {
                getVersionWorker.RunWorkerAsync();
            }
        }

        protected override void OnErrorRetry()
        {
            base.OnErrorRetry();

            if (!getVersionWorker.IsBusy)
            {
                // This is the same guard as in OnShown, so repeated retries cannot overlap a
                // pending request.
                getVersionWorker.RunWorkerAsync();
            }
        }

        #endregion

        #region Connection handlers

        private void getVersionWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Status = "Contacting Reader";

            // Any exception from opening or reading the port is captured by the worker and appears
            // as e.Error in the completion handler.
            e.Result = Connection.GetVersion();
        }

        private void getVersionWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
				// "Retry" labels the action that leads to OnErrorRetry, which runs the worker
				// again.
				NotifyError(ValraLin.Hardware.Properties.Resources.Error_Sdl400Connection, e.Error, "Retry");
            }
            else
            {
                // The result is cast to string because GetVersion returns the raw reply text.
                lnkDateTime.Replace("[VERSION]", (string)e.Result);

                Status = string.Empty;
            }
        }

        #endregion

        #region Dispose

        /// <summary> Clean up any resources being used.  </summary>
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

        #endregion

        #region Designer Code

        /// <summary> Required method for Designer support - do not modify  
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVersion));
			this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
			this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
			this.lnkDateTime = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.getVersionWorker = new System.ComponentModel.BackgroundWorker();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.pnlBasicDetails.ClientArea.SuspendLayout();
			this.pnlBasicDetails.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 303);
			this.pnlButtons.Size = new System.Drawing.Size(368, 48);
			this.pnlButtons.StyleSetName = "PrintScreen";
			// 
			// pnlBasicDetails.ClientArea
			// 
			this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader1);
			this.pnlBasicDetails.ClientArea.Controls.Add(this.lnkDateTime);
			this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
			this.pnlBasicDetails.Name = "pnlBasicDetails";
			this.pnlBasicDetails.Size = new System.Drawing.Size(368, 256);
			this.pnlBasicDetails.StyleSetName = "DialogPanel";
			this.pnlBasicDetails.TabIndex = 1;
			// 
			// dialogSectionHeader1
			// 
			this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader1.Name = "dialogSectionHeader1";
			this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader1.TabIndex = 3;
			this.dialogSectionHeader1.Title = "Version";
			// 
			// lnkDateTime
			// 
			this.lnkDateTime.Location = new System.Drawing.Point(8, 32);
			this.lnkDateTime.Name = "lnkDateTime";
			this.lnkDateTime.Size = new System.Drawing.Size(352, 176);
			this.lnkDateTime.StyleSetName = "DialogPanel";
			this.lnkDateTime.TabIndex = 0;
			this.lnkDateTime.TabStop = true;
			this.lnkDateTime.Value = ((object)(resources.GetString("lnkDateTime.Value")));
			// 
			// getVersionWorker
			// 
			this.getVersionWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.getVersionWorker_DoWork);
			this.getVersionWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.getVersionWorker_RunWorkerCompleted);
			// 
			// frmVersion
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelText = "Close";
			this.ClientSize = new System.Drawing.Size(368, 351);
			this.Controls.Add(this.pnlBasicDetails);
			this.Motif = ValraLin.Forms.BaseDialog.MotifType.Panel;
			this.Name = "frmVersion";
			this.SaveText = "";
			this.Text = "Renvalia SDL400S/440S";
			this.Theme = ValraLin.Data.Enums.Theme.Square;
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.pnlBasicDetails.ClientArea.ResumeLayout(false);
			this.pnlBasicDetails.ResumeLayout(false);
			this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkDateTime;
        private System.ComponentModel.BackgroundWorker getVersionWorker;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
    }
}
