namespace ValraLin.Hardware.Agrident.Awr300.Tools.Erase
{
    partial class frmErase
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
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmErase));
            this.uploadWorker = new System.ComponentModel.BackgroundWorker();
            this.picLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.pnlTasks = new Infragistics.Win.Misc.UltraPanel();
            this.lblSlot8 = new Infragistics.Win.Misc.UltraLabel();
            this.chkSlot8 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.lblSlot7 = new Infragistics.Win.Misc.UltraLabel();
            this.chkSlot7 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.lblSlot6 = new Infragistics.Win.Misc.UltraLabel();
            this.chkSlot6 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            this.lblSlot5 = new Infragistics.Win.Misc.UltraLabel();
            this.chkSlot5 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.lblSlot4 = new Infragistics.Win.Misc.UltraLabel();
            this.chkSlot4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.lblSlot3 = new Infragistics.Win.Misc.UltraLabel();
            this.chkSlot3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.lblSlot2 = new Infragistics.Win.Misc.UltraLabel();
            this.chkSlot2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.lblSlot1 = new Infragistics.Win.Misc.UltraLabel();
            this.chkSlot1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.lblSlot0 = new Infragistics.Win.Misc.UltraLabel();
            this.chkSlot0 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.chkTagList = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.chkAlerts = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.chkGroups = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlSecurity = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.txtSecurityCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
            this.lblConfirmationMessage = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
            this.downloadWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.pnlTasks.ClientArea.SuspendLayout();
            this.pnlTasks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSlot8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSlot7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSlot6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSlot5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSlot4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSlot3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSlot2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSlot1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSlot0)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkTagList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAlerts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroups)).BeginInit();
            this.pnlSecurity.ClientArea.SuspendLayout();
            this.pnlSecurity.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSecurityCode)).BeginInit();
            this.ultraPanel4.ClientArea.SuspendLayout();
            this.ultraPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 423);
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
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlTasks);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 376);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 1;
            // 
            // pnlTasks
            // 
            this.pnlTasks.ClientArea.Controls.Add(this.lblSlot8);
            this.pnlTasks.ClientArea.Controls.Add(this.chkSlot8);
            this.pnlTasks.ClientArea.Controls.Add(this.ultraLabel20);
            this.pnlTasks.ClientArea.Controls.Add(this.lblSlot7);
            this.pnlTasks.ClientArea.Controls.Add(this.chkSlot7);
            this.pnlTasks.ClientArea.Controls.Add(this.ultraLabel22);
            this.pnlTasks.ClientArea.Controls.Add(this.lblSlot6);
            this.pnlTasks.ClientArea.Controls.Add(this.chkSlot6);
            this.pnlTasks.ClientArea.Controls.Add(this.ultraLabel24);
            this.pnlTasks.ClientArea.Controls.Add(this.lblSlot5);
            this.pnlTasks.ClientArea.Controls.Add(this.chkSlot5);
            this.pnlTasks.ClientArea.Controls.Add(this.ultraLabel14);
            this.pnlTasks.ClientArea.Controls.Add(this.lblSlot4);
            this.pnlTasks.ClientArea.Controls.Add(this.chkSlot4);
            this.pnlTasks.ClientArea.Controls.Add(this.ultraLabel16);
            this.pnlTasks.ClientArea.Controls.Add(this.lblSlot3);
            this.pnlTasks.ClientArea.Controls.Add(this.chkSlot3);
            this.pnlTasks.ClientArea.Controls.Add(this.ultraLabel18);
            this.pnlTasks.ClientArea.Controls.Add(this.lblSlot2);
            this.pnlTasks.ClientArea.Controls.Add(this.chkSlot2);
            this.pnlTasks.ClientArea.Controls.Add(this.ultraLabel8);
            this.pnlTasks.ClientArea.Controls.Add(this.lblSlot1);
            this.pnlTasks.ClientArea.Controls.Add(this.chkSlot1);
            this.pnlTasks.ClientArea.Controls.Add(this.ultraLabel10);
            this.pnlTasks.ClientArea.Controls.Add(this.lblSlot0);
            this.pnlTasks.ClientArea.Controls.Add(this.chkSlot0);
            this.pnlTasks.ClientArea.Controls.Add(this.ultraLabel12);
            this.pnlTasks.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTasks.Location = new System.Drawing.Point(0, 136);
            this.pnlTasks.Name = "pnlTasks";
            this.pnlTasks.Size = new System.Drawing.Size(368, 232);
            this.pnlTasks.StyleSetName = "DialogPanel";
            this.pnlTasks.TabIndex = 4;
            // 
            // lblSlot8
            // 
            this.lblSlot8.Location = new System.Drawing.Point(144, 200);
            this.lblSlot8.Name = "lblSlot8";
            this.lblSlot8.Size = new System.Drawing.Size(216, 23);
            this.lblSlot8.StyleSetName = "GrayNoteLabel";
            this.lblSlot8.TabIndex = 678;
            this.lblSlot8.Text = "(Empty slot)";
            // 
            // chkSlot8
            // 
            this.chkSlot8.Location = new System.Drawing.Point(128, 200);
            this.chkSlot8.Name = "chkSlot8";
            this.chkSlot8.Size = new System.Drawing.Size(16, 23);
            this.chkSlot8.TabIndex = 12;
            this.chkSlot8.CheckedChanged += new System.EventHandler(this.CheckBox_CheckChanged);
            // 
            // ultraLabel20
            // 
            this.ultraLabel20.Location = new System.Drawing.Point(8, 200);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel20.StyleSetName = "OptionalLabel";
            this.ultraLabel20.TabIndex = 677;
            this.ultraLabel20.Text = "Slot 9:";
            // 
            // lblSlot7
            // 
            this.lblSlot7.Location = new System.Drawing.Point(144, 176);
            this.lblSlot7.Name = "lblSlot7";
            this.lblSlot7.Size = new System.Drawing.Size(216, 23);
            this.lblSlot7.StyleSetName = "GrayNoteLabel";
            this.lblSlot7.TabIndex = 675;
            this.lblSlot7.Text = "(Empty slot)";
            // 
            // chkSlot7
            // 
            this.chkSlot7.Location = new System.Drawing.Point(128, 176);
            this.chkSlot7.Name = "chkSlot7";
            this.chkSlot7.Size = new System.Drawing.Size(16, 23);
            this.chkSlot7.TabIndex = 10;
            this.chkSlot7.CheckedChanged += new System.EventHandler(this.CheckBox_CheckChanged);
            // 
            // ultraLabel22
            // 
            this.ultraLabel22.Location = new System.Drawing.Point(8, 176);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel22.StyleSetName = "OptionalLabel";
            this.ultraLabel22.TabIndex = 674;
            this.ultraLabel22.Text = "Slot 8:";
            // 
            // lblSlot6
            // 
            this.lblSlot6.Location = new System.Drawing.Point(144, 152);
            this.lblSlot6.Name = "lblSlot6";
            this.lblSlot6.Size = new System.Drawing.Size(216, 23);
            this.lblSlot6.StyleSetName = "GrayNoteLabel";
            this.lblSlot6.TabIndex = 672;
            this.lblSlot6.Text = "(Empty slot)";
            // 
            // chkSlot6
            // 
            this.chkSlot6.Location = new System.Drawing.Point(128, 152);
            this.chkSlot6.Name = "chkSlot6";
            this.chkSlot6.Size = new System.Drawing.Size(16, 23);
            this.chkSlot6.TabIndex = 10;
            this.chkSlot6.CheckedChanged += new System.EventHandler(this.CheckBox_CheckChanged);
            // 
            // ultraLabel24
            // 
            this.ultraLabel24.Location = new System.Drawing.Point(8, 152);
            this.ultraLabel24.Name = "ultraLabel24";
            this.ultraLabel24.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel24.StyleSetName = "OptionalLabel";
            this.ultraLabel24.TabIndex = 671;
            this.ultraLabel24.Text = "Slot 7:";
            // 
            // lblSlot5
            // 
            this.lblSlot5.Location = new System.Drawing.Point(144, 128);
            this.lblSlot5.Name = "lblSlot5";
            this.lblSlot5.Size = new System.Drawing.Size(216, 23);
            this.lblSlot5.StyleSetName = "GrayNoteLabel";
            this.lblSlot5.TabIndex = 669;
            this.lblSlot5.Text = "(Empty slot)";
            // 
            // chkSlot5
            // 
            this.chkSlot5.Location = new System.Drawing.Point(128, 128);
            this.chkSlot5.Name = "chkSlot5";
            this.chkSlot5.Size = new System.Drawing.Size(16, 23);
            this.chkSlot5.TabIndex = 9;
            this.chkSlot5.CheckedChanged += new System.EventHandler(this.CheckBox_CheckChanged);
            // 
            // ultraLabel14
            // 
            this.ultraLabel14.Location = new System.Drawing.Point(8, 128);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel14.StyleSetName = "OptionalLabel";
            this.ultraLabel14.TabIndex = 668;
            this.ultraLabel14.Text = "Slot 6:";
            // 
            // lblSlot4
            // 
            this.lblSlot4.Location = new System.Drawing.Point(144, 104);
            this.lblSlot4.Name = "lblSlot4";
            this.lblSlot4.Size = new System.Drawing.Size(216, 23);
            this.lblSlot4.StyleSetName = "GrayNoteLabel";
            this.lblSlot4.TabIndex = 666;
            this.lblSlot4.Text = "(Empty slot)";
            // 
            // chkSlot4
            // 
            this.chkSlot4.Location = new System.Drawing.Point(128, 104);
            this.chkSlot4.Name = "chkSlot4";
            this.chkSlot4.Size = new System.Drawing.Size(16, 23);
            this.chkSlot4.TabIndex = 8;
            this.chkSlot4.CheckedChanged += new System.EventHandler(this.CheckBox_CheckChanged);
            // 
            // ultraLabel16
            // 
            this.ultraLabel16.Location = new System.Drawing.Point(8, 104);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel16.StyleSetName = "OptionalLabel";
            this.ultraLabel16.TabIndex = 665;
            this.ultraLabel16.Text = "Slot 5:";
            // 
            // lblSlot3
            // 
            this.lblSlot3.Location = new System.Drawing.Point(144, 80);
            this.lblSlot3.Name = "lblSlot3";
            this.lblSlot3.Size = new System.Drawing.Size(216, 23);
            this.lblSlot3.StyleSetName = "GrayNoteLabel";
            this.lblSlot3.TabIndex = 663;
            this.lblSlot3.Text = "(Empty slot)";
            // 
            // chkSlot3
            // 
            this.chkSlot3.Location = new System.Drawing.Point(128, 80);
            this.chkSlot3.Name = "chkSlot3";
            this.chkSlot3.Size = new System.Drawing.Size(16, 23);
            this.chkSlot3.TabIndex = 7;
            this.chkSlot3.CheckedChanged += new System.EventHandler(this.CheckBox_CheckChanged);
            // 
            // ultraLabel18
            // 
            this.ultraLabel18.Location = new System.Drawing.Point(8, 80);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel18.StyleSetName = "OptionalLabel";
            this.ultraLabel18.TabIndex = 662;
            this.ultraLabel18.Text = "Slot 4:";
            // 
            // lblSlot2
            // 
            this.lblSlot2.Location = new System.Drawing.Point(144, 56);
            this.lblSlot2.Name = "lblSlot2";
            this.lblSlot2.Size = new System.Drawing.Size(216, 23);
            this.lblSlot2.StyleSetName = "GrayNoteLabel";
            this.lblSlot2.TabIndex = 660;
            this.lblSlot2.Text = "(Empty slot)";
            // 
            // chkSlot2
            // 
            this.chkSlot2.Location = new System.Drawing.Point(128, 56);
            this.chkSlot2.Name = "chkSlot2";
            this.chkSlot2.Size = new System.Drawing.Size(16, 23);
            this.chkSlot2.TabIndex = 6;
            this.chkSlot2.CheckedChanged += new System.EventHandler(this.CheckBox_CheckChanged);
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel8.StyleSetName = "OptionalLabel";
            this.ultraLabel8.TabIndex = 659;
            this.ultraLabel8.Text = "Slot 3:";
            // 
            // lblSlot1
            // 
            this.lblSlot1.Location = new System.Drawing.Point(144, 32);
            this.lblSlot1.Name = "lblSlot1";
            this.lblSlot1.Size = new System.Drawing.Size(216, 23);
            this.lblSlot1.StyleSetName = "GrayNoteLabel";
            this.lblSlot1.TabIndex = 657;
            this.lblSlot1.Text = "(Empty slot)";
            // 
            // chkSlot1
            // 
            this.chkSlot1.Location = new System.Drawing.Point(128, 32);
            this.chkSlot1.Name = "chkSlot1";
            this.chkSlot1.Size = new System.Drawing.Size(16, 23);
            this.chkSlot1.TabIndex = 5;
            this.chkSlot1.CheckedChanged += new System.EventHandler(this.CheckBox_CheckChanged);
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel10.StyleSetName = "OptionalLabel";
            this.ultraLabel10.TabIndex = 656;
            this.ultraLabel10.Text = "Slot 2:";
            // 
            // lblSlot0
            // 
            this.lblSlot0.Location = new System.Drawing.Point(144, 8);
            this.lblSlot0.Name = "lblSlot0";
            this.lblSlot0.Size = new System.Drawing.Size(216, 23);
            this.lblSlot0.StyleSetName = "GrayNoteLabel";
            this.lblSlot0.TabIndex = 654;
            this.lblSlot0.Text = "(Empty slot)";
            // 
            // chkSlot0
            // 
            this.chkSlot0.Location = new System.Drawing.Point(128, 8);
            this.chkSlot0.Name = "chkSlot0";
            this.chkSlot0.Size = new System.Drawing.Size(16, 23);
            this.chkSlot0.TabIndex = 4;
            this.chkSlot0.CheckedChanged += new System.EventHandler(this.CheckBox_CheckChanged);
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel12.StyleSetName = "OptionalLabel";
            this.ultraLabel12.TabIndex = 653;
            this.ultraLabel12.Text = "Slot 1:";
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 112);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader2.TabIndex = 3;
            this.dialogSectionHeader2.Title = "Erase Task Data";
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel3);
            this.ultraPanel2.ClientArea.Controls.Add(this.chkTagList);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel5);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel2.ClientArea.Controls.Add(this.chkAlerts);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel6);
            this.ultraPanel2.ClientArea.Controls.Add(this.chkGroups);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel4);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(368, 88);
            this.ultraPanel2.StyleSetName = "DialogPanel";
            this.ultraPanel2.TabIndex = 1;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(144, 56);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(216, 23);
            this.ultraLabel3.StyleSetName = "GrayNoteLabel";
            this.ultraLabel3.TabIndex = 660;
            this.ultraLabel3.Text = "(Erase tag alias/alert list)";
            // 
            // chkTagList
            // 
            this.chkTagList.Location = new System.Drawing.Point(128, 56);
            this.chkTagList.Name = "chkTagList";
            this.chkTagList.Size = new System.Drawing.Size(16, 23);
            this.chkTagList.TabIndex = 3;
            this.chkTagList.CheckedChanged += new System.EventHandler(this.CheckBox_CheckChanged);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel5.StyleSetName = "OptionalLabel";
            this.ultraLabel5.TabIndex = 659;
            this.ultraLabel5.Text = "Tag List:";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(144, 32);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(216, 23);
            this.ultraLabel1.StyleSetName = "GrayNoteLabel";
            this.ultraLabel1.TabIndex = 657;
            this.ultraLabel1.Text = "(Erase all alerts)";
            // 
            // chkAlerts
            // 
            this.chkAlerts.Location = new System.Drawing.Point(128, 32);
            this.chkAlerts.Name = "chkAlerts";
            this.chkAlerts.Size = new System.Drawing.Size(16, 23);
            this.chkAlerts.TabIndex = 2;
            this.chkAlerts.CheckedChanged += new System.EventHandler(this.CheckBox_CheckChanged);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 656;
            this.ultraLabel2.Text = "Alerts:";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(144, 8);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(216, 23);
            this.ultraLabel6.StyleSetName = "GrayNoteLabel";
            this.ultraLabel6.TabIndex = 654;
            this.ultraLabel6.Text = "(Erase all sessions including eartags)";
            // 
            // chkGroups
            // 
            this.chkGroups.Location = new System.Drawing.Point(128, 8);
            this.chkGroups.Name = "chkGroups";
            this.chkGroups.Size = new System.Drawing.Size(16, 23);
            this.chkGroups.TabIndex = 1;
            this.chkGroups.CheckedChanged += new System.EventHandler(this.CheckBox_CheckChanged);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.TabIndex = 653;
            this.ultraLabel4.Text = "Sessions:";
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 2;
            this.dialogSectionHeader1.Title = "Erase Data";
            // 
            // pnlSecurity
            // 
            this.pnlSecurity.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlSecurity.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlSecurity.ClientArea.Controls.Add(this.ultraPanel4);
            this.pnlSecurity.ClientArea.Controls.Add(this.dialogSectionHeader4);
            this.pnlSecurity.Location = new System.Drawing.Point(0, 48);
            this.pnlSecurity.Name = "pnlSecurity";
            this.pnlSecurity.Size = new System.Drawing.Size(368, 376);
            this.pnlSecurity.StyleSetName = "DialogPanel";
            this.pnlSecurity.TabIndex = 684;
            this.pnlSecurity.Visible = false;
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.txtSecurityCode);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 184);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 80);
            this.ultraPanel1.TabIndex = 684;
            // 
            // txtSecurityCode
            // 
            appearance1.FontData.BoldAsString = "True";
            appearance1.FontData.SizeInPoints = 20F;
            appearance1.ForeColor = System.Drawing.Color.Navy;
            appearance1.TextHAlignAsString = "Center";
            this.txtSecurityCode.Appearance = appearance1;
            this.txtSecurityCode.AutoSize = false;
            this.txtSecurityCode.Location = new System.Drawing.Point(94, 20);
            this.txtSecurityCode.MaxLength = 150;
            this.txtSecurityCode.Name = "txtSecurityCode";
            this.txtSecurityCode.NullText = "Enter security code here";
            appearance2.FontData.BoldAsString = "False";
            appearance2.FontData.SizeInPoints = 10F;
            appearance2.ForeColor = System.Drawing.Color.Gray;
            this.txtSecurityCode.NullTextAppearance = appearance2;
            this.txtSecurityCode.Size = new System.Drawing.Size(181, 48);
            this.txtSecurityCode.StyleSetName = "Custom";
            this.txtSecurityCode.TabIndex = 6;
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 160);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 685;
            this.dialogSectionHeader3.Title = "Security Code";
            // 
            // ultraPanel4
            // 
            this.ultraPanel4.ClientArea.Controls.Add(this.lblConfirmationMessage);
            this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel4.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel4.Name = "ultraPanel4";
            this.ultraPanel4.Size = new System.Drawing.Size(368, 136);
            this.ultraPanel4.TabIndex = 682;
            // 
            // lblConfirmationMessage
            // 
            appearance53.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance53.FontData.BoldAsString = "False";
            appearance53.FontData.ItalicAsString = "False";
            appearance53.FontData.Name = "Arial";
            appearance53.FontData.SizeInPoints = 9.75F;
            appearance53.FontData.StrikeoutAsString = "False";
            appearance53.FontData.UnderlineAsString = "False";
            appearance53.TextVAlignAsString = "Middle";
            this.lblConfirmationMessage.Appearance = appearance53;
            this.lblConfirmationMessage.Location = new System.Drawing.Point(8, 8);
            this.lblConfirmationMessage.Name = "lblConfirmationMessage";
            this.lblConfirmationMessage.Size = new System.Drawing.Size(352, 120);
            this.lblConfirmationMessage.StyleSetName = "ChoiceLabel";
            this.lblConfirmationMessage.TabIndex = 664;
            this.lblConfirmationMessage.TabStop = true;
            this.lblConfirmationMessage.UseAppStyling = false;
            this.lblConfirmationMessage.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblConfirmationMessage.Value = resources.GetString("lblConfirmationMessage.Value");
            // 
            // dialogSectionHeader4
            // 
            this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader4.Name = "dialogSectionHeader4";
            this.dialogSectionHeader4.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader4.TabIndex = 683;
            this.dialogSectionHeader4.Title = "Confirmation";
            // 
            // downloadWorker
            // 
            this.downloadWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.downloadWorker_DoWork);
            this.downloadWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.downloadWorker_RunWorkerCompleted);
            // 
            // frmErase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelText = "Close";
            this.ClientSize = new System.Drawing.Size(368, 471);
            this.Controls.Add(this.pnlBasicDetails);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.pnlSecurity);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Workstation;
            this.Name = "frmErase";
            this.SaveText = "Erase";
            this.Text = "Agrident AWR300";
            this.Theme = ValraLin.Data.Enums.Theme.Classic;
            this.Controls.SetChildIndex(this.pnlSecurity, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.picLogo, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.pnlTasks.ClientArea.ResumeLayout(false);
            this.pnlTasks.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSlot8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSlot7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSlot6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSlot5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSlot4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSlot3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSlot2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSlot1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSlot0)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkTagList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAlerts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroups)).EndInit();
            this.pnlSecurity.ClientArea.ResumeLayout(false);
            this.pnlSecurity.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSecurityCode)).EndInit();
            this.ultraPanel4.ClientArea.ResumeLayout(false);
            this.ultraPanel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.BackgroundWorker uploadWorker;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLogo;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkGroups;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraPanel pnlTasks;
        private Infragistics.Win.Misc.UltraLabel lblSlot5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSlot5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraLabel lblSlot4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSlot4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.Misc.UltraLabel lblSlot3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSlot3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private Infragistics.Win.Misc.UltraLabel lblSlot2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSlot2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel lblSlot1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSlot1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel lblSlot0;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSlot0;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Controls.DialogSectionHeader dialogSectionHeader2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkTagList;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAlerts;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel lblSlot8;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSlot8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
        private Infragistics.Win.Misc.UltraLabel lblSlot7;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSlot7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel22;
        private Infragistics.Win.Misc.UltraLabel lblSlot6;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSlot6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel24;
        private Infragistics.Win.Misc.UltraPanel pnlSecurity;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSecurityCode;
        private Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.Misc.UltraPanel ultraPanel4;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblConfirmationMessage;
        private Controls.DialogSectionHeader dialogSectionHeader4;
        private System.ComponentModel.BackgroundWorker downloadWorker;
    }
}
