/*
 * Lists complaints in a grid and adds, edits and deletes them through modal dialogs. OnLoad loads
 * every complaint into mSource and wraps that list in a BindingListView as MainList. AddItem
 * appends the new complaint to mSource itself, while edit and delete only call UpdateView after
 * their dialog returns OK. The toolbar handler passes each tool key to ToolClick and also builds
 * the complaints report when that tool is clicked.
 */
using System;
using System.Linq;
using ValraLin.Dialogs;
using ValraLin.Data.Binding;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using RalveLia.Common.Membership;
using RalveLia.Data.Contacts;
using RalveLia.Data.Db;
using RalveLia.Contacts.Reports;

namespace RalveLia.Contacts.ComplaintItems
{
    public partial class frmComplaint: frmComplaintGeneric
    {
        public frmComplaint(FormLoadArgs args)
        {
            InitializeComponent();
            loadArgs = args;
        }
        protected override void AddItem()
        {
            // Read-only users get no dialog; the method returns before anything is shown.
            if (Authentication.IsReadOnly())
                return;
            using (var f = new frmAddComplaint())
            {
                if (f.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    return;
                // The complaint goes into mSource before UpdateView so the refreshed view includes
                // it, and SelectRow then finds the new row by its ComplaintId.
                mSource.Add(f.Complaint);
                UpdateView();
                SelectRow(f.Complaint.ComplaintId);
            }
        }
        protected override void EditItem()
        {
            // Editing runs only when exactly one row is selected; zero or several selected rows do
            // nothing.
            if (SelectedRowCount() == 1)
            {
                using (var f = new frmEditComplaint(SelectedObject()))
                {
                    if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        UpdateView();
                    }
                }
            }
        }
        protected override void DeleteItem()
        {
            if (!AnySelectedRows())
                return;
            // ToList takes a snapshot of the selected objects, which frmDelete receives together
            // with the connection getter and the "Complaint" label.
            var items = SelectedObjects().ToList();
            using (var f = new frmDelete(RalveLia.Data.Db.Farm.Connection.GetConnection, items, "Complaint"))
            {
                if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    UpdateView();
                }
            }
        }
        protected override GridLayoutTable DefaultLayout()
        {
            var layout = new GridLayoutTable();
            // Passing layout.Count as the position places each column after those already added,
            // giving the order shown here.
            layout.Add("ComplaintDate", false, layout.Count, 120, "Complaint Date");
            layout.Add("Complainant", false, layout.Count, 130, "Complainant");
            layout.Add("NatureOfComplaint", false, layout.Count, 280, "Nature Of Complaint");
            layout.Add("ActionTaken", false, layout.Count, 280, "Action Taken");
            return layout;
        }
        protected override void FormatGrid(CyvirenGrid grd)
        {
            UltraGridBand band = grd.DisplayLayout.Bands[0];
            // ComplaintDate gets its own text editor, and that editor is given a
            // DateEditorDataFilter.
            UltraTextEditor DateEditor = new UltraTextEditor();
            band.Columns["ComplaintDate"].EditorComponent = DateEditor;
            band.Columns["ComplaintDate"].Editor.DataFilter = new ValraLin.Grid.DataFilters.DateEditorDataFilter();
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            batchtype = 202;
            var loadType = loadArgs.LoadType;
            heading = "All Complaints ";
            // mSource holds every complaint, and MainList is a BindingListView built over that
            // same list.
            mSource = ComplaintFactory.LoadAll(); 
            MainList = new BindingListView<Complaint>(mSource);
            SetContextMenu(Toolbars);
        }
        private void Toolbars_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Every tool key goes to ToolClick first; ComplaintsReport then also creates the
            // report.
            ToolClick(e.Tool.Key);
            if (e.Tool.Key == "ComplaintsReport")
            {
                Create.Complaints();
            }
        }
    }
}
