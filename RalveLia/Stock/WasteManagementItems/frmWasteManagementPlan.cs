using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using RalveLia.Common.Membership;
using RalveLia.Data;
using RalveLia.Data.Contacts;
using RalveLia.Data.Stock;
using RalveLia.Data.Stock.Enums;
using RalveLia.Stock.Reports;
using ValraLin.Data.Binding;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Layout;

namespace RalveLia.Stock.WasteManagementItems
{
    /// <summary>
    /// The farm waste management plan: one row for each step of each holding's plan, each with
    /// the farmer's own description.
    /// </summary>
    public class frmWasteManagementPlan : RalveLia.Common.Forms.Listing<WasteManagementPlan, WasteManagementPlanFactory>
    {
        private readonly IContainer components = new Container();
        private readonly UltraToolbarsManager Toolbars;

        public frmWasteManagementPlan(FormLoadArgs args)
        {
            loadArgs = args;
            Toolbars = RalveLia.Medical.ListingMenu.Create(this, components, typeof(RalveLia.Common.Forms.Listing<WasteManagementPlan, WasteManagementPlanFactory>),
                "Waste Management Plan", "WasteManagementPlanReport", "Waste Management Plan Report...");
            Toolbars.ToolClick += Toolbars_ToolClick;
        }

        /// <summary>Adds the steps of the plan, unsaved and empty, for each holding without them.</summary>
        protected override void AddItem()
        {
            if (Authentication.IsReadOnly()) return;
            foreach (Holding holding in Globals.Holdings)
                foreach (int step in Enumerable.Range(WasteManagementPlanStep.SlurryProduction, WasteManagementPlanStep.FieldsLowRiskRunoff + 1))
                    if (!mSource.Any(item => item.Holding == holding.HoldingId && item.Steps == step))
                        mSource.Add(new WasteManagementPlan(holding.HoldingId, step));
            UpdateView();
        }

        /// <summary>Edits the description of the chosen step and saves it.</summary>
        protected override void EditItem()
        {
            if (SelectedRowCount() != 1 || Authentication.IsReadOnly()) return;
            WasteManagementPlan plan = SelectedObject();
            using (var frm = new Form { Text = plan.StepsText, Size = new Size(480, 300), StartPosition = FormStartPosition.CenterParent, FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false, MaximizeBox = false })
            {
                var txt = new TextBox { Multiline = true, Text = plan.Description, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Vertical };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                frm.Controls.AddRange(new Control[] { txt, ok });
                frm.AcceptButton = ok;
                if (frm.ShowDialog(this) != DialogResult.OK) return;
                plan.Description = txt.Text;
                plan.Update();
                UpdateView();
            }
        }

        protected override void DeleteItem()
        {
            if (!AnySelectedRows()) return;
            using (var frm = new ValraLin.Dialogs.frmDelete(() => RalveLia.Data.Db.Farm.Connection.GetConnection(), SelectedObjects().ToList(), "Waste Management Plan Step"))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                    UpdateView();
            }
        }

        protected override GridLayoutTable DefaultLayout()
        {
            var layout = new GridLayoutTable();
            layout.Add("Holding", false, layout.Count, 150, "Holding");
            layout.Add("StepsText", false, layout.Count, 250, "Step");
            layout.Add("Description", false, layout.Count, 400, "Description");
            return layout;
        }

        protected override void FormatGrid(CyvirenGrid grd)
        {
            var list = new Infragistics.Win.ValueList();
            foreach (Holding holding in Globals.Holdings) list.ValueListItems.Add(holding.HoldingId, holding.HoldingNumber + " " + holding.HoldingName);
            grd.DisplayLayout.Bands[0].Columns["Holding"].ValueList = list;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            batchtype = RalveLia.Data.Common.Enums.BatchType.StockWasteManagement;
            heading = "Waste Management Plan ";
            mSource = WasteManagementPlanFactory.LoadAll();
            MainList = new BindingListView<WasteManagementPlan>(mSource);
            SetContextMenu(Toolbars);
        }

        private void Toolbars_ToolClick(object sender, ToolClickEventArgs e)
        {
            ToolClick(e.Tool.Key);
            if (e.Tool.Key == "WasteManagementPlanReport")
                Create.WasteManagementPlanReport(mSource.ToList());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) components.Dispose();
            base.Dispose(disposing);
        }
    }
}
