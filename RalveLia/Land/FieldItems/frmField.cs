using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using RalveLia.Common.Forms;
using RalveLia.Common.Membership;
using RalveLia.Data.Land;
using ValraLin.Data.Binding;
using ValraLin.Dialogs;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Land.FieldItems
{
    /// <summary>
    /// Lists the fields on their own (the Land menu's "Fields Only"): add, view/edit and delete go
    /// through the field dialogs, as on the utilisation screen.
    /// </summary>
    public class frmField : RalveLia.Common.Forms.Listing<Field, FieldFactory>
    {
        private System.ComponentModel.IContainer components;
        private UltraToolbarsManager Toolbars;

        public frmField(FormLoadArgs args) : base()
        {
            InitializeComponent();
            loadArgs = args;
        }

        protected override void AddItem()
        {
            if (Authentication.IsReadOnly()) return;

            using (var frm = new frmAddField())
            {
                if (frm.ShowDialog() != DialogResult.OK) return;

                mSource.Add(frm.Field);
                UpdateView();
            }
        }

        protected override void EditItem()
        {
            if (SelectedRowCount() != 1) return;

            using (var frm = new frmEditField(SelectedObject()))
            {
                switch (frm.ShowDialog())
                {
                    case DialogResult.OK:
                        UpdateView();
                        break;
                    case DialogResult.Abort:
                        Navigate(frm.LoadOnExit);
                        break;
                }
            }
        }

        protected override void DeleteItem()
        {
            if (SelectedRowCount() == 0) return;

            using (var dlg = new frmDelete(Farm.Connection.GetConnection, SelectedObjects().ToList(), "Field", "Fields"))
            {
                if (dlg.ShowDialog() == DialogResult.OK) UpdateView();
            }
        }

        protected override GridLayoutTable DefaultLayout()
        {
            var res = new GridLayoutTable();
            res.Add("FieldName", false, res.Count, 200, "Field Name", Infragistics.Win.UltraWinGrid.SortIndicator.Ascending);
            res.Add("OsGridReference", false, res.Count, 110, "OS Grid Ref");
            res.Add("NgFieldNumber", false, res.Count, 90, "Field No.");
            res.Add("TotalArea", false, res.Count, 90, "Total Area");
            res.Add("SoilCategory", false, res.Count, 140, "Soil Category");
            res.Add("NvZone", false, res.Count, 120, "NVZ");
            return res;
        }

        protected override void FormatGrid(CyvirenGrid grd)
        {
            GridFormat.Field.Load(grd);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            batchtype = 402;
            heading = "All Fields ";
            mSource = FieldFactory.LoadAll();
            MainList = new BindingListView<Field>(mSource);
            SetContextMenu(Toolbars);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Toolbars = new UltraToolbarsManager(components) { DockWithinContainer = this };
            var gridMenu = new PopupMenuTool("GridMenu");
            var tools = new[] { new ButtonTool("AddItem"), new ButtonTool("EditItem"), new ButtonTool("DeleteItem"), new ButtonTool("GridSetup") };
            tools[0].SharedPropsInternal.Caption = "Add Field...";
            tools[1].SharedPropsInternal.Caption = "View/Edit Field...";
            tools[2].SharedPropsInternal.Caption = "Delete Field...";
            tools[3].SharedPropsInternal.Caption = "Grid Setup...";
            Toolbars.Tools.Add(gridMenu);
            Toolbars.Tools.AddRange(tools);
            foreach (var tool in tools) gridMenu.Tools.AddTool(tool.Key);
            Toolbars.ToolClick += (sender, e) => ToolClick(e.Tool.Key);
            Name = "frmField";
            Text = "frmField";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }
    }
}
