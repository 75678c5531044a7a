/*
 * Runs a set of diagnostic checks on a background worker once the dialog is shown and lists the
 * results in a grid. DoWork calls Diagnostics.RunTests off the UI thread, and RunWorkerCompleted
 * either binds the returned list or reports the error. Each row is coloured by its failure count.
 * Clicking a row's Find cell raises NavigatorCall for a recognised test id and then closes the
 * dialog with OK. The dialog cannot be closed while the worker is still running.
 */
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Forms;
using ValraLin.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RalveLia.Sheep.DiagnosticItems
{
	public class frmDiagnostics : EditForm
	{
		private IContainer components;
		private Infragistics.Win.Misc.UltraPanel ultraPanel1;
		private BackgroundWorker checkWorker;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
		private PhsGrid gridResults;

		public frmDiagnostics()
		{
			InitializeComponent();
			SetHeader("Diagnostics");

			gridResults.CreateAppearance("Passed", Color.White, Color.Gray);
			gridResults.CreateAppearance("Failed", Color.FromArgb(255, 220, 220), Color.Black);
		}

		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			// RunWorkerAsync throws if the worker is already busy, so a repeated Shown does not
			// start a second run.
			if (!checkWorker.IsBusy)
			{
				checkWorker.RunWorkerAsync();
			}
		}

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			base.OnFormClosing(e);
			if (checkWorker.IsBusy)
			{
				// The completion handler still writes to the grid and the status, so closing waits
				// until the checks end.
				e.Cancel = true;
			}
		}

		/// <summary>Raised for a check's link; the screen that opened the dialog shows the listing.</summary>
		public event FormNavigatorEventHandler NavigatorCall;

		private void Navigate(FormNavigationItem navigationItem) => NavigatorCall?.Invoke(this, navigationItem);

		private void Goto(FormNavigationItem navigationItem)
		{
			Navigate(navigationItem);
			// The navigation event is raised first, and then the modal dialog closes.
			DialogResult = DialogResult.OK;
		}

		private void checkWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			Status = "Running Checks";
			e.Result = Diagnostics.RunTests();
		}

		private void checkWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (e.Error != null)
			{
				// On failure the grid stays unbound and CancelText keeps its empty designer value.
				NotifyError(e.Error);
				return;
			}

			gridResults.DataSource = (List<DiagnosticResult>)e.Result;
			CancelText = "Close";
			Status = string.Empty;
		}

		private void gridResults_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			var band = e.Layout.Bands[0];
			band.AddColumnFind();
			band.ColumnsShowInOrder("Failures", "Description", "Find");
			band.Columns["Failures"].StaticWidth(70);
			band.Columns["Failures"].Header.Caption = "#";
			band.Columns["Failures"].CellAppearance.TextHAlign = HAlign.Center;

			e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
		}

		private void gridResults_InitializeRow(object sender, InitializeRowEventArgs e)
		{
			var row = (DiagnosticResult)e.Row.ListObject;
			// A row with 0 failures gets the "Passed" appearance, and a row with 3 gets "Failed".
			// Both appearances are registered in the constructor.
			e.Row.Appearance = gridResults.DisplayLayout.Appearances[row.Failures == 0 ? "Passed" : "Failed"];
		}

		private void gridResults_ClickCell(object sender, ClickCellEventArgs e)
		{
			if (e.Cell.Column.Key != "Find")
			{
				return;
			}

			var result = (DiagnosticResult)e.Cell.Row.ListObject;
			// A TestId outside 1–8 matches no case, so nothing is raised and the dialog stays
			// open.
			switch (result.TestId)
			{
				case 1: Goto(new FormNavigationItem(31900, new FormLoadArgs(2))); break;
				case 5: Goto(new FormNavigationItem(31700, new FormLoadArgs(10))); break;
				case 2: Goto(new FormNavigationItem(31700, new FormLoadArgs(7))); break;
				case 3: Goto(new FormNavigationItem(31700, new FormLoadArgs(8))); break;
				case 6: Goto(new FormNavigationItem(31700, new FormLoadArgs(11))); break;
				case 7: Goto(new FormNavigationItem(31700, new FormLoadArgs(12))); break;
				case 8: Goto(new FormNavigationItem(31700, new FormLoadArgs(13))); break;
				case 4: Goto(new FormNavigationItem(31700, new FormLoadArgs(9))); break;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates gridResults and wires the grid and worker events, so it must run before the
		/// constructor calls CreateAppearance.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			this.gridResults = new ValraLin.Grid.PhsGrid();
			this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
			this.checkWorker = new System.ComponentModel.BackgroundWorker();
			this.pnlButtons.ClientArea.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.ultraPanel1.ClientArea.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridResults)).BeginInit();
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
			this.ultraPanel1.ClientArea.Controls.Add(this.gridResults);
			this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader1);
			this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Size = new System.Drawing.Size(368, 352);
			this.ultraPanel1.TabIndex = 677;
			// 
			// gridResults
			// 
			this.gridResults.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance1.BorderColor = System.Drawing.SystemColors.Window;
			this.gridResults.DisplayLayout.GroupByBox.Appearance = appearance1;
			appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridResults.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
			this.gridResults.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance3.BackColor2 = System.Drawing.SystemColors.Control;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridResults.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
			this.gridResults.DisplayLayout.MaxColScrollRegions = 1;
			this.gridResults.DisplayLayout.MaxRowScrollRegions = 1;
			this.gridResults.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.gridResults.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.gridResults.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.gridResults.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.gridResults.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.gridResults.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridResults.LayoutName = null;
			this.gridResults.Location = new System.Drawing.Point(0, 24);
			this.gridResults.Name = "gridResults";
			this.gridResults.PhsLayout = null;
			this.gridResults.Size = new System.Drawing.Size(368, 328);
			this.gridResults.StyleSetName = "PrintScreen";
			this.gridResults.TabIndex = 684;
			this.gridResults.Text = "grid1";
			this.gridResults.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridResults_InitializeLayout);
			this.gridResults.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridResults_InitializeRow);
			this.gridResults.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridResults_ClickCell);
			// 
			// dialogSectionHeader1
			// 
			this.dialogSectionHeader1.BottomLine = false;
			this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader1.Name = "dialogSectionHeader1";
			this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader1.TabIndex = 683;
			this.dialogSectionHeader1.Title = "Tests";
			// 
			// checkWorker
			// 
			this.checkWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.checkWorker_DoWork);
			this.checkWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.checkWorker_RunWorkerCompleted);
			// 
			// frmDiagnostics
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelText = "";
			this.ClientSize = new System.Drawing.Size(368, 447);
			this.Controls.Add(this.ultraPanel1);
			this.Motif = ValraLin.Forms.BaseDialog.MotifType.Information;
			this.Name = "frmDiagnostics";
			this.SaveText = "";
			this.Text = "Sheep Diagnostics";
			this.Theme = ValraLin.Data.Enums.Theme.Sheep;
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.ultraPanel1, 0);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.ultraPanel1.ClientArea.ResumeLayout(false);
			this.ultraPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridResults)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
