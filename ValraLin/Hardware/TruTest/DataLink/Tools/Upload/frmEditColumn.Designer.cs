namespace ValraLin.Hardware.TruTest.DataLink.Tools.Upload
{
    partial class frmEditColumn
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

        private void InitializeComponent()
        {
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.pnlColumnType = new Infragistics.Win.Misc.UltraPanel();
            this.lblColumnType = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.lblColumn = new Infragistics.Win.Misc.UltraLabel();
            this.ddRalveLia = new ValraLin.Controls.DropDowns.IntDropDown();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.txtTechnical = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtColumnName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblTechnical = new Infragistics.Win.Misc.UltraLabel();
            this.lblColumnName = new Infragistics.Win.Misc.UltraLabel();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.pnlColumnType.ClientArea.SuspendLayout();
            this.pnlColumnType.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddRalveLia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTechnical)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumnName)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 311);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.pnlColumnType);
            this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.hdrPedigree);
            this.ultraPanel1.Location = new System.Drawing.Point(0, 47);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 264);
            this.ultraPanel1.StyleSetName = "DialogPanel";
            this.ultraPanel1.TabIndex = 679;
            // 
            // pnlColumnType
            // 
            this.pnlColumnType.ClientArea.Controls.Add(this.txtTechnical);
            this.pnlColumnType.ClientArea.Controls.Add(this.txtColumnName);
            this.pnlColumnType.ClientArea.Controls.Add(this.lblTechnical);
            this.pnlColumnType.ClientArea.Controls.Add(this.lblColumnName);
            this.pnlColumnType.ClientArea.Controls.Add(this.lblColumnType);
            this.pnlColumnType.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlColumnType.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlColumnType.Location = new System.Drawing.Point(0, 88);
            this.pnlColumnType.Name = "pnlColumnType";
            this.pnlColumnType.Size = new System.Drawing.Size(368, 80);
            this.pnlColumnType.StyleSetName = "DialogPanel";
            this.pnlColumnType.TabIndex = 2;
            // 
            // lblColumnType
            // 
            this.lblColumnType.Location = new System.Drawing.Point(128, 8);
            this.lblColumnType.Name = "lblColumnType";
            this.lblColumnType.Size = new System.Drawing.Size(200, 23);
            this.lblColumnType.StyleSetName = "DataDisplayLabel";
            this.lblColumnType.TabIndex = 645;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel1.StyleSetName = "MandatoryLabel";
            this.ultraLabel1.TabIndex = 644;
            this.ultraLabel1.Text = "Column Type:";
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 64);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 650;
            this.dialogSectionHeader1.Title = "Definition";
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.lblColumn);
            this.ultraPanel2.ClientArea.Controls.Add(this.ddRalveLia);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(368, 40);
            this.ultraPanel2.StyleSetName = "DialogPanel";
            this.ultraPanel2.TabIndex = 1;
            // 
            // lblColumn
            // 
            this.lblColumn.Location = new System.Drawing.Point(8, 8);
            this.lblColumn.Name = "lblColumn";
            this.lblColumn.Size = new System.Drawing.Size(112, 23);
            this.lblColumn.StyleSetName = "MandatoryLabel";
            this.lblColumn.TabIndex = 644;
            this.lblColumn.Text = "Column:";
            // 
            // ddRalveLia
            // 
            this.ddRalveLia.AutoSize = false;
            this.ddRalveLia.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddRalveLia.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ddRalveLia.Location = new System.Drawing.Point(128, 8);
            this.ddRalveLia.Name = "ddRalveLia";
            this.ddRalveLia.Size = new System.Drawing.Size(200, 23);
            this.ddRalveLia.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this.ddRalveLia.TabIndex = 1;
            this.ddRalveLia.ValueChanged += new System.EventHandler(this.ddRalveLia_ValueChanged);
            this.ddRalveLia.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddRalveLia.Validating += new System.ComponentModel.CancelEventHandler(this.ddRalveLia_Validating);
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 648;
            this.hdrPedigree.Title = "Column";
            // 
            // picLogo
            // 
            this.picLogo.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLogo.Location = new System.Drawing.Point(272, 12);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(89, 24);
            this.picLogo.StyleSetName = "PrintScreen";
            this.picLogo.TabIndex = 688;
            // 
            // txtTechnical
            // 
            this.txtTechnical.AutoSize = false;
            this.txtTechnical.Location = new System.Drawing.Point(128, 56);
            this.txtTechnical.MaxLength = 120;
            this.txtTechnical.Name = "txtTechnical";
            this.txtTechnical.Size = new System.Drawing.Size(200, 23);
            this.txtTechnical.TabIndex = 2;
            this.txtTechnical.Tag = "";
            this.txtTechnical.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtColumnName
            // 
            this.txtColumnName.AutoSize = false;
            this.txtColumnName.Location = new System.Drawing.Point(128, 32);
            this.txtColumnName.MaxLength = 80;
            this.txtColumnName.Name = "txtColumnName";
            this.txtColumnName.Size = new System.Drawing.Size(200, 23);
            this.txtColumnName.TabIndex = 1;
            this.txtColumnName.Tag = "";
            this.txtColumnName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.txtColumnName.Validating += new System.ComponentModel.CancelEventHandler(this.txtColumnName_Validating);
            // 
            // lblTechnical
            // 
            this.lblTechnical.Location = new System.Drawing.Point(0, 56);
            this.lblTechnical.Name = "lblTechnical";
            this.lblTechnical.Size = new System.Drawing.Size(120, 23);
            this.lblTechnical.StyleSetName = "OptionalLabel";
            this.lblTechnical.TabIndex = 649;
            this.lblTechnical.Text = "Technical Header:";
            // 
            // lblColumnName
            // 
            this.lblColumnName.Location = new System.Drawing.Point(8, 32);
            this.lblColumnName.Name = "lblColumnName";
            this.lblColumnName.Size = new System.Drawing.Size(112, 23);
            this.lblColumnName.StyleSetName = "MandatoryLabel";
            this.lblColumnName.TabIndex = 650;
            this.lblColumnName.Text = "Tru-Test Name:";
            // 
            // frmEditColumn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(368, 359);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.ultraPanel1);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Hardware;
            this.Name = "frmEditColumn";
            this.SaveText = "OK";
            this.Text = "Edit Data Item";
            this.Theme = ValraLin.Data.Enums.Theme.Hardware;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.Controls.SetChildIndex(this.picLogo, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.pnlColumnType.ClientArea.ResumeLayout(false);
            this.pnlColumnType.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddRalveLia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTechnical)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumnName)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.Misc.UltraLabel lblColumn;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private ValraLin.Controls.DropDowns.IntDropDown ddRalveLia;
        private Infragistics.Win.Misc.UltraPanel pnlColumnType;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraLabel lblColumnType;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtTechnical;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtColumnName;
        private Infragistics.Win.Misc.UltraLabel lblTechnical;
        private Infragistics.Win.Misc.UltraLabel lblColumnName;
    }
}
