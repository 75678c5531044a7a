/*
 * Edits the weight gain prediction settings and runs the prediction after OK. The constructor
 * loads the stored day interval and prediction count into two number editors. Save writes both
 * values back and persists the cattle report settings. Closing with OK then creates the prediction
 * for the animals passed in. Both editors share one KeyUp handler for moving between controls.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using RalveLia.Data.Cattle;

namespace RalveLia.Cattle.Reports.WeightGainPrediction
{
    public class frmWeightGainPrediction : ValraLin.Forms.EditForm
	{
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraPanel ultraPanel1;
		private ValraLin.Controls.DialogSectionHeader hdrPedigree;
		private Infragistics.Win.Misc.UltraPanel pnlDefaults;
		private ValraLin.Controls.NumberEditors.PaddedEditor numPredictions;
		private Infragistics.Win.Misc.UltraLabel ultraLabel23;
		private ValraLin.Controls.NumberEditors.PaddedEditor numIntervals;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraLabel lblHelpPredictions;
		private Infragistics.Win.Misc.UltraLabel lblHelpInterval;

		/// <summary>
		/// Null when the parameterless constructor is used, which makes OnFormClosed skip the
		/// prediction.
		/// </summary>
		private readonly List<Animal> animals;

		/// <summary>Asks for the intervals, then predicts the weights of the animals given.</summary>
		public frmWeightGainPrediction(List<Animal> animals) : this()
		{
			this.animals = animals;
		}

		/// <summary>
		/// Used alone, it leaves animals unset, so the form edits the settings without creating a
		/// prediction.
		/// </summary>
		public frmWeightGainPrediction()
		{
			InitializeComponent();

			SetHeader("Weight Gain Prediction");

			lblHelpInterval.Appearance.Image = ValraLin.Images.Size24x24.Normal.Info;
			lblHelpPredictions.Appearance.Image = ValraLin.Images.Size24x24.Normal.Info;

			// Runs after InitializeComponent, which creates the editors with ranges of 1 to 365
			// days and 2 to 20 predictions; these values replace the designer defaults.
			numIntervals.Value = RalveLia.Data.Settings.CattleReports.WeightGainPrediction.WeightIntervals;
			numPredictions.Value = RalveLia.Data.Settings.CattleReports.WeightGainPrediction.PredictionCount;
			// Focus starts on the interval, first in tab order.
			ActiveControl = numIntervals;
		}

		protected override void Save()
		{
			Status = "Saving Settings";
			// Whole numbers are stored, since both editors are set to no decimal places.
			RalveLia.Data.Settings.CattleReports.WeightGainPrediction.WeightIntervals = numIntervals.AsInteger;
			RalveLia.Data.Settings.CattleReports.WeightGainPrediction.PredictionCount = numPredictions.AsInteger;
			// Must follow both assignments, or the new values are not stored.
			RalveLia.Data.Settings.CattleReports.Save();
		}

		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			base.OnFormClosed(e);
			// The prediction runs only after the base close handling, and only when the dialog
			// ended with OK.
			if (DialogResult == DialogResult.OK && animals != null)
				Create.WeightGainPrediction(animals);
		}

		/// <summary>
		/// KeyUp handler shared by both number editors.
		/// </summary>
		private void OnNavigateControl(object sender, KeyEventArgs e)
		{
			NavigateControl(sender, e);
		}

		protected override void Dispose(bool disposing)
		{
			// Only the designer's component container is released here, and only on an explicit
			// dispose.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// The tooltip texts for the two help labels are read from the form's resources.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWeightGainPrediction));
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			this.pnlDefaults = new Infragistics.Win.Misc.UltraPanel();
			this.lblHelpPredictions = new Infragistics.Win.Misc.UltraLabel();
			this.lblHelpInterval = new Infragistics.Win.Misc.UltraLabel();
			this.numPredictions = new ValraLin.Controls.NumberEditors.PaddedEditor();
			this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
			this.numIntervals = new ValraLin.Controls.NumberEditors.PaddedEditor();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.ultraPanel1.ClientArea.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			this.pnlDefaults.ClientArea.SuspendLayout();
			this.pnlDefaults.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 271);
			this.pnlButtons.Size = new System.Drawing.Size(368, 48);
			this.pnlButtons.StyleSetName = "PrintScreen";
			// 
			// ultraPanel1
			// 
			// 
			// ultraPanel1.ClientArea
			// 
			this.ultraPanel1.ClientArea.Controls.Add(this.pnlDefaults);
			this.ultraPanel1.ClientArea.Controls.Add(this.hdrPedigree);
			this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Size = new System.Drawing.Size(368, 224);
			this.ultraPanel1.TabIndex = 678;
			// 
			// pnlDefaults
			// 
			// 
			// pnlDefaults.ClientArea
			// 
			this.pnlDefaults.ClientArea.Controls.Add(this.lblHelpPredictions);
			this.pnlDefaults.ClientArea.Controls.Add(this.lblHelpInterval);
			this.pnlDefaults.ClientArea.Controls.Add(this.numPredictions);
			this.pnlDefaults.ClientArea.Controls.Add(this.ultraLabel23);
			this.pnlDefaults.ClientArea.Controls.Add(this.numIntervals);
			this.pnlDefaults.ClientArea.Controls.Add(this.ultraLabel4);
			this.pnlDefaults.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlDefaults.Location = new System.Drawing.Point(0, 24);
			this.pnlDefaults.Name = "pnlDefaults";
			this.pnlDefaults.Size = new System.Drawing.Size(368, 80);
			this.pnlDefaults.StyleSetName = "DialogPanel";
			this.pnlDefaults.TabIndex = 1;
			// 
			// lblHelpPredictions
			// 
			this.lblHelpPredictions.Cursor = System.Windows.Forms.Cursors.Help;
			this.lblHelpPredictions.Location = new System.Drawing.Point(336, 32);
			this.lblHelpPredictions.Name = "lblHelpPredictions";
			this.lblHelpPredictions.Size = new System.Drawing.Size(23, 23);
			this.lblHelpPredictions.StyleSetName = "DialogPanel";
			this.lblHelpPredictions.TabIndex = 668;
			ultraToolTipInfo1.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo1.ToolTipTextFormatted");
			this.InfoToolTipManager.SetUltraToolTip(this.lblHelpPredictions, ultraToolTipInfo1);
			// 
			// lblHelpInterval
			// 
			this.lblHelpInterval.Cursor = System.Windows.Forms.Cursors.Help;
			this.lblHelpInterval.Location = new System.Drawing.Point(336, 8);
			this.lblHelpInterval.Name = "lblHelpInterval";
			this.lblHelpInterval.Size = new System.Drawing.Size(23, 23);
			this.lblHelpInterval.StyleSetName = "DialogPanel";
			this.lblHelpInterval.TabIndex = 667;
			ultraToolTipInfo2.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo2.ToolTipTextFormatted");
			this.InfoToolTipManager.SetUltraToolTip(this.lblHelpInterval, ultraToolTipInfo2);
			// 
			// numPredictions
			// 
			this.numPredictions.DecimalLength = 0;
			this.numPredictions.Location = new System.Drawing.Point(128, 32);
			this.numPredictions.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
			this.numPredictions.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
			this.numPredictions.Name = "numPredictions";
			this.numPredictions.Size = new System.Drawing.Size(200, 23);
			this.numPredictions.TabIndex = 2;
			this.numPredictions.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
			this.numPredictions.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel23
			// 
			this.ultraLabel23.Location = new System.Drawing.Point(0, 32);
			this.ultraLabel23.Name = "ultraLabel23";
			this.ultraLabel23.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel23.StyleSetName = "OptionalLabel";
			this.ultraLabel23.TabIndex = 666;
			this.ultraLabel23.Text = "Predictions:";
			// 
			// numIntervals
			// 
			this.numIntervals.DecimalLength = 0;
			this.numIntervals.Location = new System.Drawing.Point(128, 8);
			this.numIntervals.Maximum = new decimal(new int[] {
            365,
            0,
            0,
            0});
			this.numIntervals.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numIntervals.Name = "numIntervals";
			this.numIntervals.RightText = "days";
			this.numIntervals.Size = new System.Drawing.Size(200, 23);
			this.numIntervals.TabIndex = 1;
			this.numIntervals.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numIntervals.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
			// 
			// ultraLabel4
			// 
			this.ultraLabel4.Location = new System.Drawing.Point(0, 8);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(120, 23);
			this.ultraLabel4.StyleSetName = "OptionalLabel";
			this.ultraLabel4.TabIndex = 665;
			this.ultraLabel4.Text = "Interval:";
			// 
			// hdrPedigree
			// 
			this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
			this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
			this.hdrPedigree.Name = "hdrPedigree";
			this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
			this.hdrPedigree.TabIndex = 648;
			this.hdrPedigree.Title = "Settings";
			// 
			// frmWeightGainPrediction
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(368, 319);
			this.Controls.Add(this.ultraPanel1);
			this.Motif = ValraLin.Forms.BaseDialog.MotifType.Image;
			this.Name = "frmWeightGainPrediction";
			this.Text = "Settings";
			this.Theme = ValraLin.Data.Enums.Theme.Cow;
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.ultraPanel1, 0);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.ultraPanel1.ClientArea.ResumeLayout(false);
			this.ultraPanel1.ResumeLayout(false);
			this.pnlDefaults.ClientArea.ResumeLayout(false);
			this.pnlDefaults.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion
	}
}
