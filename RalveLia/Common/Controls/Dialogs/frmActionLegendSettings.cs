/*
 * A dialog for editing the six action legend colours, one for each action count from 0 to 5 and
 * over. The constructor copies each stored colour onto a swatch label. Clicking a swatch opens a
 * colour picker and repaints only that label, so edits live only in the labels until Save reads
 * all six back into the shared settings and saves them. Cancelling the picker leaves the swatch
 * unchanged.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using ValraLin.Data.Enums;
using ValraLin.Forms;
using ValraLin.Drawing;
using ValraLin.Controls;
using ValraLin;

namespace RalveLia.Common.Controls.Dialogs
{
	public class frmActionLegendSettings : EditForm
	{
		#region Declarations

		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraPanel ultraPanel1;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
		/// <summary>
		/// lblDeathDate is the "0 Actions:" caption beside lblZero. The numbered ultraLabel fields
		/// caption the other rows, each paired with the swatch at the same vertical position.
		/// </summary>
		private Infragistics.Win.Misc.UltraLabel lblDeathDate;
		private Infragistics.Win.Misc.UltraLabel lblZero;
		private Infragistics.Win.Misc.UltraLabel ultraLabel10;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel9;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.Misc.UltraLabel lblFive;
		private Infragistics.Win.Misc.UltraLabel lblThree;
		private Infragistics.Win.Misc.UltraLabel lblOne;
		private Infragistics.Win.Misc.UltraLabel lblFour;
		private Infragistics.Win.Misc.UltraLabel lblTwo;

		#endregion Declarations

		#region constructor

		public frmActionLegendSettings()
		{
			InitializeComponent();

			this.SetHeader("Legend Settings");

			// Rows pair by index, from ColourZero on lblZero through ColourFive on the "5+
			// Actions:" row, and Save reads them back in the same pairing.
			Data.SettingsProvider.User.Shared.ActionLegendSettings settings = Data.Settings.Shared.ActionLegend;
			this.lblZero.Appearance.BackColor = settings.ColourZero;
			this.lblOne.Appearance.BackColor = settings.ColourOne;
			this.lblTwo.Appearance.BackColor = settings.ColourTwo;
			this.lblThree.Appearance.BackColor = settings.ColourThree;
			this.lblFour.Appearance.BackColor = settings.ColourFour;
			this.lblFive.Appearance.BackColor = settings.ColourFive;

			// Text colour comes from the background through Colour.FontBlackWhite, the same call
			// Colour_Click makes after a pick, so the swatch caption is recoloured whenever its
			// background changes.
			this.lblZero.Appearance.ForeColor = Colour.FontBlackWhite(settings.ColourZero);
			this.lblOne.Appearance.ForeColor = Colour.FontBlackWhite(settings.ColourOne);
			this.lblTwo.Appearance.ForeColor = Colour.FontBlackWhite(settings.ColourTwo);
			this.lblThree.Appearance.ForeColor = Colour.FontBlackWhite(settings.ColourThree);
			this.lblFour.Appearance.ForeColor = Colour.FontBlackWhite(settings.ColourFour);
			this.lblFive.Appearance.ForeColor = Colour.FontBlackWhite(settings.ColourFive);

		}

		#endregion constructor

		#region Save

		protected override void Save()
		{
			this.Status = "Saving";
			Data.SettingsProvider.User.Shared.ActionLegendSettings settings = Data.Settings.Shared.ActionLegend;
			settings.ColourZero = this.lblZero.Appearance.BackColor;
			settings.ColourOne = this.lblOne.Appearance.BackColor;
			settings.ColourTwo = this.lblTwo.Appearance.BackColor;
			settings.ColourThree = this.lblThree.Appearance.BackColor;
			settings.ColourFour = this.lblFour.Appearance.BackColor;
			settings.ColourFive = this.lblFive.Appearance.BackColor;
			// Assigning the object back to ActionLegend before calling Save() keeps the edit
			// whether the getter hands out the stored instance or a copy.
			Data.Settings.Shared.ActionLegend = settings;
			Data.Settings.Shared.Save();
		}

		/// <summary>
		/// This one Click handler serves all six swatches, and the cast assumes it is attached only
		/// to UltraLabel controls. The picker opens on the swatch's current colour, and only an OK
		/// result repaints it. The using block disposes the dialog on either outcome.
		/// </summary>
		private void Colour_Click(object sender, EventArgs e)
		{
			UltraLabel colour = (UltraLabel)sender;
			using (ColorDialog cd = new ColorDialog())
			{
				cd.Color = colour.Appearance.BackColor;
				if (cd.ShowDialog() == DialogResult.OK)
				{
					colour.Appearance.BackColor = cd.Color;
					colour.Appearance.ForeColor = ValraLin.Drawing.Colour.FontBlackWhite(cd.Color);
				}
			}
		}
		#endregion Save

		#region Dispose

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#endregion Dispose

		#region Designer generated code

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
			this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.lblDeathDate = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
			this.lblFive = new Infragistics.Win.Misc.UltraLabel();
			this.lblThree = new Infragistics.Win.Misc.UltraLabel();
			this.lblOne = new Infragistics.Win.Misc.UltraLabel();
			this.lblFour = new Infragistics.Win.Misc.UltraLabel();
			this.lblTwo = new Infragistics.Win.Misc.UltraLabel();
			this.lblZero = new Infragistics.Win.Misc.UltraLabel();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.ultraPanel1.ClientArea.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 399);
			this.pnlButtons.Size = new System.Drawing.Size(368, 48);
			this.pnlButtons.StyleSetName = "PrintScreen";
			// 
			// ultraPanel1
			// 
			// 
			// ultraPanel1.ClientArea
			// 
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel10);
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel6);
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel2);
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel9);
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel5);
			this.ultraPanel1.ClientArea.Controls.Add(this.lblDeathDate);
			this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader3);
			this.ultraPanel1.ClientArea.Controls.Add(this.lblFive);
			this.ultraPanel1.ClientArea.Controls.Add(this.lblThree);
			this.ultraPanel1.ClientArea.Controls.Add(this.lblOne);
			this.ultraPanel1.ClientArea.Controls.Add(this.lblFour);
			this.ultraPanel1.ClientArea.Controls.Add(this.lblTwo);
			this.ultraPanel1.ClientArea.Controls.Add(this.lblZero);
			this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Size = new System.Drawing.Size(368, 352);
			this.ultraPanel1.TabIndex = 677;
			// 
			// dialogSectionHeader3
			// 
			this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader3.Name = "dialogSectionHeader3";
			this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader3.TabIndex = 650;
			this.dialogSectionHeader3.Title = "Colours";
			// 
			// lblDeathDate
			// 
			this.lblDeathDate.Location = new System.Drawing.Point(0, 32);
			this.lblDeathDate.Name = "lblDeathDate";
			this.lblDeathDate.Size = new System.Drawing.Size(120, 23);
			this.lblDeathDate.StyleSetName = "MandatoryLabel";
			this.lblDeathDate.TabIndex = 652;
			this.lblDeathDate.Text = "0 Actions:";
			// 
			// lblZero
			// 
			appearance1.BorderColor = System.Drawing.Color.Silver;
			appearance1.FontData.SizeInPoints = 8F;
			appearance1.TextHAlignAsString = "Center";
			appearance1.TextVAlignAsString = "Middle";
			this.lblZero.Appearance = appearance1;
			this.lblZero.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
			this.lblZero.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblZero.Location = new System.Drawing.Point(128, 32);
			this.lblZero.Name = "lblZero";
			this.lblZero.Size = new System.Drawing.Size(200, 23);
			this.lblZero.TabIndex = 653;
			this.lblZero.Text = "click here to change";
			this.lblZero.UseAppStyling = false;
			this.lblZero.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.lblZero.Click += new System.EventHandler(this.Colour_Click);
			// 
			// lblOne
			// 
			appearance2.BorderColor = System.Drawing.Color.Silver;
			appearance2.FontData.SizeInPoints = 8F;
			appearance2.TextHAlignAsString = "Center";
			appearance2.TextVAlignAsString = "Middle";
			this.lblOne.Appearance = appearance2;
			this.lblOne.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
			this.lblOne.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblOne.Location = new System.Drawing.Point(128, 56);
			this.lblOne.Name = "lblOne";
			this.lblOne.Size = new System.Drawing.Size(200, 23);
			this.lblOne.TabIndex = 653;
			this.lblOne.Text = "click here to change";
			this.lblOne.UseAppStyling = false;
			this.lblOne.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.lblOne.Click += new System.EventHandler(this.Colour_Click);
			// 
			// ultraLabel2
			// 
			this.ultraLabel2.Location = new System.Drawing.Point(0, 56);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel2.StyleSetName = "MandatoryLabel";
			this.ultraLabel2.TabIndex = 652;
			this.ultraLabel2.Text = "1 Actions:";
			// 
			// lblTwo
			// 
			appearance3.BorderColor = System.Drawing.Color.Silver;
			appearance3.FontData.SizeInPoints = 8F;
			appearance3.TextHAlignAsString = "Center";
			appearance3.TextVAlignAsString = "Middle";
			this.lblTwo.Appearance = appearance3;
			this.lblTwo.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
			this.lblTwo.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblTwo.Location = new System.Drawing.Point(128, 80);
			this.lblTwo.Name = "lblTwo";
			this.lblTwo.Size = new System.Drawing.Size(200, 23);
			this.lblTwo.TabIndex = 653;
			this.lblTwo.Text = "click here to change";
			this.lblTwo.UseAppStyling = false;
			this.lblTwo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.lblTwo.Click += new System.EventHandler(this.Colour_Click);
			// 
			// lblThree
			// 
			appearance4.BorderColor = System.Drawing.Color.Silver;
			appearance4.FontData.SizeInPoints = 8F;
			appearance4.TextHAlignAsString = "Center";
			appearance4.TextVAlignAsString = "Middle";
			this.lblThree.Appearance = appearance4;
			this.lblThree.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
			this.lblThree.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblThree.Location = new System.Drawing.Point(128, 104);
			this.lblThree.Name = "lblThree";
			this.lblThree.Size = new System.Drawing.Size(200, 23);
			this.lblThree.TabIndex = 653;
			this.lblThree.Text = "click here to change";
			this.lblThree.UseAppStyling = false;
			this.lblThree.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.lblThree.Click += new System.EventHandler(this.Colour_Click);
			// 
			// ultraLabel5
			// 
			this.ultraLabel5.Location = new System.Drawing.Point(0, 80);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel5.StyleSetName = "MandatoryLabel";
			this.ultraLabel5.TabIndex = 652;
			this.ultraLabel5.Text = "2 Actions:";
			// 
			// ultraLabel6
			// 
			this.ultraLabel6.Location = new System.Drawing.Point(0, 104);
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel6.StyleSetName = "MandatoryLabel";
			this.ultraLabel6.TabIndex = 652;
			this.ultraLabel6.Text = "3 Actions:";
			// 
			// lblFour
			// 
			appearance5.BorderColor = System.Drawing.Color.Silver;
			appearance5.FontData.SizeInPoints = 8F;
			appearance5.TextHAlignAsString = "Center";
			appearance5.TextVAlignAsString = "Middle";
			this.lblFour.Appearance = appearance5;
			this.lblFour.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
			this.lblFour.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblFour.Location = new System.Drawing.Point(128, 128);
			this.lblFour.Name = "lblFour";
			this.lblFour.Size = new System.Drawing.Size(200, 23);
			this.lblFour.TabIndex = 653;
			this.lblFour.Text = "click here to change";
			this.lblFour.UseAppStyling = false;
			this.lblFour.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.lblFour.Click += new System.EventHandler(this.Colour_Click);
			// 
			// lblFive
			// 
			appearance6.BorderColor = System.Drawing.Color.Silver;
			appearance6.FontData.SizeInPoints = 8F;
			appearance6.TextHAlignAsString = "Center";
			appearance6.TextVAlignAsString = "Middle";
			this.lblFive.Appearance = appearance6;
			this.lblFive.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
			this.lblFive.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblFive.Location = new System.Drawing.Point(128, 152);
			this.lblFive.Name = "lblFive";
			this.lblFive.Size = new System.Drawing.Size(200, 23);
			this.lblFive.TabIndex = 653;
			this.lblFive.Text = "click here to change";
			this.lblFive.UseAppStyling = false;
			this.lblFive.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.lblFive.Click += new System.EventHandler(this.Colour_Click);
			// 
			// ultraLabel9
			// 
			this.ultraLabel9.Location = new System.Drawing.Point(0, 128);
			this.ultraLabel9.Name = "ultraLabel9";
			this.ultraLabel9.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel9.StyleSetName = "MandatoryLabel";
			this.ultraLabel9.TabIndex = 652;
			this.ultraLabel9.Text = "4 Actions:";
			// 
			// ultraLabel10
			// 
			this.ultraLabel10.Location = new System.Drawing.Point(0, 152);
			this.ultraLabel10.Name = "ultraLabel10";
			this.ultraLabel10.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel10.StyleSetName = "MandatoryLabel";
			this.ultraLabel10.TabIndex = 652;
			this.ultraLabel10.Text = "5+ Actions:";
			// 
			// frmActionLegendSettings
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(368, 447);
			this.Controls.Add(this.ultraPanel1);
			this.Motif = ValraLin.Forms.BaseDialog.MotifType.StandardDialog;
			this.Name = "frmActionLegendSettings";
			this.Text = "Legend Settings";
			this.Theme = ValraLin.Data.Enums.Theme.Blue;
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.ultraPanel1, 0);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.ultraPanel1.ClientArea.ResumeLayout(false);
			this.ultraPanel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

	}
}
