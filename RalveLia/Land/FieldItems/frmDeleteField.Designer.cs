using ValraLin;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;

namespace RalveLia.Land.FieldItems
{
    partial class frmDeleteField
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private UltraPanel pnlBusiness;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblConfirmationMessage;
        private Infragistics.Win.Misc.UltraLabel lblAddress2;
        private Infragistics.Win.Misc.UltraLabel lblAddress1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.Misc.UltraLabel lblFieldName;
        private Infragistics.Win.Misc.UltraLabel lblTotalArea;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private ValraLin.Controls.Editors.PinEditor txtPinCode;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDeleteField));
            this.pnlBusiness = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.lblFieldName = new Infragistics.Win.Misc.UltraLabel();
            this.lblTotalArea = new Infragistics.Win.Misc.UltraLabel();
            this.lblAddress1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblAddress2 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.lblConfirmationMessage = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.txtPinCode = new ValraLin.Controls.Editors.PinEditor();
            this.pnlButtons.SuspendLayout();
            this.pnlBusiness.ClientArea.SuspendLayout();
            this.pnlBusiness.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPinCode)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Size = new System.Drawing.Size(367, 48);
            // 
            // pnlBusiness
            // 
            this.pnlBusiness.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.pnlBusiness.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlBusiness.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlBusiness.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlBusiness.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlBusiness.ClientArea.Controls.Add(this.txtPinCode);
            this.pnlBusiness.Location = new System.Drawing.Point(0, 47);
            this.pnlBusiness.Name = "pnlBusiness";
            this.pnlBusiness.Size = new System.Drawing.Size(367, 416);
            this.pnlBusiness.StyleSetName = "DialogPanel";
            this.pnlBusiness.TabIndex = 678;
            this.pnlBusiness.TabStop = false;
            this.pnlBusiness.Tag = "1";
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 312);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(367, 24);
            this.dialogSectionHeader2.TabIndex = 680;
            this.dialogSectionHeader2.Title = "Security Code";
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.lblFieldName);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblTotalArea);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblAddress1);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblAddress2);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 248);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(367, 64);
            this.ultraPanel2.TabIndex = 678;
            // 
            // lblFieldName
            // 
            this.lblFieldName.Location = new System.Drawing.Point(128, 8);
            this.lblFieldName.Name = "lblFieldName";
            this.lblFieldName.Size = new System.Drawing.Size(200, 23);
            this.lblFieldName.StyleSetName = "DataDisplayLabel";
            this.lblFieldName.TabIndex = 664;
            this.lblFieldName.Text = "Address:";
            // 
            // lblTotalArea
            // 
            this.lblTotalArea.Location = new System.Drawing.Point(128, 32);
            this.lblTotalArea.Name = "lblTotalArea";
            this.lblTotalArea.Size = new System.Drawing.Size(200, 23);
            this.lblTotalArea.StyleSetName = "DataDisplayLabel";
            this.lblTotalArea.TabIndex = 663;
            this.lblTotalArea.Text = "Address:";
            // 
            // lblAddress1
            // 
            this.lblAddress1.Location = new System.Drawing.Point(16, 8);
            this.lblAddress1.Name = "lblAddress1";
            this.lblAddress1.Size = new System.Drawing.Size(104, 23);
            this.lblAddress1.StyleSetName = "OptionalLabel";
            this.lblAddress1.TabIndex = 647;
            this.lblAddress1.Text = "Field Name:";
            // 
            // lblAddress2
            // 
            this.lblAddress2.Location = new System.Drawing.Point(24, 32);
            this.lblAddress2.Name = "lblAddress2";
            this.lblAddress2.Size = new System.Drawing.Size(96, 23);
            this.lblAddress2.StyleSetName = "OptionalLabel";
            this.lblAddress2.TabIndex = 649;
            this.lblAddress2.Text = "Total Area:";
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 224);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(367, 24);
            this.dialogSectionHeader1.TabIndex = 679;
            this.dialogSectionHeader1.Title = "Field details";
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
            this.ultraPanel1.Size = new System.Drawing.Size(367, 200);
            this.ultraPanel1.TabIndex = 677;
            // 
            // lblConfirmationMessage
            // 
            appearance1.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance1.FontData.BoldAsString = "False";
            appearance1.FontData.ItalicAsString = "False";
            appearance1.FontData.Name = "Arial";
            appearance1.FontData.SizeInPoints = 9.75F;
            appearance1.FontData.StrikeoutAsString = "False";
            appearance1.FontData.UnderlineAsString = "False";
            appearance1.TextVAlignAsString = "Middle";
            this.lblConfirmationMessage.Appearance = appearance1;
            this.lblConfirmationMessage.Location = new System.Drawing.Point(8, 8);
            this.lblConfirmationMessage.Name = "lblConfirmationMessage";
            this.lblConfirmationMessage.Size = new System.Drawing.Size(352, 184);
            this.lblConfirmationMessage.StyleSetName = "ChoiceLabel";
            this.lblConfirmationMessage.TabIndex = 664;
            this.lblConfirmationMessage.TabStop = true;
            this.lblConfirmationMessage.UseAppStyling = false;
            this.lblConfirmationMessage.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblConfirmationMessage.Value = ((object)(resources.GetString("lblConfirmationMessage.Value")));
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(367, 24);
            this.dialogSectionHeader3.TabIndex = 663;
            this.dialogSectionHeader3.Title = "Confirmation";
            // 
            // txtPinCode
            // 
            this.txtPinCode.Location = new System.Drawing.Point(93, 344);
            this.txtPinCode.Name = "txtPinCode";
            this.txtPinCode.Size = new System.Drawing.Size(181, 48);
            this.txtPinCode.TabIndex = 685;
            // 
            // frmDeleteField
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(367, 510);
            this.Controls.Add(this.pnlBusiness);
            this.Name = "frmDeleteField";
            this.SaveText = "Delete";
            this.Text = "Delete Field";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBusiness, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBusiness.ClientArea.ResumeLayout(false);
            this.pnlBusiness.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPinCode)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
