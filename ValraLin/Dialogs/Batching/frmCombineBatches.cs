/*
 * Merges several batches into one new batch. OnLoadData opens a connection and collects the item
 * ids of every original batch into one shared set, and flags in its result whether any id was seen
 * twice. OnLoadDataComplete then binds the originals to the grid and shows the duplicates notice
 * if that flag is set. Validation checks the name and the delete choice. Save builds the combined
 * batch from that set in one connection, deleting the originals first if asked, and then commits.
 * Callers read CombinedBatch and DeleteOriginals afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

using ValraLin.Data;
using ValraLin.Grid;
using ValraLin.Logging;
using ValraLin.Utilities;
using ValraLin.Validation;

namespace ValraLin.Dialogs.Batching
{
	public class frmCombineBatches : Forms.EditForm
	{
		private readonly Func<CyvirenConnection> getConnection;
		private readonly List<Batch> originals;

		public frmCombineBatches(List<Batch> batches, Func<CyvirenConnection> getConnection)
		{
			this.InitializeComponent();
			this.SetHeader("Combine Batches");
			this.getConnection = getConnection;
			this.originals = batches;
		}

		public Batch CombinedBatch { get; private set; }

		public bool DeleteOriginals => this.chkDeleteOriginals.Value;

		/// <summary>
		/// Union of item ids across all originals. OnLoadData fills it and Save reads it, so Save
		/// depends on loading having run first.
		/// </summary>
		private HashSet<int> ids;

		#region Loading

		protected override void OnLoadData(DoWorkEventArgs e)
		{
			base.OnLoadData(e);
			// Stays false unless some id repeats. For example, batches {1,2} and {2,3} give the
			// set {1,2,3} and a result of true.
			e.Result = false;
			this.ids = new HashSet<int>();

			using (var conn = this.getConnection())
			{
				conn.Open();
				foreach (var batch in this.originals)
				{
					var items = BatchFactory.LoadItems(conn, batch.BatchId);
					foreach (var id in items)
					{
						// HashSet.Add returns false for an id already in the set, which marks a
						// duplicate.
						if (!this.ids.Add(id))
							e.Result = true;
					}
				}
			}
		}

		protected override void OnLoadDataComplete(RunWorkerCompletedEventArgs e)
		{
			this.gridOriginals.DataSource = this.originals;
			// Unboxes the flag that OnLoadData stored in e.Result.
			this.pnlDuplicates.Visible = (bool)e.Result;
			this.ActiveControl = this.txtBatchName;

			base.OnLoadDataComplete(e);
		}

		#endregion

		#region Validation

		protected override bool Validation()
		{
			this.ClearAllErrors();

			// Both checks run so that every field error is recorded before CheckAllValidation
			// gives the overall result.
			this.BatchName_Validation();
			this.DeleteOriginals_Validation();

			return this.CheckAllValidation();
		}

		#endregion

		#region Saving

		protected override void Save()
		{
			this.Status = "Combining";

			var deleteOriginals = this.chkDeleteOriginals.Value;

			// The type comes from the first original, so the list must hold at least one batch, or
			// the index throws.
			this.CombinedBatch = new Batch
			{
				BatchName = this.txtBatchName.Text,
				BatchType = this.originals[0].BatchType
			};

			using (var conn = this.getConnection())
			{
				// The deletes and the new batch go through this one connection, with a single
				// Commit at the end.
				conn.Open(true);

				if (deleteOriginals)
				{
					foreach (var original in this.originals)
					{
						// Each original gets Delete followed by Update on the same connection.
						original.Delete();
						original.Update(conn);
					}
				}

				// This is the distinct count, so it can be lower than the grid footer. In the
				// earlier example, 2 + 2 gives a footer of 4 but a combined count of 3.
				this.CombinedBatch.ItemsCount = this.ids.Count;
				this.CombinedBatch.Update(conn, this.ids);

				conn.Commit();
			}
		}
		#endregion

		#region Controls

		private void gridOriginals_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			var band = e.Layout.Bands[0];

			band.ColumnsShowInOrder("BatchName", "ItemsCount");
			band.Columns["ItemsCount"].CellAppearance.TextHAlign = HAlign.Center;

			band.ColHeadersVisible = false;

			band.Summaries.Clear();
			// Sums the originals' ItemsCount, so an item shared by several batches is counted once
			// per batch.
			band.Summaries.Add(SummaryType.Sum, band.Columns["ItemsCount"]);
			foreach (SummarySettings s in band.Summaries)
			{
				s.DisplayFormat = "{0:#,##0}";
				s.Appearance.TextHAlign = HAlign.Center;
			}
			band.SummaryFooterCaption = string.Empty;

			e.Layout.Override.SummaryFooterCaptionVisible = DefaultableBoolean.False;
			e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
		}

		#endregion

		#region Controls

		private void txtBatchName_Validating(object sender, CancelEventArgs e)
		{
			this.BatchName_Validation();
		}

		private void chkDeleteOriginals_Validating(object sender, CancelEventArgs e)
		{
			this.DeleteOriginals_Validation();
		}

		#endregion

		#region Validation support

		private void BatchName_Validation()
		{
			this.ClearError(-1, this.txtBatchName);

			// Errors use key -1 and are cleared first, so each run of the check leaves at most one
			// error on the field.
			if (this.txtBatchName.Empty())
				this.AddError(-1, ValidationMessage.MissingEnter("Batch name"), this.txtBatchName, this.lblBatchName);
		}

		private void DeleteOriginals_Validation()
		{
			this.ClearError(-1, this.chkDeleteOriginals);

			// IsEmpty means neither yes nor no has been chosen. A "no" answer passes.
			if (this.chkDeleteOriginals.IsEmpty)
				this.AddError
				(
					-1,
					ValidationMessage.MissingSelect("Delete originals"),
					this.chkDeleteOriginals, this.lblDeleteOriginals
				);
		}

		#endregion

		#region Event handlers

		/// <summary>
		/// The name box and the yes/no control share this KeyUp handler for moving between fields.
		/// </summary>
		private void Navigation_KeyUp(object sender, KeyEventArgs e)
		{
			this.NavigateControl(sender, e);
		}

		#endregion

		#region Designer

		private System.ComponentModel.IContainer components = null;
		private Infragistics.Win.Misc.UltraPanel ultraPanel1;
		private Infragistics.Win.Misc.UltraPanel ultraPanel2;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtBatchName;
		private Infragistics.Win.Misc.UltraLabel lblBatchName;
		private Infragistics.Win.Misc.UltraLabel lblDeleteOriginals;
		private Infragistics.Win.Misc.UltraLabel infoDelete;
		private ValraLin.Controls.Editors.YesNoRadio chkDeleteOriginals;
		private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
		private ValraLin.Grid.CyvirenEditGrid gridOriginals;
		private Infragistics.Win.Misc.UltraPanel pnlDuplicates;
		private Infragistics.Win.Misc.UltraLabel lblDuplicateTop;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCombineBatches));
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			this.gridOriginals = new ValraLin.Grid.CyvirenEditGrid();
			this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
			this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
			this.chkDeleteOriginals = new ValraLin.Controls.Editors.YesNoRadio();
			this.infoDelete = new Infragistics.Win.Misc.UltraLabel();
			this.txtBatchName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblDeleteOriginals = new Infragistics.Win.Misc.UltraLabel();
			this.lblBatchName = new Infragistics.Win.Misc.UltraLabel();
			this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
			this.pnlDuplicates = new Infragistics.Win.Misc.UltraPanel();
			this.lblDuplicateTop = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.pnlButtons.SuspendLayout();
			this.ultraPanel1.ClientArea.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridOriginals)).BeginInit();
			this.ultraPanel2.ClientArea.SuspendLayout();
			this.ultraPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkDeleteOriginals)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBatchName)).BeginInit();
			this.pnlDuplicates.ClientArea.SuspendLayout();
			this.pnlDuplicates.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Location = new System.Drawing.Point(0, 367);
			this.pnlButtons.Size = new System.Drawing.Size(368, 48);
			this.pnlButtons.StyleSetName = "PrintScreen";
			// 
			// ultraPanel1
			// 
			this.ultraPanel1.ClientArea.Controls.Add(this.gridOriginals);
			this.ultraPanel1.ClientArea.Controls.Add(this.pnlDuplicates);
			this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader2);
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel2);
			this.ultraPanel1.Location = new System.Drawing.Point(0, 48);
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Size = new System.Drawing.Size(368, 320);
			this.ultraPanel1.TabIndex = 675;
			// 
			// gridOriginals
			// 
			this.gridOriginals.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance1.BorderColor = System.Drawing.SystemColors.Window;
			this.gridOriginals.DisplayLayout.GroupByBox.Appearance = appearance1;
			appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridOriginals.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
			this.gridOriginals.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance3.BackColor2 = System.Drawing.SystemColors.Control;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
			appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridOriginals.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
			this.gridOriginals.DisplayLayout.MaxColScrollRegions = 1;
			this.gridOriginals.DisplayLayout.MaxRowScrollRegions = 1;
			this.gridOriginals.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
			this.gridOriginals.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.gridOriginals.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.gridOriginals.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
			this.gridOriginals.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.gridOriginals.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridOriginals.LayoutName = null;
			this.gridOriginals.Location = new System.Drawing.Point(0, 112);
			this.gridOriginals.Name = "gridOriginals";
			this.gridOriginals.CyvirenLayout = null;
			this.gridOriginals.Size = new System.Drawing.Size(368, 176);
			this.gridOriginals.TabIndex = 2;
			this.gridOriginals.Text = "grid1";
			this.gridOriginals.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridOriginals_InitializeLayout);
			// 
			// dialogSectionHeader2
			// 
			this.dialogSectionHeader2.BottomLine = false;
			this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 88);
			this.dialogSectionHeader2.Name = "dialogSectionHeader2";
			this.dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader2.TabIndex = 677;
			this.dialogSectionHeader2.Title = "Original Batches";
			// 
			// ultraPanel2
			// 
			this.ultraPanel2.ClientArea.Controls.Add(this.chkDeleteOriginals);
			this.ultraPanel2.ClientArea.Controls.Add(this.infoDelete);
			this.ultraPanel2.ClientArea.Controls.Add(this.txtBatchName);
			this.ultraPanel2.ClientArea.Controls.Add(this.lblDeleteOriginals);
			this.ultraPanel2.ClientArea.Controls.Add(this.lblBatchName);
			this.ultraPanel2.ClientArea.Controls.Add(this.dialogSectionHeader1);
			this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanel2.Location = new System.Drawing.Point(0, 0);
			this.ultraPanel2.Name = "ultraPanel2";
			this.ultraPanel2.Size = new System.Drawing.Size(368, 88);
			this.ultraPanel2.TabIndex = 1;
			// 
			// chkDeleteOriginals
			// 
			this.chkDeleteOriginals.Location = new System.Drawing.Point(128, 56);
			this.chkDeleteOriginals.Name = "chkDeleteOriginals";
			this.chkDeleteOriginals.Size = new System.Drawing.Size(184, 23);
			this.chkDeleteOriginals.TabIndex = 2;
			this.chkDeleteOriginals.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Navigation_KeyUp);
			this.chkDeleteOriginals.Validating += new System.ComponentModel.CancelEventHandler(this.chkDeleteOriginals_Validating);
			// 
			// infoDelete
			// 
			this.infoDelete.Location = new System.Drawing.Point(336, 56);
			this.infoDelete.Name = "infoDelete";
			this.infoDelete.Size = new System.Drawing.Size(23, 23);
			this.infoDelete.StyleSetName = "InfoToolTip";
			this.infoDelete.TabIndex = 22;
			ultraToolTipInfo2.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo2.ToolTipTextFormatted");
			this.InfoToolTipManager.SetUltraToolTip(this.infoDelete, ultraToolTipInfo2);
			// 
			// txtBatchName
			// 
			this.txtBatchName.AutoSize = false;
			this.txtBatchName.Location = new System.Drawing.Point(128, 32);
			this.txtBatchName.MaxLength = 60;
			this.txtBatchName.Name = "txtBatchName";
			this.txtBatchName.Size = new System.Drawing.Size(200, 23);
			this.txtBatchName.TabIndex = 1;
			this.txtBatchName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Navigation_KeyUp);
			this.txtBatchName.Validating += new System.ComponentModel.CancelEventHandler(this.txtBatchName_Validating);
			// 
			// lblDeleteOriginals
			// 
			this.lblDeleteOriginals.Location = new System.Drawing.Point(0, 56);
			this.lblDeleteOriginals.Name = "lblDeleteOriginals";
			this.lblDeleteOriginals.Size = new System.Drawing.Size(120, 23);
			this.lblDeleteOriginals.StyleSetName = "MandatoryLabel";
			this.lblDeleteOriginals.TabIndex = 21;
			this.lblDeleteOriginals.Text = "Delete Originals:";
			// 
			// lblBatchName
			// 
			this.lblBatchName.Location = new System.Drawing.Point(8, 32);
			this.lblBatchName.Name = "lblBatchName";
			this.lblBatchName.Size = new System.Drawing.Size(112, 23);
			this.lblBatchName.StyleSetName = "MandatoryLabel";
			this.lblBatchName.TabIndex = 21;
			this.lblBatchName.Text = "Batch Name:";
			// 
			// dialogSectionHeader1
			// 
			this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
			this.dialogSectionHeader1.Name = "dialogSectionHeader1";
			this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
			this.dialogSectionHeader1.TabIndex = 19;
			this.dialogSectionHeader1.Title = "Batch";
			// 
			// pnlDuplicates
			// 
			appearance4.BackColor = System.Drawing.Color.FromArgb(240, 240, 255);
			this.pnlDuplicates.Appearance = appearance4;
			this.pnlDuplicates.ClientArea.Controls.Add(this.lblDuplicateTop);
			this.pnlDuplicates.ClientArea.Controls.Add(this.ultraLabel1);
			this.pnlDuplicates.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlDuplicates.Location = new System.Drawing.Point(0, 288);
			this.pnlDuplicates.Name = "pnlDuplicates";
			this.pnlDuplicates.Size = new System.Drawing.Size(368, 32);
			this.pnlDuplicates.TabIndex = 678;
			this.pnlDuplicates.UseAppStyling = false;
			this.pnlDuplicates.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// lblDuplicateTop
			// 
			this.lblDuplicateTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblDuplicateTop.Location = new System.Drawing.Point(0, 0);
			this.lblDuplicateTop.Name = "lblDuplicateTop";
			this.lblDuplicateTop.Size = new System.Drawing.Size(368, 1);
			this.lblDuplicateTop.StyleSetName = "CustomControlDivider";
			this.lblDuplicateTop.TabIndex = 22;
			// 
			// ultraLabel1
			// 
			appearance5.FontData.Name = "Arial";
			appearance5.FontData.SizeInPoints = 9F;
			appearance5.ForeColor = System.Drawing.Color.DimGray;
			appearance5.TextHAlignAsString = "Center";
			appearance5.TextVAlignAsString = "Middle";
			this.ultraLabel1.Appearance = appearance5;
			this.ultraLabel1.Location = new System.Drawing.Point(8, 0);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(352, 32);
			this.ultraLabel1.TabIndex = 21;
			this.ultraLabel1.Text = "Duplicated animals will only be included once in the new batch";
			this.ultraLabel1.UseAppStyling = false;
			this.ultraLabel1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// frmCombineBatches
			// 
			this.AutoLoadData = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(368, 415);
			this.Controls.Add(this.ultraPanel1);
			this.Motif = ValraLin.Forms.BaseDialog.MotifType.None;
			this.Name = "frmCombineBatches";
			this.Text = "Combine Batches";
			this.Theme = ValraLin.Data.Enums.Theme.Blue;
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.ultraPanel1, 0);
			this.pnlButtons.ResumeLayout(false);
			this.ultraPanel1.ClientArea.ResumeLayout(false);
			this.ultraPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridOriginals)).EndInit();
			this.ultraPanel2.ClientArea.ResumeLayout(false);
			this.ultraPanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkDeleteOriginals)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBatchName)).EndInit();
			this.pnlDuplicates.ClientArea.ResumeLayout(false);
			this.pnlDuplicates.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
