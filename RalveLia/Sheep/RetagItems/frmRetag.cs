/*
 * Lists tag-replacement records in a grid built on frmTagReplacementGeneric. OnLoad loads every
 * record through RetagFactory into mSource, wraps it in a BindingListView as MainList, and
 * attaches the toolbar menu. The edit and delete overrides act on the selected rows and call
 * UpdateView only when the dialog or delete reports success. Toolbar clicks go to the base handler
 * first, and this form adds handling for the holding register.
 */
using ValraLin.Forms;
using RalveLia.Data.Sheep.Enums;
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;
using RalveLia.Sheep.Reports;

namespace RalveLia.Sheep.RetagItems
{
    public partial class frmRetag : frmTagReplacementGeneric
    {
        public frmRetag(FormLoadArgs args)
        {
            InitializeComponent();
            loadArgs = args;
        }

        protected override void EditItem()
        {
            // Editing needs exactly one selected row, so zero or several selected rows do nothing.
            if (SelectedRowCount() != 1) return;

            // Slaughter-mode records open their own edit dialog, and every other mode uses
            // frmEditRetag.
            if (SelectedObject().RetagMode == RetagMode.Slaughter)
            {
                using (var frm = new RalveLia.Sheep.RetagItems.frmEditRetagSlaughter(SelectedObject()))
                {
                    // The grid refreshes only on OK, so a cancelled edit leaves the view
                    // unchanged.
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        UpdateView();
                    }
                }
            }
            else
            {
                using (var frm = new RalveLia.Sheep.RetagItems.frmEditRetag(SelectedObject()))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        UpdateView();
                    }
                }
            }
        }

        protected override void DeleteItem()
        {
            if (!AnySelectedRows()) return;

            // The delete call receives both mSource and bSource, and the view refreshes only when
            // it returns true.
            if (EventItems.frmDeleteEvent.Delete(SelectedObjects(), mSource, bSource))
            {
                UpdateView();
            }
        }

        protected override ValraLin.Grid.Layout.GridLayoutTable DefaultLayout()
        {
            var layout = new ValraLin.Grid.Layout.GridLayoutTable();
            // Each column is placed at index layout.Count, so the order of these calls sets the
            // column order.
            layout.Add("Holding", false, layout.Count, 170, "Holding");
            layout.Add("FlockName", false, layout.Count, 120, "Flock Name");
            layout.Add("EventDate", false, layout.Count, 90, "Replacement Date");
            layout.Add("Qty", false, layout.Count, 70, "Qty");
            layout.Add("SheepTypeId", false, layout.Count, 170, "Sheep Type");
            layout.Add("OriginalTags", false, layout.Count, 190, "Original Tags");
            layout.Add("ReplacementTags", false, layout.Count, 190, "Replacement Tags");

            return layout;
        }

        protected override void FormatGrid(ValraLin.Grid.CyvirenGrid grd)
        {
            GridFormat.Event.Load(grd);
            GridFormat.Retag.Load(grd);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            batchtype = RalveLia.Data.Common.Enums.BatchType.SheepTagReplacement;

            heading = "All Tag Replacements ";
            // mSource is also the list that DeleteItem hands to the delete dialog.
            mSource = RalveLia.Data.Sheep.RetagFactory.LoadAll();
            MainList = new ValraLin.Data.Binding.BindingListView<RalveLia.Data.Sheep.Retag>(mSource);

            SetContextMenu(Toolbars);
        }

        private void Toolbars_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Every key is passed to the base ToolClick first, and only HoldingRegister gets extra
            // handling here.
            ToolClick(e.Tool.Key);
            switch (e.Tool.Key)
	        {
                case "HoldingRegister": Create.HoldingRegister(); break;
            }
        }
    }
}
