namespace RalveLia 
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    using ValraLin;
    using ValraLin.Forms;
    using Infragistics.Win;
    using Medical;
    using ValraLin.Data;
    using ValraLin.Hardware;
    using Infragistics.Win.UltraWinToolbars;
	using ValraLin.Controls;

    public partial class frmOptions : ValraLin.Forms.EditForm 
    {
        private void InitializeComponentPart5() 
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOptions));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			this.ultraPanel13.ClientArea.Controls.Add(this.chkEidDebugMode);
			this.ultraPanel13.ClientArea.Controls.Add(this.ultraLabel92);
			this.ultraPanel13.ClientArea.Controls.Add(this.ultraLabel45);
			this.ultraPanel13.ClientArea.Controls.Add(this.ddEidReader);
			this.ultraPanel13.ClientArea.Controls.Add(this.lblEidReader);
			this.ultraPanel13.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel13.Location = new System.Drawing.Point(0, 24);
			this.ultraPanel13.Name = "ultraPanel13";
			this.ultraPanel13.Size = new System.Drawing.Size(388, 88);
			this.ultraPanel13.TabIndex = 1;
			// 
			// ultraFormattedLinkLabel4
			// 
			appearance1.FontData.Name = "Arial";
			appearance1.ForeColor = System.Drawing.Color.DimGray;
			appearance1.TextVAlignAsString = "Middle";
			this.ultraFormattedLinkLabel4.Appearance = appearance1;
			this.ultraFormattedLinkLabel4.Location = new System.Drawing.Point(144, 56);
			this.ultraFormattedLinkLabel4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.ultraFormattedLinkLabel4.Name = "ultraFormattedLinkLabel4";
			this.ultraFormattedLinkLabel4.Padding = new System.Drawing.Size(15, 0);
			this.ultraFormattedLinkLabel4.Size = new System.Drawing.Size(248, 24);
			this.ultraFormattedLinkLabel4.TabIndex = 670;
			this.ultraFormattedLinkLabel4.TabStop = true;
			this.ultraFormattedLinkLabel4.UseAppStyling = false;
			this.ultraFormattedLinkLabel4.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.ultraFormattedLinkLabel4.Value = "<p style=\"text-align:Left;\"><span style=\"font-family:Arial; font-size:9pt;\">(XRS" +
    " Only)&edsp;</span></p>";
			this.ultraFormattedLinkLabel4.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkEidDebugFolder_LinkClicked);
			appearance4.FontData.Name = "Arial";
			appearance4.ForeColor = System.Drawing.Color.DimGray;
			appearance4.TextVAlignAsString = "Middle";
			this.lnkEidDebugFolder.Appearance = appearance4;
			this.lnkEidDebugFolder.Location = new System.Drawing.Point(144, 32);
			this.lnkEidDebugFolder.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.lnkEidDebugFolder.Name = "lnkEidDebugFolder";
			this.lnkEidDebugFolder.Padding = new System.Drawing.Size(15, 0);
			this.lnkEidDebugFolder.Size = new System.Drawing.Size(248, 24);
			this.lnkEidDebugFolder.TabIndex = 670;
			this.lnkEidDebugFolder.TabStop = true;
			this.lnkEidDebugFolder.UseAppStyling = false;
			this.lnkEidDebugFolder.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.lnkEidDebugFolder.Value = "<p style=\"text-align:Left;\"><span style=\"font-family:Arial; font-size:9pt;\">(Clic" +
    "k <a title=\"Reset\" href=\"Reset\">here </a>to open the debug folder)&edsp;</span>" +
    "</p>";
			this.lnkEidDebugFolder.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkEidDebugFolder_LinkClicked);
			// 
			// chkEidSkipBadReads
			// 
			this.chkEidSkipBadReads.Location = new System.Drawing.Point(128, 56);
			this.chkEidSkipBadReads.Name = "chkEidSkipBadReads";
			this.chkEidSkipBadReads.Size = new System.Drawing.Size(16, 23);
			this.chkEidSkipBadReads.TabIndex = 2;
			this.chkEidSkipBadReads.KeyUp += new KeyEventHandler(this.OnNavigateControl);
			// 
			// chkEidDebugMode
			// 
			this.chkEidDebugMode.Location = new System.Drawing.Point(128, 32);
			this.chkEidDebugMode.Name = "chkEidDebugMode";
			this.chkEidDebugMode.Size = new System.Drawing.Size(16, 23);
			this.chkEidDebugMode.TabIndex = 2;
			this.chkEidDebugMode.KeyUp += new KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel92
			// 
			this.ultraLabel92.Location = new System.Drawing.Point(0, 56);
			this.ultraLabel92.Name = "ultraLabel92";
			this.ultraLabel92.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel92.StyleSetName = "OptionalLabel";
			this.ultraLabel92.TabIndex = 650;
			this.ultraLabel92.Text = "Skip Bad Reads:";
			// 
			// ultraLabel45
			// 
			this.ultraLabel45.Location = new System.Drawing.Point(16, 32);
			this.ultraLabel45.Name = "ultraLabel45";
			this.ultraLabel45.Size = new System.Drawing.Size(104, 23);
			this.ultraLabel45.StyleSetName = "OptionalLabel";
			this.ultraLabel45.TabIndex = 650;
			this.ultraLabel45.Text = "Debug Mode:";
			// 
			// ddEidReader
			// 
			this.ddEidReader.AutoSize = false;
			this.ddEidReader.DefaultValue = 0;
			this.ddEidReader.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
			this.ddEidReader.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.ddEidReader.Location = new System.Drawing.Point(128, 8);
			this.ddEidReader.Name = "ddEidReader";
			this.ddEidReader.Size = new System.Drawing.Size(200, 23);
			this.ddEidReader.TabIndex = 1;
			this.ddEidReader.Value = 0;
			this.ddEidReader.KeyUp += new KeyEventHandler(this.OnNavigateControl);
			// 
			// lblEidReader
			// 
			this.lblEidReader.Location = new System.Drawing.Point(16, 8);
			this.lblEidReader.Name = "lblEidReader";
			this.lblEidReader.Size = new System.Drawing.Size(104, 23);
			this.lblEidReader.StyleSetName = "OptionalLabel";
			this.lblEidReader.TabIndex = 648;
			this.lblEidReader.Text = "Reader:";
			// 
			// dialogSectionHeader11
			// 
			this.dialogSectionHeader11.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader11.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader11.Name = "dialogSectionHeader11";
			this.dialogSectionHeader11.Size = new System.Drawing.Size(388, 24);
			this.dialogSectionHeader11.TabIndex = 656;
			this.dialogSectionHeader11.Title = "EID Reader";
			this.dialogSectionHeader11.TopLine = false;
			// 
			// ultraTabPageControl19
			// 
			this.ultraTabPageControl19.AutoScroll = true;
			this.ultraTabPageControl19.Controls.Add(this.pnlProxy);
			this.ultraTabPageControl19.Controls.Add(this.hdrProxy);
			this.ultraTabPageControl19.Controls.Add(this.ultraPanel17);
			this.ultraTabPageControl19.Controls.Add(this.dialogSectionHeader15);
			this.ultraTabPageControl19.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl19.Name = "ultraTabPageControl19";
			this.ultraTabPageControl19.Size = new System.Drawing.Size(388, 407);
			// 
			// pnlProxy
			// 
			// 
			// pnlProxy.ClientArea
			// 
			this.pnlProxy.ClientArea.Controls.Add(this.chkProxyBypass);
			this.pnlProxy.ClientArea.Controls.Add(this.txtProxyDomain);
			this.pnlProxy.ClientArea.Controls.Add(this.txtProxyPassword);
			this.pnlProxy.ClientArea.Controls.Add(this.txtProxyUsername);
			this.pnlProxy.ClientArea.Controls.Add(this.txtProxyAddress);
			this.pnlProxy.ClientArea.Controls.Add(this.ultraLabel17);
			this.pnlProxy.ClientArea.Controls.Add(this.ultraLabel21);
			this.pnlProxy.ClientArea.Controls.Add(this.ultraLabel18);
			this.pnlProxy.ClientArea.Controls.Add(this.ultraLabel19);
			this.pnlProxy.ClientArea.Controls.Add(this.ultraLabel20);
			this.pnlProxy.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlProxy.Location = new System.Drawing.Point(0, 88);
			this.pnlProxy.Name = "pnlProxy";
			this.pnlProxy.Size = new System.Drawing.Size(388, 136);
			this.pnlProxy.TabIndex = 3;
			// 
			// chkProxyBypass
			// 
			this.chkProxyBypass.Checked = true;
			this.chkProxyBypass.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkProxyBypass.Location = new System.Drawing.Point(128, 32);
			this.chkProxyBypass.Name = "chkProxyBypass";
			this.chkProxyBypass.Size = new System.Drawing.Size(16, 23);
			this.chkProxyBypass.TabIndex = 2;
			this.chkProxyBypass.KeyUp += new KeyEventHandler(this.OnNavigateControl);
			// 
			// txtProxyDomain
			// 
			this.txtProxyDomain.AutoSize = false;
			this.txtProxyDomain.Location = new System.Drawing.Point(128, 104);
			this.txtProxyDomain.MaxLength = 32727;
			this.txtProxyDomain.Name = "txtProxyDomain";
			this.txtProxyDomain.Size = new System.Drawing.Size(208, 23);
			this.txtProxyDomain.TabIndex = 5;
			this.txtProxyDomain.KeyUp += new KeyEventHandler(this.OnNavigateControl);
			// 
			// txtProxyPassword
			// 
			this.txtProxyPassword.AutoSize = false;
			this.txtProxyPassword.Location = new System.Drawing.Point(128, 80);
			this.txtProxyPassword.MaxLength = 32727;
			this.txtProxyPassword.Name = "txtProxyPassword";
			this.txtProxyPassword.Size = new System.Drawing.Size(208, 23);
			this.txtProxyPassword.TabIndex = 4;
			this.txtProxyPassword.KeyUp += new KeyEventHandler(this.OnNavigateControl);
			// 
			// txtProxyUsername
			// 
			this.txtProxyUsername.AutoSize = false;
			this.txtProxyUsername.Location = new System.Drawing.Point(128, 56);
			this.txtProxyUsername.MaxLength = 32727;
			this.txtProxyUsername.Name = "txtProxyUsername";
			this.txtProxyUsername.Size = new System.Drawing.Size(208, 23);
			this.txtProxyUsername.TabIndex = 3;
			this.txtProxyUsername.KeyUp += new KeyEventHandler(this.OnNavigateControl);
			// 
			// txtProxyAddress
			// 
			this.txtProxyAddress.AutoSize = false;
			this.txtProxyAddress.Location = new System.Drawing.Point(128, 8);
			this.txtProxyAddress.MaxLength = 32727;
			this.txtProxyAddress.Name = "txtProxyAddress";
			this.txtProxyAddress.Size = new System.Drawing.Size(208, 23);
			this.txtProxyAddress.TabIndex = 1;
			this.txtProxyAddress.KeyUp += new KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel17
			// 
			this.ultraLabel17.Location = new System.Drawing.Point(16, 104);
			this.ultraLabel17.Name = "ultraLabel17";
			this.ultraLabel17.Size = new System.Drawing.Size(104, 23);
			this.ultraLabel17.StyleSetName = "OptionalLabel";
			this.ultraLabel17.TabIndex = 619;
			this.ultraLabel17.Text = "Domain:";
			// 
			// ultraLabel21
			// 
			this.ultraLabel21.Location = new System.Drawing.Point(16, 80);
			this.ultraLabel21.Name = "ultraLabel21";
			this.ultraLabel21.Size = new System.Drawing.Size(104, 23);
			this.ultraLabel21.StyleSetName = "OptionalLabel";
			this.ultraLabel21.TabIndex = 618;
			this.ultraLabel21.Text = "Password:";
			// 
			// ultraLabel18
			// 
			this.ultraLabel18.Location = new System.Drawing.Point(16, 56);
			this.ultraLabel18.Name = "ultraLabel18";
			this.ultraLabel18.Size = new System.Drawing.Size(104, 23);
			this.ultraLabel18.StyleSetName = "OptionalLabel";
			this.ultraLabel18.TabIndex = 617;
			this.ultraLabel18.Text = "Username:";
			// 
			// ultraLabel19
			// 
			this.ultraLabel19.Location = new System.Drawing.Point(16, 32);
			this.ultraLabel19.Name = "ultraLabel19";
			this.ultraLabel19.Size = new System.Drawing.Size(104, 23);
			this.ultraLabel19.StyleSetName = "OptionalLabel";
			this.ultraLabel19.TabIndex = 615;
			this.ultraLabel19.Text = "Bypass:";
			// 
			// ultraLabel20
			// 
			this.ultraLabel20.Location = new System.Drawing.Point(16, 8);
			this.ultraLabel20.Name = "ultraLabel20";
			this.ultraLabel20.Size = new System.Drawing.Size(104, 23);
			this.ultraLabel20.StyleSetName = "OptionalLabel";
			this.ultraLabel20.TabIndex = 613;
			this.ultraLabel20.Text = "Address:";
			// 
			// hdrProxy
			// 
			this.hdrProxy.Checked = true;
			this.hdrProxy.Dock = System.Windows.Forms.DockStyle.Top;
			this.hdrProxy.Location = new System.Drawing.Point(0, 64);
			this.hdrProxy.Name = "hdrProxy";
			this.hdrProxy.ShowToggle = true;
			this.hdrProxy.Size = new System.Drawing.Size(388, 24);
			this.hdrProxy.TabIndex = 660;
			this.hdrProxy.Title = "Proxy";
			this.hdrProxy.CheckChanged += new EventHandler(this.hdrProxy_CheckChanged);
			// 
			// ultraPanel17
			// 
			// 
			// ultraPanel17.ClientArea
			// 
			this.ultraPanel17.ClientArea.Controls.Add(this.ultraLabel82);
			this.ultraPanel17.ClientArea.Controls.Add(this.lnkNetworkEditPaths);
			this.ultraPanel17.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel17.Location = new System.Drawing.Point(0, 24);
			this.ultraPanel17.Name = "ultraPanel17";
			this.ultraPanel17.Size = new System.Drawing.Size(388, 40);
			this.ultraPanel17.TabIndex = 1;
			// 
			// ultraLabel82
			// 
			this.ultraLabel82.Location = new System.Drawing.Point(0, 8);
			this.ultraLabel82.Name = "ultraLabel82";
			this.ultraLabel82.Size = new System.Drawing.Size(120, 24);
			this.ultraLabel82.StyleSetName = "OptionalLabel";
			this.ultraLabel82.TabIndex = 672;
			this.ultraLabel82.Text = "DB Location:";
			// 
			// lnkNetworkEditPaths
			// 
			appearance2.FontData.Name = "Arial";
			appearance2.ForeColor = System.Drawing.Color.DimGray;
			appearance2.TextVAlignAsString = "Middle";
			this.lnkNetworkEditPaths.Appearance = appearance2;
			this.lnkNetworkEditPaths.Location = new System.Drawing.Point(120, 8);
			this.lnkNetworkEditPaths.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.lnkNetworkEditPaths.Name = "lnkNetworkEditPaths";
			this.lnkNetworkEditPaths.Padding = new System.Drawing.Size(15, 0);
			this.lnkNetworkEditPaths.Size = new System.Drawing.Size(256, 24);
			this.lnkNetworkEditPaths.TabIndex = 673;
			this.lnkNetworkEditPaths.TabStop = true;
			this.lnkNetworkEditPaths.UseAppStyling = false;
			this.lnkNetworkEditPaths.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.lnkNetworkEditPaths.Value = "<p><span style=\"font-family:Arial; font-size:9pt;\">(Click <a title=\"Reset\" href=" +
    "\"Reset\">here </a>to view &amp; edit file locations)&edsp;</span></p>";
			this.lnkNetworkEditPaths.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkNetworkEditPaths_LinkClicked);
			// 
			// dialogSectionHeader15
			// 
			this.dialogSectionHeader15.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader15.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader15.Name = "dialogSectionHeader15";
			this.dialogSectionHeader15.Size = new System.Drawing.Size(388, 24);
			this.dialogSectionHeader15.TabIndex = 656;
			this.dialogSectionHeader15.Title = "Database location";
			this.dialogSectionHeader15.TopLine = false;
			// 
			// ultraTabPageControl18
			// 
			this.ultraTabPageControl18.Controls.Add(this.pnlImportThirdParty);
			this.ultraTabPageControl18.Controls.Add(this.pnlImportOfficial);
			this.ultraTabPageControl18.Controls.Add(this.pnlImportWarning);
			this.ultraTabPageControl18.Location = new System.Drawing.Point(1, 66);
			this.ultraTabPageControl18.Name = "ultraTabPageControl18";
			this.ultraTabPageControl18.Size = new System.Drawing.Size(388, 407);
			// 
			// pnlImportOfficial
			// 
			// 
			// pnlImportOfficial.ClientArea
			// 
			this.pnlImportOfficial.ClientArea.Controls.Add(this.dialogSectionHeader55);
			this.pnlImportOfficial.ClientArea.Controls.Add(this.ultraLabel6);
			this.pnlImportOfficial.ClientArea.Controls.Add(this.ultraLabel62);
			this.pnlImportOfficial.ClientArea.Controls.Add(this.chkImportBcms);
			this.pnlImportOfficial.ClientArea.Controls.Add(this.lnkScotEid);
			this.pnlImportOfficial.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlImportOfficial.Location = new System.Drawing.Point(0, 176);
			this.pnlImportOfficial.Name = "pnlImportOfficial";
			this.pnlImportOfficial.Size = new System.Drawing.Size(388, 88);
			this.pnlImportOfficial.TabIndex = 686;
			// 
			// dialogSectionHeader55
			// 
			this.dialogSectionHeader55.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader55.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader55.Name = "dialogSectionHeader55";
			this.dialogSectionHeader55.Size = new System.Drawing.Size(388, 24);
			this.dialogSectionHeader55.TabIndex = 679;
			this.dialogSectionHeader55.Title = "Official Services";
			this.dialogSectionHeader55.TopLine = false;
			// 
			// ultraLabel6
			// 
			this.ultraLabel6.Location = new System.Drawing.Point(16, 32);
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Size = new System.Drawing.Size(104, 23);
			this.ultraLabel6.StyleSetName = "OptionalLabel";
			this.ultraLabel6.TabIndex = 668;
			this.ultraLabel6.Text = "BCMS:";
			// 
			// ultraLabel62
			// 
			this.ultraLabel62.Location = new System.Drawing.Point(16, 56);
			this.ultraLabel62.Name = "ultraLabel62";
			this.ultraLabel62.Size = new System.Drawing.Size(104, 23);
			this.ultraLabel62.StyleSetName = "OptionalLabel";
			this.ultraLabel62.TabIndex = 668;
			this.ultraLabel62.Text = "ScotEID:";
			// 
			// chkImportBcms
			// 
			appearance3.FontData.Name = "Arial";
			appearance3.ForeColor = System.Drawing.Color.DimGray;
			appearance3.TextVAlignAsString = "Middle";
			this.chkImportBcms.Appearance = appearance3;
			this.chkImportBcms.Location = new System.Drawing.Point(120, 32);
			this.chkImportBcms.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.chkImportBcms.Name = "chkImportBcms";
			this.chkImportBcms.Padding = new System.Drawing.Size(15, 0);
			this.chkImportBcms.Size = new System.Drawing.Size(256, 24);
			this.chkImportBcms.TabIndex = 680;
			this.chkImportBcms.TabStop = true;
			this.chkImportBcms.UseAppStyling = false;
			this.chkImportBcms.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.chkImportBcms.Value = "<p><span style=\"font-family:Arial; font-size:9pt;\">(Click <a title=\"Reset\" href=" +
    "\"Reset\">here </a>to import data)&edsp;</span></p>";
			this.chkImportBcms.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.chkImportBcms_LinkClicked);
			// 
			// lnkScotEid
			// 
			appearance9.FontData.Name = "Arial";
			appearance9.ForeColor = System.Drawing.Color.DimGray;
			appearance9.TextVAlignAsString = "Middle";
			this.lnkScotEid.Appearance = appearance9;
			this.lnkScotEid.Location = new System.Drawing.Point(120, 56);
			this.lnkScotEid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.lnkScotEid.Name = "lnkScotEid";
			this.lnkScotEid.Padding = new System.Drawing.Size(15, 0);
			this.lnkScotEid.Size = new System.Drawing.Size(256, 24);
			this.lnkScotEid.TabIndex = 680;
			this.lnkScotEid.TabStop = true;
			this.lnkScotEid.UseAppStyling = false;
			this.lnkScotEid.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.lnkScotEid.Value = "<p><span style=\"font-family:Arial; font-size:9pt;\">(Click <a title=\"Reset\" href=" +
    "\"Reset\">here </a>to import data)&edsp;</span></p>";
			this.lnkScotEid.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkScotEid_LinkClicked);
			// 
			// pnlImportWarning
			// 
			// 
			// pnlImportWarning.ClientArea
			// 
			this.pnlImportWarning.ClientArea.Controls.Add(this.lnkImportWarning);
			this.pnlImportWarning.ClientArea.Controls.Add(this.lblImportWarningBottom);
			this.pnlImportWarning.ClientArea.Controls.Add(this.dialogSectionHeader54);
			this.pnlImportWarning.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlImportWarning.Location = new System.Drawing.Point(0, 0);
			this.pnlImportWarning.Name = "pnlImportWarning";
			this.pnlImportWarning.Size = new System.Drawing.Size(388, 176);
			this.pnlImportWarning.TabIndex = 687;
			this.pnlImportWarning.Visible = false;
			// 
			// lnkImportWarning
			// 
			appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
			appearance7.FontData.BoldAsString = "False";
			appearance7.FontData.ItalicAsString = "False";
			appearance7.FontData.Name = "Arial";
			appearance7.FontData.SizeInPoints = 9.75F;
			appearance7.FontData.StrikeoutAsString = "False";
			appearance7.FontData.UnderlineAsString = "False";
			appearance7.TextHAlignAsString = "Center";
			appearance7.TextVAlignAsString = "Top";
			this.lnkImportWarning.Appearance = appearance7;
			this.lnkImportWarning.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lnkImportWarning.Location = new System.Drawing.Point(0, 24);
			this.lnkImportWarning.Name = "lnkImportWarning";
			this.lnkImportWarning.Size = new System.Drawing.Size(388, 151);
			this.lnkImportWarning.StyleSetName = "Custom";
			this.lnkImportWarning.TabIndex = 680;
			this.lnkImportWarning.TabStop = true;
			this.lnkImportWarning.Value = resources.GetString("lnkImportWarning.Value");
			this.lnkImportWarning.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkImportWarning_LinkClicked);
			// 
			// lblImportWarningBottom
			// 
			this.lblImportWarningBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lblImportWarningBottom.Location = new System.Drawing.Point(0, 175);
			this.lblImportWarningBottom.Name = "lblImportWarningBottom";
			this.lblImportWarningBottom.Size = new System.Drawing.Size(388, 1);
			this.lblImportWarningBottom.StyleSetName = "CustomControlDivider";
			this.lblImportWarningBottom.TabIndex = 681;
			// 
			// dialogSectionHeader54
			// 
			this.dialogSectionHeader54.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader54.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader54.Name = "dialogSectionHeader54";
			this.dialogSectionHeader54.Size = new System.Drawing.Size(388, 24);
			this.dialogSectionHeader54.TabIndex = 679;
			this.dialogSectionHeader54.Title = "Warning";
			this.dialogSectionHeader54.TopLine = false;
			// 
			// pnlImportThirdParty
			// 
			// 
			// pnlImportThirdParty.ClientArea
			// 
			this.pnlImportThirdParty.ClientArea.Controls.Add(this.ultraLabel89);
			this.pnlImportThirdParty.ClientArea.Controls.Add(this.lnkImportLivestockdata);
			this.pnlImportThirdParty.ClientArea.Controls.Add(this.ultraLabel1);
			this.pnlImportThirdParty.ClientArea.Controls.Add(this.lnkImportNlmd);
			this.pnlImportThirdParty.ClientArea.Controls.Add(this.ultraLabel80);
			this.pnlImportThirdParty.ClientArea.Controls.Add(this.lnkImportCattledata);
			this.pnlImportThirdParty.ClientArea.Controls.Add(this.ultraLabel5);
			this.pnlImportThirdParty.ClientArea.Controls.Add(this.lnkImportHerdwatch);
			this.pnlImportThirdParty.ClientArea.Controls.Add(this.ultraLabel73);
			this.pnlImportThirdParty.ClientArea.Controls.Add(this.lnkImportSumit);
			this.pnlImportThirdParty.ClientArea.Controls.Add(this.ultraLabel8);
			this.pnlImportThirdParty.ClientArea.Controls.Add(this.lnkImportOrchid);
			this.pnlImportThirdParty.ClientArea.Controls.Add(this.dialogSectionHeader51);
			this.pnlImportThirdParty.ClientArea.Controls.Add(this.ultraLabel87);
			this.pnlImportThirdParty.ClientArea.Controls.Add(this.ultraLabel35);
			this.pnlImportThirdParty.ClientArea.Controls.Add(this.ultraLabel72);
			this.pnlImportThirdParty.ClientArea.Controls.Add(this.lnkImportAgridata);
			this.pnlImportThirdParty.ClientArea.Controls.Add(this.lnkImportJalleVo);
			this.pnlImportThirdParty.ClientArea.Controls.Add(this.lnkImportHerdsman);
			this.pnlImportThirdParty.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlImportThirdParty.Location = new System.Drawing.Point(0, 264);
			this.pnlImportThirdParty.Name = "pnlImportThirdParty";
			this.pnlImportThirdParty.Size = new System.Drawing.Size(388, 256);
			this.pnlImportThirdParty.TabIndex = 684;
			// 
			// ultraLabel89
			// 
			this.ultraLabel89.Location = new System.Drawing.Point(16, 200);
			this.ultraLabel89.Name = "ultraLabel89";
			this.ultraLabel89.Size = new System.Drawing.Size(104, 23);
			this.ultraLabel89.StyleSetName = "OptionalLabel";
			this.ultraLabel89.TabIndex = 691;
			this.ultraLabel89.Text = "Livestockdata:";
			// 
			// lnkImportLivestockdata
			// 
			appearance6.FontData.Name = "Arial";
			appearance6.ForeColor = System.Drawing.Color.DimGray;
			appearance6.TextVAlignAsString = "Middle";
			this.lnkImportLivestockdata.Appearance = appearance6;
			this.lnkImportLivestockdata.Location = new System.Drawing.Point(120, 200);
			this.lnkImportLivestockdata.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.lnkImportLivestockdata.Name = "lnkImportLivestockdata";
			this.lnkImportLivestockdata.Padding = new System.Drawing.Size(15, 0);
			this.lnkImportLivestockdata.Size = new System.Drawing.Size(256, 24);
			this.lnkImportLivestockdata.TabIndex = 692;
			this.lnkImportLivestockdata.TabStop = true;
			this.lnkImportLivestockdata.UseAppStyling = false;
			this.lnkImportLivestockdata.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.lnkImportLivestockdata.Value = "<p><span style=\"font-family:Arial; font-size:9pt;\">(Click <a title=\"Reset\" href=" +
    "\"Reset\">here </a>to import data)&edsp;</span></p>";
			this.lnkImportLivestockdata.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkImportLivestockdata_LinkClicked);
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(16, 224);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(104, 23);
			this.ultraLabel1.StyleSetName = "OptionalLabel";
			this.ultraLabel1.TabIndex = 689;
			this.ultraLabel1.Text = "NLMD:";
			// 
			// lnkImportNlmd
			// 
			appearance20.FontData.Name = "Arial";
			appearance20.ForeColor = System.Drawing.Color.DimGray;
			appearance20.TextVAlignAsString = "Middle";
			this.lnkImportNlmd.Appearance = appearance20;
			this.lnkImportNlmd.Location = new System.Drawing.Point(120, 224);
			this.lnkImportNlmd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.lnkImportNlmd.Name = "lnkImportNlmd";
			this.lnkImportNlmd.Padding = new System.Drawing.Size(15, 0);
			this.lnkImportNlmd.Size = new System.Drawing.Size(256, 24);
			this.lnkImportNlmd.TabIndex = 690;
			this.lnkImportNlmd.TabStop = true;
			this.lnkImportNlmd.UseAppStyling = false;
			this.lnkImportNlmd.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.lnkImportNlmd.Value = "<p><span style=\"font-family:Arial; font-size:9pt;\">(Click <a title=\"Reset\" href=" +
    "\"Reset\">here </a>to import data)&edsp;</span></p>";
			this.lnkImportNlmd.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkImportNmld_LinkClicked);
			// 
			// ultraLabel80
			// 
			this.ultraLabel80.Location = new System.Drawing.Point(16, 176);
			this.ultraLabel80.Name = "ultraLabel80";
			this.ultraLabel80.Size = new System.Drawing.Size(104, 23);
			this.ultraLabel80.StyleSetName = "OptionalLabel";
			this.ultraLabel80.TabIndex = 687;
			this.ultraLabel80.Text = "Cattledata:";
			// 
			// lnkImportCattledata
			// 
			appearance21.FontData.Name = "Arial";
			appearance21.ForeColor = System.Drawing.Color.DimGray;
			appearance21.TextVAlignAsString = "Middle";
			this.lnkImportCattledata.Appearance = appearance21;
			this.lnkImportCattledata.Location = new System.Drawing.Point(120, 176);
			this.lnkImportCattledata.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.lnkImportCattledata.Name = "lnkImportCattledata";
			this.lnkImportCattledata.Padding = new System.Drawing.Size(15, 0);
			this.lnkImportCattledata.Size = new System.Drawing.Size(256, 24);
			this.lnkImportCattledata.TabIndex = 688;
			this.lnkImportCattledata.TabStop = true;
			this.lnkImportCattledata.UseAppStyling = false;
			this.lnkImportCattledata.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.lnkImportCattledata.Value = "<p><span style=\"font-family:Arial; font-size:9pt;\">(Click <a title=\"Reset\" href=" +
    "\"Reset\">here </a>to import data)&edsp;</span></p>";
			this.lnkImportCattledata.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkImportCattledata_LinkClicked);
			// 
			// ultraLabel5
			// 
			this.ultraLabel5.Location = new System.Drawing.Point(16, 56);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(104, 23);
			this.ultraLabel5.StyleSetName = "OptionalLabel";
			this.ultraLabel5.TabIndex = 685;
			this.ultraLabel5.Text = "Herdwatch";
			// 
			// lnkImportHerdwatch
			// 
			appearance13.FontData.Name = "Arial";
			appearance13.ForeColor = System.Drawing.Color.DimGray;
			appearance13.TextVAlignAsString = "Middle";
			this.lnkImportHerdwatch.Appearance = appearance13;
			this.lnkImportHerdwatch.Location = new System.Drawing.Point(120, 56);
			this.lnkImportHerdwatch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.lnkImportHerdwatch.Name = "lnkImportHerdwatch";
			this.lnkImportHerdwatch.Padding = new System.Drawing.Size(15, 0);
			this.lnkImportHerdwatch.Size = new System.Drawing.Size(256, 24);
			this.lnkImportHerdwatch.TabIndex = 686;
			this.lnkImportHerdwatch.TabStop = true;
			this.lnkImportHerdwatch.UseAppStyling = false;
			this.lnkImportHerdwatch.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.lnkImportHerdwatch.Value = "<p><span style=\"font-family:Arial; font-size:9pt;\">(Click <a title=\"Reset\" href=" +
    "\"Reset\">here </a>to import data)&edsp;</span></p>";
			this.lnkImportHerdwatch.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkImportHerdwatch_LinkClicked);
			// 
			// ultraLabel73
			// 
			this.ultraLabel73.Location = new System.Drawing.Point(16, 152);
			this.ultraLabel73.Name = "ultraLabel73";
			this.ultraLabel73.Size = new System.Drawing.Size(104, 23);
			this.ultraLabel73.StyleSetName = "OptionalLabel";
			this.ultraLabel73.TabIndex = 683;
			this.ultraLabel73.Text = "Sum-IT:";
			// 
			// lnkImportSumit
			// 
			appearance18.FontData.Name = "Arial";
			appearance18.ForeColor = System.Drawing.Color.DimGray;
			appearance18.TextVAlignAsString = "Middle";
			this.lnkImportSumit.Appearance = appearance18;
			this.lnkImportSumit.Location = new System.Drawing.Point(120, 152);
			this.lnkImportSumit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.lnkImportSumit.Name = "lnkImportSumit";
			this.lnkImportSumit.Padding = new System.Drawing.Size(15, 0);
			this.lnkImportSumit.Size = new System.Drawing.Size(256, 24);
			this.lnkImportSumit.TabIndex = 684;
			this.lnkImportSumit.TabStop = true;
			this.lnkImportSumit.UseAppStyling = false;
			this.lnkImportSumit.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.lnkImportSumit.Value = "<p><span style=\"font-family:Arial; font-size:9pt;\">(Click <a title=\"Reset\" href=" +
    "\"Reset\">here </a>to import data)&edsp;</span></p>";
			this.lnkImportSumit.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkImportSumit_LinkClicked);
			// 
			// ultraLabel8
			// 
			this.ultraLabel8.Location = new System.Drawing.Point(16, 128);
			this.ultraLabel8.Name = "ultraLabel8";
			this.ultraLabel8.Size = new System.Drawing.Size(104, 23);
			this.ultraLabel8.StyleSetName = "OptionalLabel";
			this.ultraLabel8.TabIndex = 681;
			this.ultraLabel8.Text = "Orchid:";
			// 
			// lnkImportOrchid
			// 
			appearance19.FontData.Name = "Arial";
			appearance19.ForeColor = System.Drawing.Color.DimGray;
			appearance19.TextVAlignAsString = "Middle";
			this.lnkImportOrchid.Appearance = appearance19;
			this.lnkImportOrchid.Location = new System.Drawing.Point(120, 128);
			this.lnkImportOrchid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.lnkImportOrchid.Name = "lnkImportOrchid";
			this.lnkImportOrchid.Padding = new System.Drawing.Size(15, 0);
			this.lnkImportOrchid.Size = new System.Drawing.Size(256, 24);
			this.lnkImportOrchid.TabIndex = 682;
			this.lnkImportOrchid.TabStop = true;
			this.lnkImportOrchid.UseAppStyling = false;
			this.lnkImportOrchid.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.lnkImportOrchid.Value = "<p><span style=\"font-family:Arial; font-size:9pt;\">(Click <a title=\"Reset\" href=" +
    "\"Reset\">here </a>to import data)&edsp;</span></p>";
			this.lnkImportOrchid.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkImportOrchid_LinkClicked);
			// 
			// dialogSectionHeader51
			// 
			this.dialogSectionHeader51.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader51.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader51.Name = "dialogSectionHeader51";
			this.dialogSectionHeader51.Size = new System.Drawing.Size(388, 24);
			this.dialogSectionHeader51.TabIndex = 679;
			this.dialogSectionHeader51.Title = "Third Party Data";
			// 
			// ultraLabel87
			// 
			this.ultraLabel87.Location = new System.Drawing.Point(16, 32);
			this.ultraLabel87.Name = "ultraLabel87";
			this.ultraLabel87.Size = new System.Drawing.Size(104, 23);
			this.ultraLabel87.StyleSetName = "OptionalLabel";
			this.ultraLabel87.TabIndex = 668;
			this.ultraLabel87.Text = "Farm Plan:";
			// 
			// ultraLabel35
			// 
			this.ultraLabel35.Location = new System.Drawing.Point(16, 104);
			this.ultraLabel35.Name = "ultraLabel35";
			this.ultraLabel35.Size = new System.Drawing.Size(104, 23);
			this.ultraLabel35.StyleSetName = "OptionalLabel";
			this.ultraLabel35.TabIndex = 668;
			this.ultraLabel35.Text = "Agridata:";
			// 
			// ultraLabel72
			// 
			this.ultraLabel72.Location = new System.Drawing.Point(16, 80);
			this.ultraLabel72.Name = "ultraLabel72";
			this.ultraLabel72.Size = new System.Drawing.Size(104, 23);
			this.ultraLabel72.StyleSetName = "OptionalLabel";
			this.ultraLabel72.TabIndex = 668;
			this.ultraLabel72.Text = "Herdsman:";
			// 
			// lnkImportAgridata
			// 
			appearance5.FontData.Name = "Arial";
			appearance5.ForeColor = System.Drawing.Color.DimGray;
			appearance5.TextVAlignAsString = "Middle";
			this.lnkImportAgridata.Appearance = appearance5;
			this.lnkImportAgridata.Location = new System.Drawing.Point(120, 104);
			this.lnkImportAgridata.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.lnkImportAgridata.Name = "lnkImportAgridata";
			this.lnkImportAgridata.Padding = new System.Drawing.Size(15, 0);
			this.lnkImportAgridata.Size = new System.Drawing.Size(256, 24);
			this.lnkImportAgridata.TabIndex = 680;
			this.lnkImportAgridata.TabStop = true;
			this.lnkImportAgridata.UseAppStyling = false;
			this.lnkImportAgridata.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.lnkImportAgridata.Value = "<p><span style=\"font-family:Arial; font-size:9pt;\">(Click <a title=\"Reset\" href=" +
    "\"Reset\">here </a>to import data)&edsp;</span></p>";
			this.lnkImportAgridata.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkImportAgridata_LinkClicked);
			// 
			// lnkImportJalleVo
			// 
			appearance14.FontData.Name = "Arial";
			appearance14.ForeColor = System.Drawing.Color.DimGray;
			appearance14.TextVAlignAsString = "Middle";
			this.lnkImportJalleVo.Appearance = appearance14;
			this.lnkImportJalleVo.Location = new System.Drawing.Point(120, 32);
			this.lnkImportJalleVo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.lnkImportJalleVo.Name = "lnkImportJalleVo";
			this.lnkImportJalleVo.Padding = new System.Drawing.Size(15, 0);
			this.lnkImportJalleVo.Size = new System.Drawing.Size(256, 24);
			this.lnkImportJalleVo.TabIndex = 680;
			this.lnkImportJalleVo.TabStop = true;
			this.lnkImportJalleVo.UseAppStyling = false;
			this.lnkImportJalleVo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.lnkImportJalleVo.Value = "<p><span style=\"font-family:Arial; font-size:9pt;\">(Click <a title=\"Reset\" href=" +
    "\"Reset\">here </a>to import data)&edsp;</span></p>";
			this.lnkImportJalleVo.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkImportJalleVo_LinkClicked);
			// 
			// lnkImportHerdsman
			// 
			appearance10.FontData.Name = "Arial";
			appearance10.ForeColor = System.Drawing.Color.DimGray;
			appearance10.TextVAlignAsString = "Middle";
			this.lnkImportHerdsman.Appearance = appearance10;
			this.lnkImportHerdsman.Location = new System.Drawing.Point(120, 80);
			this.lnkImportHerdsman.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.lnkImportHerdsman.Name = "lnkImportHerdsman";
			this.lnkImportHerdsman.Padding = new System.Drawing.Size(15, 0);
			this.lnkImportHerdsman.Size = new System.Drawing.Size(256, 24);
			this.lnkImportHerdsman.TabIndex = 680;
			this.lnkImportHerdsman.TabStop = true;
			this.lnkImportHerdsman.UseAppStyling = false;
			this.lnkImportHerdsman.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.lnkImportHerdsman.Value = "<p><span style=\"font-family:Arial; font-size:9pt;\">(Click <a title=\"Reset\" href=" +
    "\"Reset\">here </a>to import data)&edsp;</span></p>";
			this.lnkImportHerdsman.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkImportHerdsman_LinkClicked);
			// 
			// tpAdmin
			// 
			this.tpAdmin.AutoScroll = true;
			this.tpAdmin.Controls.Add(this.ultraPanel9);
			this.tpAdmin.Controls.Add(this.ultraPanel49);
			this.tpAdmin.Controls.Add(this.ultraPanel29);
			this.tpAdmin.Controls.Add(this.dialogSectionHeader25);
			this.tpAdmin.Location = new System.Drawing.Point(-10000, -10000);
			this.tpAdmin.Name = "tpAdmin";
			this.tpAdmin.Size = new System.Drawing.Size(388, 407);
			// 
			// ultraPanel9
			// 
			// 
			// ultraPanel9.ClientArea
			// 
			this.ultraPanel9.ClientArea.Controls.Add(this.chkAdminBackupReminder);
			this.ultraPanel9.ClientArea.Controls.Add(this.dialogSectionHeader6);
			this.ultraPanel9.ClientArea.Controls.Add(this.ultraLabel46);
			this.ultraPanel9.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel9.Location = new System.Drawing.Point(0, 200);
			this.ultraPanel9.Name = "ultraPanel9";
			this.ultraPanel9.Size = new System.Drawing.Size(388, 64);
			this.ultraPanel9.TabIndex = 3;
			// 
			// chkAdminBackupReminder
			// 
			this.chkAdminBackupReminder.Checked = true;
			this.chkAdminBackupReminder.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkAdminBackupReminder.Location = new System.Drawing.Point(128, 32);
			this.chkAdminBackupReminder.Name = "chkAdminBackupReminder";
			this.chkAdminBackupReminder.Size = new System.Drawing.Size(16, 23);
		}
    }
}
