/*
 * Lays out the backup, reset and admin link rows, builds the twelve-tab strip, then resumes the
 * suspended layouts and ends control initialisation.
 */
using System.Drawing;
using System.Windows.Forms;
using PhsFormClasses = ValraLin.Forms;

namespace RalveLia
{
    public partial class frmOptions : PhsFormClasses.EditForm
    {

        private void InitializeComponentPart6()
        {
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab9 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab10 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab11 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab12 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.chkAdminBackupReminder.TabIndex = 1;
            this.chkAdminBackupReminder.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);

            this.dialogSectionHeader6.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader6.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader6.Name = "dialogSectionHeader6";
            this.dialogSectionHeader6.Size = new System.Drawing.Size(388, 24);
            this.dialogSectionHeader6.TabIndex = 671;
            this.dialogSectionHeader6.Title = "Backup";
            // 
            // ultraLabel46
            // 
            this.ultraLabel46.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel46.Name = "ultraLabel46";
            this.ultraLabel46.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel46.StyleSetName = "OptionalLabel";
            this.ultraLabel46.TabIndex = 626;
            this.ultraLabel46.Text = "Show Reminder:";
            // 
            // ultraPanel49.ClientArea
            // 
            this.ultraPanel49.ClientArea.Controls.Add(this.dialogSectionHeader47);
            this.ultraPanel49.ClientArea.Controls.Add(this.lnkAdminCattleReset);
            this.ultraPanel49.ClientArea.Controls.Add(this.chkAdminCattleReset);
            this.ultraPanel49.ClientArea.Controls.Add(this.ultraLabel79);
            this.ultraPanel49.ClientArea.Controls.Add(this.lnkAdminSheepReset);
            this.ultraPanel49.ClientArea.Controls.Add(this.chkAdminSheepReset);
            this.ultraPanel49.ClientArea.Controls.Add(this.ultraLabel9);

            this.ultraPanel49.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel49.Location = new System.Drawing.Point(0, 112);
            this.ultraPanel49.Name = "ultraPanel49";
            this.ultraPanel49.Size = new System.Drawing.Size(388, 88);
            this.ultraPanel49.TabIndex = 2;
            // 
            // dialogSectionHeader47
            // 
            this.dialogSectionHeader47.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader47.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader47.Name = "dialogSectionHeader47";
            this.dialogSectionHeader47.Size = new System.Drawing.Size(388, 24);
            this.dialogSectionHeader47.TabIndex = 671;
            this.dialogSectionHeader47.Title = "Resets";
            // 
            // lnkAdminCattleReset
            // 
            appearance3.FontData.Name = "Arial";
            appearance3.ForeColor = System.Drawing.Color.DimGray;
            appearance3.TextVAlignAsString = "Middle";
            this.lnkAdminCattleReset.Appearance = appearance3;
            this.lnkAdminCattleReset.Location = new System.Drawing.Point(144, 32);
            this.lnkAdminCattleReset.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lnkAdminCattleReset.Name = "lnkAdminCattleReset";
            this.lnkAdminCattleReset.Padding = new System.Drawing.Size(15, 0);
            this.lnkAdminCattleReset.Size = new System.Drawing.Size(232, 24);
            this.lnkAdminCattleReset.TabIndex = 669;
            this.lnkAdminCattleReset.TabStop = true;
            this.lnkAdminCattleReset.UseAppStyling = false;
            this.lnkAdminCattleReset.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lnkAdminCattleReset.Value = "<p style=\"text-align:Left;\"><span style=\"font-family:Arial; font-size:9pt;\">(Tick th" +
    "e box and click <a title=\"Reset\" href=\"Reset\">here </a>to reset)&edsp;</span></p>";
            this.lnkAdminCattleReset.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkAdminCattleReset_LinkClicked);
            // 
            // chkAdminCattleReset
            // 
            this.chkAdminCattleReset.Location = new System.Drawing.Point(128, 32);
            this.chkAdminCattleReset.Name = "chkAdminCattleReset";
            this.chkAdminCattleReset.Size = new System.Drawing.Size(16, 23);
            this.chkAdminCattleReset.TabIndex = 1;
            this.chkAdminCattleReset.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel79
            // 
            this.ultraLabel79.Location = new System.Drawing.Point(16, 32);
            this.ultraLabel79.Name = "ultraLabel79";
            this.ultraLabel79.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel79.StyleSetName = "OptionalLabel";
            this.ultraLabel79.TabIndex = 668;
            this.ultraLabel79.Text = "Cattle:";
            // 
            // lnkAdminSheepReset
            // 
            appearance2.FontData.Name = "Arial";
            appearance2.ForeColor = System.Drawing.Color.DimGray;
            appearance2.TextVAlignAsString = "Middle";
            this.lnkAdminSheepReset.Appearance = appearance2;
            this.lnkAdminSheepReset.Location = new System.Drawing.Point(144, 56);
            this.lnkAdminSheepReset.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lnkAdminSheepReset.Name = "lnkAdminSheepReset";
            this.lnkAdminSheepReset.Padding = new System.Drawing.Size(15, 0);
            this.lnkAdminSheepReset.Size = new System.Drawing.Size(232, 24);
            this.lnkAdminSheepReset.TabIndex = 666;
            this.lnkAdminSheepReset.TabStop = true;
            this.lnkAdminSheepReset.UseAppStyling = false;
            this.lnkAdminSheepReset.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lnkAdminSheepReset.Value = "<p style=\"text-align:Left;\"><span style=\"font-family:Arial; font-size:9pt;\">(Tick th" +
    "e box and click <a title=\"Reset\" href=\"Reset\">here </a>to reset)&edsp;</span></p>";
            this.lnkAdminSheepReset.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkAdminSheepReset_LinkClicked);
            // 
            // chkAdminSheepReset
            // 
            this.chkAdminSheepReset.Location = new System.Drawing.Point(128, 56);
            this.chkAdminSheepReset.Name = "chkAdminSheepReset";
            this.chkAdminSheepReset.Size = new System.Drawing.Size(16, 23);
            this.chkAdminSheepReset.TabIndex = 2;
            this.chkAdminSheepReset.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Location = new System.Drawing.Point(16, 56);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel9.StyleSetName = "OptionalLabel";
            this.ultraLabel9.TabIndex = 615;
            this.ultraLabel9.Text = "Sheep:";

            // 
            // ultraPanel29.ClientArea
            // 
            this.ultraPanel29.ClientArea.Controls.Add(this.lblAdminToolbox);
            this.ultraPanel29.ClientArea.Controls.Add(this.ultraLabel97);
            this.ultraPanel29.ClientArea.Controls.Add(this.lnkAdminUpdateServer);
            this.ultraPanel29.ClientArea.Controls.Add(this.ultraLabel32);
            this.ultraPanel29.ClientArea.Controls.Add(this.ultraLabel30);

            this.ultraPanel29.ClientArea.Controls.Add(this.lblAdminRepair);
            this.ultraPanel29.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel29.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel29.Name = "ultraPanel29";
            this.ultraPanel29.Size = new System.Drawing.Size(388, 88);
            this.ultraPanel29.TabIndex = 1;
            // 
            // lblAdminToolbox
            // 
            appearance4.FontData.Name = "Arial";
            appearance4.ForeColor = System.Drawing.Color.DimGray;
            appearance4.TextVAlignAsString = "Middle";
            this.lblAdminToolbox.Appearance = appearance4;
            this.lblAdminToolbox.Location = new System.Drawing.Point(128, 32);
            this.lblAdminToolbox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblAdminToolbox.Name = "lblAdminToolbox";
            this.lblAdminToolbox.Padding = new System.Drawing.Size(15, 0);
            this.lblAdminToolbox.Size = new System.Drawing.Size(256, 24);
            this.lblAdminToolbox.TabIndex = 672;
            this.lblAdminToolbox.TabStop = true;
            this.lblAdminToolbox.UseAppStyling = false;
            this.lblAdminToolbox.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblAdminToolbox.Value = "<p style=\"text-align:Left;\"><span style=\"font-family:Arial; font-size:9pt;\">(Click" +
    " <a title=\"Reset\" href=\"Reset\">here </a>to open admin toolbox)&edsp;</span></p>";
            this.lblAdminToolbox.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lblAdminToolbox_LinkClicked);
            // 
            // ultraLabel97
            // 
            this.ultraLabel97.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel97.Name = "ultraLabel97";
            this.ultraLabel97.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel97.StyleSetName = "OptionalLabel";
            this.ultraLabel97.TabIndex = 671;
            this.ultraLabel97.Text = "Admin Toolbox:";
            // 
            // lnkAdminUpdateServer
            // 
            appearance6.FontData.Name = "Arial";
            appearance6.ForeColor = System.Drawing.Color.DimGray;
            appearance6.TextVAlignAsString = "Middle";
            this.lnkAdminUpdateServer.Appearance = appearance6;
            this.lnkAdminUpdateServer.Location = new System.Drawing.Point(128, 8);
            this.lnkAdminUpdateServer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lnkAdminUpdateServer.Name = "lnkAdminUpdateServer";
            this.lnkAdminUpdateServer.Padding = new System.Drawing.Size(15, 0);
            this.lnkAdminUpdateServer.Size = new System.Drawing.Size(248, 24);
            this.lnkAdminUpdateServer.TabIndex = 670;
            this.lnkAdminUpdateServer.TabStop = true;
            this.lnkAdminUpdateServer.UseAppStyling = false;
            this.lnkAdminUpdateServer.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lnkAdminUpdateServer.Value = "<p><span style=\"font-family:Arial; font-size:9pt;\">(Click <a title=\"Reset\" href=\"Rese" +
    "t\">here </a>to override update server)&edsp;</span></p>";
            this.lnkAdminUpdateServer.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkAdminUpdateServer_LinkClicked);
            // 
            // ultraLabel32
            // 
            this.ultraLabel32.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel32.Name = "ultraLabel32";
            this.ultraLabel32.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel32.StyleSetName = "OptionalLabel";
            this.ultraLabel32.TabIndex = 615;
            this.ultraLabel32.Text = "Update Server:";
            // 
            // ultraLabel30
            // 
            this.ultraLabel30.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel30.Name = "ultraLabel30";
            this.ultraLabel30.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel30.StyleSetName = "OptionalLabel";
            this.ultraLabel30.TabIndex = 615;
            this.ultraLabel30.Text = "Repair Tools:";
            // 
            // lblAdminRepair
            // 
            appearance7.FontData.Name = "Arial";
            appearance7.ForeColor = System.Drawing.Color.DimGray;
            appearance7.TextVAlignAsString = "Middle";
            this.lblAdminRepair.Appearance = appearance7;
            this.lblAdminRepair.Location = new System.Drawing.Point(128, 56);
            this.lblAdminRepair.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblAdminRepair.Name = "lblAdminRepair";
            this.lblAdminRepair.Padding = new System.Drawing.Size(15, 0);
            this.lblAdminRepair.Size = new System.Drawing.Size(256, 24);
            this.lblAdminRepair.TabIndex = 666;
            this.lblAdminRepair.TabStop = true;
            this.lblAdminRepair.UseAppStyling = false;
            this.lblAdminRepair.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblAdminRepair.Value = "<p style=\"text-align:Left;\"><span style=\"font-family:Arial; font-size:9pt;\">(Click <" +
    "a title=\"Reset\" href=\"Reset\">here </a>to open repair tools)&edsp;</span></p>";
            this.lblAdminRepair.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lblAdminRepair_LinkClicked);
            // 
            // dialogSectionHeader25
            // 
            this.dialogSectionHeader25.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader25.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader25.Name = "dialogSectionHeader25";
            this.dialogSectionHeader25.Size = new System.Drawing.Size(388, 24);
            this.dialogSectionHeader25.TabIndex = 1;
            this.dialogSectionHeader25.Title = "Software Administration";
            this.dialogSectionHeader25.TopLine = false;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(40, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(288, 23);
            this.label1.TabIndex = 657;
            this.label1.Text = "RalveLia Database";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Location = new System.Drawing.Point(1, 45);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(362, 365);
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(362, 365);
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(362, 365);
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(362, 365);
            // 
            // ultraTabPageControl7
            // 
            this.ultraTabPageControl7.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            this.ultraTabPageControl7.Size = new System.Drawing.Size(362, 365);
            // 
            // ultraTabPageControl9
            // 
            this.ultraTabPageControl9.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl9.Name = "ultraTabPageControl9";
            this.ultraTabPageControl9.Size = new System.Drawing.Size(362, 365);
            // 
            // ultraTabPageControl12
            // 
            this.ultraTabPageControl12.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl12.Name = "ultraTabPageControl12";
            this.ultraTabPageControl12.Size = new System.Drawing.Size(362, 365);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(362, 365);
            // 
            // ultraTabPageControl10
            // 
            this.ultraTabPageControl10.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl10.Name = "ultraTabPageControl10";
            this.ultraTabPageControl10.Size = new System.Drawing.Size(362, 365);
            // 
            // ultraTabPageControl11
            // 
            this.ultraTabPageControl11.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl11.Name = "ultraTabPageControl11";
            this.ultraTabPageControl11.Size = new System.Drawing.Size(362, 365);
            // 
            // tbcTabs
            // 
            this.tbcTabs.Controls.Add(this.ultraTabPageControl1);
            this.tbcTabs.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tbcTabs.Controls.Add(this.tpCattle);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl13);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl14);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl15);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl16);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl17);
            this.tbcTabs.Controls.Add(this.tpAdmin);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl19);
            this.tbcTabs.Controls.Add(this.tpWebServices);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl23);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl18);
            this.tbcTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcTabs.Location = new System.Drawing.Point(0, 48);
            this.tbcTabs.MinTabWidth = 70;
            this.tbcTabs.MultiRowSelectionStyle = Infragistics.Win.UltraWinTabs.MultiRowSelectionStyle.Average;
            this.tbcTabs.Name = "tbcTabs";
            this.tbcTabs.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tbcTabs.Size = new System.Drawing.Size(392, 476);
            this.tbcTabs.TabIndex = 109;
            this.tbcTabs.TabLayoutStyle = Infragistics.Win.UltraWinTabs.TabLayoutStyle.MultiRowScrollButtons;
            ultraTab1.Key = "General";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "General";
            ultraTab2.Key = "Cattle";
            ultraTab2.TabPage = this.tpCattle;
            ultraTab2.Text = "Cattle";
            ultraTab3.Key = "Sheep";
            ultraTab3.TabPage = this.ultraTabPageControl13;
            ultraTab3.Text = "Sheep";
            ultraTab4.Key = "Fields";
            ultraTab4.TabPage = this.ultraTabPageControl14;
            ultraTab4.Text = "Fields";
            ultraTab5.Key = "Nvz";
            ultraTab5.TabPage = this.ultraTabPageControl15;
            ultraTab5.Text = "NVZ";
            ultraTab6.Key = "Medical";
            ultraTab6.TabPage = this.ultraTabPageControl16;
            ultraTab6.Text = "Medical";
            ultraTab7.Key = "Stock";
            ultraTab7.TabPage = this.ultraTabPageControl23;
            ultraTab7.Text = "Stock";
            ultraTab8.Key = "EServices";
            ultraTab8.TabPage = this.tpWebServices;
            ultraTab8.Text = "e-Services";
            ultraTab9.Key = "Eid";
            ultraTab9.TabPage = this.ultraTabPageControl17;
            ultraTab9.Text = "Devices";
            ultraTab10.Key = "Network";
            ultraTab10.TabPage = this.ultraTabPageControl19;
            ultraTab10.Text = "Network";
            ultraTab11.Key = "Import";
            ultraTab11.TabPage = this.ultraTabPageControl18;
            ultraTab11.Text = "Import";
            ultraTab12.Key = "Admin";
            ultraTab12.TabPage = this.tpAdmin;
            ultraTab12.Text = "Admin";
            this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5,
            ultraTab6,
            ultraTab7,
            ultraTab8,
            ultraTab9,
            ultraTab10,
            ultraTab11,
            ultraTab12});
            this.tbcTabs.SelectedTabChanging += new Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventHandler(this.tbcTabs_SelectedTabChanging);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(388, 407);
            // 
            // frmOptions
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(392, 572);
            this.Controls.Add(this.tbcTabs);
            this.Name = "frmOptions";
            this.Text = "Options";
            this.Theme = ValraLin.Data.Enums.Theme.MultipleDatabase;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.tbcTabs, 0);
            this.pnlButtons.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraPanel50.ClientArea.ResumeLayout(false);
            this.ultraPanel50.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkGeneralAccountCredentials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGeneralChangeUser)).EndInit();
            this.ultraPanel33.ClientArea.ResumeLayout(false);
            this.ultraPanel33.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddReportFooterReference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReportTimestamp)).EndInit();
            this.ultraPanel30.ClientArea.ResumeLayout(false);
            this.ultraPanel30.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddHoldingUserFormat)).EndInit();
            this.ultraPanel26.ClientArea.ResumeLayout(false);
            this.ultraPanel26.ResumeLayout(false);
            this.tpCattle.ResumeLayout(false);
            this.ultraPanel19.ClientArea.ResumeLayout(false);
            this.ultraPanel19.ResumeLayout(false);
            this.ultraPanel51.ClientArea.ResumeLayout(false);
            this.ultraPanel51.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radCattleEartagSortIgnoreCheckDigit)).EndInit();
            this.ultraPanel36.ClientArea.ResumeLayout(false);
            this.ultraPanel36.ResumeLayout(false);
            this.ultraPanel34.ClientArea.ResumeLayout(false);
            this.ultraPanel34.ResumeLayout(false);
            this.pnlCattleWeaning.ClientArea.ResumeLayout(false);
            this.pnlCattleWeaning.ResumeLayout(false);
            this.ultraPanel27.ClientArea.ResumeLayout(false);
            this.ultraPanel27.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddTbTestPeriod)).EndInit();
            this.ultraPanel6.ClientArea.ResumeLayout(false);
            this.ultraPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpCattleCalvingStartDate)).EndInit();
            this.ultraPanel24.ClientArea.ResumeLayout(false);
            this.ultraPanel24.ResumeLayout(false);
            this.ultraPanel21.ClientArea.ResumeLayout(false);
            this.ultraPanel21.ResumeLayout(false);
            this.ultraPanel8.ClientArea.ResumeLayout(false);
            this.ultraPanel8.ResumeLayout(false);
            this.ultraPanel7.ClientArea.ResumeLayout(false);
            this.ultraPanel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkCalfUpdateHeifer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCalfUpdateSteer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCalfUpdateBull)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddCalfUpdateHeifer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddCalfUpdateSteer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddCalfUpdateBull)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel42.ClientArea.ResumeLayout(false);
            this.ultraPanel42.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkCattleResync)).EndInit();
            this.ultraTabPageControl13.ResumeLayout(false);
            this.ultraPanel11.ClientArea.ResumeLayout(false);
            this.ultraPanel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSheepAleisCheck)).EndInit();
            this.ultraPanel47.ClientArea.ResumeLayout(false);
            this.ultraPanel47.ResumeLayout(false);
            this.ultraPanel4.ClientArea.ResumeLayout(false);
            this.ultraPanel4.ResumeLayout(false);
            this.ultraPanel5.ClientArea.ResumeLayout(false);
            this.ultraPanel5.ResumeLayout(false);
            this.ultraPanel43.ClientArea.ResumeLayout(false);
            this.ultraPanel43.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSheepResync)).EndInit();
            this.ultraTabPageControl14.ResumeLayout(false);
            this.ultraPanel40.ClientArea.ResumeLayout(false);
            this.ultraPanel40.ResumeLayout(false);
            this.ultraPanel39.ClientArea.ResumeLayout(false);
            this.ultraPanel39.ResumeLayout(false);
            this.ultraTabPageControl15.ResumeLayout(false);
            this.ultraPanel45.ClientArea.ResumeLayout(false);
            this.ultraPanel45.ResumeLayout(false);
            this.ultraPanel44.ClientArea.ResumeLayout(false);
            this.ultraPanel44.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddNvzSnsMethod)).EndInit();
            this.ultraPanel32.ClientArea.ResumeLayout(false);
            this.ultraPanel32.ResumeLayout(false);
            this.ultraTabPageControl16.ResumeLayout(false);
            this.ultraPanel48.ClientArea.ResumeLayout(false);
            this.ultraPanel48.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtMedicalPelrivoEmail)).EndInit();
            this.ultraPanel16.ClientArea.ResumeLayout(false);
            this.ultraPanel16.ResumeLayout(false);
            this.ultraPanel15.ClientArea.ResumeLayout(false);
            this.ultraPanel15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkMedicalShowScanButton)).EndInit();
            this.ultraTabPageControl23.ResumeLayout(false);
            this.ultraPanel37.ClientArea.ResumeLayout(false);
            this.ultraPanel37.ResumeLayout(false);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            this.tpWebServices.ResumeLayout(false);
            this.ultraPanel23.ClientArea.ResumeLayout(false);
            this.ultraPanel23.ResumeLayout(false);
            this.ultraPanel38.ClientArea.ResumeLayout(false);
            this.ultraPanel38.ResumeLayout(false);
            this.ultraPanel31.ClientArea.ResumeLayout(false);
            this.ultraPanel31.ResumeLayout(false);
            this.ultraPanel46.ClientArea.ResumeLayout(false);
            this.ultraPanel46.ResumeLayout(false);
            this.ultraPanel25.ClientArea.ResumeLayout(false);
            this.ultraPanel25.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkWsCtsCredsCheck)).EndInit();
            this.ultraTabPageControl17.ResumeLayout(false);
            this.ultraPanel54.ClientArea.ResumeLayout(false);
            this.ultraPanel54.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkEidTruTestHeaders)).EndInit();
            this.ultraPanel10.ClientArea.ResumeLayout(false);
            this.ultraPanel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkEidTagBucketDelete)).EndInit();
            this.ultraPanel13.ClientArea.ResumeLayout(false);
            this.ultraPanel13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkEidSkipBadReads)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEidDebugMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddEidReader)).EndInit();
            this.ultraTabPageControl19.ResumeLayout(false);
            this.pnlProxy.ClientArea.ResumeLayout(false);
            this.pnlProxy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkProxyBypass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProxyDomain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProxyPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProxyUsername)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProxyAddress)).EndInit();
            this.ultraPanel17.ClientArea.ResumeLayout(false);
            this.ultraPanel17.ResumeLayout(false);
            this.ultraTabPageControl18.ResumeLayout(false);
            this.pnlImportOfficial.ClientArea.ResumeLayout(false);
            this.pnlImportOfficial.ResumeLayout(false);
            this.pnlImportWarning.ClientArea.ResumeLayout(false);
            this.pnlImportWarning.ResumeLayout(false);
            this.pnlImportThirdParty.ClientArea.ResumeLayout(false);
            this.pnlImportThirdParty.ResumeLayout(false);
            this.tpAdmin.ResumeLayout(false);
            this.ultraPanel9.ClientArea.ResumeLayout(false);
            this.ultraPanel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkAdminBackupReminder)).EndInit();
            this.ultraPanel49.ClientArea.ResumeLayout(false);
            this.ultraPanel49.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkAdminCattleReset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAdminSheepReset)).EndInit();
            this.ultraPanel29.ClientArea.ResumeLayout(false);
            this.ultraPanel29.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
            this.tbcTabs.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
