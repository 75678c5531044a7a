namespace RalveLia
{
    /// <summary>Options editor.</summary>
    public partial class frmOptions : ValraLin.Forms.EditForm
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart2()
        {
            Infragistics.Win.Appearance appearance170 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance186 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance188 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Sort Check Digit", Infragistics.Win.DefaultableBoolean.Default);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOptions));
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Error, "Event Recent Years", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("The number of days either side of the 200, 400 or 600 date in which a date can be used for this calculation", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Birth weight to use if no birth weight has been recorded", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("The predicated number of days after birth for weaning", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Error, "Calving Start Date", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton4 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.ultraLabel28.TabIndex = 613;
            this.ultraLabel28.Text = "Version:";

            this.dialogSectionHeader23.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader23.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader23.Name = "dialogSectionHeader23";
            this.dialogSectionHeader23.Size = new System.Drawing.Size(388, 24);
            this.dialogSectionHeader23.TabIndex = 655;
            this.dialogSectionHeader23.Title = "Version";
            this.dialogSectionHeader23.TopLine = false;
            
            this.tpCattle.AutoScroll = true;
            this.tpCattle.Controls.Add(this.ultraPanel19);
            this.tpCattle.Controls.Add(this.ultraPanel51);
            this.tpCattle.Controls.Add(this.ultraPanel2);
            this.tpCattle.Controls.Add(this.ultraPanel36);
            this.tpCattle.Controls.Add(this.dialogSectionHeader33);
            this.tpCattle.Controls.Add(this.ultraPanel34);
            this.tpCattle.Controls.Add(this.dialogSectionHeader31);
            this.tpCattle.Controls.Add(this.pnlCattleWeaning);
            this.tpCattle.Controls.Add(this.dialogSectionHeader49);
            this.tpCattle.Controls.Add(this.ultraPanel27);
            this.tpCattle.Controls.Add(this.dialogSectionHeader24);
            this.tpCattle.Controls.Add(this.ultraPanel6);
            this.tpCattle.Controls.Add(this.dialogSectionHeader5);
            this.tpCattle.Controls.Add(this.ultraPanel24);
            this.tpCattle.Controls.Add(this.dialogSectionHeader21);
            this.tpCattle.Controls.Add(this.ultraPanel21);
            this.tpCattle.Controls.Add(this.dialogSectionHeader18);
            this.tpCattle.Controls.Add(this.ultraPanel8);
            this.tpCattle.Controls.Add(this.dialogSectionHeader7);
            this.tpCattle.Controls.Add(this.ultraPanel7);
            this.tpCattle.Controls.Add(this.hdrAutomaticCalfUpdate);
            this.tpCattle.Controls.Add(this.ultraPanel1);
            this.tpCattle.Controls.Add(this.hdrPedigree);
            this.tpCattle.Controls.Add(this.ultraPanel42);
            this.tpCattle.Controls.Add(this.dialogSectionHeader41);
            this.tpCattle.Location = new System.Drawing.Point(-10000, -10000);
            this.tpCattle.Name = "tpCattle";
            this.tpCattle.Size = new System.Drawing.Size(388, 407);

            this.ultraPanel19.ClientArea.Controls.Add(this.dialogSectionHeader17);
            this.ultraPanel19.ClientArea.Controls.Add(this.ultraLabel83);
            this.ultraPanel19.ClientArea.Controls.Add(this.lnkCattleAnimalDeletions);
            this.ultraPanel19.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel19.Location = new System.Drawing.Point(0, 1136);
            this.ultraPanel19.Name = "ultraPanel19";
            this.ultraPanel19.Size = new System.Drawing.Size(371, 68);
            this.ultraPanel19.TabIndex = 15;

            this.dialogSectionHeader17.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader17.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader17.Name = "dialogSectionHeader17";
            this.dialogSectionHeader17.Size = new System.Drawing.Size(371, 24);
            this.dialogSectionHeader17.TabIndex = 679;
            this.dialogSectionHeader17.Title = "Deletion";

            this.ultraLabel83.Location = new System.Drawing.Point(16, 32);
            this.ultraLabel83.Name = "ultraLabel83";
            this.ultraLabel83.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel83.StyleSetName = "OptionalLabel";
            this.ultraLabel83.TabIndex = 668;
            this.ultraLabel83.Text = "Animal History:";

            appearance170.FontData.Name = "Arial";
            appearance170.ForeColor = System.Drawing.Color.DimGray;
            appearance170.TextVAlignAsString = "Middle";
            this.lnkCattleAnimalDeletions.Appearance = appearance170;
            this.lnkCattleAnimalDeletions.Location = new System.Drawing.Point(120, 32);
            this.lnkCattleAnimalDeletions.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lnkCattleAnimalDeletions.Name = "lnkCattleAnimalDeletions";
            this.lnkCattleAnimalDeletions.Padding = new System.Drawing.Size(15, 0);
            this.lnkCattleAnimalDeletions.Size = new System.Drawing.Size(256, 24);
            this.lnkCattleAnimalDeletions.TabIndex = 680;
            this.lnkCattleAnimalDeletions.TabStop = true;
            this.lnkCattleAnimalDeletions.UseAppStyling = false;
            this.lnkCattleAnimalDeletions.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lnkCattleAnimalDeletions.Value = "<p><span style=\"font-family:Arial; font-size:9pt;\">(Click <a title=\"Reset\" href=\"Re" +
    "set\">here </a>to view animal deletions)&edsp;</span></p>";
            this.lnkCattleAnimalDeletions.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkCattleAnimalDeletions_LinkClicked);

            this.ultraPanel51.ClientArea.Controls.Add(this.dialogSectionHeader50);
            this.ultraPanel51.ClientArea.Controls.Add(this.ultraLabel27);
            this.ultraPanel51.ClientArea.Controls.Add(this.lnkCattleTagBucketLegacy);
            this.ultraPanel51.ClientArea.Controls.Add(this.ultraLabel29);
            this.ultraPanel51.ClientArea.Controls.Add(this.lnkCattleDecodeStatus);
            this.ultraPanel51.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel51.Location = new System.Drawing.Point(0, 1051);
            this.ultraPanel51.Name = "ultraPanel51";
            this.ultraPanel51.Size = new System.Drawing.Size(371, 85);
            this.ultraPanel51.TabIndex = 14;

            this.dialogSectionHeader50.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader50.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader50.Name = "dialogSectionHeader50";
            this.dialogSectionHeader50.Size = new System.Drawing.Size(371, 24);
            this.dialogSectionHeader50.TabIndex = 679;
            this.dialogSectionHeader50.Title = "Tools";

            this.ultraLabel27.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel27.Name = "ultraLabel27";
            this.ultraLabel27.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel27.StyleSetName = "OptionalLabel";
            this.ultraLabel27.TabIndex = 668;
            this.ultraLabel27.Text = "Tag Bucket:";

            appearance186.FontData.Name = "Arial";
            appearance186.ForeColor = System.Drawing.Color.DimGray;
            appearance186.TextVAlignAsString = "Middle";
            this.lnkCattleTagBucketLegacy.Appearance = appearance186;
            this.lnkCattleTagBucketLegacy.Location = new System.Drawing.Point(120, 56);
            this.lnkCattleTagBucketLegacy.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lnkCattleTagBucketLegacy.Name = "lnkCattleTagBucketLegacy";
            this.lnkCattleTagBucketLegacy.Padding = new System.Drawing.Size(15, 0);
            this.lnkCattleTagBucketLegacy.Size = new System.Drawing.Size(256, 24);
            this.lnkCattleTagBucketLegacy.TabIndex = 680;
            this.lnkCattleTagBucketLegacy.TabStop = true;
            this.lnkCattleTagBucketLegacy.UseAppStyling = false;
            this.lnkCattleTagBucketLegacy.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lnkCattleTagBucketLegacy.Value = "<p><span style=\"font-family:Arial; font-size:9pt;\">(Click <a title=\"Reset\" href=\"Re" +
    "set\">here </a>to import legacy tag bucket)&edsp;</span></p>";
            this.lnkCattleTagBucketLegacy.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkCattleTagBucketLegacy_LinkClicked);

            this.ultraLabel29.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel29.Name = "ultraLabel29";
            this.ultraLabel29.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel29.StyleSetName = "OptionalLabel";
            this.ultraLabel29.TabIndex = 668;
            this.ultraLabel29.Text = "Decode Status:";

            appearance188.FontData.Name = "Arial";
            appearance188.ForeColor = System.Drawing.Color.DimGray;
            appearance188.TextVAlignAsString = "Middle";
            this.lnkCattleDecodeStatus.Appearance = appearance188;
            this.lnkCattleDecodeStatus.Location = new System.Drawing.Point(120, 32);
            this.lnkCattleDecodeStatus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lnkCattleDecodeStatus.Name = "lnkCattleDecodeStatus";
            this.lnkCattleDecodeStatus.Padding = new System.Drawing.Size(15, 0);
            this.lnkCattleDecodeStatus.Size = new System.Drawing.Size(256, 24);
            this.lnkCattleDecodeStatus.TabIndex = 680;
            this.lnkCattleDecodeStatus.TabStop = true;
            this.lnkCattleDecodeStatus.UseAppStyling = false;
            this.lnkCattleDecodeStatus.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lnkCattleDecodeStatus.Value = "<p><span style=\"font-family:Arial; font-size:9pt;\">(Click <a title=\"Reset\" href=\"Re" +
    "set\">here </a>to setup status decoding)&edsp;</span></p>";
            this.lnkCattleDecodeStatus.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkCattleDecodeStatus_LinkClicked);

            this.ultraPanel2.ClientArea.Controls.Add(this.radCattleEartagSortIgnoreCheckDigit);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel71);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel13);
            this.ultraPanel2.ClientArea.Controls.Add(this.numCattleRecentYears);
            this.ultraPanel2.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel70);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel57);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 963);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(371, 88);
            this.ultraPanel2.TabIndex = 13;

            this.radCattleEartagSortIgnoreCheckDigit.Location = new System.Drawing.Point(128, 56);
            this.radCattleEartagSortIgnoreCheckDigit.Name = "radCattleEartagSortIgnoreCheckDigit";
            this.radCattleEartagSortIgnoreCheckDigit.Size = new System.Drawing.Size(168, 24);
            this.radCattleEartagSortIgnoreCheckDigit.TabIndex = 2;
            this.radCattleEartagSortIgnoreCheckDigit.TextFalse = "Include";
            this.radCattleEartagSortIgnoreCheckDigit.TextTrue = "Ignore";
            this.radCattleEartagSortIgnoreCheckDigit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);

            this.ultraLabel71.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel71.Location = new System.Drawing.Point(336, 56);
            this.ultraLabel71.Name = "ultraLabel71";
            this.ultraLabel71.Size = new System.Drawing.Size(23, 23);
            this.ultraLabel71.StyleSetName = "InfoToolTip";
            this.ultraLabel71.TabIndex = 680;
            ultraToolTipInfo1.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo1.ToolTipTextFormatted");
            ultraToolTipInfo1.ToolTipTitle = "Sort Check Digit";
            InfoToolTipManager.SetUltraToolTip(this.ultraLabel71, ultraToolTipInfo1);

            this.ultraLabel13.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel13.Location = new System.Drawing.Point(336, 32);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(23, 23);
            this.ultraLabel13.StyleSetName = "InfoToolTip";
            this.ultraLabel13.TabIndex = 680;
            ultraToolTipInfo2.ToolTipImage = Infragistics.Win.ToolTipImage.Error;
            ultraToolTipInfo2.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo2.ToolTipTextFormatted");
            ultraToolTipInfo2.ToolTipTitle = "Event Recent Years";
            InfoToolTipManager.SetUltraToolTip(this.ultraLabel13, ultraToolTipInfo2);

            this.numCattleRecentYears.DecimalLength = 0;
            this.numCattleRecentYears.Location = new System.Drawing.Point(128, 32);
            this.numCattleRecentYears.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numCattleRecentYears.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numCattleRecentYears.Name = "numCattleRecentYears";
            this.numCattleRecentYears.RightText = "years";
            this.numCattleRecentYears.Size = new System.Drawing.Size(200, 23);
            this.numCattleRecentYears.TabIndex = 1;
            this.numCattleRecentYears.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numCattleRecentYears.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);

            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(371, 24);
            this.dialogSectionHeader1.TabIndex = 679;
            this.dialogSectionHeader1.Title = "Grid Listings";

            this.ultraLabel70.Location = new System.Drawing.Point(0, 56);
            this.ultraLabel70.Name = "ultraLabel70";
            this.ultraLabel70.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel70.StyleSetName = "OptionalLabel";
            this.ultraLabel70.TabIndex = 668;
            this.ultraLabel70.Text = "Sort Check Digit:";

            this.ultraLabel57.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel57.Name = "ultraLabel57";
            this.ultraLabel57.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel57.StyleSetName = "OptionalLabel";
            this.ultraLabel57.TabIndex = 668;
            this.ultraLabel57.Text = "Recent Years:";

            this.ultraPanel36.ClientArea.Controls.Add(this.ultraLabel65);
            this.ultraPanel36.ClientArea.Controls.Add(this.ultraLabel31);
            this.ultraPanel36.ClientArea.Controls.Add(this.numCattleHundredKgOver);
            this.ultraPanel36.ClientArea.Controls.Add(this.numCattleHundredKgUnder);
            this.ultraPanel36.ClientArea.Controls.Add(this.numCattleHundredKgMiddle);
            this.ultraPanel36.ClientArea.Controls.Add(this.numCattleHundredKgRearing);
            this.ultraPanel36.ClientArea.Controls.Add(this.ultraLabel60);
            this.ultraPanel36.ClientArea.Controls.Add(this.ultraLabel58);
            this.ultraPanel36.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel36.Location = new System.Drawing.Point(0, 851);
            this.ultraPanel36.Name = "ultraPanel36";
            this.ultraPanel36.Size = new System.Drawing.Size(371, 112);
            this.ultraPanel36.TabIndex = 12;

            this.ultraLabel65.Location = new System.Drawing.Point(8, 80);
            this.ultraLabel65.Name = "ultraLabel65";
            this.ultraLabel65.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel65.StyleSetName = "OptionalLabel";
            this.ultraLabel65.TabIndex = 629;
            this.ultraLabel65.Text = "Over 150 kg:";

            this.ultraLabel31.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel31.Name = "ultraLabel31";
            this.ultraLabel31.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel31.StyleSetName = "OptionalLabel";
            this.ultraLabel31.TabIndex = 629;
            this.ultraLabel31.Text = "Under 100 kg:";

            this.numCattleHundredKgOver.Location = new System.Drawing.Point(128, 80);
            this.numCattleHundredKgOver.Name = "numCattleHundredKgOver";
            this.numCattleHundredKgOver.RightText = "£";
            this.numCattleHundredKgOver.Size = new System.Drawing.Size(200, 23);
            this.numCattleHundredKgOver.TabIndex = 4;
            this.numCattleHundredKgOver.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);

            this.numCattleHundredKgUnder.Location = new System.Drawing.Point(128, 32);
            this.numCattleHundredKgUnder.Name = "numCattleHundredKgUnder";
            this.numCattleHundredKgUnder.RightText = "£";
            this.numCattleHundredKgUnder.Size = new System.Drawing.Size(200, 23);
            this.numCattleHundredKgUnder.TabIndex = 2;
            this.numCattleHundredKgUnder.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);

            this.numCattleHundredKgMiddle.Location = new System.Drawing.Point(128, 56);
            this.numCattleHundredKgMiddle.Name = "numCattleHundredKgMiddle";
            this.numCattleHundredKgMiddle.RightText = "£";
            this.numCattleHundredKgMiddle.Size = new System.Drawing.Size(200, 23);
            this.numCattleHundredKgMiddle.TabIndex = 3;
            this.numCattleHundredKgMiddle.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);

            this.numCattleHundredKgRearing.Location = new System.Drawing.Point(128, 8);
            this.numCattleHundredKgRearing.Name = "numCattleHundredKgRearing";
            this.numCattleHundredKgRearing.RightText = "£";
            this.numCattleHundredKgRearing.Size = new System.Drawing.Size(200, 23);
            this.numCattleHundredKgRearing.TabIndex = 1;
            this.numCattleHundredKgRearing.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);

            this.ultraLabel60.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel60.Name = "ultraLabel60";
            this.ultraLabel60.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel60.StyleSetName = "OptionalLabel";
            this.ultraLabel60.TabIndex = 618;
            this.ultraLabel60.Text = "100-150 kg:";

            this.ultraLabel58.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel58.Name = "ultraLabel58";
            this.ultraLabel58.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel58.StyleSetName = "OptionalLabel";
            this.ultraLabel58.TabIndex = 618;
            this.ultraLabel58.Text = "Rearing Fee:";

            this.dialogSectionHeader33.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader33.Location = new System.Drawing.Point(0, 827);
            this.dialogSectionHeader33.Name = "dialogSectionHeader33";
            this.dialogSectionHeader33.Size = new System.Drawing.Size(371, 24);
            this.dialogSectionHeader33.TabIndex = 678;
            this.dialogSectionHeader33.Title = "Hundred Kg Price";

            this.ultraPanel34.ClientArea.Controls.Add(this.numCattleWeightDaysTolerance);
            this.ultraPanel34.ClientArea.Controls.Add(this.ultraLabel44);
            this.ultraPanel34.ClientArea.Controls.Add(this.numCattleWeightDaysBirthWeight);
            this.ultraPanel34.ClientArea.Controls.Add(this.ultraLabel39);
            this.ultraPanel34.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel34.Location = new System.Drawing.Point(0, 766);
            this.ultraPanel34.Name = "ultraPanel34";
            this.ultraPanel34.Size = new System.Drawing.Size(371, 61);
            this.ultraPanel34.TabIndex = 11;

            this.numCattleWeightDaysTolerance.DecimalLength = 0;
            this.numCattleWeightDaysTolerance.Location = new System.Drawing.Point(128, 32);
            this.numCattleWeightDaysTolerance.Name = "numCattleWeightDaysTolerance";
            this.numCattleWeightDaysTolerance.RightText = "days";
            this.numCattleWeightDaysTolerance.Size = new System.Drawing.Size(200, 23);
            this.numCattleWeightDaysTolerance.TabIndex = 2;
            this.numCattleWeightDaysTolerance.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);

            this.ultraLabel44.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel44.Name = "ultraLabel44";
            this.ultraLabel44.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel44.StyleSetName = "OptionalLabel";
            this.ultraLabel44.TabIndex = 629;
            this.ultraLabel44.Text = "Tolerance:";
            ultraToolTipInfo3.ToolTipText = "The number of days either side of the 200, 400 or 600 date in which a date can be" +
    " used for this calculation";
            InfoToolTipManager.SetUltraToolTip(this.ultraLabel44, ultraToolTipInfo3);

            this.numCattleWeightDaysBirthWeight.Location = new System.Drawing.Point(128, 8);
            this.numCattleWeightDaysBirthWeight.Name = "numCattleWeightDaysBirthWeight";
            this.numCattleWeightDaysBirthWeight.RightText = "kg";
            this.numCattleWeightDaysBirthWeight.Size = new System.Drawing.Size(200, 23);
            this.numCattleWeightDaysBirthWeight.TabIndex = 1;
            this.numCattleWeightDaysBirthWeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);

            this.ultraLabel39.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel39.Name = "ultraLabel39";
            this.ultraLabel39.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel39.StyleSetName = "OptionalLabel";
            this.ultraLabel39.TabIndex = 618;
            this.ultraLabel39.Text = "Birth Weight:";
            ultraToolTipInfo4.ToolTipText = "Birth weight to use if no birth weight has been recorded";
            InfoToolTipManager.SetUltraToolTip(this.ultraLabel39, ultraToolTipInfo4);

            this.dialogSectionHeader31.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader31.Location = new System.Drawing.Point(0, 742);
            this.dialogSectionHeader31.Name = "dialogSectionHeader31";
            this.dialogSectionHeader31.Size = new System.Drawing.Size(371, 24);
            this.dialogSectionHeader31.TabIndex = 676;
            this.dialogSectionHeader31.Title = "Weight 200, 400, 600 Days";

            this.pnlCattleWeaning.ClientArea.Controls.Add(this.numCattleWeaningDays);
            this.pnlCattleWeaning.ClientArea.Controls.Add(this.ultraLabel74);
            this.pnlCattleWeaning.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCattleWeaning.Location = new System.Drawing.Point(0, 702);
            this.pnlCattleWeaning.Name = "pnlCattleWeaning";
            this.pnlCattleWeaning.Size = new System.Drawing.Size(371, 40);
            this.pnlCattleWeaning.TabIndex = 10;

            this.numCattleWeaningDays.DecimalLength = 0;
            this.numCattleWeaningDays.Location = new System.Drawing.Point(128, 8);
            this.numCattleWeaningDays.Name = "numCattleWeaningDays";
            this.numCattleWeaningDays.RightText = "days";
            this.numCattleWeaningDays.Size = new System.Drawing.Size(200, 23);
            this.numCattleWeaningDays.TabIndex = 2;
            this.numCattleWeaningDays.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);

            this.ultraLabel74.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel74.Name = "ultraLabel74";
            this.ultraLabel74.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel74.StyleSetName = "OptionalLabel";
            this.ultraLabel74.TabIndex = 629;
            this.ultraLabel74.Text = "Predict Date:";
            ultraToolTipInfo5.ToolTipText = "The predicated number of days after birth for weaning";
            InfoToolTipManager.SetUltraToolTip(this.ultraLabel74, ultraToolTipInfo5);

            this.dialogSectionHeader49.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader49.Location = new System.Drawing.Point(0, 678);
            this.dialogSectionHeader49.Name = "dialogSectionHeader49";
            this.dialogSectionHeader49.Size = new System.Drawing.Size(371, 24);
            this.dialogSectionHeader49.TabIndex = 680;
            this.dialogSectionHeader49.Title = "Weaning";

            this.ultraPanel27.ClientArea.Controls.Add(this.picFindTbTest);
            this.ultraPanel27.ClientArea.Controls.Add(this.ddTbTestPeriod);
            this.ultraPanel27.ClientArea.Controls.Add(this.ultraLabel24);
            this.ultraPanel27.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel27.Location = new System.Drawing.Point(0, 638);
            this.ultraPanel27.Name = "ultraPanel27";
            this.ultraPanel27.Size = new System.Drawing.Size(371, 40);
            this.ultraPanel27.TabIndex = 8;

            this.picFindTbTest.Location = new System.Drawing.Point(336, 8);
            this.picFindTbTest.Name = "picFindTbTest";
            this.picFindTbTest.Size = new System.Drawing.Size(23, 23);
            this.picFindTbTest.TabIndex = 627;
            this.picFindTbTest.Click += new System.EventHandler(this.picFindTbTest_Click);

            this.ddTbTestPeriod.AutoSize = false;
            this.ddTbTestPeriod.DefaultValue = 0;
            this.ddTbTestPeriod.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddTbTestPeriod.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddTbTestPeriod.Location = new System.Drawing.Point(128, 8);
            this.ddTbTestPeriod.Name = "ddTbTestPeriod";
            this.ddTbTestPeriod.Size = new System.Drawing.Size(200, 23);
            this.ddTbTestPeriod.TabIndex = 1;
            this.ddTbTestPeriod.Value = 0;
            this.ddTbTestPeriod.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);

            this.ultraLabel24.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel24.Name = "ultraLabel24";
            this.ultraLabel24.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel24.StyleSetName = "OptionalLabel";
            this.ultraLabel24.TabIndex = 618;
            this.ultraLabel24.Text = "Testing Interval:";

            this.dialogSectionHeader24.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader24.Location = new System.Drawing.Point(0, 614);
            this.dialogSectionHeader24.Name = "dialogSectionHeader24";
            this.dialogSectionHeader24.Size = new System.Drawing.Size(371, 24);
            this.dialogSectionHeader24.TabIndex = 670;
            this.dialogSectionHeader24.Title = "Bovine TB";

            this.ultraPanel6.ClientArea.Controls.Add(this.btnFindCattleGestation);
            this.ultraPanel6.ClientArea.Controls.Add(this.lblCattleCalvingStartInfo);
            this.ultraPanel6.ClientArea.Controls.Add(this.dtpCattleCalvingStartDate);
            this.ultraPanel6.ClientArea.Controls.Add(this.ultraLabel67);
            this.ultraPanel6.ClientArea.Controls.Add(this.numCattlePdReminder);
            this.ultraPanel6.ClientArea.Controls.Add(this.ultraLabel40);
            this.ultraPanel6.ClientArea.Controls.Add(this.numCattleGestationPeriod);
            this.ultraPanel6.ClientArea.Controls.Add(this.ultraLabel12);
            this.ultraPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel6.Location = new System.Drawing.Point(0, 530);
            this.ultraPanel6.Name = "ultraPanel6";
            this.ultraPanel6.Size = new System.Drawing.Size(371, 84);
            this.ultraPanel6.TabIndex = 7;

            this.btnFindCattleGestation.Location = new System.Drawing.Point(336, 32);
            this.btnFindCattleGestation.Name = "btnFindCattleGestation";
            this.btnFindCattleGestation.Size = new System.Drawing.Size(23, 23);
            this.btnFindCattleGestation.TabIndex = 628;
            this.btnFindCattleGestation.Click += new System.EventHandler(this.btnFindCattleGestation_Click);

            this.lblCattleCalvingStartInfo.Cursor = System.Windows.Forms.Cursors.Help;
            this.lblCattleCalvingStartInfo.Location = new System.Drawing.Point(336, 8);
            this.lblCattleCalvingStartInfo.Name = "lblCattleCalvingStartInfo";
            this.lblCattleCalvingStartInfo.Size = new System.Drawing.Size(23, 23);
            this.lblCattleCalvingStartInfo.StyleSetName = "InfoToolTip";
            this.lblCattleCalvingStartInfo.TabIndex = 624;
            ultraToolTipInfo6.ToolTipImage = Infragistics.Win.ToolTipImage.Error;
            ultraToolTipInfo6.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo6.ToolTipTextFormatted");
            ultraToolTipInfo6.ToolTipTitle = "Calving Start Date";
            InfoToolTipManager.SetUltraToolTip(this.lblCattleCalvingStartInfo, ultraToolTipInfo6);

            this.dtpCattleCalvingStartDate.AutoSize = false;
            this.dtpCattleCalvingStartDate.DateButtons.Add(dateButton4);
            this.dtpCattleCalvingStartDate.Location = new System.Drawing.Point(128, 8);
            this.dtpCattleCalvingStartDate.Name = "dtpCattleCalvingStartDate";
            this.dtpCattleCalvingStartDate.NonAutoSizeHeight = 21;
            this.dtpCattleCalvingStartDate.NullDateLabel = "";
            this.dtpCattleCalvingStartDate.Size = new System.Drawing.Size(200, 23);
            this.dtpCattleCalvingStartDate.TabIndex = 1;
            this.dtpCattleCalvingStartDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);

            this.ultraLabel67.Location = new System.Drawing.Point(0, 8);
            this.ultraLabel67.Name = "ultraLabel67";
            this.ultraLabel67.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel67.StyleSetName = "OptionalLabel";
            this.ultraLabel67.TabIndex = 623;
            this.ultraLabel67.Text = "Calvings Start:";

            this.numCattlePdReminder.DecimalLength = 0;
            this.numCattlePdReminder.Location = new System.Drawing.Point(128, 56);
            this.numCattlePdReminder.Name = "numCattlePdReminder";
            this.numCattlePdReminder.RightText = "days";
            this.numCattlePdReminder.Size = new System.Drawing.Size(200, 23);
            this.numCattlePdReminder.TabIndex = 3;
            this.numCattlePdReminder.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);

            this.ultraLabel40.Location = new System.Drawing.Point(0, 56);
            this.ultraLabel40.Name = "ultraLabel40";
            this.ultraLabel40.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel40.StyleSetName = "OptionalLabel";
            this.ultraLabel40.TabIndex = 622;
            this.ultraLabel40.Text = "PD Reminder:";

            this.numCattleGestationPeriod.DecimalLength = 0;
            this.numCattleGestationPeriod.Location = new System.Drawing.Point(128, 32);
            this.numCattleGestationPeriod.Name = "numCattleGestationPeriod";
            this.numCattleGestationPeriod.RightText = "days";
            this.numCattleGestationPeriod.Size = new System.Drawing.Size(200, 23);
            this.numCattleGestationPeriod.TabIndex = 2;
            this.numCattleGestationPeriod.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);

            this.ultraLabel12.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel12.StyleSetName = "OptionalLabel";
            this.ultraLabel12.TabIndex = 618;
            this.ultraLabel12.Text = "Gestation Period:";

            this.dialogSectionHeader5.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader5.Location = new System.Drawing.Point(0, 506);
            this.dialogSectionHeader5.Name = "dialogSectionHeader5";
            this.dialogSectionHeader5.Size = new System.Drawing.Size(371, 24);
            this.dialogSectionHeader5.TabIndex = 660;
            this.dialogSectionHeader5.Title = "Calving && service defaults";

            this.ultraPanel24.ClientArea.Controls.Add(this.numCattleCarcassValue);
            this.ultraPanel24.ClientArea.Controls.Add(this.ultraLabel23);
            this.ultraPanel24.ClientArea.Controls.Add(this.numCattleCarcassPercentage);
            this.ultraPanel24.ClientArea.Controls.Add(this.ultraLabel4);
            this.ultraPanel24.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel24.Location = new System.Drawing.Point(0, 440);
            this.ultraPanel24.Name = "ultraPanel24";
            this.ultraPanel24.Size = new System.Drawing.Size(371, 66);
            this.ultraPanel24.TabIndex = 6;

            this.numCattleCarcassValue.Location = new System.Drawing.Point(128, 32);
            this.numCattleCarcassValue.Name = "numCattleCarcassValue";
            this.numCattleCarcassValue.RightText = "£/kg";
            this.numCattleCarcassValue.Size = new System.Drawing.Size(200, 23);
            this.numCattleCarcassValue.TabIndex = 2;
            this.numCattleCarcassValue.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);

            this.ultraLabel23.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel23.Name = "ultraLabel23";
            this.ultraLabel23.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel23.StyleSetName = "OptionalLabel";
            this.ultraLabel23.TabIndex = 623;
            this.ultraLabel23.Text = "Value:";

            this.numCattleCarcassPercentage.Location = new System.Drawing.Point(128, 8);
            this.numCattleCarcassPercentage.Name = "numCattleCarcassPercentage";
            this.numCattleCarcassPercentage.RightText = "%";
            this.numCattleCarcassPercentage.Size = new System.Drawing.Size(200, 23);
            this.numCattleCarcassPercentage.TabIndex = 1;
            this.numCattleCarcassPercentage.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);

            this.ultraLabel4.Location = new System.Drawing.Point(0, 8);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.TabIndex = 618;
            this.ultraLabel4.Text = "Percentage:";

            this.dialogSectionHeader21.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader21.Location = new System.Drawing.Point(0, 416);
            this.dialogSectionHeader21.Name = "dialogSectionHeader21";
            this.dialogSectionHeader21.Size = new System.Drawing.Size(371, 24);
            this.dialogSectionHeader21.TabIndex = 668;
            this.dialogSectionHeader21.Title = "Carcass defaults";

            this.ultraPanel21.ClientArea.Controls.Add(this.numCalvesAtFoot);
            this.ultraPanel21.ClientArea.Controls.Add(this.ultraLabel22);
            this.ultraPanel21.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel21.Location = new System.Drawing.Point(0, 376);
            this.ultraPanel21.Name = "ultraPanel21";
            this.ultraPanel21.Size = new System.Drawing.Size(371, 40);
            this.ultraPanel21.TabIndex = 5;

            this.numCalvesAtFoot.DecimalLength = 0;
            this.numCalvesAtFoot.Location = new System.Drawing.Point(128, 8);
            this.numCalvesAtFoot.Name = "numCalvesAtFoot";
            this.numCalvesAtFoot.RightText = "month";
            this.numCalvesAtFoot.Size = new System.Drawing.Size(200, 23);
            this.numCalvesAtFoot.TabIndex = 1;
            this.numCalvesAtFoot.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);

            this.ultraLabel22.Location = new System.Drawing.Point(0, 8);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel22.StyleSetName = "OptionalLabel";
            this.ultraLabel22.TabIndex = 618;
            this.ultraLabel22.Text = "Max Calf Age:";

            this.dialogSectionHeader18.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader18.Location = new System.Drawing.Point(0, 352);
            this.dialogSectionHeader18.Name = "dialogSectionHeader18";
            this.dialogSectionHeader18.Size = new System.Drawing.Size(371, 24);
            this.dialogSectionHeader18.TabIndex = 666;
            this.dialogSectionHeader18.Title = "Calves at foot";

            this.ultraPanel8.ClientArea.Controls.Add(this.numCattleDailyRate);
            this.ultraPanel8.ClientArea.Controls.Add(this.ultraLabel15);
            this.ultraPanel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel8.Location = new System.Drawing.Point(0, 312);
            this.ultraPanel8.Name = "ultraPanel8";
            this.ultraPanel8.Size = new System.Drawing.Size(371, 40);
            this.ultraPanel8.TabIndex = 4;

            this.numCattleDailyRate.Location = new System.Drawing.Point(128, 8);
            this.numCattleDailyRate.Name = "numCattleDailyRate";
            this.numCattleDailyRate.RightText = "per day";
            this.numCattleDailyRate.Size = new System.Drawing.Size(200, 23);
            this.numCattleDailyRate.TabIndex = 1;
            this.numCattleDailyRate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);

            this.ultraLabel15.Location = new System.Drawing.Point(16, 8);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel15.StyleSetName = "OptionalLabel";
            this.ultraLabel15.TabIndex = 618;
            this.ultraLabel15.Text = "Daily Rate:";

            this.dialogSectionHeader7.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader7.Location = new System.Drawing.Point(0, 288);
            this.dialogSectionHeader7.Name = "dialogSectionHeader7";
            this.dialogSectionHeader7.Size = new System.Drawing.Size(371, 24);
            this.dialogSectionHeader7.TabIndex = 664;
            this.dialogSectionHeader7.Title = "Daily rate";

            this.ultraPanel7.ClientArea.Controls.Add(this.chkCalfUpdateHeifer);
            this.ultraPanel7.ClientArea.Controls.Add(this.chkCalfUpdateSteer);
            this.ultraPanel7.ClientArea.Controls.Add(this.chkCalfUpdateBull);
            this.ultraPanel7.ClientArea.Controls.Add(this.ddCalfUpdateHeifer);
            this.ultraPanel7.ClientArea.Controls.Add(this.numCalfUpdateHeifer);
            this.ultraPanel7.ClientArea.Controls.Add(this.ddCalfUpdateSteer);
            this.ultraPanel7.ClientArea.Controls.Add(this.ddCalfUpdateBull);
            this.ultraPanel7.ClientArea.Controls.Add(this.ultraLabel11);
            this.ultraPanel7.ClientArea.Controls.Add(this.numCalfUpdateSteer);
            this.ultraPanel7.ClientArea.Controls.Add(this.numCalfUpdateBull);
            this.ultraPanel7.ClientArea.Controls.Add(this.ultraLabel84);
            this.ultraPanel7.ClientArea.Controls.Add(this.ultraLabel10);
            this.ultraPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel7.Location = new System.Drawing.Point(0, 200);
            this.ultraPanel7.Name = "ultraPanel7";
            this.ultraPanel7.Size = new System.Drawing.Size(371, 88);
            this.ultraPanel7.TabIndex = 3;

            this.chkCalfUpdateHeifer.Location = new System.Drawing.Point(128, 56);
            this.chkCalfUpdateHeifer.Name = "chkCalfUpdateHeifer";
            this.chkCalfUpdateHeifer.Size = new System.Drawing.Size(16, 23);
            this.chkCalfUpdateHeifer.TabIndex = 7;

            this.chkCalfUpdateSteer.Location = new System.Drawing.Point(128, 32);
            this.chkCalfUpdateSteer.Name = "chkCalfUpdateSteer";
            this.chkCalfUpdateSteer.Size = new System.Drawing.Size(16, 23);
            this.chkCalfUpdateSteer.TabIndex = 4;

            this.chkCalfUpdateBull.Location = new System.Drawing.Point(128, 8);
            this.chkCalfUpdateBull.Name = "chkCalfUpdateBull";
            this.chkCalfUpdateBull.Size = new System.Drawing.Size(16, 23);
            this.chkCalfUpdateBull.TabIndex = 1;

            this.ddCalfUpdateHeifer.AutoSize = false;
            this.ddCalfUpdateHeifer.DefaultValue = 0;
            this.ddCalfUpdateHeifer.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddCalfUpdateHeifer.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddCalfUpdateHeifer.Location = new System.Drawing.Point(152, 56);
            this.ddCalfUpdateHeifer.Name = "ddCalfUpdateHeifer";
            this.ddCalfUpdateHeifer.Size = new System.Drawing.Size(128, 23);
            this.ddCalfUpdateHeifer.TabIndex = 8;
            this.ddCalfUpdateHeifer.Value = 0;
            this.ddCalfUpdateHeifer.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);

            this.numCalfUpdateHeifer.DecimalLength = 0;
            this.numCalfUpdateHeifer.Location = new System.Drawing.Point(288, 56);
            this.numCalfUpdateHeifer.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numCalfUpdateHeifer.Name = "numCalfUpdateHeifer";
            this.numCalfUpdateHeifer.RightText = "month";
            this.numCalfUpdateHeifer.Size = new System.Drawing.Size(72, 23);
            this.numCalfUpdateHeifer.TabIndex = 9;
            this.numCalfUpdateHeifer.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
        }
    }
}
