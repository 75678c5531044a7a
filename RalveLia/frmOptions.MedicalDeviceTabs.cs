/*
 * Builds several option tab pages by stacking top-docked headers and panels, wiring key and link
 * handlers.
 */
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;

namespace RalveLia {
    public partial class frmOptions : ValraLin.Forms.EditForm {

        private void InitializeComponentPart4() {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            // 
            // dialogSectionHeader43
            // 
            this.dialogSectionHeader43.Location = new System.Drawing.Point(0, 64);
            this.dialogSectionHeader43.Name = "dialogSectionHeader43";
            this.dialogSectionHeader43.Size = new System.Drawing.Size(388, 24);
            this.dialogSectionHeader43.TabIndex = 668;
            this.dialogSectionHeader43.Title = "Crop Plan";
            // 
            // ultraPanel32
            // 
            this.ultraPanel32.ClientArea.Controls.Add(this.numNvzNitrogenFarmLimit);
            this.ultraPanel32.ClientArea.Controls.Add(this.ultraLabel34);
            this.ultraPanel32.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel32.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel32.Name = "ultraPanel32";
            this.ultraPanel32.Size = new System.Drawing.Size(388, 40);
            this.ultraPanel32.TabIndex = 1;
            // 
            // numNvzNitrogenFarmLimit
            // 
            this.numNvzNitrogenFarmLimit.DecimalLength = 0;
            this.numNvzNitrogenFarmLimit.Location = new System.Drawing.Point(128, 8);
            this.numNvzNitrogenFarmLimit.Name = "numNvzNitrogenFarmLimit";
            this.numNvzNitrogenFarmLimit.RightText = "kg";
            this.numNvzNitrogenFarmLimit.Size = new System.Drawing.Size(200, 23);
            this.numNvzNitrogenFarmLimit.TabIndex = 1;
            this.numNvzNitrogenFarmLimit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel34
            // 
            this.ultraLabel34.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel34.Name = "ultraLabel34";
            this.ultraLabel34.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel34.StyleSetName = "OptionalLabel";
            this.ultraLabel34.TabIndex = 618;
            this.ultraLabel34.Text = "Nitrogen Limit:";
            // 
            // dialogSectionHeader29
            // 
            this.dialogSectionHeader29.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader29.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader29.Name = "dialogSectionHeader29";
            this.dialogSectionHeader29.Size = new System.Drawing.Size(388, 24);
            this.dialogSectionHeader29.TabIndex = 666;
            this.dialogSectionHeader29.Title = "N Farm Limit";
            this.dialogSectionHeader29.TopLine = false;
            // 
            // ultraTabPageControl16
            // 
            this.ultraTabPageControl16.Controls.Add(this.ultraPanel48);
            this.ultraTabPageControl16.Controls.Add(this.dialogSectionHeader46);
            this.ultraTabPageControl16.Controls.Add(this.ultraPanel16);
            this.ultraTabPageControl16.Controls.Add(this.dialogSectionHeader14);
            this.ultraTabPageControl16.Controls.Add(this.ultraPanel15);
            this.ultraTabPageControl16.Controls.Add(this.dialogSectionHeader13);
            this.ultraTabPageControl16.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl16.Name = "ultraTabPageControl16";
            this.ultraTabPageControl16.Size = new System.Drawing.Size(388, 407);
            // 
            // ultraPanel48
            // 
            this.ultraPanel48.ClientArea.Controls.Add(this.txtMedicalPelrivoEmail);
            this.ultraPanel48.ClientArea.Controls.Add(this.ultraLabel86);
            this.ultraPanel48.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel48.Location = new System.Drawing.Point(0, 176);
            this.ultraPanel48.Name = "ultraPanel48";
            this.ultraPanel48.Size = new System.Drawing.Size(388, 40);
            this.ultraPanel48.TabIndex = 3;
            // 
            // txtMedicalPelrivoEmail
            // 
            this.txtMedicalPelrivoEmail.AutoSize = false;
            this.txtMedicalPelrivoEmail.Location = new System.Drawing.Point(128, 8);
            this.txtMedicalPelrivoEmail.MaxLength = 255;
            this.txtMedicalPelrivoEmail.Name = "txtMedicalPelrivoEmail";
            this.txtMedicalPelrivoEmail.NullText = "clinic@vetpractice.example";
            this.txtMedicalPelrivoEmail.Size = new System.Drawing.Size(200, 23);
            this.txtMedicalPelrivoEmail.TabIndex = 1;
            this.txtMedicalPelrivoEmail.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel86
            // 
            this.ultraLabel86.Location = new System.Drawing.Point(16, 8);
            this.ultraLabel86.Name = "ultraLabel86";
            this.ultraLabel86.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel86.StyleSetName = "OptionalLabel";
            this.ultraLabel86.TabIndex = 617;
            this.ultraLabel86.Text = "Email Address:";
            // 
            // dialogSectionHeader46
            // 
            this.dialogSectionHeader46.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader46.Location = new System.Drawing.Point(0, 152);
            this.dialogSectionHeader46.Name = "dialogSectionHeader46";
            this.dialogSectionHeader46.Size = new System.Drawing.Size(388, 24);
            this.dialogSectionHeader46.TabIndex = 659;
            this.dialogSectionHeader46.Title = "Pelrivo Veterinary Group";
            // 
            // ultraPanel16
            // 
            this.ultraPanel16.ClientArea.Controls.Add(this.ultraLabel14);
            this.ultraPanel16.ClientArea.Controls.Add(this.ddMedicalVet);
            this.ultraPanel16.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel16.Location = new System.Drawing.Point(0, 112);
            this.ultraPanel16.Name = "ultraPanel16";
            this.ultraPanel16.Size = new System.Drawing.Size(388, 40);
            this.ultraPanel16.TabIndex = 2;
            // 
            // ultraLabel14
            // 
            this.ultraLabel14.Location = new System.Drawing.Point(16, 8);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel14.StyleSetName = "OptionalLabel";
            this.ultraLabel14.TabIndex = 617;
            this.ultraLabel14.Text = "Vet:";
            // 
            // ddMedicalVet
            // 
            this.ddMedicalVet.Location = new System.Drawing.Point(128, 8);
            this.ddMedicalVet.Name = "ddMedicalVet";
            this.ddMedicalVet.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Vet | RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.VetPractice;
            this.ddMedicalVet.Size = new System.Drawing.Size(232, 23);
            this.ddMedicalVet.TabIndex = 1;
            this.ddMedicalVet.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dialogSectionHeader14
            // 
            this.dialogSectionHeader14.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader14.Location = new System.Drawing.Point(0, 88);
            this.dialogSectionHeader14.Name = "dialogSectionHeader14";
            this.dialogSectionHeader14.Size = new System.Drawing.Size(388, 24);
            this.dialogSectionHeader14.TabIndex = 658;
            this.dialogSectionHeader14.Title = "Treatment";
            // 
            // ultraPanel15
            // 
            this.ultraPanel15.ClientArea.Controls.Add(this.chkMedicalShowScanButton);
            this.ultraPanel15.ClientArea.Controls.Add(this.ddMedicalSupplier);
            this.ultraPanel15.ClientArea.Controls.Add(this.ultraLabel85);
            this.ultraPanel15.ClientArea.Controls.Add(this.ultraLabel16);
            this.ultraPanel15.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel15.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel15.Name = "ultraPanel15";
            this.ultraPanel15.Size = new System.Drawing.Size(388, 64);
            this.ultraPanel15.TabIndex = 1;
            // 
            // chkMedicalShowScanButton
            // 
            this.chkMedicalShowScanButton.Location = new System.Drawing.Point(128, 32);
            this.chkMedicalShowScanButton.Name = "chkMedicalShowScanButton";
            this.chkMedicalShowScanButton.Size = new System.Drawing.Size(16, 23);
            this.chkMedicalShowScanButton.TabIndex = 2;
            this.chkMedicalShowScanButton.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddMedicalSupplier
            // 
            this.ddMedicalSupplier.Location = new System.Drawing.Point(128, 8);
            this.ddMedicalSupplier.Name = "ddMedicalSupplier";
            this.ddMedicalSupplier.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Supplier;
            this.ddMedicalSupplier.Size = new System.Drawing.Size(232, 23);
            this.ddMedicalSupplier.TabIndex = 1;
            this.ddMedicalSupplier.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel85
            // 
            this.ultraLabel85.Location = new System.Drawing.Point(16, 32);
            this.ultraLabel85.Name = "ultraLabel85";
            this.ultraLabel85.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel85.StyleSetName = "OptionalLabel";
            this.ultraLabel85.TabIndex = 617;
            this.ultraLabel85.Text = "Allow Scan:";
            // 
            // ultraLabel16
            // 
            this.ultraLabel16.Location = new System.Drawing.Point(16, 8);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel16.StyleSetName = "OptionalLabel";
            this.ultraLabel16.TabIndex = 617;
            this.ultraLabel16.Text = "Supplier:";
            // 
            // dialogSectionHeader13
            // 
            this.dialogSectionHeader13.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader13.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader13.Name = "dialogSectionHeader13";
            this.dialogSectionHeader13.Size = new System.Drawing.Size(388, 24);
            this.dialogSectionHeader13.TabIndex = 656;
            this.dialogSectionHeader13.Title = "Medicine";
            this.dialogSectionHeader13.TopLine = false;
            // 
            // ultraTabPageControl23
            // 
            this.ultraTabPageControl23.Controls.Add(this.ultraPanel37);
            this.ultraTabPageControl23.Controls.Add(this.dialogSectionHeader34);
            this.ultraTabPageControl23.Controls.Add(this.ultraPanel3);
            this.ultraTabPageControl23.Controls.Add(this.dialogSectionHeader2);
            this.ultraTabPageControl23.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl23.Name = "ultraTabPageControl23";
            this.ultraTabPageControl23.Size = new System.Drawing.Size(388, 407);
            // 
            // ultraPanel37
            // 
            this.ultraPanel37.ClientArea.Controls.Add(this.numStockSemenReminder);
            this.ultraPanel37.ClientArea.Controls.Add(this.ultraLabel42);
            this.ultraPanel37.ClientArea.Controls.Add(this.ddStockSemenSupplier);
            this.ultraPanel37.ClientArea.Controls.Add(this.ultraLabel41);
            this.ultraPanel37.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel37.Location = new System.Drawing.Point(0, 88);
            this.ultraPanel37.Name = "ultraPanel37";
            this.ultraPanel37.Size = new System.Drawing.Size(388, 64);
            this.ultraPanel37.TabIndex = 2;
            // 
            // numStockSemenReminder
            // 
            this.numStockSemenReminder.DecimalLength = 0;
            this.numStockSemenReminder.Location = new System.Drawing.Point(128, 32);
            this.numStockSemenReminder.Name = "numStockSemenReminder";
            this.numStockSemenReminder.RightText = "straws";
            this.numStockSemenReminder.Size = new System.Drawing.Size(200, 23);
            this.numStockSemenReminder.TabIndex = 2;
            this.numStockSemenReminder.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel42
            // 
            this.ultraLabel42.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel42.Name = "ultraLabel42";
            this.ultraLabel42.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel42.StyleSetName = "OptionalLabel";
            this.ultraLabel42.TabIndex = 622;
            this.ultraLabel42.Text = "Stock Reminder:";
            // 
            // ddStockSemenSupplier
            // 
            this.ddStockSemenSupplier.Location = new System.Drawing.Point(128, 8);
            this.ddStockSemenSupplier.Name = "ddStockSemenSupplier";
            this.ddStockSemenSupplier.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Supplier;
            this.ddStockSemenSupplier.Size = new System.Drawing.Size(232, 23);
            this.ddStockSemenSupplier.TabIndex = 1;
            this.ddStockSemenSupplier.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel41
            // 
            this.ultraLabel41.Location = new System.Drawing.Point(16, 8);
            this.ultraLabel41.Name = "ultraLabel41";
            this.ultraLabel41.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel41.StyleSetName = "OptionalLabel";
            this.ultraLabel41.TabIndex = 617;
            this.ultraLabel41.Text = "Supplier:";
            // 
            // dialogSectionHeader34
            // 
            this.dialogSectionHeader34.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader34.Location = new System.Drawing.Point(0, 64);
            this.dialogSectionHeader34.Name = "dialogSectionHeader34";
            this.dialogSectionHeader34.Size = new System.Drawing.Size(388, 24);
            this.dialogSectionHeader34.TabIndex = 660;
            this.dialogSectionHeader34.Title = "Semen";
            // 
            // ultraPanel3
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.ddStockFeedSupplier);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel3);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(388, 40);
            this.ultraPanel3.TabIndex = 1;
            // 
            // ddStockFeedSupplier
            // 
            this.ddStockFeedSupplier.Location = new System.Drawing.Point(128, 8);
            this.ddStockFeedSupplier.Name = "ddStockFeedSupplier";
            this.ddStockFeedSupplier.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Supplier;
            this.ddStockFeedSupplier.Size = new System.Drawing.Size(232, 23);
            this.ddStockFeedSupplier.TabIndex = 1;
            this.ddStockFeedSupplier.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(16, 8);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 617;
            this.ultraLabel3.Text = "Supplier:";
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(388, 24);
            this.dialogSectionHeader2.TabIndex = 658;
            this.dialogSectionHeader2.Title = "Feed";
            this.dialogSectionHeader2.TopLine = false;
            // 
            // tpWebServices
            // 
            this.tpWebServices.AutoScroll = true;
            this.tpWebServices.Controls.Add(this.ultraPanel23);
            this.tpWebServices.Controls.Add(this.dialogSectionHeader20);
            this.tpWebServices.Controls.Add(this.ultraPanel38);
            this.tpWebServices.Controls.Add(this.ultraPanel31);
            this.tpWebServices.Controls.Add(this.dialogSectionHeader28);
            this.tpWebServices.Controls.Add(this.ultraPanel46);
            this.tpWebServices.Controls.Add(this.dialogSectionHeader42);
            this.tpWebServices.Controls.Add(this.ultraPanel25);
            this.tpWebServices.Controls.Add(this.dialogSectionHeader22);
            this.tpWebServices.Location = new System.Drawing.Point(-10000, -10000);
            this.tpWebServices.Name = "tpWebServices";
            this.tpWebServices.Size = new System.Drawing.Size(388, 407);
            // 
            // ultraPanel23
            // 
            this.ultraPanel23.ClientArea.Controls.Add(this.lnkWsCtsJalleVoFind);
            this.ultraPanel23.ClientArea.Controls.Add(this.lnkWsCtsOnlineImport);
            this.ultraPanel23.ClientArea.Controls.Add(this.ultraLabel88);
            this.ultraPanel23.ClientArea.Controls.Add(this.ultraLabel81);
            this.ultraPanel23.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel23.Location = new System.Drawing.Point(0, 374);
            this.ultraPanel23.Name = "ultraPanel23";
            this.ultraPanel23.Size = new System.Drawing.Size(371, 64);
            this.ultraPanel23.TabIndex = 668;
            // 
            // lnkWsCtsJalleVoFind
            // 
            appearance1.FontData.Name = "Arial";
            appearance1.ForeColor = System.Drawing.Color.DimGray;
            appearance1.TextVAlignAsString = "Middle";
            this.lnkWsCtsJalleVoFind.Appearance = appearance1;
            this.lnkWsCtsJalleVoFind.Location = new System.Drawing.Point(128, 32);
            this.lnkWsCtsJalleVoFind.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lnkWsCtsJalleVoFind.Name = "lnkWsCtsJalleVoFind";
            this.lnkWsCtsJalleVoFind.Padding = new System.Drawing.Size(15, 0);
            this.lnkWsCtsJalleVoFind.Size = new System.Drawing.Size(256, 24);
            this.lnkWsCtsJalleVoFind.TabIndex = 668;
            this.lnkWsCtsJalleVoFind.TabStop = true;
            this.lnkWsCtsJalleVoFind.UseAppStyling = false;
            this.lnkWsCtsJalleVoFind.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lnkWsCtsJalleVoFind.Value = "<p style=\"text-align:Left;\"><span style=\"font-family:Arial; font-size:9pt;\">(Click <a title=\"Reset\" href=\"Reset\">here </a>to find credentials)</span></p>";
            this.lnkWsCtsJalleVoFind.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkWsCtsJalleVoFind_LinkClicked);
            // 
            // lnkWsCtsOnlineImport
            // 
            appearance2.FontData.Name = "Arial";
            appearance2.ForeColor = System.Drawing.Color.DimGray;
            appearance2.TextVAlignAsString = "Middle";
            this.lnkWsCtsOnlineImport.Appearance = appearance2;
            this.lnkWsCtsOnlineImport.Location = new System.Drawing.Point(128, 8);
            this.lnkWsCtsOnlineImport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lnkWsCtsOnlineImport.Name = "lnkWsCtsOnlineImport";
            this.lnkWsCtsOnlineImport.Padding = new System.Drawing.Size(15, 0);
            this.lnkWsCtsOnlineImport.Size = new System.Drawing.Size(256, 24);
            this.lnkWsCtsOnlineImport.TabIndex = 668;
            this.lnkWsCtsOnlineImport.TabStop = true;
            this.lnkWsCtsOnlineImport.UseAppStyling = false;
            this.lnkWsCtsOnlineImport.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lnkWsCtsOnlineImport.Value = "<p style=\"text-align:Left;\"><span style=\"font-family:Arial; font-size:9pt;\">(Click <a title=\"Reset\" href=\"Reset\">here </a>to import cattle)&edsp;</span></p>";
            this.lnkWsCtsOnlineImport.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkWsCtsOnlineImport_LinkClicked);
            // 
            // ultraLabel88
            // 
            this.ultraLabel88.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel88.Name = "ultraLabel88";
            this.ultraLabel88.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel88.StyleSetName = "OptionalLabel";
            this.ultraLabel88.TabIndex = 667;
            this.ultraLabel88.Text = "Farm Plan Find:";
            // 
            // ultraLabel81
            // 
            this.ultraLabel81.Location = new System.Drawing.Point(16, 8);
            this.ultraLabel81.Name = "ultraLabel81";
            this.ultraLabel81.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel81.StyleSetName = "OptionalLabel";
            this.ultraLabel81.TabIndex = 667;
            this.ultraLabel81.Text = "File Import:";
            // 
            // dialogSectionHeader20
            // 
            this.dialogSectionHeader20.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader20.Location = new System.Drawing.Point(0, 350);
            this.dialogSectionHeader20.Name = "dialogSectionHeader20";
            this.dialogSectionHeader20.Size = new System.Drawing.Size(371, 24);
            this.dialogSectionHeader20.TabIndex = 667;
            this.dialogSectionHeader20.Title = "CTS Tools";
            // 
            // ultraPanel38
            // 
            this.ultraPanel38.ClientArea.Controls.Add(this.dialogSectionHeader35);
            this.ultraPanel38.ClientArea.Controls.Add(this.lnkWsGrassrootsEmails);
            this.ultraPanel38.ClientArea.Controls.Add(this.ultraLabel78);
            this.ultraPanel38.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel38.Location = new System.Drawing.Point(0, 286);
            this.ultraPanel38.Name = "ultraPanel38";
            this.ultraPanel38.Size = new System.Drawing.Size(371, 64);
            this.ultraPanel38.TabIndex = 669;
            // 
            // dialogSectionHeader35
            // 
            this.dialogSectionHeader35.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader35.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader35.Name = "dialogSectionHeader35";
            this.dialogSectionHeader35.Size = new System.Drawing.Size(371, 24);
            this.dialogSectionHeader35.TabIndex = 669;
            this.dialogSectionHeader35.Title = "Grassroots";
            // 
            // lnkWsGrassrootsEmails
            // 
            appearance3.FontData.Name = "Arial";
            appearance3.ForeColor = System.Drawing.Color.DimGray;
            appearance3.TextVAlignAsString = "Middle";
            this.lnkWsGrassrootsEmails.Appearance = appearance3;
            this.lnkWsGrassrootsEmails.Location = new System.Drawing.Point(128, 32);
            this.lnkWsGrassrootsEmails.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lnkWsGrassrootsEmails.Name = "lnkWsGrassrootsEmails";
            this.lnkWsGrassrootsEmails.Padding = new System.Drawing.Size(15, 0);
            this.lnkWsGrassrootsEmails.Size = new System.Drawing.Size(256, 24);
            this.lnkWsGrassrootsEmails.TabIndex = 668;
            this.lnkWsGrassrootsEmails.TabStop = true;
            this.lnkWsGrassrootsEmails.UseAppStyling = false;
            this.lnkWsGrassrootsEmails.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lnkWsGrassrootsEmails.Value = "<p style=\"text-align:Left;\"><span style=\"font-family:Arial; font-size:9pt;\">(Click <a title=\"Reset\" href=\"Reset\">here </a>to change email addresses)&edsp;</span></p>";
            this.lnkWsGrassrootsEmails.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkWsGrassrootsEmails_LinkClicked);
            // 
            // ultraLabel78
            // 
            this.ultraLabel78.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel78.Name = "ultraLabel78";
            this.ultraLabel78.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel78.StyleSetName = "OptionalLabel";
            this.ultraLabel78.TabIndex = 667;
            this.ultraLabel78.Text = "Email Addresses:";
            // 
            // ultraPanel31
            // 
            this.ultraPanel31.ClientArea.Controls.Add(this.lnkWsAbriEmails);
            this.ultraPanel31.ClientArea.Controls.Add(this.ultraLabel75);
            this.ultraPanel31.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel31.Location = new System.Drawing.Point(0, 248);
            this.ultraPanel31.Name = "ultraPanel31";
            this.ultraPanel31.Size = new System.Drawing.Size(371, 38);
            this.ultraPanel31.TabIndex = 664;
            // 
            // lnkWsAbriEmails
            // 
            appearance4.FontData.Name = "Arial";
            appearance4.ForeColor = System.Drawing.Color.DimGray;
            appearance4.TextVAlignAsString = "Middle";
            this.lnkWsAbriEmails.Appearance = appearance4;
            this.lnkWsAbriEmails.Location = new System.Drawing.Point(128, 8);
            this.lnkWsAbriEmails.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lnkWsAbriEmails.Name = "lnkWsAbriEmails";
            this.lnkWsAbriEmails.Padding = new System.Drawing.Size(15, 0);
            this.lnkWsAbriEmails.Size = new System.Drawing.Size(256, 24);
            this.lnkWsAbriEmails.TabIndex = 668;
            this.lnkWsAbriEmails.TabStop = true;
            this.lnkWsAbriEmails.UseAppStyling = false;
            this.lnkWsAbriEmails.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lnkWsAbriEmails.Value = "<p style=\"text-align:Left;\"><span style=\"font-family:Arial; font-size:9pt;\">(Click <a title=\"Reset\" href=\"Reset\">here </a>to change email addresses)&edsp;</span></p>";
            this.lnkWsAbriEmails.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkWsAbriEmails_LinkClicked);
            // 
            // ultraLabel75
            // 
            this.ultraLabel75.Location = new System.Drawing.Point(0, 8);
            this.ultraLabel75.Name = "ultraLabel75";
            this.ultraLabel75.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel75.StyleSetName = "OptionalLabel";
            this.ultraLabel75.TabIndex = 667;
            this.ultraLabel75.Text = "Email Addresses:";
            // 
            // dialogSectionHeader28
            // 
            this.dialogSectionHeader28.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader28.Location = new System.Drawing.Point(0, 224);
            this.dialogSectionHeader28.Name = "dialogSectionHeader28";
            this.dialogSectionHeader28.Size = new System.Drawing.Size(371, 24);
            this.dialogSectionHeader28.TabIndex = 663;
            this.dialogSectionHeader28.Title = "ABRI";
            // 
            // ultraPanel46
            // 
            this.ultraPanel46.ClientArea.Controls.Add(this.lnkWsLiClearTokenCache);
            this.ultraPanel46.ClientArea.Controls.Add(this.ultraLabel36);
            this.ultraPanel46.ClientArea.Controls.Add(this.ddLiSheepPremisesActivity);
            this.ultraPanel46.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanel46.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel46.Location = new System.Drawing.Point(0, 160);
            this.ultraPanel46.Name = "ultraPanel46";
            this.ultraPanel46.Size = new System.Drawing.Size(371, 64);
            this.ultraPanel46.TabIndex = 2;
            // 
            // lnkWsLiClearTokenCache
            // 
            appearance5.FontData.Name = "Arial";
            appearance5.ForeColor = System.Drawing.Color.DimGray;
            appearance5.TextVAlignAsString = "Middle";
            this.lnkWsLiClearTokenCache.Appearance = appearance5;
            this.lnkWsLiClearTokenCache.Location = new System.Drawing.Point(128, 32);
            this.lnkWsLiClearTokenCache.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lnkWsLiClearTokenCache.Name = "lnkWsLiClearTokenCache";
            this.lnkWsLiClearTokenCache.Padding = new System.Drawing.Size(15, 0);
            this.lnkWsLiClearTokenCache.Size = new System.Drawing.Size(256, 24);
            this.lnkWsLiClearTokenCache.TabIndex = 670;
            this.lnkWsLiClearTokenCache.TabStop = true;
            this.lnkWsLiClearTokenCache.UseAppStyling = false;
            this.lnkWsLiClearTokenCache.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lnkWsLiClearTokenCache.Value = "<p style=\"text-align:Left;\"><span style=\"font-family:Arial; font-size:9pt;\">(Click <a title=\"Reset\" href=\"Reset\">here </a>to clear the token cache)&edsp;</span></p>";
            this.lnkWsLiClearTokenCache.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkWsLiClearTokenCache_LinkClicked);
            // 
            // ultraLabel36
            // 
            this.ultraLabel36.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel36.Name = "ultraLabel36";
            this.ultraLabel36.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel36.StyleSetName = "OptionalLabel";
            this.ultraLabel36.TabIndex = 669;
            this.ultraLabel36.Text = "Token Cache:";
            // 
            // ddLiSheepPremisesActivity
            // 
            this.ddLiSheepPremisesActivity.Location = new System.Drawing.Point(128, 8);
            this.ddLiSheepPremisesActivity.Name = "ddLiSheepPremisesActivity";
            this.ddLiSheepPremisesActivity.Size = new System.Drawing.Size(232, 23);
            this.ddLiSheepPremisesActivity.TabIndex = 668;
            this.ddLiSheepPremisesActivity.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(0, 8);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 667;
            this.ultraLabel2.Text = "Premises Activity:";
            // 
            // dialogSectionHeader42
            // 
            this.dialogSectionHeader42.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader42.Location = new System.Drawing.Point(0, 136);
            this.dialogSectionHeader42.Name = "dialogSectionHeader42";
            this.dialogSectionHeader42.Size = new System.Drawing.Size(371, 24);
            this.dialogSectionHeader42.TabIndex = 670;
            this.dialogSectionHeader42.Title = "Livestock Information";
            // 
            // ultraPanel25
            // 
            this.ultraPanel25.ClientArea.Controls.Add(this.chkWsCtsCredsCheck);
            this.ultraPanel25.ClientArea.Controls.Add(this.ultraFormattedLinkLabel3);
            this.ultraPanel25.ClientArea.Controls.Add(this.ultraLabel77);
            this.ultraPanel25.ClientArea.Controls.Add(this.lnkWsCtsCredentials);
            this.ultraPanel25.ClientArea.Controls.Add(this.ultraLabel63);
            this.ultraPanel25.ClientArea.Controls.Add(this.numWsCtsRetryDelay);
            this.ultraPanel25.ClientArea.Controls.Add(this.numWsCtsRetryAttempts);
            this.ultraPanel25.ClientArea.Controls.Add(this.ultraLabel25);
            this.ultraPanel25.ClientArea.Controls.Add(this.ultraLabel26);
            this.ultraPanel25.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel25.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel25.Name = "ultraPanel25";
            this.ultraPanel25.Size = new System.Drawing.Size(371, 112);
            this.ultraPanel25.TabIndex = 1;
            // 
            // chkWsCtsCredsCheck
            // 
            this.chkWsCtsCredsCheck.Location = new System.Drawing.Point(128, 80);
            this.chkWsCtsCredsCheck.Name = "chkWsCtsCredsCheck";
            this.chkWsCtsCredsCheck.Size = new System.Drawing.Size(16, 23);
            this.chkWsCtsCredsCheck.TabIndex = 671;
            // 
            // ultraFormattedLinkLabel3
            // 
            appearance6.FontData.Name = "Arial";
            appearance6.ForeColor = System.Drawing.Color.DimGray;
            appearance6.TextVAlignAsString = "Middle";
            this.ultraFormattedLinkLabel3.Appearance = appearance6;
            this.ultraFormattedLinkLabel3.Location = new System.Drawing.Point(136, 80);
            this.ultraFormattedLinkLabel3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ultraFormattedLinkLabel3.Name = "ultraFormattedLinkLabel3";
            this.ultraFormattedLinkLabel3.Padding = new System.Drawing.Size(15, 0);
            this.ultraFormattedLinkLabel3.Size = new System.Drawing.Size(216, 24);
            this.ultraFormattedLinkLabel3.TabIndex = 672;
            this.ultraFormattedLinkLabel3.TabStop = true;
            this.ultraFormattedLinkLabel3.UseAppStyling = false;
            this.ultraFormattedLinkLabel3.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraFormattedLinkLabel3.Value = "<p style=\"text-align:Left;\"><span style=\"font-family:Arial; font-size:9pt;\">(Perform holding number check)</span></p>";
            // 
            // ultraLabel77
            // 
            this.ultraLabel77.Location = new System.Drawing.Point(16, 80);
            this.ultraLabel77.Name = "ultraLabel77";
            this.ultraLabel77.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel77.StyleSetName = "OptionalLabel";
            this.ultraLabel77.TabIndex = 670;
            this.ultraLabel77.Text = "Creds Check:";
            // 
            // lnkWsCtsCredentials
            // 
            appearance7.FontData.Name = "Arial";
            appearance7.ForeColor = System.Drawing.Color.DimGray;
            appearance7.TextVAlignAsString = "Middle";
            this.lnkWsCtsCredentials.Appearance = appearance7;
            this.lnkWsCtsCredentials.Location = new System.Drawing.Point(128, 56);
            this.lnkWsCtsCredentials.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lnkWsCtsCredentials.Name = "lnkWsCtsCredentials";
            this.lnkWsCtsCredentials.Padding = new System.Drawing.Size(15, 0);
            this.lnkWsCtsCredentials.Size = new System.Drawing.Size(256, 24);
            this.lnkWsCtsCredentials.TabIndex = 668;
            this.lnkWsCtsCredentials.TabStop = true;
            this.lnkWsCtsCredentials.UseAppStyling = false;
            this.lnkWsCtsCredentials.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lnkWsCtsCredentials.Value = "<p style=\"text-align:Left;\"><span style=\"font-family:Arial; font-size:9pt;\">(Click <a title=\"Reset\" href=\"Reset\">here </a>to view/edit credentials)&edsp;</span></p>";
            this.lnkWsCtsCredentials.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkWsCtsCredentials_LinkClicked);
            // 
            // ultraLabel63
            // 
            this.ultraLabel63.Location = new System.Drawing.Point(16, 56);
            this.ultraLabel63.Name = "ultraLabel63";
            this.ultraLabel63.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel63.StyleSetName = "OptionalLabel";
            this.ultraLabel63.TabIndex = 667;
            this.ultraLabel63.Text = "Credentials:";
            // 
            // numWsCtsRetryDelay
            // 
            this.numWsCtsRetryDelay.DecimalLength = 0;
            this.numWsCtsRetryDelay.Location = new System.Drawing.Point(128, 32);
            this.numWsCtsRetryDelay.Name = "numWsCtsRetryDelay";
            this.numWsCtsRetryDelay.Size = new System.Drawing.Size(200, 23);
            this.numWsCtsRetryDelay.TabIndex = 2;
            this.numWsCtsRetryDelay.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // numWsCtsRetryAttempts
            // 
            this.numWsCtsRetryAttempts.DecimalLength = 0;
            this.numWsCtsRetryAttempts.Location = new System.Drawing.Point(128, 8);
            this.numWsCtsRetryAttempts.Name = "numWsCtsRetryAttempts";
            this.numWsCtsRetryAttempts.Size = new System.Drawing.Size(200, 23);
            this.numWsCtsRetryAttempts.TabIndex = 1;
            this.numWsCtsRetryAttempts.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel25
            // 
            this.ultraLabel25.Location = new System.Drawing.Point(16, 32);
            this.ultraLabel25.Name = "ultraLabel25";
            this.ultraLabel25.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel25.StyleSetName = "OptionalLabel";
            this.ultraLabel25.TabIndex = 615;
            this.ultraLabel25.Text = "Retry Delay:";
            // 
            // ultraLabel26
            // 
            this.ultraLabel26.Location = new System.Drawing.Point(16, 8);
            this.ultraLabel26.Name = "ultraLabel26";
            this.ultraLabel26.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel26.StyleSetName = "OptionalLabel";
            this.ultraLabel26.TabIndex = 613;
            this.ultraLabel26.Text = "Retry Attempts:";
            // 
            // dialogSectionHeader22
            // 
            this.dialogSectionHeader22.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader22.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader22.Name = "dialogSectionHeader22";
            this.dialogSectionHeader22.Size = new System.Drawing.Size(371, 24);
            this.dialogSectionHeader22.TabIndex = 656;
            this.dialogSectionHeader22.Title = "CTS Web Services";
            this.dialogSectionHeader22.TopLine = false;
            // 
            // ultraTabPageControl17
            // 
            this.ultraTabPageControl17.AutoScroll = true;
            this.ultraTabPageControl17.Controls.Add(this.ultraPanel54);
            this.ultraTabPageControl17.Controls.Add(this.dialogSectionHeader53);
            this.ultraTabPageControl17.Controls.Add(this.ultraPanel10);
            this.ultraTabPageControl17.Controls.Add(this.dialogSectionHeader8);
            this.ultraTabPageControl17.Controls.Add(this.ultraPanel13);
            this.ultraTabPageControl17.Controls.Add(this.dialogSectionHeader11);
            this.ultraTabPageControl17.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl17.Name = "ultraTabPageControl17";
            this.ultraTabPageControl17.Size = new System.Drawing.Size(388, 407);
            // 
            // ultraPanel54
            // 
            this.ultraPanel54.ClientArea.Controls.Add(this.lnkEidTruTestHeaders);
            this.ultraPanel54.ClientArea.Controls.Add(this.ultraLabel93);
            this.ultraPanel54.ClientArea.Controls.Add(this.chkEidTruTestHeaders);
            this.ultraPanel54.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel54.Location = new System.Drawing.Point(0, 200);
            this.ultraPanel54.Name = "ultraPanel54";
            this.ultraPanel54.Size = new System.Drawing.Size(388, 40);
            this.ultraPanel54.TabIndex = 664;
            // 
            // lnkEidTruTestHeaders
            // 
            appearance8.FontData.Name = "Arial";
            appearance8.ForeColor = System.Drawing.Color.DimGray;
            appearance8.TextVAlignAsString = "Middle";
            this.lnkEidTruTestHeaders.Appearance = appearance8;
            this.lnkEidTruTestHeaders.Location = new System.Drawing.Point(144, 8);
            this.lnkEidTruTestHeaders.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lnkEidTruTestHeaders.Name = "lnkEidTruTestHeaders";
            this.lnkEidTruTestHeaders.Padding = new System.Drawing.Size(15, 0);
            this.lnkEidTruTestHeaders.Size = new System.Drawing.Size(248, 24);
            this.lnkEidTruTestHeaders.TabIndex = 669;
            this.lnkEidTruTestHeaders.TabStop = true;
            this.lnkEidTruTestHeaders.UseAppStyling = false;
            this.lnkEidTruTestHeaders.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lnkEidTruTestHeaders.Value = "<p style=\"text-align:Left;\"><span style=\"font-family:Arial; font-size:9pt;\">(Click <a title=\"Reset\" href=\"Reset\">here </a>to view the XRS2 header)&edsp;</span></p>";
            this.lnkEidTruTestHeaders.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkEidTruTestHeaders_LinkClicked);
            // 
            // ultraLabel93
            // 
            this.ultraLabel93.Location = new System.Drawing.Point(0, 8);
            this.ultraLabel93.Name = "ultraLabel93";
            this.ultraLabel93.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel93.StyleSetName = "OptionalLabel";
            this.ultraLabel93.TabIndex = 667;
            this.ultraLabel93.Text = "Tru-Test Headers:";
            // 
            // chkEidTruTestHeaders
            // 
            this.chkEidTruTestHeaders.Location = new System.Drawing.Point(128, 8);
            this.chkEidTruTestHeaders.Name = "chkEidTruTestHeaders";
            this.chkEidTruTestHeaders.Size = new System.Drawing.Size(16, 23);
            this.chkEidTruTestHeaders.TabIndex = 668;
            // 
            // dialogSectionHeader53
            // 
            this.dialogSectionHeader53.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader53.Location = new System.Drawing.Point(0, 176);
            this.dialogSectionHeader53.Name = "dialogSectionHeader53";
            this.dialogSectionHeader53.Size = new System.Drawing.Size(388, 24);
            this.dialogSectionHeader53.TabIndex = 663;
            this.dialogSectionHeader53.Title = "Diagnostics";
            // 
            // ultraPanel10
            // 
            this.ultraPanel10.ClientArea.Controls.Add(this.lnkEidTagBucketDelete);
            this.ultraPanel10.ClientArea.Controls.Add(this.ultraLabel37);
            this.ultraPanel10.ClientArea.Controls.Add(this.chkEidTagBucketDelete);
            this.ultraPanel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel10.Location = new System.Drawing.Point(0, 136);
            this.ultraPanel10.Name = "ultraPanel10";
            this.ultraPanel10.Size = new System.Drawing.Size(388, 40);
            this.ultraPanel10.TabIndex = 662;
            // 
            // lnkEidTagBucketDelete
            // 
            appearance9.FontData.Name = "Arial";
            appearance9.ForeColor = System.Drawing.Color.DimGray;
            appearance9.TextVAlignAsString = "Middle";
            this.lnkEidTagBucketDelete.Appearance = appearance9;
            this.lnkEidTagBucketDelete.Location = new System.Drawing.Point(144, 8);
            this.lnkEidTagBucketDelete.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lnkEidTagBucketDelete.Name = "lnkEidTagBucketDelete";
            this.lnkEidTagBucketDelete.Padding = new System.Drawing.Size(15, 0);
            this.lnkEidTagBucketDelete.Size = new System.Drawing.Size(248, 24);
            this.lnkEidTagBucketDelete.TabIndex = 669;
            this.lnkEidTagBucketDelete.TabStop = true;
            this.lnkEidTagBucketDelete.UseAppStyling = false;
            this.lnkEidTagBucketDelete.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lnkEidTagBucketDelete.Value = "<p style=\"text-align:Left;\"><span style=\"font-family:Arial; font-size:9pt;\">(Click <a title=\"Reset\" href=\"Reset\">here </a>to empty tag bucket)&edsp;</span></p>";
            this.lnkEidTagBucketDelete.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkEidTagBucketDelete_LinkClicked);
            // 
            // ultraLabel37
            // 
            this.ultraLabel37.Location = new System.Drawing.Point(0, 8);
            this.ultraLabel37.Name = "ultraLabel37";
            this.ultraLabel37.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel37.StyleSetName = "OptionalLabel";
            this.ultraLabel37.TabIndex = 667;
            this.ultraLabel37.Text = "Empty Bucket:";
            // 
            // chkEidTagBucketDelete
            // 
            this.chkEidTagBucketDelete.Location = new System.Drawing.Point(128, 8);
            this.chkEidTagBucketDelete.Name = "chkEidTagBucketDelete";
            this.chkEidTagBucketDelete.Size = new System.Drawing.Size(16, 23);
            this.chkEidTagBucketDelete.TabIndex = 668;
            // 
            // dialogSectionHeader8
            // 
            this.dialogSectionHeader8.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader8.Location = new System.Drawing.Point(0, 112);
            this.dialogSectionHeader8.Name = "dialogSectionHeader8";
            this.dialogSectionHeader8.Size = new System.Drawing.Size(388, 24);
            this.dialogSectionHeader8.TabIndex = 661;
            this.dialogSectionHeader8.Title = "Tag Buckets";
            // 
            // ultraPanel13
            // 
            this.ultraPanel13.ClientArea.Controls.Add(this.ultraFormattedLinkLabel4);
            this.ultraPanel13.ClientArea.Controls.Add(this.lnkEidDebugFolder);
            this.ultraPanel13.ClientArea.Controls.Add(this.chkEidSkipBadReads);
        }
    }
}
