namespace RalveLia.Common.Repair
{
     partial class frmRepair
     {
          private System.ComponentModel.IContainer components = null;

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
               Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
               Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
               Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
               Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
               Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
               Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
               Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
               Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
               this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
               this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
               this.chkTreatmentResync = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
               this.ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
               this.chkDbNullColumn = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
               this.chkDbNullRepair = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
               this.chkSheepInventory = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
               this.chkDbTasks = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
               this.chkDbRebuild = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
               this.chkSheepManagementGroup = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
               this.ultraLabel30 = new Infragistics.Win.Misc.UltraLabel();
               this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
               this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
               this.ultraLabel67 = new Infragistics.Win.Misc.UltraLabel();
               this.lnkTreatmentResync = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
               this.lnkDbNullColumn = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
               this.lnkOrphanCheck = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
               this.lnkSheepInventory = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
               this.ultraLabel77 = new Infragistics.Win.Misc.UltraLabel();
               this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
               this.lnkDbNullRepair = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
               this.ultraLabel75 = new Infragistics.Win.Misc.UltraLabel();
               this.lnkSheepManagementGroup = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
               this.lnkDbRebuild = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
               this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
               this.lnkDbTasks = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
               this.dialogSectionHeader42 = new ValraLin.Controls.DialogSectionHeader();
               this.pnlButtons.SuspendLayout();
               this.ultraPanel1.ClientArea.SuspendLayout();
               this.ultraPanel1.SuspendLayout();
               this.ultraPanel2.ClientArea.SuspendLayout();
               this.ultraPanel2.SuspendLayout();
               ((System.ComponentModel.ISupportInitialize)(this.chkTreatmentResync)).BeginInit();
               ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor1)).BeginInit();
               ((System.ComponentModel.ISupportInitialize)(this.chkDbNullColumn)).BeginInit();
               ((System.ComponentModel.ISupportInitialize)(this.chkDbNullRepair)).BeginInit();
               ((System.ComponentModel.ISupportInitialize)(this.chkSheepInventory)).BeginInit();
               ((System.ComponentModel.ISupportInitialize)(this.chkDbTasks)).BeginInit();
               ((System.ComponentModel.ISupportInitialize)(this.chkDbRebuild)).BeginInit();
               ((System.ComponentModel.ISupportInitialize)(this.chkSheepManagementGroup)).BeginInit();
               this.SuspendLayout();
               // 
               // pnlButtons
               // 
               this.pnlButtons.Location = new System.Drawing.Point(0, 383);
               this.pnlButtons.Size = new System.Drawing.Size(368, 48);
               this.pnlButtons.StyleSetName = "UpdateScreen";
               // 
               // ultraPanel1
               // 
               this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel2);
               this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader42);
               this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
               this.ultraPanel1.Name = "ultraPanel1";
               this.ultraPanel1.Size = new System.Drawing.Size(368, 336);
               this.ultraPanel1.StyleSetName = "DialogPanel";
               this.ultraPanel1.TabIndex = 1;
               // 
               // ultraPanel2
               // 
               this.ultraPanel2.ClientArea.Controls.Add(this.chkTreatmentResync);
               this.ultraPanel2.ClientArea.Controls.Add(this.ultraCheckEditor1);
               this.ultraPanel2.ClientArea.Controls.Add(this.chkDbNullColumn);
               this.ultraPanel2.ClientArea.Controls.Add(this.chkDbNullRepair);
               this.ultraPanel2.ClientArea.Controls.Add(this.chkSheepInventory);
               this.ultraPanel2.ClientArea.Controls.Add(this.chkDbTasks);
               this.ultraPanel2.ClientArea.Controls.Add(this.chkDbRebuild);
               this.ultraPanel2.ClientArea.Controls.Add(this.chkSheepManagementGroup);
               this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel30);
               this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel5);
               this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel4);
               this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel67);
               this.ultraPanel2.ClientArea.Controls.Add(this.lnkTreatmentResync);
               this.ultraPanel2.ClientArea.Controls.Add(this.lnkDbNullColumn);
               this.ultraPanel2.ClientArea.Controls.Add(this.lnkOrphanCheck);
               this.ultraPanel2.ClientArea.Controls.Add(this.lnkSheepInventory);
               this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel77);
               this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel2);
               this.ultraPanel2.ClientArea.Controls.Add(this.lnkDbNullRepair);
               this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel75);
               this.ultraPanel2.ClientArea.Controls.Add(this.lnkSheepManagementGroup);
               this.ultraPanel2.ClientArea.Controls.Add(this.lnkDbRebuild);
               this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel3);
               this.ultraPanel2.ClientArea.Controls.Add(this.lnkDbTasks);
               this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
               this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
               this.ultraPanel2.Name = "ultraPanel2";
               this.ultraPanel2.Size = new System.Drawing.Size(368, 232);
               this.ultraPanel2.TabIndex = 704;
               // 
               // chkTreatmentResync
               // 
               this.chkTreatmentResync.Location = new System.Drawing.Point(128, 176);
               this.chkTreatmentResync.Name = "chkTreatmentResync";
               this.chkTreatmentResync.Size = new System.Drawing.Size(16, 23);
               this.chkTreatmentResync.TabIndex = 700;
               // 
               // ultraCheckEditor1
               // 
               this.ultraCheckEditor1.Location = new System.Drawing.Point(128, 152);
               this.ultraCheckEditor1.Name = "ultraCheckEditor1";
               this.ultraCheckEditor1.Size = new System.Drawing.Size(16, 23);
               this.ultraCheckEditor1.TabIndex = 700;
               // 
               // chkDbNullColumn
               // 
               this.chkDbNullColumn.Location = new System.Drawing.Point(128, 80);
               this.chkDbNullColumn.Name = "chkDbNullColumn";
               this.chkDbNullColumn.Size = new System.Drawing.Size(16, 23);
               this.chkDbNullColumn.TabIndex = 4;
               // 
               // chkDbNullRepair
               // 
               this.chkDbNullRepair.Location = new System.Drawing.Point(128, 56);
               this.chkDbNullRepair.Name = "chkDbNullRepair";
               this.chkDbNullRepair.Size = new System.Drawing.Size(16, 23);
               this.chkDbNullRepair.TabIndex = 3;
               // 
               // chkSheepInventory
               // 
               this.chkSheepInventory.Location = new System.Drawing.Point(128, 104);
               this.chkSheepInventory.Name = "chkSheepInventory";
               this.chkSheepInventory.Size = new System.Drawing.Size(16, 23);
               this.chkSheepInventory.TabIndex = 7;
               // 
               // chkDbTasks
               // 
               this.chkDbTasks.Location = new System.Drawing.Point(128, 32);
               this.chkDbTasks.Name = "chkDbTasks";
               this.chkDbTasks.Size = new System.Drawing.Size(16, 23);
               this.chkDbTasks.TabIndex = 2;
               // 
               // chkDbRebuild
               // 
               this.chkDbRebuild.Location = new System.Drawing.Point(128, 8);
               this.chkDbRebuild.Name = "chkDbRebuild";
               this.chkDbRebuild.Size = new System.Drawing.Size(16, 23);
               this.chkDbRebuild.TabIndex = 1;
               // 
               // chkSheepManagementGroup
               // 
               this.chkSheepManagementGroup.Location = new System.Drawing.Point(128, 128);
               this.chkSheepManagementGroup.Name = "chkSheepManagementGroup";
               this.chkSheepManagementGroup.Size = new System.Drawing.Size(16, 23);
               this.chkSheepManagementGroup.TabIndex = 8;
               // 
               // ultraLabel30
               // 
               this.ultraLabel30.Location = new System.Drawing.Point(16, 8);
               this.ultraLabel30.Name = "ultraLabel30";
               this.ultraLabel30.Size = new System.Drawing.Size(104, 23);
               this.ultraLabel30.StyleSetName = "OptionalLabel";
               this.ultraLabel30.TabIndex = 694;
               this.ultraLabel30.Text = "DB Rebuild:";
               // 
               // ultraLabel5
               // 
               this.ultraLabel5.Location = new System.Drawing.Point(-8, 176);
               this.ultraLabel5.Name = "ultraLabel5";
               this.ultraLabel5.Size = new System.Drawing.Size(128, 23);
               this.ultraLabel5.StyleSetName = "OptionalLabel";
               this.ultraLabel5.TabIndex = 703;
               this.ultraLabel5.Text = "Treatment Resync:";
               // 
               // ultraLabel4
               // 
               this.ultraLabel4.Location = new System.Drawing.Point(16, 152);
               this.ultraLabel4.Name = "ultraLabel4";
               this.ultraLabel4.Size = new System.Drawing.Size(104, 23);
               this.ultraLabel4.StyleSetName = "OptionalLabel";
               this.ultraLabel4.TabIndex = 701;
               this.ultraLabel4.Text = "Orphan Check:";
               // 
               // ultraLabel67
               // 
               this.ultraLabel67.Location = new System.Drawing.Point(-8, 80);
               this.ultraLabel67.Name = "ultraLabel67";
               this.ultraLabel67.Size = new System.Drawing.Size(128, 23);
               this.ultraLabel67.StyleSetName = "OptionalLabel";
               this.ultraLabel67.TabIndex = 679;
               this.ultraLabel67.Text = "DB Column Repair:";
               // 
               // lnkTreatmentResync
               // 
               appearance1.FontData.Name = "Arial";
               appearance1.ForeColor = System.Drawing.Color.DimGray;
               appearance1.TextVAlignAsString = "Middle";
               this.lnkTreatmentResync.Appearance = appearance1;
               this.lnkTreatmentResync.Location = new System.Drawing.Point(136, 176);
               this.lnkTreatmentResync.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
               this.lnkTreatmentResync.Name = "lnkTreatmentResync";
               this.lnkTreatmentResync.Padding = new System.Drawing.Size(15, 0);
               this.lnkTreatmentResync.Size = new System.Drawing.Size(248, 24);
               this.lnkTreatmentResync.TabIndex = 702;
               this.lnkTreatmentResync.TabStop = true;
               this.lnkTreatmentResync.UseAppStyling = false;
               this.lnkTreatmentResync.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
               this.lnkTreatmentResync.Value = "<p style=\"text-align:Left;\"><span style=\"font-family:Arial; font-size:9pt;\">(Tick the box and click <a title=\"Reset\" href=\"Reset\">here </a>to check)&edsp;</span></p>";
               this.lnkTreatmentResync.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkTreatmentResync_LinkClicked);
               // 
               // lnkDbNullColumn
               // 
               appearance2.FontData.Name = "Arial";
               appearance2.ForeColor = System.Drawing.Color.DimGray;
               appearance2.TextVAlignAsString = "Middle";
               this.lnkDbNullColumn.Appearance = appearance2;
               this.lnkDbNullColumn.Location = new System.Drawing.Point(136, 80);
               this.lnkDbNullColumn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
               this.lnkDbNullColumn.Name = "lnkDbNullColumn";
               this.lnkDbNullColumn.Padding = new System.Drawing.Size(15, 0);
               this.lnkDbNullColumn.Size = new System.Drawing.Size(240, 24);
               this.lnkDbNullColumn.TabIndex = 681;
               this.lnkDbNullColumn.TabStop = true;
               this.lnkDbNullColumn.UseAppStyling = false;
               this.lnkDbNullColumn.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
               this.lnkDbNullColumn.Value = "<p style=\"text-align:Left;\"><span style=\"font-family:Arial; font-size:9pt;\">(Tick the box and click <a title=\"Reset\" href=\"Reset\">here </a>to repair)&edsp;</span></p>";
               this.lnkDbNullColumn.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkDbNull_LinkClicked);
               // 
               // lnkOrphanCheck
               // 
               appearance3.FontData.Name = "Arial";
               appearance3.ForeColor = System.Drawing.Color.DimGray;
               appearance3.TextVAlignAsString = "Middle";
               this.lnkOrphanCheck.Appearance = appearance3;
               this.lnkOrphanCheck.Location = new System.Drawing.Point(136, 152);
               this.lnkOrphanCheck.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
               this.lnkOrphanCheck.Name = "lnkOrphanCheck";
               this.lnkOrphanCheck.Padding = new System.Drawing.Size(15, 0);
               this.lnkOrphanCheck.Size = new System.Drawing.Size(248, 24);
               this.lnkOrphanCheck.TabIndex = 702;
               this.lnkOrphanCheck.TabStop = true;
               this.lnkOrphanCheck.UseAppStyling = false;
               this.lnkOrphanCheck.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
               this.lnkOrphanCheck.Value = "<p style=\"text-align:Left;\"><span style=\"font-family:Arial; font-size:9pt;\">(Tick the box and click <a title=\"Reset\" href=\"Reset\">here </a>to check)&edsp;</span></p>";
               this.lnkOrphanCheck.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkOrphanCheck_LinkClicked);
               // 
               // lnkSheepInventory
               // 
               appearance4.FontData.Name = "Arial";
               appearance4.ForeColor = System.Drawing.Color.DimGray;
               appearance4.TextVAlignAsString = "Middle";
               this.lnkSheepInventory.Appearance = appearance4;
               this.lnkSheepInventory.Location = new System.Drawing.Point(136, 104);
               this.lnkSheepInventory.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
               this.lnkSheepInventory.Name = "lnkSheepInventory";
               this.lnkSheepInventory.Padding = new System.Drawing.Size(15, 0);
               this.lnkSheepInventory.Size = new System.Drawing.Size(240, 24);
               this.lnkSheepInventory.TabIndex = 684;
               this.lnkSheepInventory.TabStop = true;
               this.lnkSheepInventory.UseAppStyling = false;
               this.lnkSheepInventory.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
               this.lnkSheepInventory.Value = "<p style=\"text-align:Left;\"><span style=\"font-family:Arial; font-size:9pt;\">(Tick the box and click <a title=\"Reset\" href=\"Reset\">here </a>to repair)&edsp;</span></p>";
               this.lnkSheepInventory.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkSheepInventory_LinkClicked);
               // 
               // ultraLabel77
               // 
               this.ultraLabel77.Location = new System.Drawing.Point(8, 56);
               this.ultraLabel77.Name = "ultraLabel77";
               this.ultraLabel77.Size = new System.Drawing.Size(112, 23);
               this.ultraLabel77.StyleSetName = "OptionalLabel";
               this.ultraLabel77.TabIndex = 698;
               this.ultraLabel77.Text = "DB Null Repair:";
               // 
               // ultraLabel2
               // 
               this.ultraLabel2.Location = new System.Drawing.Point(0, 104);
               this.ultraLabel2.Name = "ultraLabel2";
               this.ultraLabel2.Size = new System.Drawing.Size(120, 23);
               this.ultraLabel2.StyleSetName = "OptionalLabel";
               this.ultraLabel2.TabIndex = 683;
               this.ultraLabel2.Text = "Sheep Inventory:";
               // 
               // lnkDbNullRepair
               // 
               appearance5.FontData.Name = "Arial";
               appearance5.ForeColor = System.Drawing.Color.DimGray;
               appearance5.TextVAlignAsString = "Middle";
               this.lnkDbNullRepair.Appearance = appearance5;
               this.lnkDbNullRepair.Location = new System.Drawing.Point(136, 56);
               this.lnkDbNullRepair.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
               this.lnkDbNullRepair.Name = "lnkDbNullRepair";
               this.lnkDbNullRepair.Padding = new System.Drawing.Size(15, 0);
               this.lnkDbNullRepair.Size = new System.Drawing.Size(248, 24);
               this.lnkDbNullRepair.TabIndex = 699;
               this.lnkDbNullRepair.TabStop = true;
               this.lnkDbNullRepair.UseAppStyling = false;
               this.lnkDbNullRepair.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
               this.lnkDbNullRepair.Value = "<p style=\"text-align:Left;\"><span style=\"font-family:Arial; font-size:9pt;\">(Tick the box and click <a title=\"Reset\" href=\"Reset\">here </a>to repair)&edsp;</span></p>";
               this.lnkDbNullRepair.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkDbNullRepair_LinkClicked);
               // 
               // ultraLabel75
               // 
               this.ultraLabel75.Location = new System.Drawing.Point(8, 32);
               this.ultraLabel75.Name = "ultraLabel75";
               this.ultraLabel75.Size = new System.Drawing.Size(112, 23);
               this.ultraLabel75.StyleSetName = "OptionalLabel";
               this.ultraLabel75.TabIndex = 696;
               this.ultraLabel75.Text = "Task Checker:";
               // 
               // lnkSheepManagementGroup
               // 
               appearance6.FontData.Name = "Arial";
               appearance6.ForeColor = System.Drawing.Color.DimGray;
               appearance6.TextVAlignAsString = "Middle";
               this.lnkSheepManagementGroup.Appearance = appearance6;
               this.lnkSheepManagementGroup.Location = new System.Drawing.Point(136, 128);
               this.lnkSheepManagementGroup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
               this.lnkSheepManagementGroup.Name = "lnkSheepManagementGroup";
               this.lnkSheepManagementGroup.Padding = new System.Drawing.Size(15, 0);
               this.lnkSheepManagementGroup.Size = new System.Drawing.Size(240, 24);
               this.lnkSheepManagementGroup.TabIndex = 690;
               this.lnkSheepManagementGroup.TabStop = true;
               this.lnkSheepManagementGroup.UseAppStyling = false;
               this.lnkSheepManagementGroup.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
               this.lnkSheepManagementGroup.Value = "<p style=\"text-align:Left;\"><span style=\"font-family:Arial; font-size:9pt;\">(Tick the box and click <a title=\"Reset\" href=\"Reset\">here </a>to repair)&edsp;</span></p>";
               this.lnkSheepManagementGroup.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkSheepManagementGroup_LinkClicked);
               // 
               // lnkDbRebuild
               // 
               appearance7.FontData.Name = "Arial";
               appearance7.ForeColor = System.Drawing.Color.DimGray;
               appearance7.TextVAlignAsString = "Middle";
               this.lnkDbRebuild.Appearance = appearance7;
               this.lnkDbRebuild.Location = new System.Drawing.Point(136, 8);
               this.lnkDbRebuild.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
               this.lnkDbRebuild.Name = "lnkDbRebuild";
               this.lnkDbRebuild.Padding = new System.Drawing.Size(15, 0);
               this.lnkDbRebuild.Size = new System.Drawing.Size(248, 24);
               this.lnkDbRebuild.TabIndex = 695;
               this.lnkDbRebuild.TabStop = true;
               this.lnkDbRebuild.UseAppStyling = false;
               this.lnkDbRebuild.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
               this.lnkDbRebuild.Value = "<p style=\"text-align:Left;\"><span style=\"font-family:Arial; font-size:9pt;\">(Tick the box and click <a title=\"Reset\" href=\"Reset\">here </a>to rebuild)&edsp;</span></p>";
               this.lnkDbRebuild.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkDbRebuild_LinkClicked);
               // 
               // ultraLabel3
               // 
               this.ultraLabel3.Location = new System.Drawing.Point(0, 128);
               this.ultraLabel3.Name = "ultraLabel3";
               this.ultraLabel3.Size = new System.Drawing.Size(120, 23);
               this.ultraLabel3.StyleSetName = "OptionalLabel";
               this.ultraLabel3.TabIndex = 689;
               this.ultraLabel3.Text = "Sheep MGroup:";
               // 
               // lnkDbTasks
               // 
               appearance8.FontData.Name = "Arial";
               appearance8.ForeColor = System.Drawing.Color.DimGray;
               appearance8.TextVAlignAsString = "Middle";
               this.lnkDbTasks.Appearance = appearance8;
               this.lnkDbTasks.Location = new System.Drawing.Point(136, 32);
               this.lnkDbTasks.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
               this.lnkDbTasks.Name = "lnkDbTasks";
               this.lnkDbTasks.Padding = new System.Drawing.Size(15, 0);
               this.lnkDbTasks.Size = new System.Drawing.Size(248, 24);
               this.lnkDbTasks.TabIndex = 697;
               this.lnkDbTasks.TabStop = true;
               this.lnkDbTasks.UseAppStyling = false;
               this.lnkDbTasks.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
               this.lnkDbTasks.Value = "<p style=\"text-align:Left;\"><span style=\"font-family:Arial; font-size:9pt;\">(Tick the box and click <a title=\"Reset\" href=\"Reset\">here </a>to run)&edsp;</span></p>";
               this.lnkDbTasks.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkDbTasks_LinkClicked);
               // 
               // dialogSectionHeader42
               // 
               this.dialogSectionHeader42.Dock = System.Windows.Forms.DockStyle.Top;
               this.dialogSectionHeader42.Location = new System.Drawing.Point(0, 0);
               this.dialogSectionHeader42.Name = "dialogSectionHeader42";
               this.dialogSectionHeader42.Size = new System.Drawing.Size(368, 24);
               this.dialogSectionHeader42.TabIndex = 675;
               this.dialogSectionHeader42.Title = "Repair Functions";
               // 
               // frmRepair
               // 
               this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
               this.CancelText = "Close";
               this.ClientSize = new System.Drawing.Size(368, 431);
               this.Controls.Add(this.ultraPanel1);
               this.Motif = ValraLin.Forms.BaseDialog.MotifType.Maintenance;
               this.Name = "frmRepair";
               this.SaveText = "";
               this.Text = "Repair";
               this.Theme = ValraLin.Data.Enums.Theme.System;
               this.Controls.SetChildIndex(this.pnlButtons, 0);
               this.Controls.SetChildIndex(this.ultraPanel1, 0);
               this.pnlButtons.ResumeLayout(false);
               this.ultraPanel1.ClientArea.ResumeLayout(false);
               this.ultraPanel1.ResumeLayout(false);
               this.ultraPanel2.ClientArea.ResumeLayout(false);
               this.ultraPanel2.ResumeLayout(false);
               ((System.ComponentModel.ISupportInitialize)(this.chkTreatmentResync)).EndInit();
               ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor1)).EndInit();
               ((System.ComponentModel.ISupportInitialize)(this.chkDbNullColumn)).EndInit();
               ((System.ComponentModel.ISupportInitialize)(this.chkDbNullRepair)).EndInit();
               ((System.ComponentModel.ISupportInitialize)(this.chkSheepInventory)).EndInit();
               ((System.ComponentModel.ISupportInitialize)(this.chkDbTasks)).EndInit();
               ((System.ComponentModel.ISupportInitialize)(this.chkDbRebuild)).EndInit();
               ((System.ComponentModel.ISupportInitialize)(this.chkSheepManagementGroup)).EndInit();
               this.ResumeLayout(false);
          }

          #endregion

          private Infragistics.Win.Misc.UltraPanel ultraPanel1;
          private ValraLin.Controls.DialogSectionHeader dialogSectionHeader42;
          private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSheepManagementGroup;
          private Infragistics.Win.Misc.UltraLabel ultraLabel3;
          protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkSheepManagementGroup;
          private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSheepInventory;
          private Infragistics.Win.Misc.UltraLabel ultraLabel2;
          protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkSheepInventory;
          private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDbNullColumn;
          protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkDbNullColumn;
          private Infragistics.Win.Misc.UltraLabel ultraLabel67;
          private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDbNullRepair;
          private Infragistics.Win.Misc.UltraLabel ultraLabel77;
          protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkDbNullRepair;
          private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDbTasks;
          private Infragistics.Win.Misc.UltraLabel ultraLabel75;
          private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDbRebuild;
          private Infragistics.Win.Misc.UltraLabel ultraLabel30;
          protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkDbRebuild;
          protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkDbTasks;
          private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor1;
          private Infragistics.Win.Misc.UltraLabel ultraLabel4;
          protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkOrphanCheck;
          private Infragistics.Win.Misc.UltraLabel ultraLabel5;
          private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkTreatmentResync;
          protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkTreatmentResync;
          private Infragistics.Win.Misc.UltraPanel ultraPanel2;
     }
}
