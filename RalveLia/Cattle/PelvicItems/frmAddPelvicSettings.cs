/*
 * Edits the shared pelvic standardisation settings: the constructor copies the sample age, target
 * area and two monthly-change figures from the cattle business details into the editors, and Save
 * writes them back and persists them with SaveCattle.
 */
using Enums = ValraLin.Data.Enums;

using ValraLin.Controls;
using ValraLin.Forms;

using Infragistics.Win;

using RalveLia.Contacts.PersonItems;
using RalveLia.Contacts.LocationItems;
using RalveLia.Data;

namespace RalveLia.Cattle.PelvicItems
{
    public partial class frmAddPelvicSettings : EditForm
    {
        public frmAddPelvicSettings()
        {
            this.InitializeComponent();

            SetHeader("Add Pelvic Measurements");

            // Set after InitializeComponent so the stored values replace the designer defaults.
            this.numAgeMonth.Value = RalveLia.Data.Globals.BusinessDetails.Cattle.PelvicStandardAgeMonths;

            this.numTargetArea.Value = RalveLia.Data.Globals.BusinessDetails.Cattle.PelvicStandardTargetArea;
            this.numMonthlyBritish.Value = RalveLia.Data.Globals.BusinessDetails.Cattle.PelvicStandardMonthlyBritish;
            this.numMonthlyOther.Value = RalveLia.Data.Globals.BusinessDetails.Cattle.PelvicStandardMonthlyOther;


        }


        protected override void Save()
        {

            Status = "Saving Settings";

            // Whole months, matching the editor's zero decimal places and 1–99 range.
            RalveLia.Data.Globals.BusinessDetails.Cattle.PelvicStandardAgeMonths = numAgeMonth.AsInteger;

            RalveLia.Data.Globals.BusinessDetails.Cattle.PelvicStandardTargetArea = numTargetArea.AsDecimal;
            RalveLia.Data.Globals.BusinessDetails.Cattle.PelvicStandardMonthlyBritish = numMonthlyBritish.AsDecimal;
            RalveLia.Data.Globals.BusinessDetails.Cattle.PelvicStandardMonthlyOther = numMonthlyOther.AsDecimal;

            // Runs after all four properties are assigned, so one call persists them.
            RalveLia.Data.Globals.BusinessDetails.SaveCattle();

        }

        /// <summary>
        /// Shared KeyUp handler for all four number editors.
        /// </summary>
        private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            this.NavigateControl(sender, e);
        }
    }
}
