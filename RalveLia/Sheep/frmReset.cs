/*
 * Shows a confirmation dialog that resets the sheep records, with the option of first exporting
 * PDF copies of the sheep and medicine reports to the user's documents folder. Validation lets the
 * action go ahead only when both confirmation boxes are ticked. Save then, if the archive box is
 * ticked, sets each report's options and exports it, and finally calls Reset.ResetSheep.
 */
using System;
using System.IO;
using System.Windows.Forms;

using RalveLia.Data;
using RalveLia.Data.Sheep;
using RalveLia.Sheep.Reports;
using ValraLin;
using ValraLin.Forms;
using RalveLia.Medical.Reports;
using RalveLia.Data.Contacts;

namespace RalveLia.Sheep
{
	public partial class frmReset : EditForm
	{
		#region Constructor and Destructor

		public frmReset()
		{
			InitializeComponent();

			SetHeader("Sheep", "Reset");
			// This puts the product name into the warning wherever [RALVELIA] appears.
			lnkWarning.Replace("[RALVELIA]", Settings.Software.Product.Name);
		}

		#endregion

		protected override bool Validation()
		{
			// Only the two confirmation boxes are required here, and the archive box is optional.
			if(chkConfirm.Checked && chkRecords.Checked) return true;

			PhsMessageDialog.Show("Sheep Reset", "You must tick the boxes to confirm you understand you are deleting your records and have kept a copy of your records", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return false;
		}

		protected override void Save()
		{
			// The designer starts chkArchive ticked, so archiving happens unless the user clears
			// it.
			if(chkArchive.Checked)
			{
				Status = "Loading holdings";
				Settings.SheepReports.HoldingRegister.Format = 2;
				Settings.SheepReports.HoldingRegister.Tags = 0;
				Settings.SheepReports.HoldingRegister.IncludeSection1 = true;
				Settings.SheepReports.HoldingRegister.IncludeSection2 = true;
				Settings.SheepReports.HoldingRegister.IncludeSection3 = true;
				Settings.SheepReports.HoldingRegister.IncludeSection4 = true;
				Settings.SheepReports.HoldingRegister.IncludeSection5 = true;
				Settings.SheepReports.HoldingRegister.IncludeSection6 = true;
				Settings.SheepReports.HoldingRegister.IncludeSection7 = true;

				// The first and last events give the date range for every dated report. If no
				// event exists, the null-conditional gives null and each range falls back to
				// today.
				Event first = EventFactory.LoadFirst();
				Event last = EventFactory.LoadLast();
				foreach(Holding holding in Globals.Holdings)
				{
					Status = "Archiving Holding Register " + holding.FormattedHoldingNumber;
					Settings.SheepReports.HoldingRegister.DateFrom = first?.EventDate ?? DateTime.Today;
					Settings.SheepReports.HoldingRegister.DateTo = last?.EventDate ?? DateTime.Today;
					// Each holding gets its own file, named by its holding number and today's date
					// in yyyy-MM-dd form, so two resets on the same day build the same path.
					Reports.Create.ExportHoldingRegister(holding, Path.Combine(Documents.UserFolder, $"Holding Register {holding.HoldingNumber} {DateTime.Today:yyyy-MM-dd}.pdf"));
				}

				Status = "Archiving Flock Record";
				Settings.SheepReports.FlockManagementRecord.DateFrom = first?.EventDate ?? DateTime.Today;
				Settings.SheepReports.FlockManagementRecord.DateTo = last?.EventDate ?? DateTime.Today;
				Settings.SheepReports.FlockManagementRecord.Format = 0;
				Reports.Create.ExportFlockManagementRecord(Path.Combine(Documents.UserFolder, $"Flock Record {DateTime.Today:yyyy-MM-dd}.pdf"));
				
				Status = "Archiving On Farm At";
				Settings.SheepReports.OnFarmAt.Date = DateTime.Today;
				Settings.SheepReports.OnFarmAt.UseHoldingColour = true;
				Reports.Create.ExportOnFarmAt(Path.Combine(Documents.UserFolder, $"On Farm At {DateTime.Today:yyyy-MM-dd}.pdf"));
				
				Status = "Archiving Profit Report";
				Settings.SheepReports.ProfitReport.Format = 0;
				Settings.SheepReports.ProfitReport.DateFrom = first?.EventDate ?? DateTime.Today;
				Settings.SheepReports.ProfitReport.DateTo = last?.EventDate ?? DateTime.Today;
				Reports.Create.ExportProfitReport(Path.Combine(Documents.UserFolder, $"Profit Report {DateTime.Today:yyyy-MM-dd}.pdf"));

				Status = "Archiving Medicine Book";
				Settings.MedicalReports.MedicineBook.Format = 1;
				Settings.MedicalReports.MedicineBook.DateFrom = first?.EventDate ?? DateTime.Today;
				Settings.MedicalReports.MedicineBook.DateTo = last?.EventDate ?? DateTime.Today;
				Settings.MedicalReports.MedicineBook.SheepTagsLength = 0;
				Settings.MedicalReports.MedicineBook.IncludeCattle = false;
				Settings.MedicalReports.MedicineBook.IncludeSheep = true;
				Settings.MedicalReports.MedicineBook.IncludeOther = false;
				Settings.MedicalReports.MedicineBook.IncludeNoMeds = true;
				Settings.MedicalReports.MedicineBook.TreatmentReasonLength = 0;
				// The medicine book is exported twice with identical settings except Format: 1 for
				// this file and 2 for the OFG file.
				Medical.Reports.Create.ExportMedicineBook(Path.Combine(Documents.UserFolder, $"Medicine Book {DateTime.Today:yyyy-MM-dd}.pdf"));
				Settings.MedicalReports.MedicineBook.Format = 2;
				Medical.Reports.Create.ExportMedicineBook(Path.Combine(Documents.UserFolder, $"Medicine Book OFG {DateTime.Today:yyyy-MM-dd}.pdf"));

				// This unloading runs only inside the archive branch, after every export has been
				// called.
				Settings.UnloadSheep();
				Settings.UnloadMedicalReports();
			}

			Status = "Resetting Sheep";
			// This runs whether or not archiving was chosen. It comes last so the exports read the
			// records before they are reset.
			Reset.ResetSheep();
		}
	}
}
