using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using ValraLin.Dialogs;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using RalveLia.Common.Membership;
using Farm = RalveLia.Data.Db.Farm;
using RalveLia.Data.Medical;

namespace RalveLia.Medical.HealthPlanItems
{
    /// <summary>
    /// The herd health plan, one row a month: vaccinations, wormers, other treatments and comments.
    /// </summary>
    public class frmHealthPlan : frmHealthPlanGeneric
    {
        private readonly IContainer components = new Container();
        private readonly UltraToolbarsManager Toolbars;

        public frmHealthPlan(FormLoadArgs args)
        {
            loadArgs = args;
            Toolbars = ListingMenu.Create(this, components, typeof(frmHealthPlanGeneric), "Health Plan Month");
            Toolbars.ToolClick += (sender, e) => ToolClick(e.Tool.Key);
        }

        protected override void AddItem()
        {
            if (Authentication.IsReadOnly())
                return;
            var item = new HealthPlan { PlanMonth = DateTime.Today.Month, PlanYear = DateTime.Today.Year };
            using (var frm = new frmEditHealthPlan(item, "Add Health Plan Month"))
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
            using (var frm = new frmEditHealthPlan(SelectedObject(), "Edit Health Plan Month"))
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
            using (var frm = new frmDelete(() => Farm.Connection.GetConnection(), items, "Health Plan Month"))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                    UpdateView();
            }
        }

        protected override GridLayoutTable DefaultLayout()
        {
            var layout = new GridLayoutTable();
            layout.Add("PlanYear", false, layout.Count, 60, "Year", SortIndicator.Descending);
            layout.Add("PlanMonth", false, layout.Count, 90, "Month", SortIndicator.Descending);
            layout.Add("Vaccinations", false, layout.Count, 220, "Vaccinations");
            layout.Add("Wormers", false, layout.Count, 220, "Wormers");
            layout.Add("Others", false, layout.Count, 220, "Others");
            layout.Add("Comments", false, layout.Count, 220, "Comments");
            return layout;
        }

        protected override void FormatGrid(CyvirenGrid grd)
        {
            var list = new Infragistics.Win.ValueList();
            for (int month = 1; month <= 12; month++)
                list.ValueListItems.Add(month, System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(month));
            grd.DisplayLayout.Bands[0].Columns["PlanMonth"].ValueList = list;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            heading = "Health Plan ";
            mSource = new HealthPlanFactory().LoadAllItems();
            MainList = new ValraLin.Data.Binding.BindingListView<HealthPlan>(mSource);
            SetContextMenu(Toolbars);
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
    public class frmHealthPlanGeneric : RalveLia.Common.Forms.Listing<HealthPlan, HealthPlanFactory>
    {
    }
}
