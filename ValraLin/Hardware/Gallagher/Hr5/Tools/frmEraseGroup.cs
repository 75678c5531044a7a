/*
 * Shows a confirmation dialog that erases one session from the reader only after the user types
 * back a random four-digit code shown in the message. The constructor picks the code and writes it
 * and the session name into the label. Clicking Save runs Validation and then starts the
 * background worker. DoWork opens a reader connection and calls DeleteSession with the stored
 * session id, while RunWorkerCompleted either reports an error with a Retry option, which reruns
 * the worker, or reports completion.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using ValraLin.Forms;
using ValraLin;
using ValraLin.Hardware.Gallagher.Hr5.Reader;
using ValraLin.Hardware.Properties;

namespace ValraLin.Hardware.Gallagher.Hr5.Tools
{
    public class frmEraseGroup : EditForm
    {
        /// <summary>
        /// Set once in the constructor, so every validation and retry checks against the same code
        /// the label shows.
        /// </summary>
        private readonly string securityCode;
        /// <summary>
        /// Passed to DeleteSession on every run; the session name given to the constructor is only
        /// used for display.
        /// </summary>
        private readonly string sessionId;
        private System.ComponentModel.IContainer components = null;
        private BackgroundWorker uploadWorker;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSecurityCode;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblConfirmationMessage;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;

        public frmEraseGroup(string sessionName, string sessionId)
        {
            InitializeComponent();
            this.sessionId = sessionId;
            SetHeader("Erase");
            picLogo.Image = ValraLin.Hardware.Logos.Normal.Gallagher130x35;
            Random rand = new Random();
            // Random.Next's upper bound is exclusive, so the code runs from 1000 to 9998 and
            // always has four digits.
            this.securityCode = rand.Next(1000, 9999).ToString();
            // Must come after InitializeComponent, which loads the label's Value from resources;
            // before that there is no text holding the placeholders.
            this.lblConfirmationMessage.Replace("[GROUP]", sessionName);
            // This swaps the placeholder "1234" in the message for the real code. A message that
            // no longer contains "1234" would show no code, and the user could not confirm.
            this.lblConfirmationMessage.Replace("1234", securityCode);
        }


        #region Helper Methods 

        /// <summary>
        /// The text must match the generated code exactly, with no trimming.
        /// </summary>
        protected override bool Validation()
        {
            ClearAllErrors();
            if (this.txtSecurityCode.Empty())
            {
                this.AddError(-1, new ValraLin.Validation.ValidationItem("Please enter the security code", 0));
            }
            else if (this.txtSecurityCode.Text != this.securityCode)
            {
                this.AddError(-1, new ValraLin.Validation.ValidationItem("Security code does not match", 0));
            }
            // The else-if adds at most one error per call, and ClearAllErrors above drops errors
            // left from an earlier attempt before CheckAllValidation gives the result.
            return CheckAllValidation();
        }

        #endregion

        #region HandlersButtons

        protected override void OnSaveClick(EventArgs e)
        {
            // A missing or wrong code returns here, so the worker never starts and the reader is
            // never contacted.
            if (!Validation())
            {
                return;
            }
            // This clears the save button's caption once validation passes, before the erase
            // starts.
            this.SaveText = string.Empty;
            // A second click while an erase is still running is ignored instead of starting
            // another.
            if (!this.uploadWorker.IsBusy)
            {
                this.uploadWorker.RunWorkerAsync();
            }
        }

        protected override void OnErrorRetry()
        {
            base.OnErrorRetry();
            // The IsBusy check stops a second RunWorkerAsync call while the worker is still
            // running, which would throw InvalidOperationException.
            if (!this.uploadWorker.IsBusy)
            {
                this.uploadWorker.RunWorkerAsync();
            }
        }

        #endregion

        private void uploadWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // This runs on the worker thread, so Status and the ReaderStatusChanged handler set UI
            // state away from the UI thread.
            Status = "Erasing Data";
            // The using block disposes the connection whether DeleteSession returns or throws, so
            // each retry opens a new connection.
            using (Reader.Connection c = new Reader.Connection())
            {
                // The lambda is attached before DeleteSession so the reader's progress messages
                // reach Status while the erase runs.
                c.ReaderStatusChanged += (sndr, args) => Status = args.Message;
                c.DeleteSession(this.sessionId);
            }
        }

        private void uploadWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An exception thrown in DoWork shows up here as e.Error. Returning early keeps the
            // "Erase Complete" message from appearing and leaves Retry to run the worker again.
            if (e.Error != null)
            {
                NotifyError(Properties.Resources.Error_Hr5Connection, e.Error, "Retry");
                return;
            }
            // Only reached when DoWork finished without an exception.
            ProgressComplete("Erase Complete");
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and only the base
            // Dispose runs.
            if (disposing && components != null)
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
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEraseGroup));
            this.uploadWorker = new System.ComponentModel.BackgroundWorker();
            this.picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.txtSecurityCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.lblConfirmationMessage = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSecurityCode)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            //             
            this.pnlButtons.Location = new System.Drawing.Point(0, 319);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // uploadWorker
            // 
            this.uploadWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.uploadWorker_DoWork);
            this.uploadWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.uploadWorker_RunWorkerCompleted);
            // 
            // picLogo
            // 
            this.picLogo.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLogo.Location = new System.Drawing.Point(272, 12);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(89, 24);
            this.picLogo.StyleSetName = "PrintScreen";
            this.picLogo.TabIndex = 683;
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 272);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 684;
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.txtSecurityCode);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 184);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(368, 80);
            this.ultraPanel2.TabIndex = 680;
            // 
            // txtSecurityCode
            //             
            appearance2.FontData.BoldAsString = "True";
            appearance2.FontData.SizeInPoints = 20F;
            appearance2.ForeColor = System.Drawing.Color.Navy;
            appearance2.TextHAlignAsString = "Center";
            this.txtSecurityCode.Appearance = appearance2;
            this.txtSecurityCode.AutoSize = false;
            this.txtSecurityCode.Location = new System.Drawing.Point(94, 20);
            this.txtSecurityCode.MaxLength = 150;
            this.txtSecurityCode.Name = "txtSecurityCode";
            this.txtSecurityCode.NullText = "Enter security code here";
            appearance1.FontData.BoldAsString = "False";
            appearance1.FontData.SizeInPoints = 10F;
            appearance1.ForeColor = System.Drawing.Color.Gray;
            this.txtSecurityCode.NullTextAppearance = appearance1;
            this.txtSecurityCode.Size = new System.Drawing.Size(181, 48);
            this.txtSecurityCode.StyleSetName = "Custom";
            this.txtSecurityCode.TabIndex = 6;
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 160);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 681;
            this.dialogSectionHeader1.Title = "Security Code";
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.lblConfirmationMessage);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 136);
            this.ultraPanel1.TabIndex = 678;
            // 
            // lblConfirmationMessage
            //             
            appearance3.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance3.FontData.BoldAsString = "False";
            appearance3.FontData.ItalicAsString = "False";
            appearance3.FontData.Name = "Arial";
            appearance3.FontData.SizeInPoints = 9.75F;
            appearance3.FontData.StrikeoutAsString = "False";
            appearance3.FontData.UnderlineAsString = "False";
            appearance3.TextVAlignAsString = "Middle";
            this.lblConfirmationMessage.Appearance = appearance3;
            this.lblConfirmationMessage.Location = new System.Drawing.Point(8, 8);
            this.lblConfirmationMessage.Name = "lblConfirmationMessage";
            this.lblConfirmationMessage.Padding = new System.Drawing.Size(16, 0);
            this.lblConfirmationMessage.Size = new System.Drawing.Size(352, 120);
            this.lblConfirmationMessage.StyleSetName = "ChoiceLabel";
            this.lblConfirmationMessage.TabIndex = 664;
            this.lblConfirmationMessage.TabStop = true;
            this.lblConfirmationMessage.UseAppStyling = false;
            this.lblConfirmationMessage.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblConfirmationMessage.Value = resources.GetString("lblConfirmationMessage.Value");
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 679;
            this.dialogSectionHeader3.Title = "Confirmation";
            // 
            // frmEraseGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelText = "Close";
            this.ClientSize = new System.Drawing.Size(368, 367);
            this.Controls.Add(this.pnlBasicDetails);
            this.Controls.Add(this.picLogo);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Circle;
            this.Name = "frmEraseGroup";
            this.SaveText = "Erase";
            this.Text = "Gallagher HR4/HR5";
            this.Theme = ValraLin.Data.Enums.Theme.Blue;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.picLogo, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSecurityCode)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
