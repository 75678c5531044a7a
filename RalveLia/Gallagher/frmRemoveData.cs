/*
 * Deletes all HR5 session data after the user confirms with a PIN, showing a confirmation message
 * and a PIN editor. Pressing Save validates the PIN, clears SaveText and starts the background
 * worker. The worker calls Hr5SessionFactory.DeleteAll. Its completion handler either reports an
 * error with a Retry option or marks progress complete. OnErrorRetry restarts the same worker.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using RalveLia.Data.Hardware.Gallagher.Hr5;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Controls.Editors;
using ValraLin.Forms;
using ValraLin.Hardware;

namespace RalveLia.Gallagher
{
    public class frmRemoveData : EditForm
    {
        private IContainer components;
        private BackgroundWorker uploadWorker;
        private UltraPictureBox picLogo;
        private UltraPanel pnlBasicDetails;
        private UltraPanel ultraPanel2;
        private DialogSectionHeader dialogSectionHeader1;
        private UltraPanel ultraPanel1;
        private UltraFormattedLinkLabel lblConfirmationMessage;
        private DialogSectionHeader dialogSectionHeader3;
        private PinEditor txtPinCode;

        public frmRemoveData()
        {
            InitializeComponent();

            SetHeader("Remove Data");

            picLogo.Image = ValraLin.Hardware.Logos.Normal.Gallagher130x35;

            // Puts the editor's PinCode in place of the literal "1234" in the confirmation text,
            // so the message shows the current code.
            lblConfirmationMessage.Replace("1234", txtPinCode.PinCode);
        }

        protected override bool Validation()
        {
            // Errors from an earlier failed attempt are cleared first, so only this attempt's PIN
            // errors decide the result.
            ClearAllErrors();

            // validate the Pin
            AddErrorRange(-1, this.txtPinCode.Validation());

            return this.CheckAllValidation();
        }

        protected override void OnSaveClick(EventArgs e)
        {
            if (!Validation())
            {
                return;
            }

            SaveText = string.Empty;

            // RunWorkerAsync throws InvalidOperationException while the worker is still running,
            // so a second click during deletion is ignored.
            if (!uploadWorker.IsBusy)
            {
                uploadWorker.RunWorkerAsync();
            }
        }

        protected override void OnErrorRetry()
        {
            base.OnErrorRetry();
            if (!uploadWorker.IsBusy)
            {
                uploadWorker.RunWorkerAsync();
            }
        }

        private void uploadWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            this.Status = "Removing Data";

            // Removes all session data
            Hr5SessionFactory.DeleteAll();
        }

        private void uploadWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Any exception thrown by DeleteAll arrives here as e.Error instead of propagating,
            // and is reported with a Retry option.
            if (e.Error != null)
            {
                NotifyError(Properties.Resources.Error_GallagherConnection, e.Error, "Retry");
                return;
            }

            ProgressComplete("All Data Removed");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmRemoveData));
            uploadWorker = new BackgroundWorker();
            picLogo = new UltraPictureBox();
            pnlBasicDetails = new UltraPanel();
            ultraPanel2 = new UltraPanel();
            dialogSectionHeader1 = new DialogSectionHeader();
            ultraPanel1 = new UltraPanel();
            lblConfirmationMessage = new UltraFormattedLinkLabel();
            dialogSectionHeader3 = new DialogSectionHeader();
            txtPinCode = new PinEditor();
            pnlButtons.SuspendLayout();
            pnlBasicDetails.ClientArea.SuspendLayout();
            pnlBasicDetails.SuspendLayout();
            ultraPanel2.ClientArea.SuspendLayout();
            ultraPanel2.SuspendLayout();
            ultraPanel1.ClientArea.SuspendLayout();
            ultraPanel1.SuspendLayout();
            ((ISupportInitialize)(txtPinCode)).BeginInit();
            SuspendLayout();
            // 
            // pnlButtons
            // 
            pnlButtons.Location = new System.Drawing.Point(0, 351);
            pnlButtons.Size = new System.Drawing.Size(368, 48);
            pnlButtons.StyleSetName = "PrintScreen";
            // 
            // uploadWorker
            // 
            uploadWorker.DoWork += new DoWorkEventHandler(uploadWorker_DoWork);
            uploadWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(uploadWorker_RunWorkerCompleted);
            // 
            // picLogo
            // 
            picLogo.BorderShadowColor = System.Drawing.Color.Empty;
            picLogo.Location = new System.Drawing.Point(272, 12);
            picLogo.Name = "picLogo";
            picLogo.Size = new System.Drawing.Size(89, 24);
            picLogo.StyleSetName = "PrintScreen";
            picLogo.TabIndex = 683;
            // 
            // pnlBasicDetails.ClientArea
            // 
            pnlBasicDetails.ClientArea.Controls.Add(ultraPanel2);
            pnlBasicDetails.ClientArea.Controls.Add(dialogSectionHeader1);
            pnlBasicDetails.ClientArea.Controls.Add(ultraPanel1);
            pnlBasicDetails.ClientArea.Controls.Add(dialogSectionHeader3);
            // 
            // pnlBasicDetails
            // 
            pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            pnlBasicDetails.Name = "pnlBasicDetails";
            pnlBasicDetails.Size = new System.Drawing.Size(368, 304);
            pnlBasicDetails.StyleSetName = "DialogPanel";
            pnlBasicDetails.TabIndex = 684;
            // 
            // ultraPanel2.ClientArea
            // 
            ultraPanel2.ClientArea.Controls.Add(txtPinCode);
            // 
            // ultraPanel2
            // 
            ultraPanel2.Dock = DockStyle.Top;
            ultraPanel2.Location = new System.Drawing.Point(0, 200);
            ultraPanel2.Name = "ultraPanel2";
            ultraPanel2.Size = new System.Drawing.Size(368, 80);
            ultraPanel2.TabIndex = 680;
            // 
            // dialogSectionHeader1
            // 
            dialogSectionHeader1.Dock = DockStyle.Top;
            dialogSectionHeader1.Location = new System.Drawing.Point(0, 176);
            dialogSectionHeader1.Name = "dialogSectionHeader1";
            dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            dialogSectionHeader1.TabIndex = 681;
            dialogSectionHeader1.Title = "Security Code";
            // 
            // ultraPanel1.ClientArea
            // 
            ultraPanel1.ClientArea.Controls.Add(lblConfirmationMessage);
            // 
            // ultraPanel1
            // 
            ultraPanel1.Dock = DockStyle.Top;
            ultraPanel1.Location = new System.Drawing.Point(0, 24);
            ultraPanel1.Name = "ultraPanel1";
            ultraPanel1.Size = new System.Drawing.Size(368, 152);
            ultraPanel1.TabIndex = 678;
            // 
            // lblConfirmationMessage
            // 
            appearance1.Cursor = Cursors.Hand;
            appearance1.FontData.BoldAsString = "False";
            appearance1.FontData.ItalicAsString = "False";
            appearance1.FontData.Name = "Arial";
            appearance1.FontData.SizeInPoints = 9.75F;
            appearance1.FontData.StrikeoutAsString = "False";
            appearance1.FontData.UnderlineAsString = "False";
            appearance1.TextVAlignAsString = "Middle";
            lblConfirmationMessage.Appearance = appearance1;
            lblConfirmationMessage.Location = new System.Drawing.Point(8, 8);
            lblConfirmationMessage.Name = "lblConfirmationMessage";
            lblConfirmationMessage.Padding = new System.Drawing.Size(12, 0);
            lblConfirmationMessage.Size = new System.Drawing.Size(352, 136);
            lblConfirmationMessage.StyleSetName = "ChoiceLabel";
            lblConfirmationMessage.TabIndex = 664;
            lblConfirmationMessage.TabStop = true;
            lblConfirmationMessage.UseAppStyling = false;
            lblConfirmationMessage.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            lblConfirmationMessage.Value = resources.GetString("lblConfirmationMessage.Value");
            // 
            // dialogSectionHeader3
            // 
            dialogSectionHeader3.Dock = DockStyle.Top;
            dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            dialogSectionHeader3.Name = "dialogSectionHeader3";
            dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            dialogSectionHeader3.TabIndex = 679;
            dialogSectionHeader3.Title = "Confirmation";
            // 
            // txtPinCode
            // 
            txtPinCode.Location = new System.Drawing.Point(94, 16);
            txtPinCode.Name = "txtPinCode";
            txtPinCode.Size = new System.Drawing.Size(181, 48);
            txtPinCode.TabIndex = 685;
            // 
            // frmRemoveData
            // 
            AutoScaleMode = AutoScaleMode.None;
            CancelText = "Close";
            ClientSize = new System.Drawing.Size(368, 399);
            Controls.Add(pnlBasicDetails);
            Controls.Add(picLogo);
            Motif = BaseDialog.MotifType.Warning;
            Name = "frmRemoveData";
            SaveText = "Remove";
            Text = "Gallagher HR4/HR5";
            Theme = ValraLin.Data.Enums.Theme.Blue;
            Controls.SetChildIndex(pnlButtons, 0);
            Controls.SetChildIndex(picLogo, 0);
            Controls.SetChildIndex(pnlBasicDetails, 0);
            pnlButtons.ResumeLayout(false);
            pnlBasicDetails.ClientArea.ResumeLayout(false);
            pnlBasicDetails.ResumeLayout(false);
            ultraPanel2.ClientArea.ResumeLayout(false);
            ultraPanel2.ResumeLayout(false);
            ultraPanel1.ClientArea.ResumeLayout(false);
            ultraPanel1.ResumeLayout(false);
            ((ISupportInitialize)(txtPinCode)).EndInit();
            ResumeLayout(false);

        }
    }
}
