namespace ValraLin.Search
{
    partial class frmSearch
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSearch));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Condition", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Save Search", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Load Search", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo7 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Settings", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo8 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear Search Condtions", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo9 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Watch Help Video", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.pnlDropDowns = new Infragistics.Win.Misc.UltraPanel();
            this.picInfoColumn = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.picInfoTable = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.pnlOutput = new Infragistics.Win.Misc.UltraPanel();
            this.picInfoOutput = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.picOutputHeader = new Infragistics.Win.Misc.UltraLabel();
            this.ddOutput = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ddColumn = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ddTable = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.picAdd = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblFlock = new Infragistics.Win.Misc.UltraLabel();
            this.pnlConditions = new Infragistics.Win.Misc.UltraPanel();
            this.pnlNavButtons = new Infragistics.Win.Misc.UltraPanel();
            this.btnSearch = new Infragistics.Win.Misc.UltraButton();
            this.btnCount = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.pnlContainer = new Infragistics.Win.Misc.UltraPanel();
            this.lblCheckResult = new Infragistics.Win.Misc.UltraLabel();
            this.countWorker = new System.ComponentModel.BackgroundWorker();
            this.searchWorker = new System.ComponentModel.BackgroundWorker();
            this.picSave = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.picLoad = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.picSettings = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.picClear = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.picHelp = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlDropDowns.ClientArea.SuspendLayout();
            this.pnlDropDowns.SuspendLayout();
            this.pnlOutput.ClientArea.SuspendLayout();
            this.pnlOutput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddOutput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddColumn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddTable)).BeginInit();
            this.pnlConditions.SuspendLayout();
            this.pnlNavButtons.ClientArea.SuspendLayout();
            this.pnlNavButtons.SuspendLayout();
            this.pnlContainer.ClientArea.SuspendLayout();
            this.pnlContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.ClientArea.Controls.Add(this.picHelp);
            this.pnlButtons.ClientArea.Controls.Add(this.lblCheckResult);
            this.pnlButtons.ClientArea.Controls.Add(this.pnlNavButtons);
            this.pnlButtons.Location = new System.Drawing.Point(0, 519);
            this.pnlButtons.Size = new System.Drawing.Size(653, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlDropDowns
            // 
            this.pnlDropDowns.ClientArea.Controls.Add(this.picInfoColumn);
            this.pnlDropDowns.ClientArea.Controls.Add(this.picInfoTable);
            this.pnlDropDowns.ClientArea.Controls.Add(this.pnlOutput);
            this.pnlDropDowns.ClientArea.Controls.Add(this.ddColumn);
            this.pnlDropDowns.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlDropDowns.ClientArea.Controls.Add(this.ddTable);
            this.pnlDropDowns.ClientArea.Controls.Add(this.picAdd);
            this.pnlDropDowns.ClientArea.Controls.Add(this.ultraLabel2);
            this.pnlDropDowns.ClientArea.Controls.Add(this.lblFlock);
            this.pnlDropDowns.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDropDowns.Location = new System.Drawing.Point(0, 0);
            this.pnlDropDowns.Name = "pnlDropDowns";
            this.pnlDropDowns.Size = new System.Drawing.Size(653, 56);
            this.pnlDropDowns.TabIndex = 673;
            // 
            // picInfoColumn
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(247, 248, 251);
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.picInfoColumn.Appearance = appearance1;
            this.picInfoColumn.BackColor = System.Drawing.Color.FromArgb(247, 248, 251);
            this.picInfoColumn.BackColorInternal = System.Drawing.Color.FromArgb(247, 248, 251);
            this.picInfoColumn.BorderShadowColor = System.Drawing.Color.Empty;
            this.picInfoColumn.Cursor = System.Windows.Forms.Cursors.Help;
            this.picInfoColumn.Location = new System.Drawing.Point(236, 10);
            this.picInfoColumn.Name = "picInfoColumn";
            this.picInfoColumn.Size = new System.Drawing.Size(10, 10);
            this.picInfoColumn.TabIndex = 680;
            ultraToolTipInfo2.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo2.ToolTipTextFormatted");
            this.InfoToolTipManager.SetUltraToolTip(this.picInfoColumn, ultraToolTipInfo2);
            this.picInfoColumn.UseAppStyling = false;
            this.picInfoColumn.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // picInfoTable
            // 
            appearance2.BackColor = System.Drawing.Color.FromArgb(247, 248, 251);
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.picInfoTable.Appearance = appearance2;
            this.picInfoTable.BackColor = System.Drawing.Color.FromArgb(247, 248, 251);
            this.picInfoTable.BackColorInternal = System.Drawing.Color.FromArgb(247, 248, 251);
            this.picInfoTable.BorderShadowColor = System.Drawing.Color.Empty;
            this.picInfoTable.Cursor = System.Windows.Forms.Cursors.Help;
            this.picInfoTable.Location = new System.Drawing.Point(88, 10);
            this.picInfoTable.Name = "picInfoTable";
            this.picInfoTable.Size = new System.Drawing.Size(10, 10);
            this.picInfoTable.TabIndex = 680;
            ultraToolTipInfo3.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo3.ToolTipTextFormatted");
            this.InfoToolTipManager.SetUltraToolTip(this.picInfoTable, ultraToolTipInfo3);
            this.picInfoTable.UseAppStyling = false;
            this.picInfoTable.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // pnlOutput
            // 
            this.pnlOutput.ClientArea.Controls.Add(this.picInfoOutput);
            this.pnlOutput.ClientArea.Controls.Add(this.ultraLabel3);
            this.pnlOutput.ClientArea.Controls.Add(this.picOutputHeader);
            this.pnlOutput.ClientArea.Controls.Add(this.ddOutput);
            this.pnlOutput.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlOutput.Location = new System.Drawing.Point(440, 0);
            this.pnlOutput.Name = "pnlOutput";
            this.pnlOutput.Size = new System.Drawing.Size(213, 55);
            this.pnlOutput.TabIndex = 679;
            this.pnlOutput.Visible = false;
            // 
            // picInfoOutput
            // 
            appearance3.BackColor = System.Drawing.Color.FromArgb(247, 248, 251);
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.picInfoOutput.Appearance = appearance3;
            this.picInfoOutput.BackColor = System.Drawing.Color.FromArgb(247, 248, 251);
            this.picInfoOutput.BackColorInternal = System.Drawing.Color.FromArgb(247, 248, 251);
            this.picInfoOutput.BorderShadowColor = System.Drawing.Color.Empty;
            this.picInfoOutput.Cursor = System.Windows.Forms.Cursors.Help;
            this.picInfoOutput.Location = new System.Drawing.Point(94, 10);
            this.picInfoOutput.Name = "picInfoOutput";
            this.picInfoOutput.Size = new System.Drawing.Size(10, 10);
            this.picInfoOutput.TabIndex = 680;
            ultraToolTipInfo4.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo4.ToolTipTextFormatted");
            this.InfoToolTipManager.SetUltraToolTip(this.picInfoOutput, ultraToolTipInfo4);
            this.picInfoOutput.UseAppStyling = false;
            this.picInfoOutput.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraLabel3
            // 
            appearance4.BackColor = System.Drawing.Color.Blue;
            this.ultraLabel3.Appearance = appearance4;
            this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel3.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(1, 55);
            this.ultraLabel3.StyleSetName = "CustomControlDivider";
            this.ultraLabel3.TabIndex = 679;
            // 
            // picOutputHeader
            // 
            appearance5.BackColor = System.Drawing.Color.FromArgb(247, 248, 251);
            appearance5.FontData.Name = "Arial";
            appearance5.FontData.SizeInPoints = 8F;
            appearance5.ForeColor = System.Drawing.Color.Gray;
            this.picOutputHeader.Appearance = appearance5;
            this.picOutputHeader.Location = new System.Drawing.Point(16, 8);
            this.picOutputHeader.Name = "picOutputHeader";
            this.picOutputHeader.Size = new System.Drawing.Size(80, 16);
            this.picOutputHeader.StyleSetName = "Custom";
            this.picOutputHeader.TabIndex = 678;
            this.picOutputHeader.Text = "Search Target";
            // 
            // ddOutput
            // 
            this.ddOutput.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ddOutput.Location = new System.Drawing.Point(16, 24);
            this.ddOutput.Name = "ddOutput";
            this.ddOutput.Size = new System.Drawing.Size(184, 24);
            this.ddOutput.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this.ddOutput.TabIndex = 677;
            // 
            // ddColumn
            // 
            this.ddColumn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ddColumn.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ddColumn.Location = new System.Drawing.Point(192, 24);
            this.ddColumn.Name = "ddColumn";
            this.ddColumn.NullText = "Select a column";
            this.ddColumn.Size = new System.Drawing.Size(200, 24);
            this.ddColumn.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this.ddColumn.TabIndex = 2;
            // 
            // ultraLabel1
            // 
            appearance6.BackColor = System.Drawing.Color.FromArgb(247, 248, 251);
            appearance6.FontData.Name = "Arial";
            appearance6.FontData.SizeInPoints = 8F;
            appearance6.ForeColor = System.Drawing.Color.Gray;
            this.ultraLabel1.Appearance = appearance6;
            this.ultraLabel1.Location = new System.Drawing.Point(192, 8);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(48, 16);
            this.ultraLabel1.StyleSetName = "Custom";
            this.ultraLabel1.TabIndex = 675;
            this.ultraLabel1.Text = "Column";
            // 
            // ddTable
            // 
            this.ddTable.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ddTable.Location = new System.Drawing.Point(8, 24);
            this.ddTable.Name = "ddTable";
            this.ddTable.NullText = "Select a table";
            this.ddTable.Size = new System.Drawing.Size(176, 24);
            this.ddTable.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this.ddTable.TabIndex = 1;
            this.ddTable.ValueChanged += new System.EventHandler(this.ddTable_ValueChanged);
            // 
            // picAdd
            // 
            this.picAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance7.BackColor = System.Drawing.Color.FromArgb(247, 248, 251);
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.picAdd.Appearance = appearance7;
            this.picAdd.BackColor = System.Drawing.Color.FromArgb(247, 248, 251);
            this.picAdd.BackColorInternal = System.Drawing.Color.FromArgb(236, 239, 245);
            this.picAdd.BorderShadowColor = System.Drawing.Color.Empty;
            this.picAdd.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.picAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picAdd.Location = new System.Drawing.Point(400, 24);
            this.picAdd.Name = "picAdd";
            this.picAdd.Size = new System.Drawing.Size(24, 24);
            this.picAdd.StyleSetName = "Custom";
            this.picAdd.TabIndex = 674;
            ultraToolTipInfo1.ToolTipText = "Add Condition";
            this.ToolTipController.SetUltraToolTip(this.picAdd, ultraToolTipInfo1);
            this.picAdd.Click += new System.EventHandler(this.picAdd_Click);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel2.Location = new System.Drawing.Point(0, 55);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(653, 1);
            this.ultraLabel2.StyleSetName = "CustomControlDivider";
            this.ultraLabel2.TabIndex = 673;
            // 
            // lblFlock
            // 
            appearance8.BackColor = System.Drawing.Color.FromArgb(247, 248, 251);
            appearance8.FontData.Name = "Arial";
            appearance8.FontData.SizeInPoints = 8F;
            appearance8.ForeColor = System.Drawing.Color.Gray;
            this.lblFlock.Appearance = appearance8;
            this.lblFlock.Location = new System.Drawing.Point(8, 8);
            this.lblFlock.Name = "lblFlock";
            this.lblFlock.Size = new System.Drawing.Size(96, 16);
            this.lblFlock.StyleSetName = "Custom";
            this.lblFlock.TabIndex = 645;
            this.lblFlock.Text = "Search Criteria";
            // 
            // pnlConditions
            // 
            this.pnlConditions.AutoScroll = true;
            this.pnlConditions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlConditions.Location = new System.Drawing.Point(0, 56);
            this.pnlConditions.Name = "pnlConditions";
            this.pnlConditions.Size = new System.Drawing.Size(653, 416);
            this.pnlConditions.TabIndex = 674;
            // 
            // pnlNavButtons
            // 
            this.pnlNavButtons.ClientArea.Controls.Add(this.btnSearch);
            this.pnlNavButtons.ClientArea.Controls.Add(this.btnCount);
            this.pnlNavButtons.ClientArea.Controls.Add(this.btnCancel);
            this.pnlNavButtons.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlNavButtons.Location = new System.Drawing.Point(375, 0);
            this.pnlNavButtons.Name = "pnlNavButtons";
            this.pnlNavButtons.Size = new System.Drawing.Size(278, 48);
            this.pnlNavButtons.StyleSetName = "PrintScreen";
            this.pnlNavButtons.TabIndex = 670;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(92, 8);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.ShowFocusRect = false;
            this.btnSearch.ShowOutline = false;
            this.btnSearch.Size = new System.Drawing.Size(88, 32);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Text = "Search";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnCount
            // 
            this.btnCount.Location = new System.Drawing.Point(0, 8);
            this.btnCount.Name = "btnCount";
            this.btnCount.ShowFocusRect = false;
            this.btnCount.ShowOutline = false;
            this.btnCount.Size = new System.Drawing.Size(88, 32);
            this.btnCount.TabIndex = 1;
            this.btnCount.Text = "Count";
            this.btnCount.Click += new System.EventHandler(this.btnCount_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(184, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ShowFocusRect = false;
            this.btnCancel.ShowOutline = false;
            this.btnCancel.Size = new System.Drawing.Size(88, 32);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            // 
            // pnlContainer
            // 
            this.pnlContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlContainer.AutoScroll = true;
            this.pnlContainer.ClientArea.Controls.Add(this.pnlConditions);
            this.pnlContainer.ClientArea.Controls.Add(this.pnlDropDowns);
            this.pnlContainer.Location = new System.Drawing.Point(0, 48);
            this.pnlContainer.Name = "pnlContainer";
            this.pnlContainer.Size = new System.Drawing.Size(653, 472);
            this.pnlContainer.TabIndex = 677;
            // 
            // lblCheckResult
            // 
            this.lblCheckResult.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            appearance9.BackColor = System.Drawing.Color.FromArgb(245, 245, 255);
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.ForeColor = System.Drawing.Color.FromArgb(59, 89, 152);
            appearance9.TextHAlignAsString = "Center";
            appearance9.TextVAlignAsString = "Middle";
            this.lblCheckResult.Appearance = appearance9;
            this.lblCheckResult.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblCheckResult.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCheckResult.Location = new System.Drawing.Point(208, 8);
            this.lblCheckResult.Name = "lblCheckResult";
            this.lblCheckResult.Size = new System.Drawing.Size(160, 32);
            this.lblCheckResult.StyleSetName = "Custom";
            this.lblCheckResult.TabIndex = 671;
            this.lblCheckResult.UseAppStyling = false;
            this.lblCheckResult.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblCheckResult.Visible = false;
            this.lblCheckResult.TextChanged += new System.EventHandler(this.lblCheckResult_TextChanged);
            // 
            // countWorker
            // 
            this.countWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.countWorker_DoWork);
            this.countWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.countWorker_RunWorkerCompleted);
            // 
            // searchWorker
            // 
            this.searchWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.searchWorker_DoWork);
            this.searchWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.searchWorker_RunWorkerCompleted);
            // 
            // picSave
            // 
            appearance10.BackColor = System.Drawing.Color.FromArgb(128, 151, 200);
            this.picSave.Appearance = appearance10;
            this.picSave.BackColor = System.Drawing.Color.FromArgb(128, 151, 200);
            this.picSave.BackColorInternal = System.Drawing.Color.FromArgb(247, 248, 251);
            this.picSave.BorderShadowColor = System.Drawing.Color.Empty;
            this.picSave.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.picSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picSave.Location = new System.Drawing.Point(552, 12);
            this.picSave.Name = "picSave";
            this.picSave.Size = new System.Drawing.Size(22, 22);
            this.picSave.StyleSetName = "Custom";
            this.picSave.TabIndex = 678;
            ultraToolTipInfo5.ToolTipText = "Save Search";
            this.ToolTipController.SetUltraToolTip(this.picSave, ultraToolTipInfo5);
            this.picSave.Click += new System.EventHandler(this.picSave_Click);
            // 
            // picLoad
            // 
            appearance11.BackColor = System.Drawing.Color.FromArgb(128, 151, 200);
            this.picLoad.Appearance = appearance11;
            this.picLoad.BackColor = System.Drawing.Color.FromArgb(128, 151, 200);
            this.picLoad.BackColorInternal = System.Drawing.Color.FromArgb(247, 248, 251);
            this.picLoad.BorderShadowColor = System.Drawing.Color.Empty;
            this.picLoad.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.picLoad.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picLoad.Location = new System.Drawing.Point(576, 12);
            this.picLoad.Name = "picLoad";
            this.picLoad.Size = new System.Drawing.Size(22, 22);
            this.picLoad.StyleSetName = "Custom";
            this.picLoad.TabIndex = 679;
            ultraToolTipInfo6.ToolTipText = "Load Search";
            this.ToolTipController.SetUltraToolTip(this.picLoad, ultraToolTipInfo6);
            this.picLoad.Click += new System.EventHandler(this.picLoad_Click);
            // 
            // picSettings
            // 
            appearance12.BackColor = System.Drawing.Color.FromArgb(128, 151, 200);
            this.picSettings.Appearance = appearance12;
            this.picSettings.BackColor = System.Drawing.Color.FromArgb(128, 151, 200);
            this.picSettings.BackColorInternal = System.Drawing.Color.FromArgb(247, 248, 251);
            this.picSettings.BorderShadowColor = System.Drawing.Color.Empty;
            this.picSettings.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.picSettings.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picSettings.Location = new System.Drawing.Point(600, 12);
            this.picSettings.Name = "picSettings";
            this.picSettings.Size = new System.Drawing.Size(22, 22);
            this.picSettings.StyleSetName = "Custom";
            this.picSettings.TabIndex = 680;
            ultraToolTipInfo7.ToolTipText = "Settings";
            this.ToolTipController.SetUltraToolTip(this.picSettings, ultraToolTipInfo7);
            this.picSettings.Click += new System.EventHandler(this.picSettings_Click);
            // 
            // picClear
            // 
            appearance13.BackColor = System.Drawing.Color.FromArgb(128, 151, 200);
            this.picClear.Appearance = appearance13;
            this.picClear.BackColor = System.Drawing.Color.FromArgb(128, 151, 200);
            this.picClear.BackColorInternal = System.Drawing.Color.FromArgb(247, 248, 251);
            this.picClear.BorderShadowColor = System.Drawing.Color.Empty;
            this.picClear.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.picClear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picClear.Location = new System.Drawing.Point(624, 12);
            this.picClear.Name = "picClear";
            this.picClear.Size = new System.Drawing.Size(22, 22);
            this.picClear.StyleSetName = "Custom";
            this.picClear.TabIndex = 681;
            ultraToolTipInfo8.ToolTipText = "Clear Search Condtions";
            this.ToolTipController.SetUltraToolTip(this.picClear, ultraToolTipInfo8);
            this.picClear.Click += new System.EventHandler(this.picClear_Click);
            // 
            // picHelp
            // 
            appearance14.BackColor = System.Drawing.Color.FromArgb(128, 151, 200);
            this.picHelp.Appearance = appearance14;
            this.picHelp.BackColor = System.Drawing.Color.FromArgb(128, 151, 200);
            this.picHelp.BackColorInternal = System.Drawing.Color.FromArgb(247, 248, 251);
            this.picHelp.BorderShadowColor = System.Drawing.Color.Empty;
            this.picHelp.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.picHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picHelp.Location = new System.Drawing.Point(8, 12);
            this.picHelp.Name = "picHelp";
            this.picHelp.Size = new System.Drawing.Size(22, 22);
            this.picHelp.StyleSetName = "Custom";
            this.picHelp.TabIndex = 683;
            ultraToolTipInfo9.ToolTipText = "Watch Help Video";
            this.ToolTipController.SetUltraToolTip(this.picHelp, ultraToolTipInfo9);
            this.picHelp.Click += new System.EventHandler(this.picHelp_Click);
            // 
            // frmSearch
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(653, 567);
            this.Controls.Add(this.picSave);
            this.Controls.Add(this.picLoad);
            this.Controls.Add(this.picSettings);
            this.Controls.Add(this.picClear);
            this.Controls.Add(this.pnlContainer);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Find;
            this.Name = "frmSearch";
            this.Text = "Search";
            this.Theme = ValraLin.Data.Enums.Theme.Blue;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlContainer, 0);
            this.Controls.SetChildIndex(this.picClear, 0);
            this.Controls.SetChildIndex(this.picSettings, 0);
            this.Controls.SetChildIndex(this.picLoad, 0);
            this.Controls.SetChildIndex(this.picSave, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlDropDowns.ClientArea.ResumeLayout(false);
            this.pnlDropDowns.ClientArea.PerformLayout();
            this.pnlDropDowns.ResumeLayout(false);
            this.pnlOutput.ClientArea.ResumeLayout(false);
            this.pnlOutput.ClientArea.PerformLayout();
            this.pnlOutput.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddOutput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddColumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddTable)).EndInit();
            this.pnlConditions.ResumeLayout(false);
            this.pnlNavButtons.ClientArea.ResumeLayout(false);
            this.pnlNavButtons.ResumeLayout(false);
            this.pnlContainer.ClientArea.ResumeLayout(false);
            this.pnlContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel pnlDropDowns;
        private Infragistics.Win.Misc.UltraPanel pnlConditions;
        private Infragistics.Win.Misc.UltraLabel lblFlock;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor ddTable;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor ddColumn;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraPanel pnlNavButtons;
        private Infragistics.Win.Misc.UltraButton btnSearch;
        private Infragistics.Win.Misc.UltraButton btnCount;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private Infragistics.Win.Misc.UltraPanel pnlContainer;
        private Infragistics.Win.Misc.UltraLabel lblCheckResult;
        private System.ComponentModel.BackgroundWorker countWorker;
        private System.ComponentModel.BackgroundWorker searchWorker;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picAdd;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picSave;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picLoad;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picSettings;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picClear;
        protected Infragistics.Win.UltraWinEditors.UltraComboEditor ddOutput;
        private Infragistics.Win.Misc.UltraLabel picOutputHeader;
        private Infragistics.Win.Misc.UltraPanel pnlOutput;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picHelp;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picInfoColumn;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picInfoTable;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picInfoOutput;
    }
}
