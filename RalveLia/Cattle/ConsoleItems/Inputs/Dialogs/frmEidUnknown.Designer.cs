using RalveLia.Common.Cattle.EartagItems;
using RalveLia.Data;
using ValraLin.Controls;
using ValraLin.Controls.Buttons;

namespace RalveLia.Cattle.ConsoleItems.Inputs.Dialogs
{
    partial class frmEidUnknown
    {

        #region Windows Form Designer generated code
        #pragma warning disable 0109
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This method is primarily for the forms designer.  Rather than modify this, pull code from here 
        /// when messages get too big for each particular form.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEidUnknown));
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.pnlCreate = new Infragistics.Win.Misc.UltraPanel();
            this.lblManagementTag = new Infragistics.Win.Misc.UltraLabel();
            this.txtMTag = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnFindEartag = new FindButton();
            this.dialogSectionHeader2 = new DialogSectionHeader();
            this.lblChipNumber = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel45 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel44 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.lblMessage = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader1 = new DialogSectionHeader();
            this.lblEartag = new EartagLabel();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.pnlCreate.ClientArea.SuspendLayout();
            this.pnlCreate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMTag)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons.ClientArea
            // 
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 455);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlCreate);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlBasicDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 407);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 1;
            // 
            // pnlCreate.ClientArea
            // 
            this.pnlCreate.ClientArea.Controls.Add(this.lblManagementTag);
            this.pnlCreate.ClientArea.Controls.Add(this.txtMTag);
            this.pnlCreate.ClientArea.Controls.Add(this.btnFindEartag);
            this.pnlCreate.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.pnlCreate.ClientArea.Controls.Add(this.lblChipNumber);
            this.pnlCreate.ClientArea.Controls.Add(this.ultraLabel45);
            this.pnlCreate.ClientArea.Controls.Add(this.ultraLabel44);
            this.pnlCreate.ClientArea.Controls.Add(this.lblEartag);
            this.pnlCreate.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCreate.Location = new System.Drawing.Point(0, 200);
            this.pnlCreate.Name = "pnlCreate";
            this.pnlCreate.Size = new System.Drawing.Size(368, 120);
            this.pnlCreate.StyleSetName = "DialogPanel";
            this.pnlCreate.TabIndex = 3;
            this.pnlCreate.Visible = false;
            // 
            // lblManagementTag
            // 
            this.lblManagementTag.Location = new System.Drawing.Point(16, 80);
            this.lblManagementTag.Name = "lblManagementTag";
            this.lblManagementTag.Size = new System.Drawing.Size(104, 23);
            this.lblManagementTag.StyleSetName = "OptionalLabel";
            this.lblManagementTag.TabIndex = 613;
            this.lblManagementTag.Text = "MTag:";
            // 
            // txtMTag
            // 
            this.txtMTag.AutoSize = false;
            this.txtMTag.Location = new System.Drawing.Point(128, 80);
            this.txtMTag.MaxLength = 20;
            this.txtMTag.Name = "txtMTag";
            this.txtMTag.Size = new System.Drawing.Size(200, 23);
            this.txtMTag.TabIndex = 612;
            this.txtMTag.Tag = "";
            // 
            // btnFindEartag
            // 
            this.btnFindEartag.Location = new System.Drawing.Point(336, 56);
            this.btnFindEartag.Name = "btnFindEartag";
            this.btnFindEartag.Size = new System.Drawing.Size(24, 24);
            this.btnFindEartag.TabIndex = 1;
            this.btnFindEartag.Click += new System.EventHandler(this.btnFindEartag_Click);
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader2.TabIndex = 610;
            this.dialogSectionHeader2.Title = "Create tag bucket entry";
            // 
            // lblChipNumber
            // 
            this.lblChipNumber.Location = new System.Drawing.Point(128, 32);
            this.lblChipNumber.Name = "lblChipNumber";
            this.lblChipNumber.Size = new System.Drawing.Size(200, 23);
            this.lblChipNumber.StyleSetName = "DataDisplayLabel";
            this.lblChipNumber.TabIndex = 609;
            // 
            // ultraLabel45
            // 
            this.ultraLabel45.Location = new System.Drawing.Point(0, 56);
            this.ultraLabel45.Name = "ultraLabel45";
            this.ultraLabel45.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel45.StyleSetName = "OptionalLabel";
            this.ultraLabel45.TabIndex = 607;
            this.ultraLabel45.Text = "Official Eartag:";
            // 
            // ultraLabel44
            // 
            this.ultraLabel44.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel44.Name = "ultraLabel44";
            this.ultraLabel44.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel44.StyleSetName = "OptionalLabel";
            this.ultraLabel44.TabIndex = 608;
            this.ultraLabel44.Text = "Chip Number:";
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.lblMessage);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 176);
            this.ultraPanel1.StyleSetName = "DialogPanel";
            this.ultraPanel1.TabIndex = 1;
            // 
            // lblMessage
            // 
            appearance10.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance10.FontData.BoldAsString = "False";
            appearance10.FontData.ItalicAsString = "False";
            appearance10.FontData.Name = "Arial";
            appearance10.FontData.SizeInPoints = 9.75F;
            appearance10.FontData.StrikeoutAsString = "False";
            appearance10.FontData.UnderlineAsString = "False";
            appearance10.TextVAlignAsString = "Middle";
            this.lblMessage.Appearance = appearance10;
            this.lblMessage.Location = new System.Drawing.Point(8, 8);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(352, 160);
            this.lblMessage.StyleSetName = "ChoiceLabel";
            this.lblMessage.TabIndex = 665;
            this.lblMessage.TabStop = true;
            this.lblMessage.UseAppStyling = false;
            this.lblMessage.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblMessage.Value = resources.GetString("lblMessage.Value");
            this.lblMessage.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lblConfirmationMessage_LinkClicked);
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 1;
            this.dialogSectionHeader1.Title = "Tag Bucket";
            // 
            // lblEartag
            // 
            this.lblEartag.BackColor = System.Drawing.Color.White;
            this.lblEartag.Location = new System.Drawing.Point(128, 56);
            this.lblEartag.Name = "lblEartag";
            this.lblEartag.Size = new System.Drawing.Size(234, 23);
            this.lblEartag.StyleSetName = "EartagControl";
            this.lblEartag.TabIndex = 611;
            // 
            // frmEidUnknown
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 503);
            this.Controls.Add(this.pnlBasicDetails);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Cattle;
            this.Name = "frmEidUnknown";
            this.SaveText = "";
            this.ShowInTaskbar = true;
            this.Text = "Console";
            this.Theme = ValraLin.Data.Enums.Theme.Cattle;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.pnlCreate.ClientArea.ResumeLayout(false);
            this.pnlCreate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtMTag)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #pragma warning restore 0109

        #endregion

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel pnlCreate;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblMessage;
        private Infragistics.Win.Misc.UltraLabel ultraLabel45;
        private Infragistics.Win.Misc.UltraLabel ultraLabel44;
        private Infragistics.Win.Misc.UltraLabel lblChipNumber;
        private DialogSectionHeader dialogSectionHeader2;
        private EartagLabel lblEartag;
        private DialogSectionHeader dialogSectionHeader1;
        private FindButton btnFindEartag;
        private Infragistics.Win.Misc.UltraLabel lblManagementTag;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtMTag;
    }
}
