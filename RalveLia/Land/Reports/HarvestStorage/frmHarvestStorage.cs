/*
 * Collects harvest storage report settings: a data type and, for data type 2, a crop year. The
 * constructor loads the saved data type and sets the year to the current one. Validation requires
 * a data type, and for data type 1 at least one of the stores passed in. Save persists the chosen
 * data type; for data type 2 it first replaces Stores with the stores loaded for the entered year.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ValraLin;
using ValraLin.Data;

namespace RalveLia.Land.Reports.HarvestStorage
{
    /// <summary>Form to enter report parameters.</summary>
    public partial class frmHarvestStorage : ValraLin.Forms.EditForm
    {
        /// <param name="stores">stores selected for report</param>
        public frmHarvestStorage(List<Data.Land.HarvestStorage.Store> stores)
        {
            InitializeComponent();

            SetHeader("Harvest Storage");

            Stores = stores;

            ddDataType.Populate(Data.Land.Enums.Reports.HarvestStorageDataType.ValuePairs());
            ddDataType.Value = Data.Settings.LandReports.HarvestStorage.DataType;

            // This overrides the designer's default of 1900; the editor accepts only 1900 to 3000.
            numYear.Value = DateTime.Today.Year;

            ActiveControl = ddDataType;
        }

        public List<Data.Land.HarvestStorage.Store> Stores { get; private set; }

        protected override bool Validation()
        {
            ClearAllErrors();

            DateType_Validation();

            return CheckAllValidation();
        }

        protected override void Save()
        {
            Status = "Saving Settings";

            // For data type 2, the caller's list is discarded, so callers should read Stores after
            // Save.
            if (ddDataType.Value == 2)
            {
                Stores = Data.Land.HarvestStorage.StoreFactory.LoadYear(numYear.AsInteger);
            }

            Data.Settings.LandReports.HarvestStorage.DataType = ddDataType.Value;
            Data.Settings.LandReports.Save();
        }

        void ddDateType_ValueChanged(object sender, EventArgs e)
        {
            pnlCropYear.Visible = ddDataType.Value == 2;
        }

        void ddDateType_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DateType_Validation();
        }

        void DateType_Validation()
        {
            // Clearing first keeps repeated checks, from Validating and from Validation, from
            // stacking duplicate errors.
            ClearError(-1, ddDataType);

            if (ddDataType.Empty)
            {
                AddError(-1, ValraLin.Validation.ValidationMessage.MissingSelect("Data type", 0), ddDataType, lblDataType);
            }
            else if (ddDataType.Value == 1)
            {
                // Data type 1 reports on the stores passed in, so an empty list blocks the report.
                if (!Stores.Any())
                {
                    AddError(-1, new ValraLin.Validation.ValidationItem("No stores selected", 0), ddDataType, lblDataType);
                }
            }
        }

        void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }
    }
}
