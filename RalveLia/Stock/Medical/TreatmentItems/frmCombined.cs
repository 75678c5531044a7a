using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using ValraLin;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.DataFilters;
using ValraLin.Grid.Layout;
using RalveLia.Data.Medical;

namespace RalveLia.Medical.TreatmentItems
{
    /// <summary>
    /// All treatments, cattle, sheep and misc, in one read-only list; each is edited in its own
    /// section.
    /// </summary>
    public class frmCombined : frmCombinedGeneric
    {
        private readonly IContainer components = new Container();
        private readonly UltraToolbarsManager Toolbars;

        public frmCombined(FormLoadArgs args)
        {
            loadArgs = args;
            Toolbars = ListingMenu.Create(this, components, typeof(frmCombinedGeneric), "Treatment", "MedicineBook", "Medicine Book...", "AntibioticUsage", "Antibiotic Usage...");
            Toolbars.ToolClick += Toolbars_ToolClick;
        }

        /// <summary>
        /// The list is read-only: as with Add, a treatment is deleted in its own section.
        /// </summary>
        protected override void DeleteItem()
        {
            CyvirenMessageDialog.Show("Delete", "Sorry, this functionality is not currently available", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        protected override GridLayoutTable DefaultLayout()
        {
            var layout = new GridLayoutTable();
            layout.Add("TreatmentDate", false, layout.Count, 110, "Date", SortIndicator.Descending);
            layout.Add("Identification", false, layout.Count, 160, "Identification");
            layout.Add("NumberTreated", false, layout.Count, 80, "Treated");
            layout.Add("MedicineName", false, layout.Count, 200, "Medicine");
            layout.Add("BatchNumber", false, layout.Count, 100, "Batch Number");
            layout.Add("Dose", false, layout.Count, 70, "Dose");
            layout.Add("TreatmentReason", false, layout.Count, 200, "Reason");
            return layout;
        }

        protected override void FormatGrid(CyvirenGrid grd)
        {
            var band = grd.DisplayLayout.Bands[0];
            var editor = new UltraTextEditor();
            band.Columns["TreatmentDate"].EditorComponent = editor;
            band.Columns["TreatmentDate"].Editor.DataFilter = new DateEditorDataFilter();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            heading = "All Treatments ";
            mSource = TreatmentFactory.LoadListing();
            MainList = new ValraLin.Data.Binding.BindingListView<Treatment>(mSource);
            SetContextMenu(Toolbars);
        }

        private void Toolbars_ToolClick(object sender, ToolClickEventArgs e)
        {
            ToolClick(e.Tool.Key);
            if (e.Tool.Key == "MedicineBook")
                Reports.Create.MedicineBook();
            else if (e.Tool.Key == "AntibioticUsage")
                Reports.Create.AntibioticUsage();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                components.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Non-generic base that the toolbars manager names as its dock container type.
    /// </summary>
    public class frmCombinedGeneric : RalveLia.Common.Forms.Listing<Treatment, TreatmentFactory>
    {
    }
}
