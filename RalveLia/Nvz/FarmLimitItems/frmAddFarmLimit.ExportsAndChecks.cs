using System.ComponentModel;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Forms;
using ValraLin.Validation;

namespace RalveLia.Nvz.FarmLimitItems
{
	public partial class frmAddFarmLimit : WizardForm
	{
		private void btnClearImport_Click(object sender, System.EventArgs e)
		{
			if (PhsMessageDialog.Show("Clear Imports", "Are you sure you want clear the list of imports?", System.Windows.Forms.MessageBoxButtons.YesNo,
									  System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
				imports.Clear();
		}

		private void gridExport_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			var band = e.Layout.Bands[0];

			e.Layout.Grid.CalcManager = GridCalcManager;
			
			band.ColumnsHidden(true);

			band.Columns.Add("CalcNitrogen", "Total kg N");
			band.Columns["CalcNitrogen"].Formula = "[Qty] * [Nitrogen]";
			band.Columns["CalcNitrogen"].Format = "#,##0.00";

			band.AddColumnEdit();
			band.AddColumnRemove();

			band.Columns["ImportDate"].Hidden = false;
			band.Columns["Description"].Hidden = false;
			band.Columns["Qty"].Hidden = false;
			band.Columns["Nitrogen"].Hidden = false;

			band.Columns["ImportDate"].StaticWidth(80);
			band.Columns["Description"].Width = 135;
			band.Columns["Qty"].StaticWidth(80);
			band.Columns["Nitrogen"].StaticWidth(80);
			band.Columns["CalcNitrogen"].StaticWidth(80);
			band.Columns["Edit"].StaticWidth(24);
			band.Columns["Remove"].StaticWidth(24);

			band.Columns["ImportDate"].Header.VisiblePosition = 1;
			band.Columns["Description"].Header.VisiblePosition = 2;
			band.Columns["Qty"].Header.VisiblePosition = 3;
			band.Columns["Nitrogen"].Header.VisiblePosition = 4;
			band.Columns["CalcNitrogen"].Header.VisiblePosition = 5;
			band.Columns["Edit"].Header.VisiblePosition = 6;
			band.Columns["Remove"].Header.VisiblePosition = 7;

			band.Columns["ImportDate"].Header.Caption = "Date";
			band.Columns["Qty"].Header.Caption = "Qty t (m³)";
			band.Columns["Nitrogen"].Header.Caption = "N kg/t (m³)";

			band.Columns["Qty"].CellAppearance.TextHAlign = HAlign.Right;
			band.Columns["Nitrogen"].CellAppearance.TextHAlign = HAlign.Right;
			band.Columns["CalcNitrogen"].CellAppearance.TextHAlign = HAlign.Right;

			band.Columns["ImportDate"].CellActivation = Activation.NoEdit;
			band.Columns["Description"].CellActivation = Activation.NoEdit;
			band.Columns["Qty"].CellActivation = Activation.NoEdit;
			band.Columns["Nitrogen"].CellActivation = Activation.NoEdit;
			band.Columns["CalcNitrogen"].CellActivation = Activation.NoEdit;

			e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;
			e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
			e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
		}

		private void gridExport_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
		{
			if (e.Cell.Column.Key == "Edit")
			{
				var import = (RalveLia.Data.Nvz.FarmLimit.Import)e.Cell.Row.ListObject;

				using (var dialog = new frmAddImport(import))
				{
					if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
					{
						gridImport.Refresh();
					}
				}

				gridExport.Refresh();
			}
			else if (e.Cell.Column.Key == "Remove")
			{
				var import = (RalveLia.Data.Nvz.FarmLimit.Import)e.Cell.Row.ListObject;

				if (PhsMessageDialog.Show("Remove Export", "Are you sure you want to remove export?", System.Windows.Forms.MessageBoxButtons.YesNo,
										 System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
				{
					return;
				}

				exports.Remove(import);

				gridExport.Refresh();
			}
		}

		private void btnAddExport_Click(object sender, System.EventArgs e)
		{
			using (var dialog = new frmAddImport(RalveLia.Data.Nvz.Enums.ImportDirection.Export))
			{
				if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					exports.Add(dialog.Import);
				}
			}
		}

		private void btnClearExport_Click(object sender, System.EventArgs e)
		{
			if (PhsMessageDialog.Show("Clear Exports", "Are you sure you want clear the list of exports?", System.Windows.Forms.MessageBoxButtons.YesNo,
									 System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
				exports.Clear();
		}

		private void numYear_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Year_Validation();
		}

		private void chkCattle_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Cattle_Validation();
		}

		private void chkPigs_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Pigs_Validation();
		}

		private void chkPoultry_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Poultry_Validation();
		}

		private void chkLivestockOther_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			LivestockOther_Validation();
		}

		private void chkImport_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Import_Validation();
		}

		private void chkExport_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Export_Validation();
		}

		private void Year_Validation()
		{
			this.ClearError(Page.Farm, numYear);

			if (numYear.Empty)
			{
				this.AddError(Page.Farm, ValidationMessage.MissingEnter("Calendar year", Page.Farm), numYear, lblYear);
			}
		}

		private void Cattle_Validation()
		{
			this.ClearError(Page.Farm, chkCattle);

			if (chkCattle.IsEmpty)
			{
				this.AddError(Page.Farm, ValidationMessage.MissingSelect("Cattle", Page.Farm), chkCattle, lblCattle);
			}
		}

		private void Pigs_Validation()
		{
			this.ClearError(Page.Farm, chkPigs);
			if (chkPigs.IsEmpty)
			{
				this.AddError(Page.Farm, ValidationMessage.MissingSelect("Pigs", Page.Farm), chkPigs, lblPigs);
			}
		}

		private void Poultry_Validation()
		{
			this.ClearError(Page.Farm, chkPoultry);
			if (chkPoultry.IsEmpty)
			{
				this.AddError(Page.Farm, ValidationMessage.MissingSelect("Poultry", Page.Farm), chkPoultry, lblPoultry);
			}
		}

		private void LivestockOther_Validation()
		{
			this.ClearError(Page.Farm, chkLivestockOther);
			if (chkLivestockOther.IsEmpty)
			{
				this.AddError(Page.Farm, ValidationMessage.MissingSelect("Other livestock", Page.Farm), chkLivestockOther, lblLivestockOther);
			}
		}

		private void Import_Validation()
		{
			this.ClearError(Page.Farm, chkImport);
			if (chkImport.IsEmpty)
			{
				this.AddError(Page.Farm, ValidationMessage.MissingSelect("Import", Page.Farm), chkImport, lblImport);
			}
		}

		private void Export_Validation()
		{
			this.ClearError(Page.Farm, chkExport);
			if (chkExport.IsEmpty)
			{
				this.AddError(Page.Farm, ValidationMessage.MissingSelect("Export", Page.Farm), chkExport, lblExport);
			}
		}

		private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			this.NavigateControl(sender, e);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
