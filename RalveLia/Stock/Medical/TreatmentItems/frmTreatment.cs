using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using ValraLin.Data;
using ValraLin.Dialogs;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.DataFilters;
using ValraLin.Grid.Layout;
using Infragistics.Win.UltraWinEditors;
using RalveLia.Common.Membership;
using Farm = RalveLia.Data.Db.Farm;
using RalveLia.Data.Medical;
using RalveLia.Data.Stock;

namespace RalveLia.Medical.TreatmentItems
{
    /// <summary>
    /// Misc treatments: treatments of animals that are neither cattle nor sheep records.
    /// </summary>
    public class frmTreatment : frmTreatmentGeneric
    {
        private readonly IContainer components = new Container();
        private readonly UltraToolbarsManager Toolbars;

        public frmTreatment(FormLoadArgs args)
        {
            loadArgs = args;
            Toolbars = ListingMenu.Create(this, components, typeof(frmTreatmentGeneric), "Misc Treatment", "MedicineBook", "Medicine Book...");
            Toolbars.ToolClick += Toolbars_ToolClick;
        }

        protected override void AddItem()
        {
            if (Authentication.IsReadOnly())
                return;
            var item = new MiscTreatment { TreatmentDate = DateTime.Today };
            using (var frm = new frmEditTreatment(item, "Add Misc Treatment"))
            {
                if (frm.ShowDialog() != DialogResult.OK)
                    return;
                mSource.Add(item);
                UpdateView();
            }
        }

        protected override void EditItem()
        {
            if (SelectedRowCount() != 1)
                return;
            using (var frm = new frmEditTreatment(SelectedObject(), "Edit Misc Treatment"))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                    UpdateView();
            }
        }

        protected override void DeleteItem()
        {
            if (SelectedRowCount() == 0)
                return;
            var items = SelectedObjects().ToList();
            // Each treatment's dose goes back to stock as it is deleted, in the delete's transaction.
            EventHandler undoUsage = (sender, e) => ProductUsageFactory.UndoProductUsage(((MiscTreatment)sender).TreatmentId, Data.Stock.Enums.UsageOperation.MiscTreatment);
            items.ForEach(item => item.DataItemDeleted += undoUsage);
            using (var frm = new frmDelete(() => Farm.Connection.GetConnection(), items, "Misc Treatment"))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                    UpdateView();
            }
            items.ForEach(item => item.DataItemDeleted -= undoUsage);
        }

        protected override GridLayoutTable DefaultLayout()
        {
            var layout = new GridLayoutTable();
            layout.Add("TreatmentDate", false, layout.Count, 110, "Date", SortIndicator.Descending);
            layout.Add("Identification", false, layout.Count, 160, "Identification");
            layout.Add("MedicineName", false, layout.Count, 200, "Medicine");
            layout.Add("BatchNumber", false, layout.Count, 100, "Batch Number");
            layout.Add("Dose", false, layout.Count, 70, "Dose");
            layout.Add("TreatmentReason", false, layout.Count, 200, "Reason");
            layout.Add("MeatWithdrawalDate", false, layout.Count, 110, "Meat Withdrawal");
            return layout;
        }

        protected override void FormatGrid(CyvirenGrid grd)
        {
            var band = grd.DisplayLayout.Bands[0];
            var editor = new UltraTextEditor();
            foreach (string key in new[] { "TreatmentDate", "EndTreatmentDate", "MeatWithdrawalDate", "MeatOrganicWithdrawalDate" })
            {
                band.Columns[key].EditorComponent = editor;
                band.Columns[key].Editor.DataFilter = new DateEditorDataFilter();
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            heading = "All Misc Treatments ";
            mSource = MiscTreatmentFactory.LoadAll();
            MainList = new ValraLin.Data.Binding.BindingListView<MiscTreatment>(mSource);
            SetContextMenu(Toolbars);
        }

        private void Toolbars_ToolClick(object sender, ToolClickEventArgs e)
        {
            ToolClick(e.Tool.Key);
            if (e.Tool.Key == "MedicineBook")
                Reports.Create.MedicineBook();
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
    public class frmTreatmentGeneric : RalveLia.Common.Forms.Listing<MiscTreatment, MiscTreatmentFactory>
    {
    }
}
