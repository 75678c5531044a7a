namespace RalveLia.Gallagher.TraitItems
{
    partial class frmAddListItem
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel panel8;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtTraitName;
        private Infragistics.Win.Misc.UltraLabel lblTraitName;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picGallagherLogo;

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
        // ReSharper disable once InconsistentNaming
        private void InitializeComponent()
        {
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.txtTraitName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblTraitName = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.picGallagherLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTraitName)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 175);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.AutoScroll = true;
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel8);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.Location = new System.Drawing.Point(-1, 47);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 129);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 676;
            this.pnlBasicDetails.Tag = "1";
            // 
            // panel8.ClientArea
            // 
            this.panel8.ClientArea.Controls.Add(this.txtTraitName);
            this.panel8.ClientArea.Controls.Add(this.lblTraitName);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(368, 40);
            this.panel8.TabIndex = 2;
            // 
            // txtTraitName
            // 
            this.txtTraitName.AutoSize = false;
            this.txtTraitName.Location = new System.Drawing.Point(128, 8);
            this.txtTraitName.MaxLength = 30;
            this.txtTraitName.Name = "txtTraitName";
            this.txtTraitName.Size = new System.Drawing.Size(200, 23);
            this.txtTraitName.TabIndex = 1;
            this.txtTraitName.KeyUp += this.OnNavigateControl;
            this.txtTraitName.Validating += this.txtItemName_Validating;
            // 
            // lblTraitName
            // 
            this.lblTraitName.Location = new System.Drawing.Point(0, 8);
            this.lblTraitName.Name = "lblTraitName";
            this.lblTraitName.Size = new System.Drawing.Size(120, 23);
            this.lblTraitName.StyleSetName = "MandatoryLabel";
            this.lblTraitName.TabIndex = 587;
            this.lblTraitName.Text = "Item Name:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 647;
            this.hdrPedigree.Title = "Item details";
            // 
            // picGallagherLogo
            // 
            this.picGallagherLogo.BorderShadowColor = System.Drawing.Color.Empty;
            this.picGallagherLogo.Location = new System.Drawing.Point(272, 12);
            this.picGallagherLogo.Name = "picGallagherLogo";
            this.picGallagherLogo.Size = new System.Drawing.Size(89, 24);
            this.picGallagherLogo.StyleSetName = "PrintScreen";
            this.picGallagherLogo.TabIndex = 678;
            // 
            // frmAddListItem
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 223);
            this.Controls.Add(this.picGallagherLogo);
            this.Controls.Add(this.pnlBasicDetails);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.None_NPT;
            this.Name = "frmAddListItem";
            this.SaveText = "Add";
            this.Text = "Add List Item";
            this.Theme = ValraLin.Data.Enums.Theme.BlackAndWhite;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.Controls.SetChildIndex(this.picGallagherLogo, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtTraitName)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
