/*
 * Checks off the UI thread whether an organic manure application would take any field's nitrogen
 * over 250 per unit of spreadable area within a twelve-month window. Run copies the inputs into
 * fields, shows the loading picture and starts the worker. The worker reads those fields and
 * returns the list of failing entries. The completion handler then shows one of three states:
 * passed, failed with the failing fields listed in picFailed's tooltip, or error.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ValraLin.Data;

namespace RalveLia.Land.FertItems
{    
    public partial class OrganicManureFieldCheck : UserControl
    {   
        /// <summary>
        /// These inputs are copied in by Run and read by the worker thread.
        /// </summary>
        private BindingList<FertExtension> ferts;
        private DateTime operationDate;
        private decimal rate;
        private int rateUnit;
        private decimal nitrogenContent;

        public OrganicManureFieldCheck()
        {
            InitializeComponent();
            this.operationDate = ValraLin.Data.Constants.BLANK_DATE;
            this.rate = default(decimal);
            this.rateUnit = 103;
            this.nitrogenContent = default(decimal);
            // assign images
            this.picFailed.Image = ValraLin.Images.Size32x32.Normal.Warning;
            this.picLoading.Image = ValraLin.Images.Size48x48.Animation.Loading;
        }

        /// <summary>
        /// If a check is already running, the inputs and display are still updated, but no second
        /// check starts.
        /// </summary>
        public void Run(BindingList<FertExtension> ferts, DateTime operationDate, decimal rate, int rateUnit, decimal nitrogenContent)
        {
            this.ferts = ferts;
            this.operationDate = operationDate;
            this.rate = rate;
            this.rateUnit = rateUnit;
            this.nitrogenContent = nitrogenContent;
            this.picPassed.Visible = false;
            this.picFailed.Visible = false;
            this.picLoading.Visible = true;
            this.lblResult.Text = "Checking Fields...";
            // Resets the background that a previous failed or errored check turned yellow.
            this.pnlContent.Appearance.BackColor = this.lblResult.Appearance.BackColor = Common.ColourCache.C1Background;
            if (!this.worker.IsBusy)
            {
                this.worker.RunWorkerAsync();
            }
        }

        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The target unit depends on whether rateUnit is a capacity unit.
            decimal kgPerHa = ValraLin.Data.Units.Convert(this.rateUnit, this.rate, ValraLin.Data.Units.IsCapacity(this.rateUnit) ? 201 : 103);
            decimal kgNperHa = kgPerHa.Percentage(this.nitrogenContent);
            // An application that alone exceeds 250 fails every field, so every entry is returned
            // without querying the database.
            if (kgNperHa > 250)
            {
                e.Result = this.ferts.ToList();
                return;
            }
            var result = new List<FertExtension>();
            using (ValraLin.Data.CyvirenConnection connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open();
                foreach (FertExtension fert in this.ferts)
                {
                    RalveLia.Data.Land.FertFactory.LoadFieldBetweenOrganic(fert.Fert.FieldId, operationDate.PreviousYears(1), operationDate.AddYears(1).AddDays(-1));
                }
                foreach (FertExtension fert in this.ferts)
                {
                    var field = RalveLia.Data.Land.FertFactory.LoadFieldBetweenOrganic(fert.Fert.FieldId, operationDate.PreviousYears(1), operationDate.AddYears(1).AddDays(-1));
                    // Each application on or before the operation date opens a window running from
                    // its own date to one day short of a year later.
                    foreach (RalveLia.Data.Land.Fert fLatestApplications in from a in field where a.OperationDate <= operationDate select a)
                    {
                        var total =
                        (
                            from item in field
                            where item.OperationDate >= fLatestApplications.OperationDate && item.OperationDate <= fLatestApplications.OperationDate.AddYears(1).AddDays(-1)
                            select item.NitrogenAppliedKg
                        ).Sum();
                        // This adds the new application's nitrogen to the window total and divides
                        // by the spreadable area. For example, a total of 1000, a kgNperHa of 60
                        // and an AreaApplied of 5 over a spreadable area of 5 gives (1000 + 300) /
                        // 5 = 260, which fails. A spreadable area of zero throws, and that shows
                        // as the error state.
                        if (((total + (kgNperHa * fert.AreaApplied)) / fert.Fert.SpreadableAreaOrganic) > 250)
                        {
                            result.Add(fert);
                            // One failing window is enough, so each entry is listed at most once.
                            break;
                        }
                    }
                }
            }
            e.Result = result;
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.picLoading.Visible = false;
            // Any exception from the worker, including a failed connection or a division by zero,
            // ends here instead of in the pass or fail states.
            if (e.Error != null)
            {
                this.picFailed.Visible = true;
                this.lblResult.Text = "Sorry, there's been an error calculating";
                this.pnlContent.Appearance.BackColor = this.lblResult.Appearance.BackColor = Color.FromArgb(255, 255, 170);
                return;
            }
            // Both worker paths return a List, so this cast holds whenever there is no error.
            var results = (List<FertExtension>)e.Result;
            if (results.Count == 0)
            {
                this.picPassed.Visible = true;
                this.lblResult.Text = "Applications within Organic Manure N Field Limit";
                return;
            }
            this.picFailed.Visible = true;
            this.lblResult.Text = results.Count.ToString() + " fields could potentially be over the field limit";
            this.pnlContent.Appearance.BackColor = this.lblResult.Appearance.BackColor = Color.FromArgb(255, 255, 170);
            StringBuilder warning = new StringBuilder();
            // Rebuilds the formatted tooltip text on each failure, replacing the designer text,
            // and ends with one bullet per failing entry.
            warning.Append("<span style=\"font-family:Arial; font-size:10pt;\">");            
            warning.Append("The rules set out in the guidance document Nitrate Vulnerable Zones in England <br/>");
            warning.Append("for 2013 to 2016 (June 2013) state:<br/>");
            warning.Append("<br/>");
            warning.Append("<span style=\"color:#999999; font-size:9pt;\">");
            warning.Append("YOU MUST NOT spread organic manures to any field at rate which would result in<br/>");
            warning.Append("the total nitrogen supplied exceeding 250 kg N/ha in any rolling 12 month period.<br/>");
            warning.Append("<br/>");
            warning.Append("From 17 May 2013, subject to conditions, you may apply more than 250 kg N/ha in a<br/>");
            warning.Append("rolling 12 month period if the only organic manure you apply to a field is compost. In<br/>");
            warning.Append("this case, you may apply compost containing<br/>");
            warning.Append("• up to 500 kg N/ha every two years; you can apply the compost on any land as<br/>");
            warning.Append("a mulch or work it into the soil; or<br/>");
            warning.Append("Page 38 of 125<br/>");
            warning.Append("Chapter 8 - Applying manures<br/>");
            warning.Append("• up to 1,000 kg N/ha every four years; the compost must only be applied as a<br/>");
            warning.Append("mulch, and only in an orchard (growing fruit of the genera Malus, Prunus or<br/>");
            warning.Append("Pyrus)<br/>");
            warning.Append("<br/>");
            warning.Append("<span style=\"color:Black; font-size:10pt;\">");
            warning.Append("The following fields exceed the 250 kg N/ha limit:<br/>");
            warning.Append("</span>");
            warning.Append("<br/>");
            foreach (var res in results)
            {
                warning.Append(" • ").Append(res.Fert.FullDesignation()).Append("<br/>");
            }
            warning.Append("</span></span>");
            this.TileToolTipManager.GetUltraToolTip(this.picFailed).ToolTipTextFormatted = warning.ToString();
        }
        
    }    
}
