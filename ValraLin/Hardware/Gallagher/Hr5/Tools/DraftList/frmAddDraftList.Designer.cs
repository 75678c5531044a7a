namespace ValraLin.Hardware.Gallagher.Hr5.Tools.DraftList
{
    partial class frmAddDraftList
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
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.lblAnimalCount = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.numGate = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.lblGate = new Infragistics.Win.Misc.UltraLabel();
            this.pnlExistingName = new Infragistics.Win.Misc.UltraPanel();
            this.ddDraftList = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblDraftList = new Infragistics.Win.Misc.UltraLabel();
            this.pnlNewName = new Infragistics.Win.Misc.UltraPanel();
            this.txtNewName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblNewName = new Infragistics.Win.Misc.UltraLabel();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.optNewList = new ValraLin.Controls.Editors.YesNoRadio();
            this.lblNewList = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.picGallagherLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.workerUpload = new System.ComponentModel.BackgroundWorker();
            this.workerGetSessions = new System.ComponentModel.BackgroundWorker();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numGate)).BeginInit();
            this.pnlExistingName.ClientArea.SuspendLayout();
            this.pnlExistingName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddDraftList)).BeginInit();
            this.pnlNewName.ClientArea.SuspendLayout();
            this.pnlNewName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewName)).BeginInit();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.optNewList)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 295);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.AutoScroll = true;
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlExistingName);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlNewName);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel8);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.Location = new System.Drawing.Point(-1, 47);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 249);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 677;
            this.pnlBasicDetails.Tag = "1";
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.lblAnimalCount);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel3);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 128);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 24);
            this.ultraPanel1.TabIndex = 5;
            // 
            // lblAnimalCount
            // 
            this.lblAnimalCount.Location = new System.Drawing.Point(128, 0);
            this.lblAnimalCount.Name = "lblAnimalCount";
            this.lblAnimalCount.Size = new System.Drawing.Size(200, 23);
            this.lblAnimalCount.StyleSetName = "DataDisplayLabel";
            this.lblAnimalCount.TabIndex = 661;
            this.lblAnimalCount.Text = "Animals:";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 660;
            this.ultraLabel3.Text = "Animals:";
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.numGate);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblGate);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 104);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(368, 24);
            this.ultraPanel2.TabIndex = 4;
            // 
            // numGate
            // 
            appearance27.TextHAlignAsString = "Right";
            this.numGate.Appearance = appearance27;
            this.numGate.AutoSize = false;
            this.numGate.Location = new System.Drawing.Point(128, 0);
            this.numGate.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.numGate.MaxLength = 1;
            this.numGate.Name = "numGate";
            this.numGate.Size = new System.Drawing.Size(200, 23);
            this.numGate.TabIndex = 1;
            this.numGate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.numGate.Validating += new System.ComponentModel.CancelEventHandler(this.numGate_Validating);
            // 
            // lblGate
            // 
            this.lblGate.Location = new System.Drawing.Point(0, 0);
            this.lblGate.Name = "lblGate";
            this.lblGate.Size = new System.Drawing.Size(120, 23);
            this.lblGate.StyleSetName = "MandatoryLabel";
            this.lblGate.TabIndex = 660;
            this.lblGate.Text = "Gate Number:";
            // 
            // pnlExistingName
            // 
            // 
            // pnlExistingName.ClientArea
            // 
            this.pnlExistingName.ClientArea.Controls.Add(this.ddDraftList);
            this.pnlExistingName.ClientArea.Controls.Add(this.lblDraftList);
            this.pnlExistingName.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlExistingName.Location = new System.Drawing.Point(0, 80);
            this.pnlExistingName.Name = "pnlExistingName";
            this.pnlExistingName.Size = new System.Drawing.Size(368, 24);
            this.pnlExistingName.TabIndex = 3;
            this.pnlExistingName.Visible = false;
            // 
            // ddDraftList
            // 
            this.ddDraftList.AutoSize = false;
            this.ddDraftList.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddDraftList.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddDraftList.Location = new System.Drawing.Point(128, 0);
            this.ddDraftList.Name = "ddDraftList";
            this.ddDraftList.Size = new System.Drawing.Size(200, 23);
            this.ddDraftList.TabIndex = 1;
            this.ddDraftList.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddDraftList.Validating += new System.ComponentModel.CancelEventHandler(this.ddDraftList_Validating);
            // 
            // lblDraftList
            // 
            this.lblDraftList.Location = new System.Drawing.Point(0, 0);
            this.lblDraftList.Name = "lblDraftList";
            this.lblDraftList.Size = new System.Drawing.Size(120, 23);
            this.lblDraftList.StyleSetName = "MandatoryLabel";
            this.lblDraftList.TabIndex = 660;
            this.lblDraftList.Text = "List Name:";
            // 
            // pnlNewName
            // 
            // 
            // pnlNewName.ClientArea
            // 
            this.pnlNewName.ClientArea.Controls.Add(this.txtNewName);
            this.pnlNewName.ClientArea.Controls.Add(this.lblNewName);
            this.pnlNewName.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlNewName.Location = new System.Drawing.Point(0, 56);
            this.pnlNewName.Name = "pnlNewName";
            this.pnlNewName.Size = new System.Drawing.Size(368, 24);
            this.pnlNewName.TabIndex = 2;
            this.pnlNewName.Visible = false;
            // 
            // txtNewName
            // 
            this.txtNewName.AutoSize = false;
            this.txtNewName.Location = new System.Drawing.Point(128, 0);
            this.txtNewName.MaxLength = 30;
            this.txtNewName.Name = "txtNewName";
            this.txtNewName.Size = new System.Drawing.Size(200, 23);
            this.txtNewName.TabIndex = 1;
            this.txtNewName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.txtNewName.Validating += new System.ComponentModel.CancelEventHandler(this.txtNewName_Validating);
            // 
            // lblNewName
            // 
            this.lblNewName.Location = new System.Drawing.Point(0, 0);
            this.lblNewName.Name = "lblNewName";
            this.lblNewName.Size = new System.Drawing.Size(120, 23);
            this.lblNewName.StyleSetName = "MandatoryLabel";
            this.lblNewName.TabIndex = 660;
            this.lblNewName.Text = "List Name:";
            // 
            // panel8
            // 
            // 
            // panel8.ClientArea
            // 
            this.panel8.ClientArea.Controls.Add(this.optNewList);
            this.panel8.ClientArea.Controls.Add(this.lblNewList);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(368, 32);
            this.panel8.TabIndex = 1;
            // 
            // optNewList
            // 
            this.optNewList.Location = new System.Drawing.Point(128, 8);
            this.optNewList.Name = "optNewList";
            this.optNewList.Size = new System.Drawing.Size(200, 24);
            this.optNewList.TabIndex = 1;
            this.optNewList.TextFalse = "Existing";
            this.optNewList.TextTrue = "New";
            this.optNewList.ValueChanged += new System.EventHandler(this.optNewList_ValueChanged);
            this.optNewList.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.optNewList.Validating += new System.ComponentModel.CancelEventHandler(this.optNewList_Validating);
            // 
            // lblNewList
            // 
            this.lblNewList.Location = new System.Drawing.Point(0, 8);
            this.lblNewList.Name = "lblNewList";
            this.lblNewList.Size = new System.Drawing.Size(120, 23);
            this.lblNewList.StyleSetName = "MandatoryLabel";
            this.lblNewList.TabIndex = 660;
            this.lblNewList.Text = "Draft List:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 647;
            this.hdrPedigree.Title = "Upload draft list";
            // 
            // picGallagherLogo
            // 
            this.picGallagherLogo.BorderShadowColor = System.Drawing.Color.Empty;
            this.picGallagherLogo.Location = new System.Drawing.Point(272, 12);
            this.picGallagherLogo.Name = "picGallagherLogo";
            this.picGallagherLogo.Size = new System.Drawing.Size(89, 24);
            this.picGallagherLogo.StyleSetName = "PrintScreen";
            this.picGallagherLogo.TabIndex = 679;
            // 
            // workerUpload
            // 
            this.workerUpload.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerUpload_DoWork);
            this.workerUpload.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerUpload_RunWorkerCompleted);
            // 
            // workerGetSessions
            // 
            this.workerGetSessions.DoWork += new System.ComponentModel.DoWorkEventHandler(this.workerGetSessions_DoWork);
            this.workerGetSessions.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.workerGetSessions_RunWorkerCompleted);
            // 
            // frmAddDraftList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(368, 343);
            this.Controls.Add(this.picGallagherLogo);
            this.Controls.Add(this.pnlBasicDetails);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Gallagher;
            this.Name = "frmAddDraftList";
            this.SaveText = "Upload";
            this.Text = "Gallagher HR5";
            this.Theme = ValraLin.Data.Enums.Theme.Gallagher;
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.picGallagherLogo, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numGate)).EndInit();
            this.pnlExistingName.ClientArea.ResumeLayout(false);
            this.pnlExistingName.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddDraftList)).EndInit();
            this.pnlNewName.ClientArea.ResumeLayout(false);
            this.pnlNewName.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNewName)).EndInit();
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.optNewList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel panel8;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picGallagherLogo;
        private System.ComponentModel.BackgroundWorker workerUpload;
        private Controls.Editors.YesNoRadio optNewList;
        private Infragistics.Win.Misc.UltraLabel lblNewList;
        private Infragistics.Win.Misc.UltraPanel pnlExistingName;
        private Infragistics.Win.Misc.UltraLabel lblDraftList;
        private Infragistics.Win.Misc.UltraPanel pnlNewName;
        private Infragistics.Win.Misc.UltraLabel lblNewName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNewName;
        private Controls.DropDowns.IntDropDown ddDraftList;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel lblAnimalCount;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private System.ComponentModel.BackgroundWorker workerGetSessions;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.Misc.UltraLabel lblGate;
        private Controls.NumberEditors.NumberEditor numGate;
    }
}
