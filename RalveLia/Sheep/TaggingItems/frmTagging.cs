/*
 * Lists tagging records in a grid and keeps that list in step with edits and deletions. OnLoad
 * fills mSource from TaggingFactory.LoadAll and wraps it in the binding view behind the grid.
 * EditItem folds each tagging returned by the edit dialog back into mSource through
 * CheckListEntity, and DeleteItem hands the selection and both lists to the shared delete dialog.
 * Toolbar clicks go to the base handler first.
 */
using System;
using System.Linq;
using System.Linq.Expressions;

using Infragistics.Win.UltraWinToolbars;
using RalveLia.Sheep.TaggingItems;
using RalveLia.Sheep.EventItems;
using RalveLia.Data.Sheep;
using ValraLin.Data.EntityList;
using ValraLin.Forms;

namespace RalveLia.Sheep.TaggingItems
{
    public partial class frmTagging : frmTaggingGeneric
    {
        #region Constructor

        public frmTagging(FormLoadArgs args)
        {
            InitializeComponent();
            // Kept for OnLoad, which reads its LoadType when the form loads.
            loadArgs = args;

        }

        #endregion

        #region Abstract Overrides

        protected override void EditItem()
        {
            // Editing needs exactly one row, so zero or several selected rows do nothing.
            if (SelectedRowCount() != 1)
                return;

            // The selected row is read as an Event so that its GroupId can be passed to the
            // dialog.
            using (var frm = new frmEditTagging(((RalveLia.Data.Sheep.Event)SelectedObject()).GroupId))
            {
                if (frm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    return;

                foreach (var tagging in frm.Taggings)
                    this.CheckListEntity(tagging);

                this.UpdateView();
            }
        }

        protected override void DeleteItem()
        {
            if (!AnySelectedRows())
                return;

            // The grid refreshes only when Delete returns true.
            if (frmDeleteEvent.Delete(SelectedObjects(), new BatchableList<Tagging>[] { mSource, bSource }))
                this.UpdateView();
        }

        protected override ValraLin.Grid.Layout.GridLayoutTable DefaultLayout()
        {
            var table = new ValraLin.Grid.Layout.GridLayoutTable();

            table.Add("FlockName", false, table.Count, 120, "Flock Name");
            table.Add("EventDate", false, table.Count, 90, "Date Tagged");
            table.Add("Qty", false, table.Count, 70, "Qty");
            table.Add("SheepTypeId", false, table.Count, 170, "Sheep Type");
            table.Add("Holding", false, table.Count, 150, "Holding");

            return table;
        }

        protected override void FormatGrid(ValraLin.Grid.CyvirenGrid grd)
        {
            RalveLia.Sheep.GridFormat.Event.Load(grd);
        }

        #endregion

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            this.batchtype = RalveLia.Data.Common.Enums.BatchType.SheepTagging;

            var loadType = this.loadArgs.LoadType;

            this.heading = "All Taggings ";
            this.mSource = TaggingFactory.LoadAll();
            this.MainList = new ValraLin.Data.Binding.BindingListView<RalveLia.Data.Sheep.Tagging>(mSource);
            this.SetContextMenu(this.Toolbars);
        }

        private void Toolbars_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            this.ToolClick(e.Tool.Key);

            // The base ToolClick runs for every key, and the holding register button also builds
            // its report here.
            if (e.Tool.Key == "HoldingRegister")
                RalveLia.Sheep.Reports.Create.HoldingRegister();
        }

        private void CheckListEntity(Tagging tagging)
        {
            var inList = !tagging.IsDeleted;
            // Entries are matched by comparing each PrimaryKey with the tagging's EventId.
            var testEntity = mSource.FirstOrDefault(item => item.PrimaryKey == tagging.EventId);

            // A deleted tagging that is present is removed, and a live one that is absent is
            // added. Every other case, including a deleted tagging not in the list, falls to
            // Replace, which also updates bSource when it is set.
            if (!inList && testEntity != null)
                mSource.Remove(testEntity);
            else if (inList && testEntity == null)
                mSource.Add(tagging);
            else
            {
                mSource.Replace(tagging);
                bSource?.Replace(tagging);
            }

            UpdateView();
        }
    }
}
