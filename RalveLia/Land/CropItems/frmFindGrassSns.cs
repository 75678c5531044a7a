/*
 * A selection dialog shows three clickable rows: High, Moderate and Low. Each row has a name cell,
 * a description cell and a nitrogen-use cell, and all three cells share the row's click and hover
 * handlers. A click anywhere in a row stores that row's code in Sns and sets DialogResult to OK.
 * Hovering over any cell shades the whole row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ValraLin.Forms;

namespace RalveLia.Land.CropItems
{
	/// <summary>
	/// Summary description for frmFindGrassSns.
	/// </summary>
	public class frmFindGrassSns : EditForm
	{
		private System.ComponentModel.IContainer components = null;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblHigh;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblModerate;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblLow;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblHighDescrption;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblLowDescrption;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblModerateDescrption;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblHighNitrogen;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblModerateNitrogen;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblLowNitrogen;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		private Infragistics.Win.Misc.UltraLabel ultraLabel8;
		private Infragistics.Win.Misc.UltraLabel ultraLabel9;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel10;
		private Infragistics.Win.Misc.UltraLabel ultraLabel10;

		public frmFindGrassSns()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			SetHeader("Find Grass SNS");
			// Sns starts as -101, the same code the Moderate row gives, so a caller that reads it
			// without a row click gets that value.
			Sns = -101;
		}

		/// <summary>
		/// The row codes are High -102, Moderate -101 and Low -100; after construction, only the
		/// click handlers change it.
		/// </summary>
		public int Sns { get; private set; }

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The row's name, description and nitrogen cells all use this handler, so a click on any
		/// of them picks the row; setting DialogResult closes a modal dialog.
		/// </summary>
		private void lblHigh_Click(object sender, EventArgs e)
		{
			Sns = -102;
			DialogResult = DialogResult.OK;
		}

		private void lblModerate_Click(object sender, EventArgs e)
		{
			Sns = -101;
			DialogResult = DialogResult.OK;
		}

		private void lblLow_Click(object sender, EventArgs e)
		{
			Sns = -100;
			DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Entering any cell shades all three cells of the row, and the matching MouseLeave sets
		/// them back to White, the colour the designer gives them.
		/// </summary>
		private void lblHigh_MouseEnter(object sender, EventArgs e)
		{
			lblHigh.Appearance.BackColor = lblHighDescrption.Appearance.BackColor = lblHighNitrogen.Appearance.BackColor = Color.PaleGreen;
		}

		private void lblHigh_MouseLeave(object sender, EventArgs e)
		{
			lblHigh.Appearance.BackColor = lblHighDescrption.Appearance.BackColor = lblHighNitrogen.Appearance.BackColor = Color.White;
		}

		private void lblModerate_MouseEnter(object sender, EventArgs e)
		{
			lblModerate.Appearance.BackColor = lblModerateDescrption.Appearance.BackColor = lblModerateNitrogen.Appearance.BackColor = Color.PaleGreen;
		}

		private void lblModerate_MouseLeave(object sender, EventArgs e)
		{
			lblModerate.Appearance.BackColor = lblModerateDescrption.Appearance.BackColor = lblModerateNitrogen.Appearance.BackColor = Color.White;
		}

		private void lblLow_MouseEnter(object sender, EventArgs e)
		{
			lblLow.Appearance.BackColor = lblLowDescrption.Appearance.BackColor = lblLowNitrogen.Appearance.BackColor = Color.PaleGreen;
		}

		private void lblLow_MouseLeave(object sender, EventArgs e)
		{
			lblLow.Appearance.BackColor = lblLowDescrption.Appearance.BackColor = lblLowNitrogen.Appearance.BackColor = Color.White;
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// All three cells of a row share the same top and height (High 80/64, Moderate 144/88, Low
		/// 232/96), so hover shading fills one band, and 1-pixel blue labels draw the grid lines.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFindGrassSns));
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			this.lblHigh = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.lblModerate = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.lblLow = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.lblHighDescrption = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.lblLowDescrption = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.lblModerateDescrption = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.lblHighNitrogen = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.lblModerateNitrogen = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.lblLowNitrogen = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraFormattedLinkLabel10 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 479);
			this.pnlButtons.Size = new System.Drawing.Size(672, 48);
			this.pnlButtons.StyleSetName = "PrintScreen";
			// 
			// lblHigh
			// 
			appearance1.BackColor = System.Drawing.Color.White;
			appearance1.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance1.FontData.BoldAsString = "False";
			appearance1.FontData.ItalicAsString = "False";
			appearance1.FontData.Name = "Arial";
			appearance1.FontData.SizeInPoints = 9.75F;
			appearance1.FontData.StrikeoutAsString = "False";
			appearance1.FontData.UnderlineAsString = "False";
			appearance1.TextVAlignAsString = "Middle";
			this.lblHigh.Appearance = appearance1;
			this.lblHigh.Location = new System.Drawing.Point(-8, 80);
			this.lblHigh.Name = "lblHigh";
			this.lblHigh.Size = new System.Drawing.Size(88, 64);
			this.lblHigh.TabIndex = 671;
			this.lblHigh.TabStop = true;
			this.lblHigh.UseAppStyling = false;
			this.lblHigh.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
			this.lblHigh.Value = "<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"color:Black; font-family:Arial; font-weight:normal; font-size:10pt;\"><br/>High<br/></span><br/></span></p>";
			this.lblHigh.Click += new System.EventHandler(this.lblHigh_Click);
			this.lblHigh.MouseEnter += new System.EventHandler(this.lblHigh_MouseEnter);
			this.lblHigh.MouseLeave += new System.EventHandler(this.lblHigh_MouseLeave);
			// 
			// ultraLabel1
			// 
			appearance2.BackColor = System.Drawing.Color.Blue;
			this.ultraLabel1.Appearance = appearance2;
			this.ultraLabel1.Location = new System.Drawing.Point(0, 232);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(672, 1);
			this.ultraLabel1.StyleSetName = "CustomControlDivider";
			this.ultraLabel1.TabIndex = 672;
			// 
			// ultraLabel2
			// 
			appearance3.TextHAlignAsString = "Center";
			appearance3.TextVAlignAsString = "Middle";
			this.ultraLabel2.Appearance = appearance3;
			this.ultraLabel2.Location = new System.Drawing.Point(72, 48);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(400, 32);
			this.ultraLabel2.StyleSetName = "ListingHeader";
			this.ultraLabel2.TabIndex = 673;
			this.ultraLabel2.Text = "Previous grass management";
			// 
			// ultraLabel3
			// 
			appearance4.TextHAlignAsString = "Center";
			appearance4.TextVAlignAsString = "Middle";
			this.ultraLabel3.Appearance = appearance4;
			this.ultraLabel3.Location = new System.Drawing.Point(472, 48);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(200, 32);
			this.ultraLabel3.StyleSetName = "ListingHeader";
			this.ultraLabel3.TabIndex = 674;
			this.ultraLabel3.Text = "Previous nitrogen use (kg/ha)¹";
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.Location = new System.Drawing.Point(0, 48);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(72, 32);
			this.ultraLabel4.StyleSetName = "ListingHeader";
			this.ultraLabel4.TabIndex = 675;
			// 
			// lblModerate
			// 
			appearance5.BackColor = System.Drawing.Color.White;
			appearance5.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance5.FontData.BoldAsString = "False";
			appearance5.FontData.ItalicAsString = "False";
			appearance5.FontData.Name = "Arial";
			appearance5.FontData.SizeInPoints = 9.75F;
			appearance5.FontData.StrikeoutAsString = "False";
			appearance5.FontData.UnderlineAsString = "False";
			appearance5.TextVAlignAsString = "Middle";
			this.lblModerate.Appearance = appearance5;
			this.lblModerate.Location = new System.Drawing.Point(-8, 144);
			this.lblModerate.Name = "lblModerate";
			this.lblModerate.Size = new System.Drawing.Size(88, 88);
			this.lblModerate.TabIndex = 676;
			this.lblModerate.TabStop = true;
			this.lblModerate.UseAppStyling = false;
			this.lblModerate.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
			this.lblModerate.Value = "<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"color:Black; font-family:Arial; font-weight:normal; font-size:10pt;\"><br/>Moderate<br/></span><br/></span></p>";
			this.lblModerate.Click += new System.EventHandler(this.lblModerate_Click);
			this.lblModerate.MouseEnter += new System.EventHandler(this.lblModerate_MouseEnter);
			this.lblModerate.MouseLeave += new System.EventHandler(this.lblModerate_MouseLeave);
			// 
			// lblLow
			// 
			appearance6.BackColor = System.Drawing.Color.White;
			appearance6.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance6.FontData.BoldAsString = "False";
			appearance6.FontData.ItalicAsString = "False";
			appearance6.FontData.Name = "Arial";
			appearance6.FontData.SizeInPoints = 9.75F;
			appearance6.FontData.StrikeoutAsString = "False";
			appearance6.FontData.UnderlineAsString = "False";
			appearance6.TextVAlignAsString = "Middle";
			this.lblLow.Appearance = appearance6;
			this.lblLow.Location = new System.Drawing.Point(-8, 232);
			this.lblLow.Name = "lblLow";
			this.lblLow.Size = new System.Drawing.Size(88, 96);
			this.lblLow.TabIndex = 677;
			this.lblLow.TabStop = true;
			this.lblLow.UseAppStyling = false;
			this.lblLow.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
			this.lblLow.Value = "<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"color:Black; font-family:Arial; font-weight:normal; font-size:10pt;\"><br/>Low<br/></span><br/></span></p>";
			this.lblLow.Click += new System.EventHandler(this.lblLow_Click);
			this.lblLow.MouseEnter += new System.EventHandler(this.lblLow_MouseEnter);
			this.lblLow.MouseLeave += new System.EventHandler(this.lblLow_MouseLeave);
			// 
			// lblHighDescrption
			// 
			appearance7.BackColor = System.Drawing.Color.White;
			appearance7.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance7.FontData.BoldAsString = "False";
			appearance7.FontData.ItalicAsString = "False";
			appearance7.FontData.Name = "Arial";
			appearance7.FontData.SizeInPoints = 9.75F;
			appearance7.FontData.StrikeoutAsString = "False";
			appearance7.FontData.UnderlineAsString = "False";
			appearance7.TextVAlignAsString = "Middle";
			this.lblHighDescrption.Appearance = appearance7;
			this.lblHighDescrption.Location = new System.Drawing.Point(80, 80);
			this.lblHighDescrption.Name = "lblHighDescrption";
			this.lblHighDescrption.Size = new System.Drawing.Size(392, 64);
			this.lblHighDescrption.TabIndex = 678;
			this.lblHighDescrption.TabStop = true;
			this.lblHighDescrption.UseAppStyling = false;
			this.lblHighDescrption.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
			this.lblHighDescrption.Value = resources.GetString("lblHighDescrption.Value");
			this.lblHighDescrption.Click += new System.EventHandler(this.lblHigh_Click);
			this.lblHighDescrption.MouseEnter += new System.EventHandler(this.lblHigh_MouseEnter);
			this.lblHighDescrption.MouseLeave += new System.EventHandler(this.lblHigh_MouseLeave);
			// 
			// lblLowDescrption
			// 
			appearance8.BackColor = System.Drawing.Color.White;
			appearance8.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance8.FontData.BoldAsString = "False";
			appearance8.FontData.ItalicAsString = "False";
			appearance8.FontData.Name = "Arial";
			appearance8.FontData.SizeInPoints = 9.75F;
			appearance8.FontData.StrikeoutAsString = "False";
			appearance8.FontData.UnderlineAsString = "False";
			appearance8.TextVAlignAsString = "Middle";
			this.lblLowDescrption.Appearance = appearance8;
			this.lblLowDescrption.Location = new System.Drawing.Point(80, 232);
			this.lblLowDescrption.Name = "lblLowDescrption";
			this.lblLowDescrption.Size = new System.Drawing.Size(392, 96);
			this.lblLowDescrption.TabIndex = 679;
			this.lblLowDescrption.TabStop = true;
			this.lblLowDescrption.UseAppStyling = false;
			this.lblLowDescrption.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
			this.lblLowDescrption.Value = resources.GetString("lblLowDescrption.Value");
			this.lblLowDescrption.Click += new System.EventHandler(this.lblLow_Click);
			this.lblLowDescrption.MouseEnter += new System.EventHandler(this.lblLow_MouseEnter);
			this.lblLowDescrption.MouseLeave += new System.EventHandler(this.lblLow_MouseLeave);
			// 
			// lblModerateDescrption
			// 
			appearance9.BackColor = System.Drawing.Color.White;
			appearance9.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance9.FontData.BoldAsString = "False";
			appearance9.FontData.ItalicAsString = "False";
			appearance9.FontData.Name = "Arial";
			appearance9.FontData.SizeInPoints = 9.75F;
			appearance9.FontData.StrikeoutAsString = "False";
			appearance9.FontData.UnderlineAsString = "False";
			appearance9.TextVAlignAsString = "Middle";
			this.lblModerateDescrption.Appearance = appearance9;
			this.lblModerateDescrption.Location = new System.Drawing.Point(80, 144);
			this.lblModerateDescrption.Name = "lblModerateDescrption";
			this.lblModerateDescrption.Size = new System.Drawing.Size(392, 88);
			this.lblModerateDescrption.TabIndex = 680;
			this.lblModerateDescrption.TabStop = true;
			this.lblModerateDescrption.UseAppStyling = false;
			this.lblModerateDescrption.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
			this.lblModerateDescrption.Value = resources.GetString("lblModerateDescrption.Value");
			this.lblModerateDescrption.Click += new System.EventHandler(this.lblModerate_Click);
			this.lblModerateDescrption.MouseEnter += new System.EventHandler(this.lblModerate_MouseEnter);
			this.lblModerateDescrption.MouseLeave += new System.EventHandler(this.lblModerate_MouseLeave);
			// 
			// lblHighNitrogen
			// 
			appearance10.BackColor = System.Drawing.Color.White;
			appearance10.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance10.FontData.BoldAsString = "False";
			appearance10.FontData.ItalicAsString = "False";
			appearance10.FontData.Name = "Arial";
			appearance10.FontData.SizeInPoints = 9.75F;
			appearance10.FontData.StrikeoutAsString = "False";
			appearance10.FontData.UnderlineAsString = "False";
			appearance10.TextVAlignAsString = "Middle";
			this.lblHighNitrogen.Appearance = appearance10;
			this.lblHighNitrogen.Location = new System.Drawing.Point(472, 80);
			this.lblHighNitrogen.Name = "lblHighNitrogen";
			this.lblHighNitrogen.Size = new System.Drawing.Size(200, 64);
			this.lblHighNitrogen.TabIndex = 681;
			this.lblHighNitrogen.TabStop = true;
			this.lblHighNitrogen.UseAppStyling = false;
			this.lblHighNitrogen.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
			this.lblHighNitrogen.Value = "<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"color:Black; font-family:Arial; font-weight:normal; font-size:10pt;\"><br/>over 250<br/></span><br/></span></p>";
			this.lblHighNitrogen.Click += new System.EventHandler(this.lblHigh_Click);
			this.lblHighNitrogen.MouseEnter += new System.EventHandler(this.lblHigh_MouseEnter);
			this.lblHighNitrogen.MouseLeave += new System.EventHandler(this.lblHigh_MouseLeave);
			// 
			// lblModerateNitrogen
			// 
			appearance11.BackColor = System.Drawing.Color.White;
			appearance11.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance11.FontData.BoldAsString = "False";
			appearance11.FontData.ItalicAsString = "False";
			appearance11.FontData.Name = "Arial";
			appearance11.FontData.SizeInPoints = 9.75F;
			appearance11.FontData.StrikeoutAsString = "False";
			appearance11.FontData.UnderlineAsString = "False";
			appearance11.TextVAlignAsString = "Middle";
			this.lblModerateNitrogen.Appearance = appearance11;
			this.lblModerateNitrogen.Location = new System.Drawing.Point(472, 144);
			this.lblModerateNitrogen.Name = "lblModerateNitrogen";
			this.lblModerateNitrogen.Size = new System.Drawing.Size(200, 88);
			this.lblModerateNitrogen.TabIndex = 682;
			this.lblModerateNitrogen.TabStop = true;
			this.lblModerateNitrogen.UseAppStyling = false;
			this.lblModerateNitrogen.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
			this.lblModerateNitrogen.Value = resources.GetString("lblModerateNitrogen.Value");
			this.lblModerateNitrogen.Click += new System.EventHandler(this.lblModerate_Click);
			this.lblModerateNitrogen.MouseEnter += new System.EventHandler(this.lblModerate_MouseEnter);
			this.lblModerateNitrogen.MouseLeave += new System.EventHandler(this.lblModerate_MouseLeave);
			// 
			// lblLowNitrogen
			// 
			appearance12.BackColor = System.Drawing.Color.White;
			appearance12.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance12.FontData.BoldAsString = "False";
			appearance12.FontData.ItalicAsString = "False";
			appearance12.FontData.Name = "Arial";
			appearance12.FontData.SizeInPoints = 9.75F;
			appearance12.FontData.StrikeoutAsString = "False";
			appearance12.FontData.UnderlineAsString = "False";
			appearance12.TextVAlignAsString = "Middle";
			this.lblLowNitrogen.Appearance = appearance12;
			this.lblLowNitrogen.Location = new System.Drawing.Point(472, 232);
			this.lblLowNitrogen.Name = "lblLowNitrogen";
			this.lblLowNitrogen.Size = new System.Drawing.Size(200, 96);
			this.lblLowNitrogen.TabIndex = 683;
			this.lblLowNitrogen.TabStop = true;
			this.lblLowNitrogen.UseAppStyling = false;
			this.lblLowNitrogen.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
			this.lblLowNitrogen.Value = "<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"color:Black; font-family:Arial; font-weight:normal; font-size:10pt;\">All<br/>Up to 100</span><br/></span></p>";
			this.lblLowNitrogen.Click += new System.EventHandler(this.lblLow_Click);
			this.lblLowNitrogen.MouseEnter += new System.EventHandler(this.lblLow_MouseEnter);
			this.lblLowNitrogen.MouseLeave += new System.EventHandler(this.lblLow_MouseLeave);
			// 
			// ultraLabel5
			// 
			appearance13.BackColor = System.Drawing.Color.Blue;
			this.ultraLabel5.Appearance = appearance13;
			this.ultraLabel5.Location = new System.Drawing.Point(0, 144);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(672, 1);
			this.ultraLabel5.StyleSetName = "CustomControlDivider";
			this.ultraLabel5.TabIndex = 684;
			// 
			// ultraLabel6
			// 
			appearance14.BackColor = System.Drawing.Color.Blue;
			this.ultraLabel6.Appearance = appearance14;
			this.ultraLabel6.Location = new System.Drawing.Point(0, 80);
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Size = new System.Drawing.Size(672, 1);
			this.ultraLabel6.StyleSetName = "CustomControlDivider";
			this.ultraLabel6.TabIndex = 685;
			// 
			// ultraLabel7
			// 
			appearance15.BackColor = System.Drawing.Color.Blue;
			this.ultraLabel7.Appearance = appearance15;
			this.ultraLabel7.Location = new System.Drawing.Point(72, 48);
			this.ultraLabel7.Name = "ultraLabel7";
			this.ultraLabel7.Size = new System.Drawing.Size(1, 280);
			this.ultraLabel7.StyleSetName = "CustomControlDivider";
			this.ultraLabel7.TabIndex = 686;
			// 
			// ultraLabel8
			// 
			appearance16.BackColor = System.Drawing.Color.Blue;
			this.ultraLabel8.Appearance = appearance16;
			this.ultraLabel8.Location = new System.Drawing.Point(472, 48);
			this.ultraLabel8.Name = "ultraLabel8";
			this.ultraLabel8.Size = new System.Drawing.Size(1, 280);
			this.ultraLabel8.StyleSetName = "CustomControlDivider";
			this.ultraLabel8.TabIndex = 687;
			// 
			// ultraLabel9
			// 
			appearance17.BackColor = System.Drawing.Color.Blue;
			this.ultraLabel9.Appearance = appearance17;
			this.ultraLabel9.Location = new System.Drawing.Point(0, 328);
			this.ultraLabel9.Name = "ultraLabel9";
			this.ultraLabel9.Size = new System.Drawing.Size(672, 1);
			this.ultraLabel9.StyleSetName = "CustomControlDivider";
			this.ultraLabel9.TabIndex = 688;
			// 
			// ultraFormattedLinkLabel10
			// 
			appearance18.FontData.BoldAsString = "False";
			appearance18.FontData.ItalicAsString = "False";
			appearance18.FontData.Name = "Arial";
			appearance18.FontData.SizeInPoints = 9.75F;
			appearance18.FontData.StrikeoutAsString = "False";
			appearance18.FontData.UnderlineAsString = "False";
			appearance18.TextVAlignAsString = "Middle";
			this.ultraFormattedLinkLabel10.Appearance = appearance18;
			this.ultraFormattedLinkLabel10.Location = new System.Drawing.Point(0, 328);
			this.ultraFormattedLinkLabel10.Name = "ultraFormattedLinkLabel10";
			this.ultraFormattedLinkLabel10.Size = new System.Drawing.Size(672, 32);
			this.ultraFormattedLinkLabel10.StyleSetName = "ListingHeader";
			this.ultraFormattedLinkLabel10.TabIndex = 689;
			this.ultraFormattedLinkLabel10.TabStop = true;
			this.ultraFormattedLinkLabel10.Value = resources.GetString("ultraFormattedLinkLabel10.Value");
			// 
			// ultraLabel10
			// 
			appearance19.BackColor = System.Drawing.Color.Blue;
			this.ultraLabel10.Appearance = appearance19;
			this.ultraLabel10.Location = new System.Drawing.Point(0, 48);
			this.ultraLabel10.Name = "ultraLabel10";
			this.ultraLabel10.Size = new System.Drawing.Size(672, 1);
			this.ultraLabel10.StyleSetName = "CustomControlDivider";
			this.ultraLabel10.TabIndex = 690;
			// 
			// frmFindGrassSns
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(672, 406);
			this.Controls.Add(this.ultraLabel10);
			this.Controls.Add(this.ultraLabel9);
			this.Controls.Add(this.ultraLabel8);
			this.Controls.Add(this.ultraLabel7);
			this.Controls.Add(this.ultraLabel6);
			this.Controls.Add(this.ultraLabel5);
			this.Controls.Add(this.ultraLabel1);
			this.Controls.Add(this.lblLowNitrogen);
			this.Controls.Add(this.lblModerateNitrogen);
			this.Controls.Add(this.lblHighNitrogen);
			this.Controls.Add(this.lblModerateDescrption);
			this.Controls.Add(this.lblLowDescrption);
			this.Controls.Add(this.lblHighDescrption);
			this.Controls.Add(this.lblLow);
			this.Controls.Add(this.lblModerate);
			this.Controls.Add(this.ultraLabel3);
			this.Controls.Add(this.lblHigh);
			this.Controls.Add(this.ultraFormattedLinkLabel10);
			this.Controls.Add(this.ultraLabel2);
			this.Controls.Add(this.ultraLabel4);
			this.Motif = ValraLin.Forms.BaseDialog.MotifType.Search;
			this.Name = "frmFindGrassSns";
			this.SaveText = "";
			this.Text = "Find Grass SNS";
			this.Theme = ValraLin.Data.Enums.Theme.Land;
			this.Controls.SetChildIndex(this.ultraLabel4, 0);
			this.Controls.SetChildIndex(this.ultraLabel2, 0);
			this.Controls.SetChildIndex(this.ultraFormattedLinkLabel10, 0);
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.lblHigh, 0);
			this.Controls.SetChildIndex(this.ultraLabel3, 0);
			this.Controls.SetChildIndex(this.lblModerate, 0);
			this.Controls.SetChildIndex(this.lblLow, 0);
			this.Controls.SetChildIndex(this.lblHighDescrption, 0);
			this.Controls.SetChildIndex(this.lblLowDescrption, 0);
			this.Controls.SetChildIndex(this.lblModerateDescrption, 0);
			this.Controls.SetChildIndex(this.lblHighNitrogen, 0);
			this.Controls.SetChildIndex(this.lblModerateNitrogen, 0);
			this.Controls.SetChildIndex(this.lblLowNitrogen, 0);
			this.Controls.SetChildIndex(this.ultraLabel1, 0);
			this.Controls.SetChildIndex(this.ultraLabel5, 0);
			this.Controls.SetChildIndex(this.ultraLabel6, 0);
			this.Controls.SetChildIndex(this.ultraLabel7, 0);
			this.Controls.SetChildIndex(this.ultraLabel8, 0);
			this.Controls.SetChildIndex(this.ultraLabel9, 0);
			this.Controls.SetChildIndex(this.ultraLabel10, 0);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

	}
}
