using System;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using ValraLin.Controls;
using RalveLia.Cattle;
using RalveLia.Data.Properties;
using RalveLia.Common;
using ValraLin.Utilities;
using ValraLin;
using ValraLin.Forms;
using ValraLin.Data;
using ValraLin.Data.Enums;

namespace RalveLia.Cattle.BreedSocietyItems.GrassrootsItems
{
	public class frmEditGloucesterColourCodes : EditForm
	{
		private System.ComponentModel.IContainer components;

		public frmEditGloucesterColourCodes(string codeString)
		{
			this.InitializeComponent();

			this.SetHeader("Colour Codes");

			string[] codes = codeString.Split('/');

			foreach (ValraLin.Controls.Editors.YesNoRadio control in this.pnlQuestions.ClientArea.Controls.OfType<ValraLin.Controls.Editors.YesNoRadio>())
			{
				control.Value = codes.Contains((string)control.Tag);
			}

			var color = ColourCache.C1Background;

			foreach (Infragistics.Win.Misc.UltraLabel control in this.pnlQuestions.ClientArea.Controls.OfType<Infragistics.Win.Misc.UltraLabel>())
			{
				control.Appearance.BackColor = color;
			}
		}

		public string Codes
		{
			get
			{
				return string.Join("/", this.pnlQuestions.ClientArea.Controls.
					OfType<ValraLin.Controls.Editors.YesNoRadio>().
					Where(item => item.Value).
					Select(item => (string)item.Tag));
			}
		}

		private void OnNavigateControl(object sender, KeyEventArgs e)
		{
			NavigateControl(sender, e);
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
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
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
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
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			this.pnlQuestions = new Infragistics.Win.Misc.UltraPanel();
			this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
			this.yesNoRadio10 = new ValraLin.Controls.Editors.YesNoRadio();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.yesNoRadio7 = new ValraLin.Controls.Editors.YesNoRadio();
			this.yesNoRadio9 = new ValraLin.Controls.Editors.YesNoRadio();
			this.yesNoRadio3 = new ValraLin.Controls.Editors.YesNoRadio();
			this.yesNoRadio6 = new ValraLin.Controls.Editors.YesNoRadio();
			this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
			this.yesNoRadio1 = new ValraLin.Controls.Editors.YesNoRadio();
			this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this.yesNoRadio8 = new ValraLin.Controls.Editors.YesNoRadio();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.yesNoRadio5 = new ValraLin.Controls.Editors.YesNoRadio();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.yesNoRadio2 = new ValraLin.Controls.Editors.YesNoRadio();
			this.yesNoRadio4 = new ValraLin.Controls.Editors.YesNoRadio();
			this.hdrResult = new ValraLin.Controls.DialogSectionHeader();
			this.optNotify = new ValraLin.Controls.Editors.YesNoRadio();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.pnlQuestions.ClientArea.SuspendLayout();
			this.pnlQuestions.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.yesNoRadio10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.yesNoRadio7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.yesNoRadio9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.yesNoRadio3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.yesNoRadio6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.yesNoRadio1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.yesNoRadio8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.yesNoRadio5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.yesNoRadio2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.yesNoRadio4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.optNotify)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 351);
			this.pnlButtons.Size = new System.Drawing.Size(544, 48);
			this.pnlButtons.StyleSetName = "PrintScreen";
			// 
			// pnlQuestions
			// 
			// 
			// pnlQuestions.ClientArea
			// 
			this.pnlQuestions.ClientArea.Controls.Add(this.ultraLabel22);
			this.pnlQuestions.ClientArea.Controls.Add(this.ultraLabel16);
			this.pnlQuestions.ClientArea.Controls.Add(this.ultraLabel8);
			this.pnlQuestions.ClientArea.Controls.Add(this.ultraLabel21);
			this.pnlQuestions.ClientArea.Controls.Add(this.ultraLabel15);
			this.pnlQuestions.ClientArea.Controls.Add(this.ultraLabel20);
			this.pnlQuestions.ClientArea.Controls.Add(this.ultraLabel3);
			this.pnlQuestions.ClientArea.Controls.Add(this.ultraLabel14);
			this.pnlQuestions.ClientArea.Controls.Add(this.ultraLabel19);
			this.pnlQuestions.ClientArea.Controls.Add(this.ultraLabel7);
			this.pnlQuestions.ClientArea.Controls.Add(this.ultraLabel13);
			this.pnlQuestions.ClientArea.Controls.Add(this.yesNoRadio10);
			this.pnlQuestions.ClientArea.Controls.Add(this.ultraLabel4);
			this.pnlQuestions.ClientArea.Controls.Add(this.yesNoRadio7);
			this.pnlQuestions.ClientArea.Controls.Add(this.yesNoRadio9);
			this.pnlQuestions.ClientArea.Controls.Add(this.yesNoRadio3);
			this.pnlQuestions.ClientArea.Controls.Add(this.yesNoRadio6);
			this.pnlQuestions.ClientArea.Controls.Add(this.ultraLabel18);
			this.pnlQuestions.ClientArea.Controls.Add(this.yesNoRadio1);
			this.pnlQuestions.ClientArea.Controls.Add(this.ultraLabel12);
			this.pnlQuestions.ClientArea.Controls.Add(this.ultraLabel17);
			this.pnlQuestions.ClientArea.Controls.Add(this.ultraLabel6);
			this.pnlQuestions.ClientArea.Controls.Add(this.ultraLabel11);
			this.pnlQuestions.ClientArea.Controls.Add(this.ultraLabel5);
			this.pnlQuestions.ClientArea.Controls.Add(this.ultraLabel10);
			this.pnlQuestions.ClientArea.Controls.Add(this.ultraLabel9);
			this.pnlQuestions.ClientArea.Controls.Add(this.yesNoRadio8);
			this.pnlQuestions.ClientArea.Controls.Add(this.ultraLabel2);
			this.pnlQuestions.ClientArea.Controls.Add(this.yesNoRadio5);
			this.pnlQuestions.ClientArea.Controls.Add(this.ultraLabel1);
			this.pnlQuestions.ClientArea.Controls.Add(this.yesNoRadio2);
			this.pnlQuestions.ClientArea.Controls.Add(this.yesNoRadio4);
			this.pnlQuestions.ClientArea.Controls.Add(this.hdrResult);
			this.pnlQuestions.ClientArea.Controls.Add(this.optNotify);
			this.pnlQuestions.Location = new System.Drawing.Point(0, 48);
			this.pnlQuestions.Name = "pnlQuestions";
			this.pnlQuestions.Size = new System.Drawing.Size(544, 304);
			this.pnlQuestions.TabIndex = 1;
			// 
			// ultraLabel22
			// 
			appearance1.TextVAlignAsString = "Middle";
			this.ultraLabel22.Appearance = appearance1;
			this.ultraLabel22.Location = new System.Drawing.Point(72, 272);
			this.ultraLabel22.Name = "ultraLabel22";
			this.ultraLabel22.Size = new System.Drawing.Size(368, 23);
			this.ultraLabel22.StyleSetName = "Custom";
			this.ultraLabel22.TabIndex = 658;
			this.ultraLabel22.Text = "Is it naturally polled?";
			// 
			// ultraLabel16
			// 
			appearance2.TextVAlignAsString = "Middle";
			this.ultraLabel16.Appearance = appearance2;
			this.ultraLabel16.Location = new System.Drawing.Point(72, 200);
			this.ultraLabel16.Name = "ultraLabel16";
			this.ultraLabel16.Size = new System.Drawing.Size(368, 23);
			this.ultraLabel16.StyleSetName = "Custom";
			this.ultraLabel16.TabIndex = 658;
			this.ultraLabel16.Text = "A mealy ring of pale hair around the muzzle?";
			// 
			// ultraLabel8
			// 
			appearance3.TextVAlignAsString = "Middle";
			this.ultraLabel8.Appearance = appearance3;
			this.ultraLabel8.Location = new System.Drawing.Point(72, 104);
			this.ultraLabel8.Name = "ultraLabel8";
			this.ultraLabel8.Size = new System.Drawing.Size(368, 23);
			this.ultraLabel8.StyleSetName = "Custom";
			this.ultraLabel8.TabIndex = 658;
			this.ultraLabel8.Text = "Spots of coloured hair on the tail, below the tail head?";
			// 
			// ultraLabel21
			// 
			appearance4.TextVAlignAsString = "Middle";
			this.ultraLabel21.Appearance = appearance4;
			this.ultraLabel21.Location = new System.Drawing.Point(72, 224);
			this.ultraLabel21.Name = "ultraLabel21";
			this.ultraLabel21.Size = new System.Drawing.Size(368, 23);
			this.ultraLabel21.StyleSetName = "Custom";
			this.ultraLabel21.TabIndex = 658;
			this.ultraLabel21.Text = "A black body at birth?";
			// 
			// ultraLabel15
			// 
			appearance5.TextVAlignAsString = "Middle";
			this.ultraLabel15.Appearance = appearance5;
			this.ultraLabel15.Location = new System.Drawing.Point(72, 152);
			this.ultraLabel15.Name = "ultraLabel15";
			this.ultraLabel15.Size = new System.Drawing.Size(368, 23);
			this.ultraLabel15.StyleSetName = "Custom";
			this.ultraLabel15.TabIndex = 658;
			this.ultraLabel15.Text = "Colour in the switch?";
			// 
			// ultraLabel20
			// 
			appearance6.FontData.BoldAsString = "True";
			appearance6.TextHAlignAsString = "Center";
			appearance6.TextVAlignAsString = "Middle";
			this.ultraLabel20.Appearance = appearance6;
			this.ultraLabel20.Location = new System.Drawing.Point(8, 272);
			this.ultraLabel20.Name = "ultraLabel20";
			this.ultraLabel20.Size = new System.Drawing.Size(56, 23);
			this.ultraLabel20.StyleSetName = "Custom";
			this.ultraLabel20.TabIndex = 657;
			this.ultraLabel20.Text = "NP";
			// 
			// ultraLabel3
			// 
			appearance7.TextVAlignAsString = "Middle";
			this.ultraLabel3.Appearance = appearance7;
			this.ultraLabel3.Location = new System.Drawing.Point(72, 56);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(368, 23);
			this.ultraLabel3.StyleSetName = "Custom";
			this.ultraLabel3.TabIndex = 658;
			this.ultraLabel3.Text = "White marks on the lower part of the shank?";
			// 
			// ultraLabel14
			// 
			appearance8.FontData.BoldAsString = "True";
			appearance8.TextHAlignAsString = "Center";
			appearance8.TextVAlignAsString = "Middle";
			this.ultraLabel14.Appearance = appearance8;
			this.ultraLabel14.Location = new System.Drawing.Point(8, 200);
			this.ultraLabel14.Name = "ultraLabel14";
			this.ultraLabel14.Size = new System.Drawing.Size(56, 23);
			this.ultraLabel14.StyleSetName = "Custom";
			this.ultraLabel14.TabIndex = 657;
			this.ultraLabel14.Text = "MR";
			// 
			// ultraLabel19
			// 
			appearance9.FontData.BoldAsString = "True";
			appearance9.TextHAlignAsString = "Center";
			appearance9.TextVAlignAsString = "Middle";
			this.ultraLabel19.Appearance = appearance9;
			this.ultraLabel19.Location = new System.Drawing.Point(8, 224);
			this.ultraLabel19.Name = "ultraLabel19";
			this.ultraLabel19.Size = new System.Drawing.Size(56, 23);
			this.ultraLabel19.StyleSetName = "Custom";
			this.ultraLabel19.TabIndex = 657;
			this.ultraLabel19.Text = "BB";
			// 
			// ultraLabel7
			// 
			appearance10.FontData.BoldAsString = "True";
			appearance10.TextHAlignAsString = "Center";
			appearance10.TextVAlignAsString = "Middle";
			this.ultraLabel7.Appearance = appearance10;
			this.ultraLabel7.Location = new System.Drawing.Point(8, 104);
			this.ultraLabel7.Name = "ultraLabel7";
			this.ultraLabel7.Size = new System.Drawing.Size(56, 23);
			this.ultraLabel7.StyleSetName = "Custom";
			this.ultraLabel7.TabIndex = 657;
			this.ultraLabel7.Text = "CT";
			// 
			// ultraLabel13
			// 
			appearance11.FontData.BoldAsString = "True";
			appearance11.TextHAlignAsString = "Center";
			appearance11.TextVAlignAsString = "Middle";
			this.ultraLabel13.Appearance = appearance11;
			this.ultraLabel13.Location = new System.Drawing.Point(8, 152);
			this.ultraLabel13.Name = "ultraLabel13";
			this.ultraLabel13.Size = new System.Drawing.Size(56, 23);
			this.ultraLabel13.StyleSetName = "Custom";
			this.ultraLabel13.TabIndex = 657;
			this.ultraLabel13.Text = "CS";
			// 
			// yesNoRadio10
			// 
			this.yesNoRadio10.Location = new System.Drawing.Point(440, 272);
			this.yesNoRadio10.Name = "yesNoRadio10";
			this.yesNoRadio10.Size = new System.Drawing.Size(100, 24);
			this.yesNoRadio10.TabIndex = 11;
			this.yesNoRadio10.Tag = "NP";
			this.yesNoRadio10.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel4
			// 
			appearance12.FontData.BoldAsString = "True";
			appearance12.TextHAlignAsString = "Center";
			appearance12.TextVAlignAsString = "Middle";
			this.ultraLabel4.Appearance = appearance12;
			this.ultraLabel4.Location = new System.Drawing.Point(8, 56);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(56, 23);
			this.ultraLabel4.StyleSetName = "Custom";
			this.ultraLabel4.TabIndex = 657;
			this.ultraLabel4.Text = "WL";
			// 
			// yesNoRadio7
			// 
			this.yesNoRadio7.Location = new System.Drawing.Point(440, 200);
			this.yesNoRadio7.Name = "yesNoRadio7";
			this.yesNoRadio7.Size = new System.Drawing.Size(100, 24);
			this.yesNoRadio7.TabIndex = 8;
			this.yesNoRadio7.Tag = "MR";
			this.yesNoRadio7.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// yesNoRadio9
			// 
			this.yesNoRadio9.Location = new System.Drawing.Point(440, 224);
			this.yesNoRadio9.Name = "yesNoRadio9";
			this.yesNoRadio9.Size = new System.Drawing.Size(100, 24);
			this.yesNoRadio9.TabIndex = 9;
			this.yesNoRadio9.Tag = "BB";
			this.yesNoRadio9.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// yesNoRadio3
			// 
			this.yesNoRadio3.Location = new System.Drawing.Point(440, 104);
			this.yesNoRadio3.Name = "yesNoRadio3";
			this.yesNoRadio3.Size = new System.Drawing.Size(100, 24);
			this.yesNoRadio3.TabIndex = 4;
			this.yesNoRadio3.Tag = "CT";
			this.yesNoRadio3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// yesNoRadio6
			// 
			this.yesNoRadio6.Location = new System.Drawing.Point(440, 152);
			this.yesNoRadio6.Name = "yesNoRadio6";
			this.yesNoRadio6.Size = new System.Drawing.Size(100, 24);
			this.yesNoRadio6.TabIndex = 6;
			this.yesNoRadio6.Tag = "CS";
			this.yesNoRadio6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel18
			// 
			appearance13.TextVAlignAsString = "Middle";
			this.ultraLabel18.Appearance = appearance13;
			this.ultraLabel18.Location = new System.Drawing.Point(72, 248);
			this.ultraLabel18.Name = "ultraLabel18";
			this.ultraLabel18.Size = new System.Drawing.Size(368, 23);
			this.ultraLabel18.StyleSetName = "Custom";
			this.ultraLabel18.TabIndex = 655;
			this.ultraLabel18.Text = "Absence of white streak on the back?";
			// 
			// yesNoRadio1
			// 
			this.yesNoRadio1.Location = new System.Drawing.Point(440, 56);
			this.yesNoRadio1.Name = "yesNoRadio1";
			this.yesNoRadio1.Size = new System.Drawing.Size(100, 24);
			this.yesNoRadio1.TabIndex = 2;
			this.yesNoRadio1.Tag = "WL";
			this.yesNoRadio1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel12
			// 
			appearance14.TextVAlignAsString = "Middle";
			this.ultraLabel12.Appearance = appearance14;
			this.ultraLabel12.Location = new System.Drawing.Point(72, 176);
			this.ultraLabel12.Name = "ultraLabel12";
			this.ultraLabel12.Size = new System.Drawing.Size(368, 23);
			this.ultraLabel12.StyleSetName = "Custom";
			this.ultraLabel12.TabIndex = 655;
			this.ultraLabel12.Text = "Pink skin on the nose?";
			// 
			// ultraLabel17
			// 
			appearance15.FontData.BoldAsString = "True";
			appearance15.TextHAlignAsString = "Center";
			appearance15.TextVAlignAsString = "Middle";
			this.ultraLabel17.Appearance = appearance15;
			this.ultraLabel17.Location = new System.Drawing.Point(8, 248);
			this.ultraLabel17.Name = "ultraLabel17";
			this.ultraLabel17.Size = new System.Drawing.Size(56, 23);
			this.ultraLabel17.StyleSetName = "Custom";
			this.ultraLabel17.TabIndex = 655;
			this.ultraLabel17.Text = "NWB";
			// 
			// ultraLabel6
			// 
			appearance16.TextVAlignAsString = "Middle";
			this.ultraLabel6.Appearance = appearance16;
			this.ultraLabel6.Location = new System.Drawing.Point(72, 80);
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Size = new System.Drawing.Size(368, 23);
			this.ultraLabel6.StyleSetName = "Custom";
			this.ultraLabel6.TabIndex = 655;
			this.ultraLabel6.Text = "White marks on or running up from the heel of hoof?";
			// 
			// ultraLabel11
			// 
			appearance17.FontData.BoldAsString = "True";
			appearance17.TextHAlignAsString = "Center";
			appearance17.TextVAlignAsString = "Middle";
			this.ultraLabel11.Appearance = appearance17;
			this.ultraLabel11.Location = new System.Drawing.Point(8, 176);
			this.ultraLabel11.Name = "ultraLabel11";
			this.ultraLabel11.Size = new System.Drawing.Size(56, 23);
			this.ultraLabel11.StyleSetName = "Custom";
			this.ultraLabel11.TabIndex = 655;
			this.ultraLabel11.Text = "PN";
			// 
			// ultraLabel5
			// 
			appearance18.FontData.BoldAsString = "True";
			appearance18.TextHAlignAsString = "Center";
			appearance18.TextVAlignAsString = "Middle";
			this.ultraLabel5.Appearance = appearance18;
			this.ultraLabel5.Location = new System.Drawing.Point(8, 80);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(56, 23);
			this.ultraLabel5.StyleSetName = "Custom";
			this.ultraLabel5.TabIndex = 655;
			this.ultraLabel5.Text = "WH";
			// 
			// ultraLabel10
			// 
			appearance19.TextVAlignAsString = "Middle";
			this.ultraLabel10.Appearance = appearance19;
			this.ultraLabel10.Location = new System.Drawing.Point(72, 128);
			this.ultraLabel10.Name = "ultraLabel10";
			this.ultraLabel10.Size = new System.Drawing.Size(368, 23);
			this.ultraLabel10.StyleSetName = "Custom";
			this.ultraLabel10.TabIndex = 655;
			this.ultraLabel10.Text = "Complete encircling of colour on the tail?";
			// 
			// ultraLabel9
			// 
			appearance20.FontData.BoldAsString = "True";
			appearance20.TextHAlignAsString = "Center";
			appearance20.TextVAlignAsString = "Middle";
			this.ultraLabel9.Appearance = appearance20;
			this.ultraLabel9.Location = new System.Drawing.Point(8, 128);
			this.ultraLabel9.Name = "ultraLabel9";
			this.ultraLabel9.Size = new System.Drawing.Size(56, 23);
			this.ultraLabel9.StyleSetName = "Custom";
			this.ultraLabel9.TabIndex = 655;
			this.ultraLabel9.Text = "CCT";
			// 
			// yesNoRadio8
			// 
			this.yesNoRadio8.Location = new System.Drawing.Point(440, 248);
			this.yesNoRadio8.Name = "yesNoRadio8";
			this.yesNoRadio8.Size = new System.Drawing.Size(100, 24);
			this.yesNoRadio8.TabIndex = 10;
			this.yesNoRadio8.Tag = "NWB";
			this.yesNoRadio8.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel2
			// 
			appearance21.TextVAlignAsString = "Middle";
			this.ultraLabel2.Appearance = appearance21;
			this.ultraLabel2.Location = new System.Drawing.Point(72, 32);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(368, 23);
			this.ultraLabel2.StyleSetName = "Custom";
			this.ultraLabel2.TabIndex = 655;
			this.ultraLabel2.Text = "White marks on the head or face?";
			// 
			// yesNoRadio5
			// 
			this.yesNoRadio5.Location = new System.Drawing.Point(440, 176);
			this.yesNoRadio5.Name = "yesNoRadio5";
			this.yesNoRadio5.Size = new System.Drawing.Size(100, 24);
			this.yesNoRadio5.TabIndex = 7;
			this.yesNoRadio5.Tag = "PN";
			this.yesNoRadio5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel1
			// 
			appearance22.FontData.BoldAsString = "True";
			appearance22.TextHAlignAsString = "Center";
			appearance22.TextVAlignAsString = "Middle";
			this.ultraLabel1.Appearance = appearance22;
			this.ultraLabel1.Location = new System.Drawing.Point(8, 32);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(56, 23);
			this.ultraLabel1.StyleSetName = "Custom";
			this.ultraLabel1.TabIndex = 655;
			this.ultraLabel1.Text = "WM";
			// 
			// yesNoRadio2
			// 
			this.yesNoRadio2.Location = new System.Drawing.Point(440, 80);
			this.yesNoRadio2.Name = "yesNoRadio2";
			this.yesNoRadio2.Size = new System.Drawing.Size(100, 24);
			this.yesNoRadio2.TabIndex = 3;
			this.yesNoRadio2.Tag = "WH";
			this.yesNoRadio2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// yesNoRadio4
			// 
			this.yesNoRadio4.Location = new System.Drawing.Point(440, 128);
			this.yesNoRadio4.Name = "yesNoRadio4";
			this.yesNoRadio4.Size = new System.Drawing.Size(100, 24);
			this.yesNoRadio4.TabIndex = 5;
			this.yesNoRadio4.Tag = "CCT";
			this.yesNoRadio4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// hdrResult
			// 
			this.hdrResult.Dock = System.Windows.Forms.DockStyle.Top;
			this.hdrResult.Location = new System.Drawing.Point(0, 0);
			this.hdrResult.Name = "hdrResult";
			this.hdrResult.Size = new System.Drawing.Size(544, 24);
			this.hdrResult.TabIndex = 654;
			this.hdrResult.Title = "Does the calf have";
			// 
			// optNotify
			// 
			this.optNotify.Location = new System.Drawing.Point(440, 32);
			this.optNotify.Name = "optNotify";
			this.optNotify.Size = new System.Drawing.Size(100, 24);
			this.optNotify.TabIndex = 1;
			this.optNotify.Tag = "WM";
			this.optNotify.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// frmEditGloucesterColourCodes
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(544, 399);
			this.Controls.Add(this.pnlQuestions);
			this.Motif = ValraLin.Forms.BaseDialog.MotifType.RedWhite;
			this.Name = "frmEditGloucesterColourCodes";
			this.SaveText = "OK";
			this.Text = "Gloucester Cattle Society";
			this.Theme = ValraLin.Data.Enums.Theme.Blue;
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.pnlQuestions, 0);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.pnlQuestions.ClientArea.ResumeLayout(false);
			this.pnlQuestions.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.yesNoRadio10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.yesNoRadio7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.yesNoRadio9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.yesNoRadio3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.yesNoRadio6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.yesNoRadio1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.yesNoRadio8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.yesNoRadio5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.yesNoRadio2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.yesNoRadio4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.optNotify)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private Infragistics.Win.Misc.UltraPanel pnlQuestions;
		private ValraLin.Controls.Editors.YesNoRadio optNotify;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private ValraLin.Controls.Editors.YesNoRadio yesNoRadio1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private ValraLin.Controls.DialogSectionHeader hdrResult;
		private Infragistics.Win.Misc.UltraLabel ultraLabel22;
		private Infragistics.Win.Misc.UltraLabel ultraLabel16;
		private Infragistics.Win.Misc.UltraLabel ultraLabel8;
		private Infragistics.Win.Misc.UltraLabel ultraLabel21;
		private Infragistics.Win.Misc.UltraLabel ultraLabel15;
		private Infragistics.Win.Misc.UltraLabel ultraLabel20;
		private Infragistics.Win.Misc.UltraLabel ultraLabel14;
		private Infragistics.Win.Misc.UltraLabel ultraLabel19;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		private Infragistics.Win.Misc.UltraLabel ultraLabel13;
		private ValraLin.Controls.Editors.YesNoRadio yesNoRadio10;
		private ValraLin.Controls.Editors.YesNoRadio yesNoRadio7;
		private ValraLin.Controls.Editors.YesNoRadio yesNoRadio9;
		private ValraLin.Controls.Editors.YesNoRadio yesNoRadio3;
		private ValraLin.Controls.Editors.YesNoRadio yesNoRadio6;
		private Infragistics.Win.Misc.UltraLabel ultraLabel18;
		private Infragistics.Win.Misc.UltraLabel ultraLabel12;
		private Infragistics.Win.Misc.UltraLabel ultraLabel17;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.Misc.UltraLabel ultraLabel11;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.Misc.UltraLabel ultraLabel10;
		private Infragistics.Win.Misc.UltraLabel ultraLabel9;
		private ValraLin.Controls.Editors.YesNoRadio yesNoRadio8;
		private ValraLin.Controls.Editors.YesNoRadio yesNoRadio5;
		private ValraLin.Controls.Editors.YesNoRadio yesNoRadio2;
		private ValraLin.Controls.Editors.YesNoRadio yesNoRadio4;
	}
}
