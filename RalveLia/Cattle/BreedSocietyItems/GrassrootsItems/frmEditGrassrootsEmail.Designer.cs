using ValraLin.Forms;

namespace RalveLia.Cattle.BreedSocietyItems.GrassrootsItems
{
    /// <summary>
    /// Designer code for the Grassroots email dialog
    /// </summary>
    public partial class frmEditGrassrootsEmail : ValraLin.Forms.EditForm
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraPanel panel8;
        private Infragistics.Win.Misc.UltraLabel lblEmail;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEmail;
        private Infragistics.Win.Misc.UltraLabel lblSociety;
        private Infragistics.Win.Misc.UltraLabel lblMessageType;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private Infragistics.Win.Misc.UltraLabel lblMessageTypeData;
        private Infragistics.Win.Misc.UltraLabel lblSocietyData;
        private ValraLin.Controls.Buttons.ImageButton btnClear;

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

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Set to Default Email Address", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.btnClear = new ValraLin.Controls.Buttons.ImageButton();
            this.lblEmail = new Infragistics.Win.Misc.UltraLabel();
            this.txtEmail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblMessageTypeData = new Infragistics.Win.Misc.UltraLabel();
            this.lblSocietyData = new Infragistics.Win.Misc.UltraLabel();
            this.lblSociety = new Infragistics.Win.Misc.UltraLabel();
            this.lblMessageType = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 287);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.panel8);
            this.ultraPanel1.ClientArea.Controls.Add(this.hdrPedigree);
            this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 240);
            this.ultraPanel1.StyleSetName = "DialogPanel";
            this.ultraPanel1.TabIndex = 1;
            // 
            // panel8
            // 
            // 
            // panel8.ClientArea
            // 
            this.panel8.ClientArea.Controls.Add(this.btnClear);
            this.panel8.ClientArea.Controls.Add(this.lblEmail);
            this.panel8.ClientArea.Controls.Add(this.txtEmail);
            this.panel8.ClientArea.Controls.Add(this.lblMessageTypeData);
            this.panel8.ClientArea.Controls.Add(this.lblSocietyData);
            this.panel8.ClientArea.Controls.Add(this.lblSociety);
            this.panel8.ClientArea.Controls.Add(this.lblMessageType);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(368, 104);
            this.panel8.StyleSetName = "DialogPanel";
            this.panel8.TabIndex = 1;
            // 
            // btnClear
            // 
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnClear.Appearance = appearance1;
            this.btnClear.ImageSize = new System.Drawing.Size(20, 20);
            this.btnClear.Location = new System.Drawing.Point(336, 56);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(23, 23);
            this.btnClear.TabIndex = 682;
            this.btnClear.TabStop = false;
            ultraToolTipInfo1.ToolTipText = "Set to Default Email Address";
            this.ToolTipController.SetUltraToolTip(this.btnClear, ultraToolTipInfo1);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // lblEmail
            // 
            this.lblEmail.Location = new System.Drawing.Point(0, 56);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(120, 23);
            this.lblEmail.StyleSetName = "MandatoryLabel";
            this.lblEmail.TabIndex = 643;
            this.lblEmail.Text = "Email Address:";
            // 
            // txtEmail
            // 
            this.txtEmail.AutoSize = false;
            this.txtEmail.Location = new System.Drawing.Point(128, 56);
            this.txtEmail.MaxLength = 255;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(200, 23);
            this.txtEmail.TabIndex = 3;
            this.txtEmail.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.txtEmail.Validating += new System.ComponentModel.CancelEventHandler(this.txtEmail_Validating);
            // 
            // lblMessageTypeData
            // 
            this.lblMessageTypeData.Location = new System.Drawing.Point(128, 32);
            this.lblMessageTypeData.Name = "lblMessageTypeData";
            this.lblMessageTypeData.Size = new System.Drawing.Size(200, 23);
            this.lblMessageTypeData.StyleSetName = "DataDisplayLabel";
            this.lblMessageTypeData.TabIndex = 587;
            this.lblMessageTypeData.Text = "Society";
            // 
            // lblSocietyData
            // 
            this.lblSocietyData.Location = new System.Drawing.Point(128, 8);
            this.lblSocietyData.Name = "lblSocietyData";
            this.lblSocietyData.Size = new System.Drawing.Size(200, 23);
            this.lblSocietyData.StyleSetName = "DataDisplayLabel";
            this.lblSocietyData.TabIndex = 587;
            this.lblSocietyData.Text = "Society";
            // 
            // lblSociety
            // 
            this.lblSociety.Location = new System.Drawing.Point(0, 8);
            this.lblSociety.Name = "lblSociety";
            this.lblSociety.Size = new System.Drawing.Size(120, 23);
            this.lblSociety.StyleSetName = "MandatoryLabel";
            this.lblSociety.TabIndex = 587;
            this.lblSociety.Text = "Society:";
            // 
            // lblMessageType
            // 
            this.lblMessageType.Location = new System.Drawing.Point(0, 32);
            this.lblMessageType.Name = "lblMessageType";
            this.lblMessageType.Size = new System.Drawing.Size(120, 23);
            this.lblMessageType.StyleSetName = "MandatoryLabel";
            this.lblMessageType.TabIndex = 587;
            this.lblMessageType.Text = "Message Type:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 649;
            this.hdrPedigree.Title = "Email details";
            // 
            // frmEditGrassrootsEmail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 335);
            this.Controls.Add(this.ultraPanel1);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Graphite;
            this.Name = "frmEditGrassrootsEmail";
            this.Text = "Edit Grassroots Email";
            this.Theme = ValraLin.Data.Enums.Theme.Default;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
