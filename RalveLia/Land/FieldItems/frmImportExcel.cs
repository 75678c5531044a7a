/*
 * Collects a holding, an NVZ value and spreadsheet column letters, then imports a chosen Excel
 * file on a background worker. OnSaveClick runs Validation, asks for the file, copies every
 * control value into private fields and starts importWorker. importWorker_DoWork reads only those
 * fields and passes them to FieldFactory.ImportCsv, and importWorker_RunWorkerCompleted reports an
 * error or ends the dialog. The Validating handlers and Validation call the same check methods.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using ValraLin.Forms;
using ValraLin.Validation;
using ValraLin.Data;
using ValraLin;
using RalveLia.Contacts.HoldingItems;
using RalveLia.Data.Land;

namespace RalveLia.Land.FieldItems
{
	public partial class frmImportExcel : EditForm
	{
		/// <summary>
		/// OnSaveClick fills these from the controls, and the worker thread reads them instead of
		/// touching controls from another thread.
		/// </summary>
		private string filename;
		private bool hasHeaders;
		private int holding;
		private int nvz;

		/// <summary>
		/// Column choices are stored as the dropdown text, so choosing column C passes "C", not its
		/// value 67.
		/// </summary>
		private string fieldName;
		private string osMapRef;
		private string ngFieldNumber;
		private string totalArea;
		private string croppableArea;

		public frmImportExcel()
		{
			InitializeComponent();
			SetHeader("Import Fields");

			ddNvz.Populate(RalveLia.Data.Land.Enums.NvzActionProgramme.ValuePairs());

			ValraLin.Data.DisplayPairList<int> columnSelectionList = DropDownColumns();
			ddFieldName.Populate(columnSelectionList);
			ddOsMapRef.Populate(columnSelectionList);
			ddNgFieldNumber.Populate(columnSelectionList);
			ddTotalArea.Populate(columnSelectionList);
			ddCroppableArea.Populate(columnSelectionList);

			ActiveControl = ddHolding;
		}

		/// <summary>
		/// Only holding, NVZ, field name column and total area column are required. OS map ref, NG
		/// field number and croppable area columns may stay blank.
		/// </summary>
		protected override bool Validation()
		{
			this.ClearAllErrors();
			Holding_Validation();
			Nvz_Validation();
			FieldName_Validation();
			TotalArea_Validation();

			return base.CheckAllValidation();
		}

		protected override void OnSaveClick(EventArgs e)
		{
			if (!Validation()) return;

			using (OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog())
			{
				openFileDialog.Title = "Import Fields";
				openFileDialog.Filter = "Microsoft Excel (*.xls, *.xlsx)|*.xls;*.xlsx|All Files (*.*)|*.*";

				if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					filename = openFileDialog.FileName;
					holding = ddHolding.HoldingId;
					nvz = ddNvz.Value;

					fieldName = ddFieldName.Text;
					osMapRef = ddOsMapRef.Text;
					ngFieldNumber = ddNgFieldNumber.Text;
					totalArea = ddTotalArea.Text;
					croppableArea = ddCroppableArea.Text;

					hasHeaders = chkHeaders.Checked;

					Status = "Importing";

					// The IsBusy check stops a second click from starting the worker while an
					// import is still running.
					if (!importWorker.IsBusy) importWorker.RunWorkerAsync();
				}
			}
		}

		public ValraLin.Data.DisplayPairList<int> DropDownColumns()
		{
			var retVal = new ValraLin.Data.DisplayPairList<int>();

			// Entry -1 with a blank label lets a column stay unchosen. Codes 65 to 90 then give
			// the letters A to Z, so only the first 26 columns can be picked.
			retVal.Add(-1, " ");
			for (int letter = 65; letter < 91; letter++)
			{
				retVal.Add(letter, new string((char)letter, 1));
			}

			return retVal;
		}

		private void importWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			FieldFactory.ImportCsv(filename,
					hasHeaders,
					holding,
					nvz,
					fieldName,
					osMapRef,
					ngFieldNumber,
					totalArea,
					croppableArea);
		}

		private void importWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// An exception thrown in ImportCsv arrives here as e.Error. An IOException gets a hint
			// to close the file, and in both error cases the dialog stays open.
			Exception exception = e.Error;
			if (exception != null)
			{
				if (exception is IOException)
					this.NotifyError("Please close Excel file and try again", exception);
				else
					this.NotifyError("Error importing data", exception);

				return;
			}
			// Reached only when the import threw nothing.
			DialogResult = System.Windows.Forms.DialogResult.OK;
		}

		/// <summary>
		/// Reruns one check when focus leaves the control, so an error shows before Save is
		/// pressed.
		/// </summary>
		private void ddHolding_Validating(object sender, CancelEventArgs e)
		{
			Holding_Validation();
		}

		private void ddNvz_Validating(object sender, CancelEventArgs e)
		{
			Nvz_Validation();
		}

		private void ddFieldName_Validating(object sender, CancelEventArgs e)
		{
			FieldName_Validation();
		}

		private void ddTotalArea_Validating(object sender, CancelEventArgs e)
		{
			TotalArea_Validation();
		}

		private void Holding_Validation()
		{
			// Each check clears its own error first, so a corrected control loses its stale
			// message.
			ClearError(-1, ddHolding);

			if (ddHolding.Empty)
				AddError(-1, ValidationMessage.MissingSelect("Holding", 0), ddHolding, lblHolding);

		}

		private void Nvz_Validation()
		{
			ClearError(-1, ddNvz);

			if (ddNvz.Empty)
				AddError(-1, ValidationMessage.MissingSelect("NVZ status", 0), ddNvz, lblNvz);

		}

		private void FieldName_Validation()
		{
			ClearError(-1, ddFieldName);

			if (ddFieldName.Empty)
				AddError(-1, ValidationMessage.MissingSelect("Field name column", 0), ddFieldName, lblFieldName);

		}

		private void TotalArea_Validation()
		{
			ClearError(-1, ddTotalArea);

			if (ddTotalArea.Empty)
				AddError(-1, ValidationMessage.MissingSelect("Total area column", 0), ddTotalArea, lblTotalArea);
		}

		private void OnNavigateControl(object sender, KeyEventArgs e)
		{
			NavigateControl(sender, e);
		}
	}
}
