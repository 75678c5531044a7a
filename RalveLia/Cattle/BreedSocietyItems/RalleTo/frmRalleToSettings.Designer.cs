using Infragistics.Win.Misc;

namespace RalveLia.Cattle.BreedSocietyItems.RalleTo
{
    partial class frmRalleToSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.pnlCrossBreed = new Infragistics.Win.Misc.UltraPanel();
            this.ddCrossDefault = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblCrossDefault = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.ddPureDefault = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblPureDefault = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.hdrSociety = new ValraLin.Controls.DialogSectionHeader();
            this.picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.btnLogout = new ValraLin.Controls.Buttons.ImageButton();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            this.pnlCrossBreed.ClientArea.SuspendLayout();
            this.pnlCrossBreed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddCrossDefault)).BeginInit();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddPureDefault)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            // 
            // pnlButtons.ClientArea
            // 
            this.pnlButtons.ClientArea.Controls.Add(this.btnLogout);
            this.pnlButtons.Location = new System.Drawing.Point(0, 327);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // panel8
            // 
            // 
            // panel8.ClientArea
            // 
            this.panel8.ClientArea.Controls.Add(this.pnlCrossBreed);
            this.panel8.ClientArea.Controls.Add(this.ultraPanel3);
            this.panel8.ClientArea.Controls.Add(this.hdrPedigree);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 120);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(366, 128);
            this.panel8.TabIndex = 1;
            // 
            // pnlCrossBreed
            // 
            // 
            // pnlCrossBreed.ClientArea
            // 
            this.pnlCrossBreed.ClientArea.Controls.Add(this.ddCrossDefault);
            this.pnlCrossBreed.ClientArea.Controls.Add(this.lblCrossDefault);
            this.pnlCrossBreed.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCrossBreed.Location = new System.Drawing.Point(0, 56);
            this.pnlCrossBreed.Name = "pnlCrossBreed";
            this.pnlCrossBreed.Size = new System.Drawing.Size(366, 24);
            this.pnlCrossBreed.StyleSetName = "DialogPanel";
            this.pnlCrossBreed.TabIndex = 2;
            // 
            // ddCrossDefault
            // 
            this.ddCrossDefault.AutoSize = false;
            this.ddCrossDefault.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddCrossDefault.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddCrossDefault.Location = new System.Drawing.Point(120, 0);
            this.ddCrossDefault.Name = "ddCrossDefault";
            this.ddCrossDefault.Size = new System.Drawing.Size(200, 23);
            this.ddCrossDefault.TabIndex = 2;
            this.ddCrossDefault.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblCrossDefault
            // 
            this.lblCrossDefault.Location = new System.Drawing.Point(8, 0);
            this.lblCrossDefault.Name = "lblCrossDefault";
            this.lblCrossDefault.Size = new System.Drawing.Size(104, 23);
            this.lblCrossDefault.StyleSetName = "OptionalLabel";
            this.lblCrossDefault.TabIndex = 641;
            this.lblCrossDefault.Text = "Default:";
            // 
            // ultraPanel3
            // 
            // 
            // ultraPanel3.ClientArea
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.ddPureDefault);
            this.ultraPanel3.ClientArea.Controls.Add(this.lblPureDefault);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(366, 32);
            this.ultraPanel3.StyleSetName = "DialogPanel";
            this.ultraPanel3.TabIndex = 1;
            // 
            // ddPureDefault
            // 
            this.ddPureDefault.AutoSize = false;
            this.ddPureDefault.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddPureDefault.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddPureDefault.Location = new System.Drawing.Point(120, 8);
            this.ddPureDefault.Name = "ddPureDefault";
            this.ddPureDefault.Size = new System.Drawing.Size(200, 23);
            this.ddPureDefault.TabIndex = 1;
            this.ddPureDefault.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblPureDefault
            // 
            this.lblPureDefault.Location = new System.Drawing.Point(8, 8);
            this.lblPureDefault.Name = "lblPureDefault";
            this.lblPureDefault.Size = new System.Drawing.Size(104, 23);
            this.lblPureDefault.StyleSetName = "OptionalLabel";
            this.lblPureDefault.TabIndex = 641;
            this.lblPureDefault.Text = "Default:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(366, 24);
            this.hdrPedigree.TabIndex = 683;
            this.hdrPedigree.Title = "Settings";
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.panel8);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel2);
            this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(366, 280);
            this.ultraPanel1.TabIndex = 683;
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.hdrSociety);
            this.ultraPanel2.ClientArea.Controls.Add(this.picLogo);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(366, 120);
            this.ultraPanel2.TabIndex = 682;
            // 
            // hdrSociety
            // 
            this.hdrSociety.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrSociety.Location = new System.Drawing.Point(0, 0);
            this.hdrSociety.Name = "hdrSociety";
            this.hdrSociety.Size = new System.Drawing.Size(366, 24);
            this.hdrSociety.TabIndex = 683;
            this.hdrSociety.Title = "Cattle Society";
            // 
            // picLogo
            // 
            this.picLogo.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLogo.Location = new System.Drawing.Point(15, 32);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(336, 80);
            this.picLogo.StyleSetName = "DialogPanel";
            this.picLogo.TabIndex = 644;
            // 
            // btnLogout
            // 
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnLogout.Appearance = appearance1;
            this.btnLogout.ImageSize = new System.Drawing.Size(24, 24);
            this.btnLogout.Location = new System.Drawing.Point(8, 8);
            this.btnLogout.Name = "btnLogout";
            this.btnLogout.Size = new System.Drawing.Size(32, 32);
            this.btnLogout.StyleSetName = "PrintScreen";
            this.btnLogout.TabIndex = 671;
            this.btnLogout.TabStop = false;
            this.btnLogout.Click += new System.EventHandler(this.btnLogout_Click);
            // 
            // frmPedigreePlusSettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(366, 375);
            this.Controls.Add(this.ultraPanel1);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Dialog;
            this.Name = "frmPedigreePlusSettings";
            this.ShowInTaskbar = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Breed Society";
            this.Theme = ValraLin.Data.Enums.Theme.DairyPlus;
            this.TopMost = true;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.pnlCrossBreed.ClientArea.ResumeLayout(false);
            this.pnlCrossBreed.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddCrossDefault)).EndInit();
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddPureDefault)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private UltraPanel panel8;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private UltraPanel ultraPanel1;
        private UltraPanel ultraPanel2;
        private ValraLin.Controls.DialogSectionHeader hdrSociety;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo;
        private UltraLabel lblPureDefault;
        private ValraLin.Controls.DropDowns.IntDropDown ddPureDefault;
        protected ValraLin.Controls.Buttons.ImageButton btnLogout;
        private ValraLin.Controls.DropDowns.IntDropDown ddCrossDefault;
        private UltraLabel lblCrossDefault;
        private UltraPanel ultraPanel3;
        private UltraPanel pnlCrossBreed;
    }
}
