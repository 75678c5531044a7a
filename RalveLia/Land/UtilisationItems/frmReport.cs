/*
 * Opens a report picker for a set of utilisations; each report has an image button and a link
 * label that share one click handler. The constructor takes the fields and the cropped land uses
 * from the utilisations once, and every handler stores a closure over them in RunReport. If the
 * auto-close setting is on, the handler only sets DialogResult to OK, which closes the modal form
 * without running anything and leaves RunReport set. Otherwise it runs the report at once and the
 * form stays open, so several reports can be run in turn.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ValraLin.Controls.Buttons;
using ValraLin.Controls.DrawFilters;
using static RalveLia.Data.Settings;
using RalveLia.Land.Reports;
using RalveLia.Data.Land;
using RalveLia.Common;
using Images = RalveLia.Common.Images;

namespace RalveLia.Land.UtilisationItems
{
    public partial class frmReport : ValraLin.Forms.EditForm
    {
        /// <summary>
        /// One entry per utilisation, in input order; a field shared by two utilisations appears
        /// twice, because Select does not remove duplicates.
        /// </summary>
        private readonly List<Field> fields;
        /// <summary>
        /// LandUse of each utilisation whose CropId is not -1; empty when none has a crop.
        /// </summary>
        private readonly List<Crop> crops;
        public frmReport(List<Utilisation> utilisations)
        {
            InitializeComponent();

            SetHeader("Reports");

            this.fields = utilisations.Select(item => item.Field).ToList();
            // Example: utilisations with CropId 5, -1 and 7 give a two-item list holding the first
            // and third LandUse.
            this.crops = utilisations.Any(item => item.CropId != -1) ? utilisations.Where(item => item.CropId != -1).Select(item => item.LandUse).ToList() : new List<Crop>();

            this.tbcTabs.DrawFilter = new NoFocusRect();

            #region image buttons
            this.btnFieldHistory.Appearance.Image = Images.Size48x48.Normal.Calendar;
            this.btnFieldHistory.HotTrackAppearance.Image = Images.Size48x48.Hot.Calendar;
            this.btnGrossMarginReport.Appearance.Image = Images.Size48x48.Normal.PoundVsPound;
            this.btnGrossMarginReport.HotTrackAppearance.Image = Images.Size48x48.Hot.PoundVsPound;
            this.btnCropReport.Appearance.Image = Images.Size48x48.Normal.PoundCoin;
            this.btnCropReport.HotTrackAppearance.Image = Images.Size48x48.Hot.PoundCoin;
            this.btnCropDistribution.Appearance.Image = Images.Size48x48.Normal.PieChart;
            this.btnCropDistribution.HotTrackAppearance.Image = Images.Size48x48.Hot.PieChart;
            this.btnRunningCosts.Appearance.Image = Images.Size48x48.Normal.PoundCoin;
            this.btnRunningCosts.HotTrackAppearance.Image = Images.Size48x48.Hot.PoundCoin;
            this.btnNutrientReport.Appearance.Image = Images.Size48x48.Normal.Structure;
            this.btnNutrientReport.HotTrackAppearance.Image = Images.Size48x48.Hot.Structure;
            this.btnTreatmentSummary.Appearance.Image = Images.Size48x48.Normal.MeasuringGlass;
            this.btnTreatmentSummary.HotTrackAppearance.Image = Images.Size48x48.Hot.MeasuringGlass;
            // Both NVZ buttons call the same handler, so the chained assignment gives them the
            // same normal image.
            this.btnNvzFieldRecords.Appearance.Image = this.btnNvzFieldRecords2.Appearance.Image = Images.Size48x48.Normal.OpenBook;
            this.btnNvzFieldRecords.HotTrackAppearance.Image = this.btnNvzFieldRecords2.HotTrackAppearance.Image = Images.Size48x48.Hot.OpenBook;
            #endregion
        }

        /// <summary>
        /// Null until a report button or label is clicked; each click replaces it, so only the last
        /// choice is kept.
        /// </summary>
        public System.Action RunReport { get; private set; }

        protected override void OnClickSettings(EventArgs e)
        {
            base.OnClickSettings(e);

            // The settings dialog is shown modally and disposed when it closes.
            using (var _f = new frmReportSettings()) _f.ShowDialog();
        }

        private void btnFieldHistory_Click(object sender, EventArgs e)
        {
            this.RunReport = () => Create.FieldHistory(this.fields);

            // Setting DialogResult on a modally shown form closes it; in this branch the report is
            // not run here.
            if (Application.LandUtilisationReportsAutoClose) { this.DialogResult = System.Windows.Forms.DialogResult.OK; }
            else { this.RunReport(); }
        }
        private void btnNvzFieldRecords_Click(object sender, EventArgs e)
        {
            this.RunReport = () => Nvz.Reports.Create.FieldRecords(this.fields);

            if (Application.LandUtilisationReportsAutoClose) { this.DialogResult = System.Windows.Forms.DialogResult.OK; }
            else { this.RunReport(); }
        }
        private void btnGrossMarginReport_Click(object sender, EventArgs e)
        {
            this.RunReport = () => Create.GrossMarginReport(this.crops);

            if (Application.LandUtilisationReportsAutoClose) { this.DialogResult = System.Windows.Forms.DialogResult.OK; }
            else { this.RunReport(); }
        }
        private void btnCropReport_Click(object sender, EventArgs e)
        {
            this.RunReport = () => Create.CropReport(this.crops);

            if (Application.LandUtilisationReportsAutoClose) { this.DialogResult = System.Windows.Forms.DialogResult.OK; }
            else { this.RunReport(); }
        }
        private void btnCropDistribution_Click(object sender, EventArgs e)
        {
            // Assigned as a method group, so this report uses neither the fields nor the crops.
            this.RunReport = Create.CropDistributionChart;

            if (Application.LandUtilisationReportsAutoClose) { this.DialogResult = System.Windows.Forms.DialogResult.OK; }
            else { this.RunReport(); }
        }
        private void btnRunningCosts_Click(object sender, EventArgs e)
        {
            this.RunReport = () => Create.RunningCosts(this.crops);

            if (Application.LandUtilisationReportsAutoClose) { this.DialogResult = System.Windows.Forms.DialogResult.OK; }
            else { this.RunReport(); }
        }
        private void btnNutrientReport_Click(object sender, EventArgs e)
        {
            this.RunReport = () => Create.NutrientReport(this.crops);

            if (Application.LandUtilisationReportsAutoClose) { this.DialogResult = System.Windows.Forms.DialogResult.OK; }
            else { this.RunReport(); }
        }

        private void btnTreatmentSummary_Click(object sender, EventArgs e)
        {
            // Takes no arguments, so it does not depend on which utilisations were passed in.
            this.RunReport = () => Create.TreatmentSummary();

            if (Application.LandUtilisationReportsAutoClose) { this.DialogResult = System.Windows.Forms.DialogResult.OK; }
            else { this.RunReport(); }
        }
    }
}
