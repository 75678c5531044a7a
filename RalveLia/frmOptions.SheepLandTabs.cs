/*
 * Sets position, size, text and key or link handlers for the option controls for calves, cattle,
 * sheep and land, grouped into top-docked panels under section headers.
 */
using RalveLia.Business;
using RalveLia.Cattle;
using RalveLia.Cattle.Reports;
using RalveLia.Contacts.LocationItems;
using RalveLia.Contacts.PersonItems;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Contacts.Enums;
using RalveLia.Data.Sheep;
using RalveLia.Home;
using RalveLia.Properties;
using RalveLia.Sheep;
using RalveLia.Sheep.Reports;
using RalveLia.Stock;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using ValraLin;
using ValraLin.Data;
using static ValraLin.Extensions;
using ValraLin.Forms;
using ValraLin.Reports;
using System.Drawing;
using System.Windows.Forms;
using RalveLia.Land;

namespace RalveLia
{
	/// <summary>
	/// Form class, used to display the Options tab.
	/// </summary>
	public partial class frmOptions
	{
		/// <summary>
		/// Top-docked children stack in reverse order of their Controls.Add calls, so the last
		/// header added to each tab page sits at y 0 and the first panel added sits lowest.
		/// </summary>
		private void InitializeComponentPart3()
		{
            Infragistics.Win.Appearance appearance117 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance102 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();

            // 
            // ddCalfUpdateSteer
            // 
            this.ddCalfUpdateSteer.AutoSize = false;
            this.ddCalfUpdateSteer.DefaultValue = 0;
            this.ddCalfUpdateSteer.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddCalfUpdateSteer.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddCalfUpdateSteer.Location = new System.Drawing.Point(152, 32);
            this.ddCalfUpdateSteer.Name = "ddCalfUpdateSteer";
            this.ddCalfUpdateSteer.Size = new System.Drawing.Size(128, 23);
            this.ddCalfUpdateSteer.TabIndex = 5;
            this.ddCalfUpdateSteer.Value = 0;
            this.ddCalfUpdateSteer.KeyUp += new KeyEventHandler(OnNavigateControl);
            // 
            // ddCalfUpdateBull
            // 
            this.ddCalfUpdateBull.AutoSize = false;
            this.ddCalfUpdateBull.DefaultValue = 0;
            this.ddCalfUpdateBull.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddCalfUpdateBull.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddCalfUpdateBull.Location = new System.Drawing.Point(152, 8);
            this.ddCalfUpdateBull.Name = "ddCalfUpdateBull";
            this.ddCalfUpdateBull.Size = new System.Drawing.Size(128, 23);
            this.ddCalfUpdateBull.TabIndex = 2;
            this.ddCalfUpdateBull.Value = 0;
            this.ddCalfUpdateBull.KeyUp += new KeyEventHandler(OnNavigateControl);
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.Location = new System.Drawing.Point(0, 56);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel11.StyleSetName = "OptionalLabel";
            this.ultraLabel11.TabIndex = 622;
            this.ultraLabel11.Text = "Heifer Calf To:";
            // 
            // numCalfUpdateSteer
            // 
            this.numCalfUpdateSteer.DecimalLength = 0;
            this.numCalfUpdateSteer.Location = new System.Drawing.Point(288, 32);
            this.numCalfUpdateSteer.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numCalfUpdateSteer.Name = "numCalfUpdateSteer";
            this.numCalfUpdateSteer.RightText = "month";
            this.numCalfUpdateSteer.Size = new System.Drawing.Size(72, 23);
            this.numCalfUpdateSteer.TabIndex = 6;
            this.numCalfUpdateSteer.KeyUp += new KeyEventHandler(OnNavigateControl);
            // 
            // numCalfUpdateBull
            // 
            this.numCalfUpdateBull.DecimalLength = 0;
            this.numCalfUpdateBull.Location = new System.Drawing.Point(288, 8);
            this.numCalfUpdateBull.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numCalfUpdateBull.Name = "numCalfUpdateBull";
            this.numCalfUpdateBull.RightText = "month";
            this.numCalfUpdateBull.Size = new System.Drawing.Size(72, 23);
            this.numCalfUpdateBull.TabIndex = 3;
            this.numCalfUpdateBull.KeyUp += new KeyEventHandler(OnNavigateControl);
            // 
            // ultraLabel84
            // 
            this.ultraLabel84.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel84.Name = "ultraLabel84";
            this.ultraLabel84.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel84.StyleSetName = "OptionalLabel";
            this.ultraLabel84.TabIndex = 618;
            this.ultraLabel84.Text = "Steer Calf To:";
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Location = new System.Drawing.Point(0, 8);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel10.StyleSetName = "OptionalLabel";
            this.ultraLabel10.TabIndex = 618;
            this.ultraLabel10.Text = "Bull Calf To:";
            // 
            // hdrAutomaticCalfUpdate
            // 
            this.hdrAutomaticCalfUpdate.CheckBoxStyleSet = "";
            this.hdrAutomaticCalfUpdate.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrAutomaticCalfUpdate.Location = new System.Drawing.Point(0, 176);
            this.hdrAutomaticCalfUpdate.Name = "hdrAutomaticCalfUpdate";
            this.hdrAutomaticCalfUpdate.Size = new System.Drawing.Size(371, 24);
            this.hdrAutomaticCalfUpdate.TabIndex = 662;
            this.hdrAutomaticCalfUpdate.Title = "Automatic calf status update";
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.lblCattleMart);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblCattleFarm);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblCattleHaulier);
            this.ultraPanel1.ClientArea.Controls.Add(this.ddCattleHaulier);
            this.ultraPanel1.ClientArea.Controls.Add(this.ddCattleFarm);
            this.ultraPanel1.ClientArea.Controls.Add(this.ddCattleMart);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 88);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(371, 88);
            this.ultraPanel1.TabIndex = 1;
            // 
            // lblCattleMart
            // 
            this.lblCattleMart.Location = new System.Drawing.Point(8, 32);
            this.lblCattleMart.LocationDropDown = this.ddCattleMart;
            this.lblCattleMart.Name = "lblCattleMart";
            this.lblCattleMart.Size = new System.Drawing.Size(112, 23);
            this.lblCattleMart.StyleSetName = "OptionalLabel";
            this.lblCattleMart.TabIndex = 679;
            this.lblCattleMart.Text = "Mart:";
            // 
            // ddCattleMart
            // 
            this.ddCattleMart.Location = new System.Drawing.Point(128, 32);
            this.ddCattleMart.Name = "ddCattleMart";
            this.ddCattleMart.Size = new System.Drawing.Size(232, 23);
            this.ddCattleMart.TabIndex = 2;
            this.ddCattleMart.KeyUp += new KeyEventHandler(OnNavigateControl);
            // 
            // lblCattleFarm
            // 
            this.lblCattleFarm.Location = new System.Drawing.Point(8, 8);
            this.lblCattleFarm.LocationDropDown = this.ddCattleFarm;
            this.lblCattleFarm.Name = "lblCattleFarm";
            this.lblCattleFarm.Size = new System.Drawing.Size(112, 23);
            this.lblCattleFarm.StyleSetName = "OptionalLabel";
            this.lblCattleFarm.TabIndex = 678;
            this.lblCattleFarm.Text = "Farm:";
            // 
            // ddCattleFarm
            // 
            this.ddCattleFarm.FilterCategory = LocationFilterCategory.None;
            this.ddCattleFarm.Location = new System.Drawing.Point(128, 8);
            this.ddCattleFarm.Name = "ddCattleFarm";
            this.ddCattleFarm.Size = new System.Drawing.Size(232, 23);
            this.ddCattleFarm.TabIndex = 1;
            this.ddCattleFarm.KeyUp += new KeyEventHandler(OnNavigateControl);
            // 
            // lblCattleHaulier
            // 
            this.lblCattleHaulier.Location = new System.Drawing.Point(8, 56);
            this.lblCattleHaulier.Name = "lblCattleHaulier";
            this.lblCattleHaulier.PersonDropDown = this.ddCattleHaulier;
            this.lblCattleHaulier.Size = new System.Drawing.Size(112, 23);
            this.lblCattleHaulier.StyleSetName = "OptionalLabel";
            this.lblCattleHaulier.TabIndex = 677;
            this.lblCattleHaulier.Text = "Haulier:";
            // 
            // ddCattleHaulier
            // 
            this.ddCattleHaulier.Location = new System.Drawing.Point(128, 56);
            this.ddCattleHaulier.Name = "ddCattleHaulier";
            this.ddCattleHaulier.PersonFilter = PersonDropDown.PersonFilterEnum.None;
            this.ddCattleHaulier.Size = new System.Drawing.Size(232, 23);
            this.ddCattleHaulier.TabIndex = 3;
            this.ddCattleHaulier.KeyUp += new KeyEventHandler(OnNavigateControl);
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 64);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(371, 24);
            this.hdrPedigree.TabIndex = 654;
            this.hdrPedigree.Title = "Movement defaults";
            // 
            // ultraPanel42.ClientArea
            // 
            this.ultraPanel42.ClientArea.Controls.Add(this.lnkCattleResync);
            this.ultraPanel42.ClientArea.Controls.Add(this.chkCattleResync);
            this.ultraPanel42.ClientArea.Controls.Add(this.ultraLabel59);
            this.ultraPanel42.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel42.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel42.Name = "ultraPanel42";
            this.ultraPanel42.Size = new System.Drawing.Size(371, 40);
            this.ultraPanel42.TabIndex = 671;
            // 
            // lnkCattleResync
            // 
            appearance117.FontData.Name = "Arial";
            appearance117.ForeColor = System.Drawing.Color.DimGray;
            appearance117.TextVAlignAsString = "Middle";
            this.lnkCattleResync.Appearance = appearance117;
            this.lnkCattleResync.Location = new System.Drawing.Point(144, 8);
            this.lnkCattleResync.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lnkCattleResync.Name = "lnkCattleResync";
            this.lnkCattleResync.Padding = new System.Drawing.Size(15, 0);
            this.lnkCattleResync.Size = new System.Drawing.Size(232, 24);
            this.lnkCattleResync.TabIndex = 669;
            this.lnkCattleResync.TabStop = true;
            this.lnkCattleResync.UseAppStyling = false;
            this.lnkCattleResync.UseOsThemes = DefaultableBoolean.False;
            this.lnkCattleResync.Value = "<p style=\"text-align:Left;\"><span style=\"font-family:Arial; font-size:9pt;\">(Tic" +
    "k the box and click <a title=\"Reset\" href=\"Reset\">here </a>to reset)&edsp;</sp" +
    "an></p>";
            this.lnkCattleResync.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkCattleResync_LinkClicked);
            // 
            // chkCattleResync
            // 
            this.chkCattleResync.Location = new System.Drawing.Point(128, 8);
            this.chkCattleResync.Name = "chkCattleResync";
            this.chkCattleResync.Size = new System.Drawing.Size(16, 23);
            this.chkCattleResync.TabIndex = 667;
            // 
            // ultraLabel59
            // 
            this.ultraLabel59.Location = new System.Drawing.Point(16, 8);
            this.ultraLabel59.Name = "ultraLabel59";
            this.ultraLabel59.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel59.StyleSetName = "OptionalLabel";
            this.ultraLabel59.TabIndex = 668;
            this.ultraLabel59.Text = "Resync Cattle:";
            // 
            // dialogSectionHeader41
            // 
            this.dialogSectionHeader41.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader41.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader41.Name = "dialogSectionHeader41";
            this.dialogSectionHeader41.Size = new System.Drawing.Size(371, 24);
            this.dialogSectionHeader41.TabIndex = 672;
            this.dialogSectionHeader41.Title = "Re-synchronisation";
            this.dialogSectionHeader41.TopLine = false;
            // 
            // ultraTabPageControl13
            // 
            this.ultraTabPageControl13.Controls.Add(this.ultraPanel11);
            this.ultraTabPageControl13.Controls.Add(this.dialogSectionHeader9);
            this.ultraTabPageControl13.Controls.Add(this.ultraPanel47);
            this.ultraTabPageControl13.Controls.Add(this.dialogSectionHeader45);
            this.ultraTabPageControl13.Controls.Add(this.ultraPanel4);
            this.ultraTabPageControl13.Controls.Add(this.dialogSectionHeader3);
            this.ultraTabPageControl13.Controls.Add(this.ultraPanel5);
            this.ultraTabPageControl13.Controls.Add(this.dialogSectionHeader4);
            this.ultraTabPageControl13.Controls.Add(this.ultraPanel43);
            this.ultraTabPageControl13.Controls.Add(this.dialogSectionHeader36);
            this.ultraTabPageControl13.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl13.Name = "ultraTabPageControl13";
            this.ultraTabPageControl13.Size = new System.Drawing.Size(388, 407);
            // 
            // ultraPanel11.ClientArea
            // 
            this.ultraPanel11.ClientArea.Controls.Add(this.chkSheepAleisCheck);
            this.ultraPanel11.ClientArea.Controls.Add(this.ultraLabel95);
            this.ultraPanel11.ClientArea.Controls.Add(this.ultraFormattedLinkLabel1);
            this.ultraPanel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel11.Location = new System.Drawing.Point(0, 354);
            this.ultraPanel11.Name = "ultraPanel11";
            this.ultraPanel11.Size = new System.Drawing.Size(388, 38);
            this.ultraPanel11.TabIndex = 678;
            // 
            // chkSheepAleisCheck
            // 
            this.chkSheepAleisCheck.Location = new System.Drawing.Point(128, 8);
            this.chkSheepAleisCheck.Name = "chkSheepAleisCheck";
            this.chkSheepAleisCheck.Size = new System.Drawing.Size(16, 23);
            this.chkSheepAleisCheck.TabIndex = 667;
            // 
            // ultraLabel95
            // 
            this.ultraLabel95.Location = new System.Drawing.Point(0, 8);
            this.ultraLabel95.Name = "ultraLabel95";
            this.ultraLabel95.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel95.StyleSetName = "OptionalLabel";
            this.ultraLabel95.TabIndex = 618;
            this.ultraLabel95.Text = "Aleis Check:";
            // 
            // ultraFormattedLinkLabel1
            // 
            appearance44.FontData.Name = "Arial";
            appearance44.ForeColor = System.Drawing.Color.DimGray;
            appearance44.TextVAlignAsString = "Middle";
            this.ultraFormattedLinkLabel1.Appearance = appearance44;
            this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(136, 6);
            this.ultraFormattedLinkLabel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            this.ultraFormattedLinkLabel1.Padding = new System.Drawing.Size(15, 0);
            this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(248, 24);
            this.ultraFormattedLinkLabel1.TabIndex = 669;
            this.ultraFormattedLinkLabel1.TabStop = true;
            this.ultraFormattedLinkLabel1.UseAppStyling = false;
            this.ultraFormattedLinkLabel1.UseOsThemes = DefaultableBoolean.False;
            this.ultraFormattedLinkLabel1.Value = "<p style=\"text-align:Left;\"><span style=\"font-family:Arial; font-size:9pt;\">(Whe" +
    "n importing Aleis files ignores title)</span></p>";
            this.ultraFormattedLinkLabel1.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkSheepResync_LinkClicked);
            // 
            // dialogSectionHeader9
            // 
            this.dialogSectionHeader9.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader9.Location = new System.Drawing.Point(0, 330);
            this.dialogSectionHeader9.Name = "dialogSectionHeader9";
            this.dialogSectionHeader9.Size = new System.Drawing.Size(388, 24);
            this.dialogSectionHeader9.TabIndex = 677;
            this.dialogSectionHeader9.Title = "Import Format";
            // 
            // ultraPanel47.ClientArea
            // 
            this.ultraPanel47.ClientArea.Controls.Add(this.numSheepCarcassValue);
            this.ultraPanel47.ClientArea.Controls.Add(this.ultraLabel68);
            this.ultraPanel47.ClientArea.Controls.Add(this.numSheepCarcassPercentage);
            this.ultraPanel47.ClientArea.Controls.Add(this.ultraLabel69);
            this.ultraPanel47.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel47.Location = new System.Drawing.Point(0, 264);
            this.ultraPanel47.Name = "ultraPanel47";
            this.ultraPanel47.Size = new System.Drawing.Size(388, 66);
            this.ultraPanel47.TabIndex = 675;
            // 
            // numSheepCarcassValue
            // 
            this.numSheepCarcassValue.Location = new System.Drawing.Point(128, 32);
            this.numSheepCarcassValue.Name = "numSheepCarcassValue";
            this.numSheepCarcassValue.RightText = "£/kg";
            this.numSheepCarcassValue.Size = new System.Drawing.Size(200, 23);
            this.numSheepCarcassValue.TabIndex = 2;
            // 
            // ultraLabel68
            // 
            this.ultraLabel68.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel68.Name = "ultraLabel68";
            this.ultraLabel68.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel68.StyleSetName = "OptionalLabel";
            this.ultraLabel68.TabIndex = 623;
            this.ultraLabel68.Text = "Value:";
            // 
            // numSheepCarcassPercentage
            // 
            this.numSheepCarcassPercentage.Location = new System.Drawing.Point(128, 8);
            this.numSheepCarcassPercentage.Name = "numSheepCarcassPercentage";
            this.numSheepCarcassPercentage.RightText = "%";
            this.numSheepCarcassPercentage.Size = new System.Drawing.Size(200, 23);
            this.numSheepCarcassPercentage.TabIndex = 1;
            // 
            // ultraLabel69
            // 
            this.ultraLabel69.Location = new System.Drawing.Point(0, 8);
            this.ultraLabel69.Name = "ultraLabel69";
            this.ultraLabel69.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel69.StyleSetName = "OptionalLabel";
            this.ultraLabel69.TabIndex = 618;
            this.ultraLabel69.Text = "Percentage:";
            // 
            // dialogSectionHeader45
            // 
            this.dialogSectionHeader45.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader45.Location = new System.Drawing.Point(0, 240);
            this.dialogSectionHeader45.Name = "dialogSectionHeader45";
            this.dialogSectionHeader45.Size = new System.Drawing.Size(388, 24);
            this.dialogSectionHeader45.TabIndex = 676;
            this.dialogSectionHeader45.Title = "Carcass defaults";
            // 
            // ultraPanel4.ClientArea
            // 
            this.ultraPanel4.ClientArea.Controls.Add(this.locationPrompt3);
            this.ultraPanel4.ClientArea.Controls.Add(this.haulierPrompt3);
            this.ultraPanel4.ClientArea.Controls.Add(this.ddSheepDeathDestination);
            this.ultraPanel4.ClientArea.Controls.Add(this.ddSheepDeathHaulier);
            this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel4.Location = new System.Drawing.Point(0, 176);
            this.ultraPanel4.Name = "ultraPanel4";
            this.ultraPanel4.Size = new System.Drawing.Size(388, 64);
            this.ultraPanel4.TabIndex = 2;
            // 
            // locationPrompt3
            // 
            this.locationPrompt3.Location = new System.Drawing.Point(8, 8);
            this.locationPrompt3.LocationDropDown = this.ddSheepDeathDestination;
            this.locationPrompt3.Name = "locationPrompt3";
            this.locationPrompt3.Size = new System.Drawing.Size(112, 23);
            this.locationPrompt3.StyleSetName = "OptionalLabel";
            this.locationPrompt3.TabIndex = 683;
            this.locationPrompt3.Text = "Destination:";
            // 
            // ddSheepDeathDestination
            // 
            this.ddSheepDeathDestination.Location = new System.Drawing.Point(128, 8);
            this.ddSheepDeathDestination.Name = "ddSheepDeathDestination";
            this.ddSheepDeathDestination.Size = new System.Drawing.Size(232, 23);
            this.ddSheepDeathDestination.TabIndex = 1;
            this.ddSheepDeathDestination.KeyUp += new KeyEventHandler(OnNavigateControl);
            // 
            // haulierPrompt3
            // 
            this.haulierPrompt3.Location = new System.Drawing.Point(8, 32);
            this.haulierPrompt3.Name = "haulierPrompt3";
            this.haulierPrompt3.PersonDropDown = this.ddSheepDeathHaulier;
            this.haulierPrompt3.Size = new System.Drawing.Size(112, 23);
            this.haulierPrompt3.StyleSetName = "OptionalLabel";
            this.haulierPrompt3.TabIndex = 682;
            this.haulierPrompt3.Text = "Haulier:";
            // 
            // ddSheepDeathHaulier
            // 
            this.ddSheepDeathHaulier.Location = new System.Drawing.Point(128, 32);
            this.ddSheepDeathHaulier.Name = "ddSheepDeathHaulier";
            this.ddSheepDeathHaulier.PersonFilter = PersonDropDown.PersonFilterEnum.None;
            this.ddSheepDeathHaulier.Size = new System.Drawing.Size(232, 23);
            this.ddSheepDeathHaulier.TabIndex = 2;
            this.ddSheepDeathHaulier.KeyUp += new KeyEventHandler(OnNavigateControl);
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 152);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(388, 24);
            this.dialogSectionHeader3.TabIndex = 660;
            this.dialogSectionHeader3.Title = "Death defaults";
            // 
            // ultraPanel5.ClientArea
            // 
            this.ultraPanel5.ClientArea.Controls.Add(this.locationPrompt2);
            this.ultraPanel5.ClientArea.Controls.Add(this.haulierPrompt2);
            this.ultraPanel5.ClientArea.Controls.Add(this.ddSheepMart);
            this.ultraPanel5.ClientArea.Controls.Add(this.ddSheepHaulier);
            this.ultraPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel5.Location = new System.Drawing.Point(0, 88);
            this.ultraPanel5.Name = "ultraPanel5";
            this.ultraPanel5.Size = new System.Drawing.Size(388, 64);
            this.ultraPanel5.TabIndex = 1;
            // 
            // locationPrompt2
            // 
            this.locationPrompt2.Location = new System.Drawing.Point(8, 8);
            this.locationPrompt2.LocationDropDown = this.ddSheepMart;
            this.locationPrompt2.Name = "locationPrompt2";
            this.locationPrompt2.Size = new System.Drawing.Size(112, 23);
            this.locationPrompt2.StyleSetName = "OptionalLabel";
            this.locationPrompt2.TabIndex = 681;
            this.locationPrompt2.Text = "Mart:";
            // 
            // ddSheepMart
            // 
            this.ddSheepMart.Location = new System.Drawing.Point(128, 8);
            this.ddSheepMart.Name = "ddSheepMart";
            this.ddSheepMart.Size = new System.Drawing.Size(232, 23);
            this.ddSheepMart.TabIndex = 1;
            this.ddSheepMart.KeyUp += new KeyEventHandler(OnNavigateControl);
            // 
            // haulierPrompt2
            // 
            this.haulierPrompt2.Location = new System.Drawing.Point(8, 32);
            this.haulierPrompt2.Name = "haulierPrompt2";
            this.haulierPrompt2.PersonDropDown = this.ddSheepHaulier;
            this.haulierPrompt2.Size = new System.Drawing.Size(112, 23);
            this.haulierPrompt2.StyleSetName = "OptionalLabel";
            this.haulierPrompt2.TabIndex = 680;
            this.haulierPrompt2.Text = "Haulier:";
            // 
            // ddSheepHaulier
            // 
            this.ddSheepHaulier.Location = new System.Drawing.Point(128, 32);
            this.ddSheepHaulier.Name = "ddSheepHaulier";
            this.ddSheepHaulier.PersonFilter = PersonDropDown.PersonFilterEnum.None;
            this.ddSheepHaulier.Size = new System.Drawing.Size(232, 23);
            this.ddSheepHaulier.TabIndex = 2;
            this.ddSheepHaulier.KeyUp += new KeyEventHandler(OnNavigateControl);
            // 
            // dialogSectionHeader4
            // 
            this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 64);
            this.dialogSectionHeader4.Name = "dialogSectionHeader4";
            this.dialogSectionHeader4.Size = new System.Drawing.Size(388, 24);
            this.dialogSectionHeader4.TabIndex = 658;
            this.dialogSectionHeader4.Title = "Movement defaults";
            // 
            // ultraPanel43.ClientArea
            // 
            this.ultraPanel43.ClientArea.Controls.Add(this.lnkSheepResync);
            this.ultraPanel43.ClientArea.Controls.Add(this.chkSheepResync);
            this.ultraPanel43.ClientArea.Controls.Add(this.ultraLabel66);
            this.ultraPanel43.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel43.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel43.Name = "ultraPanel43";
            this.ultraPanel43.Size = new System.Drawing.Size(388, 40);
            this.ultraPanel43.TabIndex = 673;
            // 
            // lnkSheepResync
            // 
            appearance102.FontData.Name = "Arial";
            appearance102.ForeColor = System.Drawing.Color.DimGray;
            appearance102.TextVAlignAsString = "Middle";
            this.lnkSheepResync.Appearance = appearance102;
            this.lnkSheepResync.Location = new System.Drawing.Point(144, 8);
            this.lnkSheepResync.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lnkSheepResync.Name = "lnkSheepResync";
            this.lnkSheepResync.Padding = new System.Drawing.Size(15, 0);
            this.lnkSheepResync.Size = new System.Drawing.Size(232, 24);
            this.lnkSheepResync.TabIndex = 669;
            this.lnkSheepResync.TabStop = true;
            this.lnkSheepResync.UseAppStyling = false;
            this.lnkSheepResync.UseOsThemes = DefaultableBoolean.False;
            this.lnkSheepResync.Value = "<p style=\"text-align:Left;\"><span style=\"font-family:Arial; font-size:9pt;\">(Tic" +
    "k the box and click <a title=\"Reset\" href=\"Reset\">here </a>to reset)&edsp;</sp" +
    "an></p>";
            this.lnkSheepResync.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkSheepResync_LinkClicked);
            // 
            // chkSheepResync
            // 
            this.chkSheepResync.Location = new System.Drawing.Point(128, 8);
            this.chkSheepResync.Name = "chkSheepResync";
            this.chkSheepResync.Size = new System.Drawing.Size(16, 23);
            this.chkSheepResync.TabIndex = 667;
            // 
            // ultraLabel66
            // 
            this.ultraLabel66.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel66.Name = "ultraLabel66";
            this.ultraLabel66.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel66.StyleSetName = "OptionalLabel";
            this.ultraLabel66.TabIndex = 668;
            this.ultraLabel66.Text = "Resync Sheep:";
            // 
            // dialogSectionHeader36
            // 
            this.dialogSectionHeader36.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader36.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader36.Name = "dialogSectionHeader36";
            this.dialogSectionHeader36.Size = new System.Drawing.Size(388, 24);
            this.dialogSectionHeader36.TabIndex = 674;
            this.dialogSectionHeader36.Title = "Re-synchronisation";
            this.dialogSectionHeader36.TopLine = false;
            // 
            // ultraTabPageControl14
            // 
            this.ultraTabPageControl14.Controls.Add(this.ultraPanel40);
            this.ultraTabPageControl14.Controls.Add(this.dialogSectionHeader39);
            this.ultraTabPageControl14.Controls.Add(this.ultraPanel39);
            this.ultraTabPageControl14.Controls.Add(this.dialogSectionHeader38);
            this.ultraTabPageControl14.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl14.Name = "ultraTabPageControl14";
            this.ultraTabPageControl14.Size = new System.Drawing.Size(388, 407);
            // 
            // ultraPanel40.ClientArea
            // 
            this.ultraPanel40.ClientArea.Controls.Add(this.ddLandOperatorHarvest);
            this.ultraPanel40.ClientArea.Controls.Add(this.ddLandOperatorTreatment);
            this.ultraPanel40.ClientArea.Controls.Add(this.ddLandOperatorFert);
            this.ultraPanel40.ClientArea.Controls.Add(this.ddLandOperatorSow);
            this.ultraPanel40.ClientArea.Controls.Add(this.ddLandOperatorCultivation);
            this.ultraPanel40.ClientArea.Controls.Add(this.ultraLabel52);
            this.ultraPanel40.ClientArea.Controls.Add(this.ultraLabel53);
            this.ultraPanel40.ClientArea.Controls.Add(this.ultraLabel54);
            this.ultraPanel40.ClientArea.Controls.Add(this.ultraLabel55);
            this.ultraPanel40.ClientArea.Controls.Add(this.ultraLabel56);
            this.ultraPanel40.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel40.Location = new System.Drawing.Point(0, 184);
            this.ultraPanel40.Name = "ultraPanel40";
            this.ultraPanel40.Size = new System.Drawing.Size(388, 136);
            this.ultraPanel40.TabIndex = 2;
            // 
            // ddLandOperatorHarvest
            // 
            this.ddLandOperatorHarvest.Location = new System.Drawing.Point(128, 104);
            this.ddLandOperatorHarvest.Name = "ddLandOperatorHarvest";
            this.ddLandOperatorHarvest.PersonFilter = PersonDropDown.PersonFilterEnum.PrimaryCustomer | PersonDropDown.PersonFilterEnum.Contractor;
            this.ddLandOperatorHarvest.Size = new System.Drawing.Size(232, 23);
            this.ddLandOperatorHarvest.TabIndex = 5;
            this.ddLandOperatorHarvest.KeyUp += new KeyEventHandler(OnNavigateControl);
            // 
            // ddLandOperatorTreatment
            // 
            this.ddLandOperatorTreatment.Location = new System.Drawing.Point(128, 80);
            this.ddLandOperatorTreatment.Name = "ddLandOperatorTreatment";
            this.ddLandOperatorTreatment.PersonFilter = PersonDropDown.PersonFilterEnum.PrimaryCustomer | PersonDropDown.PersonFilterEnum.Contractor;
            this.ddLandOperatorTreatment.Size = new System.Drawing.Size(232, 23);
            this.ddLandOperatorTreatment.TabIndex = 4;
            this.ddLandOperatorTreatment.KeyUp += new KeyEventHandler(OnNavigateControl);
            // 
            // ddLandOperatorFert
            // 
            this.ddLandOperatorFert.Location = new System.Drawing.Point(128, 56);
            this.ddLandOperatorFert.Name = "ddLandOperatorFert";
            this.ddLandOperatorFert.PersonFilter = PersonDropDown.PersonFilterEnum.PrimaryCustomer | PersonDropDown.PersonFilterEnum.Contractor;
            this.ddLandOperatorFert.Size = new System.Drawing.Size(232, 23);
            this.ddLandOperatorFert.TabIndex = 3;
            this.ddLandOperatorFert.KeyUp += new KeyEventHandler(OnNavigateControl);
            // 
            // ddLandOperatorSow
            // 
            this.ddLandOperatorSow.Location = new System.Drawing.Point(128, 32);
            this.ddLandOperatorSow.Name = "ddLandOperatorSow";
            this.ddLandOperatorSow.PersonFilter = PersonDropDown.PersonFilterEnum.PrimaryCustomer | PersonDropDown.PersonFilterEnum.Contractor;
            this.ddLandOperatorSow.Size = new System.Drawing.Size(232, 23);
            this.ddLandOperatorSow.TabIndex = 2;
            this.ddLandOperatorSow.KeyUp += new KeyEventHandler(OnNavigateControl);
            // 
            // ddLandOperatorCultivation
            // 
            this.ddLandOperatorCultivation.Location = new System.Drawing.Point(128, 8);
            this.ddLandOperatorCultivation.Name = "ddLandOperatorCultivation";
            this.ddLandOperatorCultivation.PersonFilter = PersonDropDown.PersonFilterEnum.PrimaryCustomer | PersonDropDown.PersonFilterEnum.Contractor;
            this.ddLandOperatorCultivation.Size = new System.Drawing.Size(232, 23);
            this.ddLandOperatorCultivation.TabIndex = 1;
            this.ddLandOperatorCultivation.KeyUp += new KeyEventHandler(OnNavigateControl);
            // 
            // ultraLabel52
            // 
            this.ultraLabel52.Location = new System.Drawing.Point(16, 104);
            this.ultraLabel52.Name = "ultraLabel52";
            this.ultraLabel52.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel52.StyleSetName = "OptionalLabel";
            this.ultraLabel52.TabIndex = 628;
            this.ultraLabel52.Text = "Harvest:";
            // 
            // ultraLabel53
            // 
            this.ultraLabel53.Location = new System.Drawing.Point(16, 80);
            this.ultraLabel53.Name = "ultraLabel53";
            this.ultraLabel53.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel53.StyleSetName = "OptionalLabel";
            this.ultraLabel53.TabIndex = 626;
            this.ultraLabel53.Text = "Treatment:";
            // 
            // ultraLabel54
            // 
            this.ultraLabel54.Location = new System.Drawing.Point(16, 56);
            this.ultraLabel54.Name = "ultraLabel54";
            this.ultraLabel54.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel54.StyleSetName = "OptionalLabel";
            this.ultraLabel54.TabIndex = 624;
            this.ultraLabel54.Text = "Fertiliser App:";
            // 
            // ultraLabel55
            // 
            this.ultraLabel55.Location = new System.Drawing.Point(16, 32);
            this.ultraLabel55.Name = "ultraLabel55";
            this.ultraLabel55.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel55.StyleSetName = "OptionalLabel";
            this.ultraLabel55.TabIndex = 622;
            this.ultraLabel55.Text = "Sowing:";
            // 
            // ultraLabel56
            // 
            this.ultraLabel56.Location = new System.Drawing.Point(16, 8);
            this.ultraLabel56.Name = "ultraLabel56";
            this.ultraLabel56.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel56.StyleSetName = "OptionalLabel";
            this.ultraLabel56.TabIndex = 618;
            this.ultraLabel56.Text = "Cultivation:";
            // 
            // dialogSectionHeader39
            // 
            this.dialogSectionHeader39.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader39.Location = new System.Drawing.Point(0, 160);
            this.dialogSectionHeader39.Name = "dialogSectionHeader39";
            this.dialogSectionHeader39.Size = new System.Drawing.Size(388, 24);
            this.dialogSectionHeader39.TabIndex = 667;
            this.dialogSectionHeader39.Title = "Operators";
            // 
            // ultraPanel39.ClientArea
            // 
            this.ultraPanel39.ClientArea.Controls.Add(this.numLandFixedHarvest);
            this.ultraPanel39.ClientArea.Controls.Add(this.ultraLabel50);
            this.ultraPanel39.ClientArea.Controls.Add(this.numLandFixedTreatment);
            this.ultraPanel39.ClientArea.Controls.Add(this.ultraLabel51);
            this.ultraPanel39.ClientArea.Controls.Add(this.numLandFixedFertiliser);
            this.ultraPanel39.ClientArea.Controls.Add(this.ultraLabel49);
            this.ultraPanel39.ClientArea.Controls.Add(this.numLandFixedSow);
            this.ultraPanel39.ClientArea.Controls.Add(this.ultraLabel48);
            this.ultraPanel39.ClientArea.Controls.Add(this.numLandFixedCultivation);
            this.ultraPanel39.ClientArea.Controls.Add(this.ultraLabel47);
            this.ultraPanel39.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel39.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel39.Name = "ultraPanel39";
            this.ultraPanel39.Size = new System.Drawing.Size(388, 136);
            this.ultraPanel39.TabIndex = 1;
            // 
            // numLandFixedHarvest
            // 
            this.numLandFixedHarvest.Location = new System.Drawing.Point(128, 104);
            this.numLandFixedHarvest.Name = "numLandFixedHarvest";
            this.numLandFixedHarvest.RightText = "per ha";
            this.numLandFixedHarvest.Size = new System.Drawing.Size(200, 23);
            this.numLandFixedHarvest.TabIndex = 5;
            this.numLandFixedHarvest.KeyUp += new KeyEventHandler(OnNavigateControl);
            // 
            // ultraLabel50
            // 
            this.ultraLabel50.Location = new System.Drawing.Point(16, 104);
            this.ultraLabel50.Name = "ultraLabel50";
            this.ultraLabel50.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel50.StyleSetName = "OptionalLabel";
            this.ultraLabel50.TabIndex = 628;
            this.ultraLabel50.Text = "Harvest:";
            // 
            // numLandFixedTreatment
            // 
            this.numLandFixedTreatment.Location = new System.Drawing.Point(128, 80);
            this.numLandFixedTreatment.Name = "numLandFixedTreatment";
            this.numLandFixedTreatment.RightText = "per ha";
            this.numLandFixedTreatment.Size = new System.Drawing.Size(200, 23);
            this.numLandFixedTreatment.TabIndex = 4;
            this.numLandFixedTreatment.KeyUp += new KeyEventHandler(OnNavigateControl);
            // 
            // ultraLabel51
            // 
            this.ultraLabel51.Location = new System.Drawing.Point(16, 80);
            this.ultraLabel51.Name = "ultraLabel51";
            this.ultraLabel51.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel51.StyleSetName = "OptionalLabel";
            this.ultraLabel51.TabIndex = 626;
            this.ultraLabel51.Text = "Treatment:";
            // 
            // numLandFixedFertiliser
            // 
            this.numLandFixedFertiliser.Location = new System.Drawing.Point(128, 56);
            this.numLandFixedFertiliser.Name = "numLandFixedFertiliser";
            this.numLandFixedFertiliser.RightText = "per ha";
            this.numLandFixedFertiliser.Size = new System.Drawing.Size(200, 23);
            this.numLandFixedFertiliser.TabIndex = 3;
            this.numLandFixedFertiliser.KeyUp += new KeyEventHandler(OnNavigateControl);
            // 
            // ultraLabel49
            // 
            this.ultraLabel49.Location = new System.Drawing.Point(16, 56);
            this.ultraLabel49.Name = "ultraLabel49";
            this.ultraLabel49.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel49.StyleSetName = "OptionalLabel";
            this.ultraLabel49.TabIndex = 624;
            this.ultraLabel49.Text = "Fertiliser App:";
            // 
            // numLandFixedSow
            // 
            this.numLandFixedSow.Location = new System.Drawing.Point(128, 32);
            this.numLandFixedSow.Name = "numLandFixedSow";
            this.numLandFixedSow.RightText = "per ha";
            this.numLandFixedSow.Size = new System.Drawing.Size(200, 23);
            this.numLandFixedSow.TabIndex = 2;
            this.numLandFixedSow.KeyUp += new KeyEventHandler(OnNavigateControl);
            // 
            // ultraLabel48
            // 
            this.ultraLabel48.Location = new System.Drawing.Point(16, 32);
            this.ultraLabel48.Name = "ultraLabel48";
            this.ultraLabel48.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel48.StyleSetName = "OptionalLabel";
            this.ultraLabel48.TabIndex = 622;
            this.ultraLabel48.Text = "Sowing:";
            // 
            // numLandFixedCultivation
            // 
            this.numLandFixedCultivation.Location = new System.Drawing.Point(128, 8);
            this.numLandFixedCultivation.Name = "numLandFixedCultivation";
            this.numLandFixedCultivation.RightText = "per ha";
            this.numLandFixedCultivation.Size = new System.Drawing.Size(200, 23);
            this.numLandFixedCultivation.TabIndex = 1;
            this.numLandFixedCultivation.KeyUp += new KeyEventHandler(OnNavigateControl);
            // 
            // ultraLabel47
            // 
            this.ultraLabel47.Location = new System.Drawing.Point(16, 8);
            this.ultraLabel47.Name = "ultraLabel47";
            this.ultraLabel47.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel47.StyleSetName = "OptionalLabel";
            this.ultraLabel47.TabIndex = 618;
            this.ultraLabel47.Text = "Cultivation:";
            // 
            // dialogSectionHeader38
            // 
            this.dialogSectionHeader38.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader38.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader38.Name = "dialogSectionHeader38";
            this.dialogSectionHeader38.Size = new System.Drawing.Size(388, 24);
            this.dialogSectionHeader38.TabIndex = 659;
            this.dialogSectionHeader38.Title = "Fixed costs";
            this.dialogSectionHeader38.TopLine = false;
            // 
            // ultraTabPageControl15
            // 
            this.ultraTabPageControl15.Controls.Add(this.ultraPanel45);
            this.ultraTabPageControl15.Controls.Add(this.ultraPanel44);
            this.ultraTabPageControl15.Controls.Add(this.dialogSectionHeader43);
            this.ultraTabPageControl15.Controls.Add(this.ultraPanel32);
            this.ultraTabPageControl15.Controls.Add(this.dialogSectionHeader29);
            this.ultraTabPageControl15.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl15.Name = "ultraTabPageControl15";
            this.ultraTabPageControl15.Size = new System.Drawing.Size(388, 407);
            // 
            // ultraPanel45.ClientArea
            // 
            this.ultraPanel45.ClientArea.Controls.Add(this.ultraLabel64);
            this.ultraPanel45.ClientArea.Controls.Add(this.lnkNvzCoverLogo);
            this.ultraPanel45.ClientArea.Controls.Add(this.dialogSectionHeader44);
            this.ultraPanel45.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel45.Location = new System.Drawing.Point(0, 128);
            this.ultraPanel45.Name = "ultraPanel45";
            this.ultraPanel45.Size = new System.Drawing.Size(388, 64);
            this.ultraPanel45.TabIndex = 669;
            // 
            // ultraLabel64
            // 
            this.ultraLabel64.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel64.Name = "ultraLabel64";
            this.ultraLabel64.Size = new System.Drawing.Size(120, 24);
            this.ultraLabel64.StyleSetName = "OptionalLabel";
            this.ultraLabel64.TabIndex = 670;
            this.ultraLabel64.Text = "Cover Logo:";
            // 
            // lnkNvzCoverLogo
            // 
            appearance92.FontData.Name = "Arial";
            appearance92.ForeColor = System.Drawing.Color.DimGray;
            appearance92.TextVAlignAsString = "Middle";
            this.lnkNvzCoverLogo.Appearance = appearance92;
            this.lnkNvzCoverLogo.Location = new System.Drawing.Point(120, 32);
            this.lnkNvzCoverLogo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lnkNvzCoverLogo.Name = "lnkNvzCoverLogo";
            this.lnkNvzCoverLogo.Padding = new System.Drawing.Size(15, 0);
            this.lnkNvzCoverLogo.Size = new System.Drawing.Size(248, 24);
            this.lnkNvzCoverLogo.TabIndex = 671;
            this.lnkNvzCoverLogo.TabStop = true;
            this.lnkNvzCoverLogo.UseAppStyling = false;
            this.lnkNvzCoverLogo.UseOsThemes = DefaultableBoolean.False;
            this.lnkNvzCoverLogo.Value = "<p><span style=\"font-family:Arial; font-size:9pt;\">(Click <a title=\"Reset\" href=" +
    "\"Reset\">here </a>to change cover logo)&edsp;</span></p>";
            this.lnkNvzCoverLogo.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkNvzCoverLogo_LinkClicked);
            // 
            // dialogSectionHeader44
            // 
            this.dialogSectionHeader44.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader44.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader44.Name = "dialogSectionHeader44";
            this.dialogSectionHeader44.Size = new System.Drawing.Size(388, 24);
            this.dialogSectionHeader44.TabIndex = 669;
            this.dialogSectionHeader44.Title = "Booklet";
            // 
            // ultraPanel44.ClientArea
            // 
            this.ultraPanel44.ClientArea.Controls.Add(this.ddNvzSnsMethod);
            this.ultraPanel44.ClientArea.Controls.Add(this.ultraLabel61);
            this.ultraPanel44.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel44.Location = new System.Drawing.Point(0, 88);
            this.ultraPanel44.Name = "ultraPanel44";
            this.ultraPanel44.Size = new System.Drawing.Size(388, 40);
            this.ultraPanel44.TabIndex = 2;
            // 
            // ddNvzSnsMethod
            // 
            this.ddNvzSnsMethod.AutoSize = false;
            this.ddNvzSnsMethod.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddNvzSnsMethod.Key = "RalveLia.Land.SnsMethod";
            this.ddNvzSnsMethod.Location = new System.Drawing.Point(128, 8);
            this.ddNvzSnsMethod.MaxLength = 50;
            this.ddNvzSnsMethod.Name = "ddNvzSnsMethod";
            this.ddNvzSnsMethod.Size = new System.Drawing.Size(200, 23);
            this.ddNvzSnsMethod.TabIndex = 1;
            this.ddNvzSnsMethod.KeyUp += new KeyEventHandler(OnNavigateControl);
            // 
            // ultraLabel61
            // 
            this.ultraLabel61.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel61.Name = "ultraLabel61";
            this.ultraLabel61.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel61.StyleSetName = "OptionalLabel";
            this.ultraLabel61.TabIndex = 618;
            this.ultraLabel61.Text = "SNS Method:";
            // 
            // dialogSectionHeader43
            // 
            this.dialogSectionHeader43.Dock = System.Windows.Forms.DockStyle.Top;
        }
    }
}
