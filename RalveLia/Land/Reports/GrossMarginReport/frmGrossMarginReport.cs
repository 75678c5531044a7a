/*
 * Gathers the options for a gross margin report, seeds them from the saved crop report settings,
 * and on save writes them back and chooses which crops the report covers. The data type choice
 * drives the rest: its value-changed handler shows or hides the crop type and crop year panels,
 * crop type is checked only for type 3, and Save reloads Crops by year or by type and year. Each
 * control's Validating handler and the form-wide Validation call the same check methods, and each
 * check clears its own error before testing again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using RalveLia.Common;
using RalveLia.Common.Land.CropTypeItems;
using RalveLia.Data;
using RalveLia.Data.Land;
using static RalveLia.Data.SettingsProvider.Reports.LandProvider.CropReport;

using ValraLin;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Validation;

namespace RalveLia.Land.Reports.GrossMarginReport
{
	public partial class frmGrossMarginReport : EditForm
	{
		/// <summary>
		/// Holds the caller's selection until Save replaces it for data types 2 and 3; for any
		/// other data type the list passed to the constructor is kept.
		/// </summary>
		public List<Crop> Crops;

		public frmGrossMarginReport(List<Crop> selected)
		{
			InitializeComponent();
			SetHeader("Gross Margin Report");

			// Set up the crop list we will report on
			Crops = selected;  // this can be overwritten later

			// Populate Drop Downs
			DisplayPairList<int> pl = new DisplayPairList<int>();
			pl.Add(Units.Hectare, "Hectare");
			pl.Add(Units.Acre, "Acre");
			ddDateType.Populate(DataTypeEnum.ValuePairs());
			ddAreaType.Populate(pl);
			ddNutrients.Populate(NutrientUnitEnum.ValuePairs());

			ddDateType.Value = Data.Settings.LandReports.CropReport.DataType;
			ddCropType.TypeId = Data.Settings.LandReports.CropReport.CropType;
			// The year starts at the current year rather than the saved CropYear, so Save stores
			// whatever year is shown.
			numCropYear.Value = DateTime.Today.Year;
			ddAreaType.Value = Data.Settings.LandReports.CropReport.AreaType;
			ddNutrients.Value = Data.Settings.LandReports.CropReport.NutrientUnit;

			ActiveControl = ddDateType;
		}

		/// <summary>
		/// All four checks run before CheckAllValidation, so every missing field is flagged at once
		/// rather than stopping at the first.
		/// </summary>
		protected override bool Validation()
		{
			ClearAllErrors();

			DateType_Validation();
			CropType_Validation();
			AreaType_Validation();
			Nutrients_Validation();

			return CheckAllValidation();
		}

		protected override void Save()
		{
			Status = "Saving Settings";

			Data.Settings.LandReports.CropReport.DataType = ddDateType.Value;
			Data.Settings.LandReports.CropReport.CropType = ddCropType.TypeId;
			// Saved even while the year panel is hidden; only data types 2 and 3 read it when
			// loading crops.
			Data.Settings.LandReports.CropReport.CropYear = numCropYear.AsInteger;
			Data.Settings.LandReports.CropReport.AreaType = ddAreaType.Value;
			Data.Settings.LandReports.CropReport.NutrientUnit = ddNutrients.Value;

			// For example, data type 3 loads the crops of the chosen crop type in the chosen year,
			// type 2 loads every crop of that year, and any other type keeps the current list.
			switch (Data.Settings.LandReports.CropReport.DataType)
			{
				case 2:
					Crops = CropFactory.LoadYear(Data.Settings.LandReports.CropReport.CropYear);
					break;

				case 3:
					Crops = CropFactory.LoadCropTypeYear(Data.Settings.LandReports.CropReport.CropType, Data.Settings.LandReports.CropReport.CropYear);
					break;
			}

			// Save settings
			Data.Settings.LandReports.Save();
		}

		/// <summary>
		/// Type 2 needs only a year and type 3 needs a crop type and a year; any other value hides
		/// both panels.
		/// </summary>
		private void ddDateType_ValueChanged(object sender, EventArgs e)
		{
			switch (ddDateType.Value)
			{
				case 2:
					pnlCropType.Visible = false;
					pnlCropYear.Visible = true;
					break;

				case 3:
					pnlCropType.Visible = true;
					pnlCropYear.Visible = true;
					break;
				
				default:
					pnlCropType.Visible = false;
					pnlCropYear.Visible = false;
					break;

			}
		}

		private void ddDateType_Validating(object sender, CancelEventArgs e)
		{
			DateType_Validation();
		}

		private void ddCropType_Validating(object sender, CancelEventArgs e)
		{
			CropType_Validation();
		}

		private void ddAreaType_Validating(object sender, CancelEventArgs e)
		{
			AreaType_Validation();
		}

		private void ddNutrients_Validating(object sender, CancelEventArgs e)
		{
			Nutrients_Validation();
		}

		private void DateType_Validation()
		{
			ClearError(-1, ddDateType);

			if (ddDateType.Empty)
			{
				AddError(-1, ValidationMessage.MissingSelect("Data type", 0), ddDateType, lblDataType);
				return;
			}

			// Type 1 reports on the list given to the constructor, so an empty list is an error.
			if (ddDateType.Value == 1)
			{
				if (!Crops.Any())
				{
					AddError(-1, new ValidationItem("No crops selected", 0), ddDateType, lblDataType);
					return;
				}
			}
		}

		private void CropType_Validation()
		{
			ClearError(-1, ddCropType);

			// Only type 3 uses the crop type.
			if (ddDateType.Value != 3)
				return;

			if (ddCropType.Empty)
			{
				AddError(-1, ValidationMessage.MissingSelect("Crop type", 0), ddCropType, lblCropType);
				return;
			}
		}

		private void AreaType_Validation()
		{
			ClearError(-1, ddAreaType);

			if (ddAreaType.Empty)
			{
				AddError(-1, ValidationMessage.MissingSelect("Area unit", 0), ddAreaType, lblAreaUnit);
				return;
			}
		}

		private void Nutrients_Validation()
		{
			ClearError(-1, ddNutrients);

			if (ddNutrients.Empty)
			{
				AddError(-1, ValidationMessage.MissingSelect("Nutrients", 0), ddNutrients, lblNutrients);
				return;
			}
		}

		/// <summary>
		/// Each input forwards its key-up to the base form's NavigateControl.
		/// </summary>
		private void OnNavigateControl(object sender, KeyEventArgs e)
		{
			NavigateControl(sender, e);
		}

		#region IDisposable Members

		/// <summary>
		/// Disposes the designer container when disposing, then lets the base form release its own
		/// resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
					components.Dispose();
			}

			base.Dispose(disposing);
		}

		#endregion

		#region Infragistics Designer

		private IContainer components;

		#endregion
	}
}
