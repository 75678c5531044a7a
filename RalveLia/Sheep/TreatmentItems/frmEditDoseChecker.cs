/*
 * Checks that a set of dosed treatments agree on date, medicine, dose and dose unit, and shows a
 * dialog only when they do not. ConfirmationCheck compares each treatment with the first one and
 * builds one EventCheckerItem per field. If all four match, it returns true with no UI. Otherwise
 * it opens this form over those items and returns whether the user closed it with OK. The
 * constructor registers keyed appearances that the grid's row handler later looks up, so the keys
 * and the handlers must stay in step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using ValraLin;
using ValraLin.Data;
using RalveLia.Data.Common;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Appearance = Infragistics.Win.Appearance;

namespace RalveLia.Sheep.TreatmentItems
{
	/// <summary>
	/// Dialog to show the results of treatment checks.
	/// </summary>
	/// <seealso cref="ValraLin.Forms.EditForm" />
	public partial class frmEditDoseChecker : ValraLin.Forms.EditForm
	{
		#region Construction
		/// <summary>
		/// Initializes a new instance of the <see cref="frmEditDoseChecker"/> class.
		/// </summary>
		/// <param name="checkerItems">The checker items.</param>
		protected frmEditDoseChecker(List<EventCheckerItem> checkerItems)
		{
			InitializeComponent();
			SetHeader("Treatment Checks");

			// Appearances are registered under string keys ("Tick", "Cross", "Match",
			// "Difference"). gridData_InitializeRow fetches them by the same strings, so renaming
			// a key here breaks the lookup there.
			Appearance appMatch = gridData.CreateAppearance(
									"Tick",
									Color.PaleGreen,
									ValraLin.Images.Size24x24.Normal.Tick);
			appMatch.ImageHAlign = HAlign.Center;
			appMatch.ImageVAlign = VAlign.Middle;

			Appearance appDifference = gridData.CreateAppearance(
									"Cross",
									Color.FromArgb(255, 200, 200),
									ValraLin.Images.Size24x24.Normal.Delete);
			appDifference.ImageHAlign = HAlign.Center;
			appDifference.ImageVAlign = VAlign.Middle;

			Appearance appName = gridData.CreateAppearance("Match", Color.PaleGreen);
			appName.TextVAlign = VAlign.Middle;
			appName.ForeColor = Color.Green;
			appName.FontData.Bold = DefaultableBoolean.True;

			Appearance appDifference2 = gridData.CreateAppearance("Difference", Color.FromArgb(255, 200, 200));
			appDifference2.TextVAlign = VAlign.Middle;
			appDifference2.ForeColor = Color.Red;
			appDifference2.FontData.Bold = DefaultableBoolean.True;

			// Binding raises InitializeLayout and then InitializeRow for each item, so every keyed
			// appearance must already exist before this assignment.
			gridData.DataSource = checkerItems;
		}

		/// <summary>
		/// Handles the InitializeLayout event of the GridData control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="InitializeLayoutEventArgs"/> instance containing the event data.</param>
		private void gridData_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			UltraGridBand ugb = e.Layout.Bands[0];

			// Unbound column that holds only the tick or cross image; EventCheckerItem has no
			// matching property.
			var colImg = ugb.Columns.Add("MatchImg", "");
			colImg.DataType = typeof(EmptyType); // so we can add icons in
			colImg.StaticWidth(32);
			colImg.CellActivation = Activation.NoEdit;
			colImg.TabStop = false;
			colImg.CellAppearance.ImageHAlign = HAlign.Center;
			colImg.CellAppearance.ImageVAlign = VAlign.Middle;

			ugb.ColumnsShowInOrder(
				"MatchImg",
				"Name");

			// set all to view only by default
			ugb.ViewOnly();

			e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
			e.Layout.Override.CellPadding = 8;
		}

		/// <summary>
		/// Handles the InitializeRow event of the GridData control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="InitializeRowEventArgs"/> instance containing the event data.</param>
		private void gridData_InitializeRow(object sender, InitializeRowEventArgs e)
		{
			// first, update the images!
			var eci = (EventCheckerItem)e.Row.ListObject;
			// The row's Match flag picks both styles. A false Match gives a red-tinted cross cell
			// and a bold red Name cell. A true Match gives a green tick and a bold green name.
			e.Row.Cells["MatchImg"].Appearance = eci.Match
				? gridData.DisplayLayout.Appearances["Tick"]
				: gridData.DisplayLayout.Appearances["Cross"];

			// highlight difference appearances
			e.Row.Cells["Name"].Appearance = eci.Match
				? gridData.DisplayLayout.Appearances["Match"]
				: gridData.DisplayLayout.Appearances["Difference"];
		}
		#endregion
		#region Public Methods
		/// <summary>
		/// Confirms the check.
		/// </summary>
		/// <param name="treatments">The treatments.</param>
		/// <returns> true, if save data</returns>
		public static bool ConfirmationCheck(IEnumerable<RalveLia.Data.Medical.IDosedTreatment> treatments)
		{
			var matches = new List<EventCheckerItem>();

			// First() throws on an empty sequence, so callers must pass at least one treatment.
			// The reference is also compared with itself, so a single treatment matches on all
			// four fields.
			var refTreatment = treatments.First();

			// Only the calendar date is compared. Treatments at 09:00 and 17:00 on the same day
			// count as a match.
			matches.Add(new EventCheckerItem("Treatment Date", treatments.All(item => item.EventDate.Date == refTreatment.EventDate.Date)));

			// Medicine names are compared without regard to case, so "Ivermectin" and "IVERMECTIN"
			// match.
			matches.Add(new EventCheckerItem("Medicine", treatments.All(item => item.MedicineName.Equals(refTreatment.MedicineName, StringComparison.OrdinalIgnoreCase))));

			matches.Add(new EventCheckerItem("Dose", treatments.All(item => item.Dose == refTreatment.Dose)));

			matches.Add(new EventCheckerItem("Dose Unit", treatments.All(item => item.DoseUnit == refTreatment.DoseUnit)));

			// don't do anything if everything matches!
			if (matches.All(item => item.Match))
			{
				// Returns immediately, and no form is created or shown.
				return true;
			}

			// validation problem!
			using (var frm = new frmEditDoseChecker(matches))
			{
				// Only an OK result returns true; closing or cancelling returns false. The using
				// block disposes the form once the dialog returns.
				return (frm.ShowDialog() == DialogResult.OK);
			}
		}
		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing)
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Holds designer components; Dispose releases them when disposing is true.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private Infragistics.Win.Misc.UltraPanel pnlDetails;
		private Infragistics.Win.Misc.UltraPanel pnlExplain;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
		private ValraLin.Grid.CyvirenEditGrid gridData;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;


		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditDoseChecker));
			this.pnlDetails = new Infragistics.Win.Misc.UltraPanel();
			this.gridData = new ValraLin.Grid.CyvirenEditGrid();
			this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
			this.pnlExplain = new Infragistics.Win.Misc.UltraPanel();
			this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.pnlDetails.ClientArea.SuspendLayout();
			this.pnlDetails.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridData)).BeginInit();
			this.pnlExplain.ClientArea.SuspendLayout();
			this.pnlExplain.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 447);
			this.pnlButtons.Size = new System.Drawing.Size(368, 48);
			this.pnlButtons.StyleSetName = "PrintScreen";
			// 
			// pnlDetails
			// 
			this.pnlDetails.ClientArea.Controls.Add(this.gridData);
			this.pnlDetails.ClientArea.Controls.Add(this.dialogSectionHeader2);
			this.pnlDetails.ClientArea.Controls.Add(this.pnlExplain);
			this.pnlDetails.ClientArea.Controls.Add(this.dialogSectionHeader3);
			this.pnlDetails.Location = new System.Drawing.Point(0, 48);
			this.pnlDetails.Name = "pnlDetails";
			this.pnlDetails.Size = new System.Drawing.Size(368, 400);
			this.pnlDetails.StyleSetName = "DialogPanel";
			this.pnlDetails.TabIndex = 1;
			// 
			// gridData
			// 
			this.gridData.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance8.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance8.BorderColor = System.Drawing.SystemColors.Window;
			this.gridData.DisplayLayout.GroupByBox.Appearance = appearance8;
			appearance1.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridData.DisplayLayout.GroupByBox.BandLabelAppearance = appearance1;
			this.gridData.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance3.BackColor2 = System.Drawing.SystemColors.Control;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridData.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
			this.gridData.DisplayLayout.MaxColScrollRegions = 1;
			this.gridData.DisplayLayout.MaxRowScrollRegions = 1;
			this.gridData.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.gridData.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.gridData.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.gridData.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Vertical;
			this.gridData.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.gridData.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.gridData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridData.LayoutName = null;
			this.gridData.Location = new System.Drawing.Point(0, 128);
			this.gridData.Name = "gridData";
			this.gridData.CyvirenLayout = null;
			this.gridData.Size = new System.Drawing.Size(368, 272);
			this.gridData.StyleSetName = "PrintScreen";
			this.gridData.TabIndex = 686;
			this.gridData.Text = "grid1";
			this.gridData.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridData_InitializeLayout);
			this.gridData.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridData_InitializeRow);
			// 
			// dialogSectionHeader2
			// 
			this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 104);
			this.dialogSectionHeader2.Name = "dialogSectionHeader2";
			this.dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader2.TabIndex = 687;
			this.dialogSectionHeader2.Title = "Differences";
			// 
			// pnlExplain
			// 
			this.pnlExplain.ClientArea.Controls.Add(this.ultraFormattedLinkLabel1);
			this.pnlExplain.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlExplain.Location = new System.Drawing.Point(0, 24);
			this.pnlExplain.Name = "pnlExplain";
			this.pnlExplain.Size = new System.Drawing.Size(368, 80);
			this.pnlExplain.TabIndex = 684;
			// 
			// ultraFormattedLinkLabel1
			// 
			appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
			appearance6.TextHAlignAsString = "Center";
			appearance6.TextVAlignAsString = "Middle";
			this.ultraFormattedLinkLabel1.Appearance = appearance6;
			this.ultraFormattedLinkLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(0, 0);
			this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
			this.ultraFormattedLinkLabel1.Padding = new System.Drawing.Size(8, 0);
			this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(368, 80);
			this.ultraFormattedLinkLabel1.StyleSetName = "Custom";
			this.ultraFormattedLinkLabel1.TabIndex = 0;
			this.ultraFormattedLinkLabel1.TabStop = true;
			this.ultraFormattedLinkLabel1.Value = resources.GetString("ultraFormattedLinkLabel1.Value");
			// 
			// dialogSectionHeader3
			// 
			this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader3.Name = "dialogSectionHeader3";
			this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader3.TabIndex = 685;
			this.dialogSectionHeader3.Title = "Explanation";
			// 
			// frmEditDoseChecker
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(368, 495);
			this.Controls.Add(this.pnlDetails);
			this.Motif = ValraLin.Forms.BaseDialog.MotifType.Narrow;
			this.Name = "frmEditDoseChecker";
			this.SaveText = "";
			this.Text = "Treatment Checks";
			this.Theme = ValraLin.Data.Enums.Theme.Two;
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.pnlDetails, 0);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.pnlDetails.ClientArea.ResumeLayout(false);
			this.pnlDetails.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridData)).EndInit();
			this.pnlExplain.ClientArea.ResumeLayout(false);
			this.pnlExplain.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
