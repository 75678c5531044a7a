/*
 * Settings dialog that edits three calving-interval warning thresholds, counted in whole days and
 * held in Settings.Cattle.Tiles. The constructor copies the stored values into the editors. Save
 * writes the editors' integer values back and then persists the cattle settings. KeyUp on each of
 * the three editors goes through OnNavigateControl to the base form's NavigateControl.
 */
using ValraLin.Forms;
using ValraLin.Controls.Grid;
using ValraLin.Data;
using ValraLin.Data.Enums;
using System.Windows.Forms;
using System.ComponentModel;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using RalveLia.Data;
using RalveLia.Allflex;
using ValraLin.Hardware;
using Infragistics.Win.UltraWinEditors.Calculator;

namespace RalveLia.Home.Cattle.Dialogs
{
    public partial class frmCalvingInterval : EditForm
    {
        private System.ComponentModel.IContainer components;

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel panel8;
        private ValraLin.Controls.NumberEditors.PaddedEditor numAverageInterval;
        private Infragistics.Win.Misc.UltraLabel lblSaleDate;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private ValraLin.Controls.NumberEditors.PaddedEditor numApproaching410;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel infoTruTestOffspringSire;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private ValraLin.Controls.NumberEditors.PaddedEditor numLastCalvingInterval;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;

        /// <summary>
        /// InitializeComponent must run first, because it creates the editors that the next lines
        /// fill. The designer ranges are 1 to 10000 for Life Average and Last Above, and 1 to 400
        /// for Approaching 410; the stored values are cast to decimal because the editors' Value is
        /// decimal.
        /// </summary>
        public frmCalvingInterval()
        {
            this.InitializeComponent();
            this.SetHeader("Cattle Calving Interval");

            numAverageInterval.Value = (decimal)Settings.Cattle.Tiles.CalvingIntervalWarningDays;
            numLastCalvingInterval.Value = (decimal)Settings.Cattle.Tiles.LastCalvingIntervalWarningDays;
            numApproaching410.Value = (decimal)Settings.Cattle.Tiles.CalvingInterval410WarningDays;
        }

        /// <summary>
        /// Each threshold is read back with AsInteger, and Settings.Cattle.Save runs only after all
        /// three are assigned, so one call persists them together.
        /// </summary>
        protected override void Save()
        {
            this.Status = "Saving";

            Settings.Cattle.Tiles.CalvingIntervalWarningDays = numAverageInterval.AsInteger;
            Settings.Cattle.Tiles.LastCalvingIntervalWarningDays = numLastCalvingInterval.AsInteger;
            Settings.Cattle.Tiles.CalvingInterval410WarningDays = numApproaching410.AsInteger;

            Settings.Cattle.Save();
        }

        private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            this.NavigateControl(sender, e);
        }
    }
}
