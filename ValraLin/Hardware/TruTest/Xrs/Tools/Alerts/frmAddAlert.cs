/*
 * Dialog that takes a new XRS alert name and uploads it to the reader. The constructor builds an
 * XrsAlert from the given id and shows its text. Save validates the name, blanks both button
 * labels, then runs a background worker. The worker copies the text into Alert and calls
 * Connection.AddAlert. On completion, the form reports an error or sets Successful.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using ValraLin.Controls;
using ValraLin.Data.Enums;
using ValraLin.Data.Hardware.TruTest.Xrs;
using ValraLin.Forms;
using ValraLin.Hardware.Properties;
using ValraLin.Hardware.TruTest.Xrs.Reader;
using ValraLin.Validation;

namespace ValraLin.Hardware.TruTest.Xrs.Tools.Alerts
{
    public class frmAddAlert : ValraLin.Forms.EditForm
    {
        private IContainer components;
        private UltraPanel ultraPanel1;
        private UltraPanel ultraPanel2;
        private UltraLabel lblAlertName;
        private UltraTextEditor txtAlertName;
        private DialogSectionHeader hdrPedigree;
        private BackgroundWorker uploadWorker;
        private UltraPictureBox picLogo;

        public frmAddAlert(int alertId)
        {
            InitializeComponent();

            Alert = new XrsAlert { AlertId = alertId };

            // Header
            SetHeader("Add Alert");

            // Site logo
            picLogo.Image = Logos.Normal.TruTest160x67;

            // Sync
            txtAlertName.Text = Alert.AlertString;

            // Start off focus at first control
            ActiveControl = txtAlertName;
        }

        public XrsAlert Alert { get; set; }
        /// <summary>
        /// Stays false until the worker finishes without an error.
        /// </summary>
        public bool Successful { get; set; }

        protected override bool Validation()
        {
            ClearAllErrors();

            AlertName_Validation();

            return CheckAllValidation();
        }

        protected override void OnSaveClick(EventArgs e)
        {
            if (!Validation())
            {
                return;
            }

            // Both labels stay blank during the upload; completion restores only the cancel label,
            // as Close.
            SaveText = string.Empty;
            CancelText = string.Empty;

            // RunWorkerAsync throws if the worker is already busy, so a repeated Save click during
            // an upload is ignored.
            if (!uploadWorker.IsBusy)
            {
                uploadWorker.RunWorkerAsync();
            }
        }

        private void txtAlertName_TextChanged(object sender, EventArgs e)
        {
            // Unchanged text leaves Save blank and Cancel reading Close; any edit shows Upload and
            // Cancel.
            SaveText = txtAlertName.Text == Alert.AlertString ? string.Empty : "Upload";

            // Update Cancel label
            CancelText = txtAlertName.Text == Alert.AlertString ? "Close" : "Cancel";
        }

        /// <summary>
        /// Copies the edited name into Alert before sending, so Alert holds the uploaded text
        /// afterwards.
        /// </summary>
        private void uploadWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Status = "Uploading Alert";

            // Sync object with UI
            Alert.AlertString = txtAlertName.Text;

            // Proceed with the upload
            Connection.AddAlert(Alert);
        }

        private void uploadWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An exception thrown in DoWork arrives here as e.Error and leaves Successful false.
            if (e.Error != null)
            {
                NotifyError(Properties.Resources.Error_Awr300Connection, e.Error);
                return;
            }

            ProgressComplete("Alert uploaded successfully");

            Successful = true;

            // Update Cancel label
            CancelText = "Close";
        }

        private void txtAlertName_Validating(object sender, CancelEventArgs e)
        {
            AlertName_Validation();
        }

        private void AlertName_Validation()
        {
            // Clears the error held under the same -1 key that AddError uses below, then rechecks
            // the field.
            ClearError(-1, txtAlertName);

            if (txtAlertName.Empty())
            {
                AddError(-1, ValidationMessage.MissingEnter("Alert name", ValidationMessageType.Short),
                    txtAlertName, lblAlertName);
            }
        }

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Caps the alert name at 32 characters and wires the text box and upload worker handlers.
        /// </summary>
        private void InitializeComponent()
        {
            ultraPanel1 = new UltraPanel();
            ultraPanel2 = new UltraPanel();
            lblAlertName = new UltraLabel();
            txtAlertName = new UltraTextEditor();
            hdrPedigree = new DialogSectionHeader();
            uploadWorker = new BackgroundWorker();
            picLogo = new UltraPictureBox();
            pnlButtons.ClientArea.SuspendLayout();
            pnlButtons.SuspendLayout();
            ultraPanel1.ClientArea.SuspendLayout();
            ultraPanel1.SuspendLayout();
            ultraPanel2.ClientArea.SuspendLayout();
            ultraPanel2.SuspendLayout();
            ((ISupportInitialize)txtAlertName).BeginInit();
            SuspendLayout();
            //
            // pnlButtons
            //
            pnlButtons.Location = new Point(0, 303);
            pnlButtons.Size = new Size(368, 48);
            pnlButtons.StyleSetName = "PrintScreen";
            //
            // ultraPanel1
            //
            ultraPanel1.ClientArea.Controls.Add(ultraPanel2);
            ultraPanel1.ClientArea.Controls.Add(hdrPedigree);
            ultraPanel1.Location = new Point(0, 48);
            ultraPanel1.Name = "ultraPanel1";
            ultraPanel1.Size = new Size(368, 256);
            ultraPanel1.TabIndex = 677;
            //
            // ultraPanel2
            //
            ultraPanel2.ClientArea.Controls.Add(lblAlertName);
            ultraPanel2.ClientArea.Controls.Add(txtAlertName);
            ultraPanel2.Dock = DockStyle.Top;
            ultraPanel2.Location = new Point(0, 24);
            ultraPanel2.Name = "ultraPanel2";
            ultraPanel2.Size = new Size(368, 64);
            ultraPanel2.StyleSetName = "DialogPanel";
            ultraPanel2.TabIndex = 651;
            //
            // lblAlertName
            //
            lblAlertName.Location = new Point(8, 8);
            lblAlertName.Name = "lblAlertName";
            lblAlertName.Size = new Size(112, 23);
            lblAlertName.StyleSetName = "OptionalLabel";
            lblAlertName.TabIndex = 643;
            lblAlertName.Text = "Alert Name:";
            //
            // txtAlertName
            //
            txtAlertName.AutoSize = false;
            txtAlertName.Location = new Point(128, 8);
            txtAlertName.MaxLength = 32;
            txtAlertName.Name = "txtAlertName";
            txtAlertName.Size = new Size(200, 23);
            txtAlertName.TabIndex = 2;
            txtAlertName.TextChanged += txtAlertName_TextChanged;
            txtAlertName.KeyUp += OnNavigateControl;
            txtAlertName.Validating += txtAlertName_Validating;
            //
            // hdrPedigree
            //
            hdrPedigree.Dock = DockStyle.Top;
            hdrPedigree.Location = new Point(0, 0);
            hdrPedigree.Name = "hdrPedigree";
            hdrPedigree.Size = new Size(368, 24);
            hdrPedigree.TabIndex = 650;
            hdrPedigree.Title = "Alert details";
            //
            // uploadWorker
            //
            uploadWorker.DoWork += uploadWorker_DoWork;
            uploadWorker.RunWorkerCompleted += uploadWorker_RunWorkerCompleted;
            //
            // picLogo
            //
            picLogo.BorderShadowColor = Color.Empty;
            picLogo.Location = new Point(272, 12);
            picLogo.Name = "picLogo";
            picLogo.Size = new Size(89, 24);
            picLogo.StyleSetName = "PrintScreen";
            picLogo.TabIndex = 687;
            //
            // frmAddAlert
            //
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(368, 351);
            Controls.Add(picLogo);
            Controls.Add(ultraPanel1);
            Motif = BaseDialog.MotifType.Hardware;
            Name = "frmAddAlert";
            SaveText = "";
            Text = "Tru-Test XRS2";
            Theme = Theme.Dark;
            Controls.SetChildIndex(pnlButtons, 0);
            Controls.SetChildIndex(ultraPanel1, 0);
            Controls.SetChildIndex(picLogo, 0);
            pnlButtons.ClientArea.ResumeLayout(false);
            pnlButtons.ResumeLayout(false);
            ultraPanel1.ClientArea.ResumeLayout(false);
            ultraPanel1.ResumeLayout(false);
            ultraPanel2.ClientArea.ResumeLayout(false);
            ultraPanel2.ResumeLayout(false);
            ((ISupportInitialize)txtAlertName).EndInit();
            ResumeLayout(false);
        }
    }
}
