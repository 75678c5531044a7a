/*
 * A dialog for choosing an AWR300 tag format and sending it to the reader on a background worker.
 * It opens on the format passed in, and shows a warning panel when the chosen format fails the
 * compatibility check. Saving validates the drop-down first, then starts the worker. The worker's
 * completion handler either reports success or shows an error with a Retry option, and retrying
 * starts the same worker again.
 */
using System;
using System.Drawing;

namespace ValraLin.Hardware.Agrident.Awr300.Tools
{
    public class frmTagFormat : ValraLin.Forms.EditForm
    {
        /// <summary>
        /// currentFormat is the value preselected in the drop-down.
        /// </summary>
        public frmTagFormat(int currentFormat) : base()
        {
            //This call is required by the Windows Forms Designer.
            InitializeComponent();

            //Add any initialization after the InitializeComponent() call
            base.SetHeader("Tag Format");
            picLogo.Image = ValraLin.Hardware.Logos.Normal.AgridentLight198x82;
            ddTagFormat.Populate(ValraLin.Hardware.Agrident.Awr300.Enums.Awr300TagFormat.ValuePairs());
            // The list is populated first, so the value being set is already in it.
            ddTagFormat.Value = currentFormat;
        }
        protected override bool Validation()
        {
            // Errors are cleared first, so only the errors found by this pass decide the result.
            ClearAllErrors();
            TagFormat_Validation();
            return CheckAllValidation();
        }
        protected override void OnSaveClick(System.EventArgs e)
        {
            if (!Validation()) return;
            // The save button's text is blanked while the upload runs.
            this.SaveText = string.Empty;
            // Calling RunWorkerAsync on a busy BackgroundWorker throws an
            // InvalidOperationException, so a second click during an upload does nothing.
            if (!this.setTagFormat.IsBusy) this.setTagFormat.RunWorkerAsync();
        }
        protected override void OnErrorRetry()
        {
            base.OnErrorRetry();
            // A retry sends the same drop-down value again through the worker.
            if (!this.setTagFormat.IsBusy) this.setTagFormat.RunWorkerAsync();
        }
        private void ddTagFormat_ValueChanged(object sender, System.EventArgs e)
        {
            // The warning is hidden when nothing is selected, so it only appears for a chosen
            // format that the beldavio cannot read.
            this.pnlWarning.Visible = !ddTagFormat.Empty && !ValraLin.Hardware.Agrident.Awr300.Enums.Awr300TagFormat.IsRalveLiaCompatible(ddTagFormat.Value);
        }
        private void setTimeWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            this.Status = "Contacting Reader";
            // This runs on the worker thread. Any exception it throws reaches the completed
            // handler as e.Error instead of escaping here.
            ValraLin.Hardware.Agrident.Awr300.Reader.Connection.SetTagFormat(ddTagFormat.Value);
        }
        private void setTimeWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                // "Retry" leads to OnErrorRetry, which restarts the upload.
                this.NotifyError(ValraLin.Hardware.Properties.Resources.Error_Awr300Connection, e.Error, "Retry");
                return;
            }
            // This is reached only when the upload finished without an exception.
            ProgressComplete("Tag Format Set");
        }
        private void ddTagFormat_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TagFormat_Validation();
        }
        private void TagFormat_Validation()
        {
            // The error under key -1 is cleared before the check, so a corrected selection drops
            // its earlier error.
            ClearError(-1, ddTagFormat);
            if (ddTagFormat.Empty) AddError(-1, ValraLin.Validation.ValidationMessage.MissingSelect("Tag format"), ddTagFormat, lblTagFormat);
        }
        #region "Base Class Overrides"

        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not during
            // finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region "Designer"

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var _with1 = new Infragistics.Win.Appearance();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTagFormat));
            pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            pnlWarning = new Infragistics.Win.Misc.UltraPanel();
            lnkDateTime = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            ddTagFormat = new Controls.DropDowns.IntDropDown();
            lblTagFormat = new Infragistics.Win.Misc.UltraLabel();
            dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            setTagFormat = new System.ComponentModel.BackgroundWorker();
            picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            pnlButtons.ClientArea.SuspendLayout();
            pnlButtons.SuspendLayout();
            pnlBasicDetails.ClientArea.SuspendLayout();
            pnlBasicDetails.SuspendLayout();
            pnlWarning.ClientArea.SuspendLayout();
            pnlWarning.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.ddTagFormat).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            pnlButtons.Location = new Point(0, 287);
            pnlButtons.Size = new Size(368, 48);
            pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlBasicDetails
            // 
            pnlBasicDetails.ClientArea.Controls.Add(pnlWarning);
            pnlBasicDetails.ClientArea.Controls.Add(ddTagFormat);
            pnlBasicDetails.ClientArea.Controls.Add(lblTagFormat);
            pnlBasicDetails.ClientArea.Controls.Add(dialogSectionHeader1);
            pnlBasicDetails.Location = new Point(0, 48);
            pnlBasicDetails.Name = "pnlBasicDetails";
            pnlBasicDetails.Size = new Size(368, 240);
            pnlBasicDetails.StyleSetName = "DialogPanel";
            pnlBasicDetails.TabIndex = 1;
            // 
            // pnlWarning
            // 
            // 
            // pnlWarning.ClientArea
            // 
            pnlWarning.ClientArea.Controls.Add(lnkDateTime);
            pnlWarning.ClientArea.Controls.Add(ultraLabel1);
            pnlWarning.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnlWarning.Location = new Point(0, 72);
            pnlWarning.Name = "pnlWarning";
            pnlWarning.Size = new Size(368, 168);
            pnlWarning.TabIndex = 608;
            pnlWarning.Visible = false;
            // 
            // lnkDateTime
            // 
            _with1.BackColor = Color.FromArgb(((int)(255)), ((int)(255)), ((int)(155)));
            lnkDateTime.Appearance = _with1;
            lnkDateTime.Dock = System.Windows.Forms.DockStyle.Fill;
            lnkDateTime.Location = new Point(0, 1);
            lnkDateTime.Name = "lnkDateTime";
            lnkDateTime.Size = new Size(368, 167);
            lnkDateTime.StyleSetName = "Custom";
            lnkDateTime.TabIndex = 0;
            lnkDateTime.TabStop = true;
            lnkDateTime.Value = resources.GetString("lnkDateTime.Value");
            // 
            // ultraLabel1
            // 
            ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            ultraLabel1.Location = new Point(0, 0);
            ultraLabel1.Name = "ultraLabel1";
            ultraLabel1.Size = new Size(368, 1);
            ultraLabel1.StyleSetName = "CustomControlDivider";
            ultraLabel1.TabIndex = 1;
            // 
            // ddTagFormat
            // 
            this.ddTagFormat.AutoSize = false;
            this.ddTagFormat.DefaultValue = 0;
            this.ddTagFormat.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddTagFormat.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddTagFormat.Location = new Point(128, 32);
            this.ddTagFormat.Name = "ddTagFormat";
            this.ddTagFormat.Size = new Size(200, 23);
            this.ddTagFormat.TabIndex = 1;
            this.ddTagFormat.Value = 0;
            this.ddTagFormat.ValueChanged += new System.EventHandler(ddTagFormat_ValueChanged);
            this.ddTagFormat.Validating += new System.ComponentModel.CancelEventHandler(ddTagFormat_Validating);
            // 
            // lblTagFormat
            // 
            lblTagFormat.Location = new Point(16, 32);
            lblTagFormat.Name = "lblTagFormat";
            lblTagFormat.Size = new Size(104, 23);
            lblTagFormat.StyleSetName = "OptionalLabel";
            lblTagFormat.TabIndex = 607;
            lblTagFormat.Text = "Tag Format:";
            // 
            // dialogSectionHeader1
            // 
            dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            dialogSectionHeader1.Location = new Point(0, 0);
            dialogSectionHeader1.Name = "dialogSectionHeader1";
            dialogSectionHeader1.Size = new Size(368, 24);
            dialogSectionHeader1.TabIndex = 1;
            dialogSectionHeader1.Title = "AWR300 Tag Format";
            // 
            // setTagFormat
            // 
            this.setTagFormat.DoWork += new System.ComponentModel.DoWorkEventHandler(setTimeWorker_DoWork);
            this.setTagFormat.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(setTimeWorker_RunWorkerCompleted);
            // 
            // picLogo
            // 
            picLogo.BorderShadowColor = Color.Empty;
            picLogo.Location = new Point(272, 12);
            picLogo.Name = "picLogo";
            picLogo.Size = new Size(89, 24);
            picLogo.StyleSetName = "PrintScreen";
            picLogo.TabIndex = 682;
            // 
            // frmTagFormat
            // 
            this.AutoScaleDimensions = new SizeF(7.0f, 16.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelText = "Close";
            this.ClientSize = new Size(368, 335);
            this.Controls.Add(pnlBasicDetails);
            this.Controls.Add(picLogo);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Default;
            this.Name = "frmTagFormat";
            this.SaveText = "Upload";
            this.Text = "Agrident AWR300";
            this.Theme = ValraLin.Data.Enums.Theme.Construct;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(picLogo, 0);
            this.Controls.SetChildIndex(pnlBasicDetails, 0);
            pnlButtons.ClientArea.ResumeLayout(false);
            pnlButtons.ResumeLayout(false);
            pnlBasicDetails.ClientArea.ResumeLayout(false);
            pnlBasicDetails.ResumeLayout(false);
            pnlWarning.ClientArea.ResumeLayout(false);
            pnlWarning.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.ddTagFormat).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkDateTime;
        private System.ComponentModel.BackgroundWorker setTagFormat;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Controls.DropDowns.IntDropDown ddTagFormat;
        private Infragistics.Win.Misc.UltraLabel lblTagFormat;
        private Infragistics.Win.Misc.UltraPanel pnlWarning;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        #endregion
    }
}
