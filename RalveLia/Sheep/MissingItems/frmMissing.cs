/*
 * Lists missing-animal records in the shared listing grid and lets the user edit or undo them.
 * OnLoad fills mSource from MissingFactory and wraps it in a BindingListView as MainList. EditItem
 * and DeleteItem open dialogs, then bring mSource, and bSource where it is set, in line with what
 * those dialogs changed before refreshing the view. Toolbar clicks go to the base ToolClick first,
 * and the holding register report is handled here.
 */
using RalveLia.Sheep;
using RalveLia.Sheep.EventItems;
using Infragistics.Win.UltraWinToolbars;
using ValraLin.Data.Binding;
using ValraLin.Data.EntityList;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using System;
using System.Linq;
using System.Windows.Forms;

namespace RalveLia.Sheep.MissingItems
{
    public partial class frmMissing : frmMissingGeneric
    {
        public frmMissing(FormLoadArgs args)
        {
            this.InitializeComponent();
            this.loadArgs = args;
        }

        /// <summary>
        ///     The on edit item.
        /// </summary>
        protected override void EditItem()
        {
            // Editing needs exactly one selected row; none or several do nothing.
            if (this.SelectedRowCount() != 1)
            {
                return;
            }
            using (var form = new frmEditMissing(((Data.Sheep.Event)this.SelectedObject()).GroupId))
            {
                if (form.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                // Each returned record is reconciled with the list by event id, which adds,
                // removes or replaces it.
                foreach (var missing in form.Missings)
                {
                    this.CheckListEntity(missing);
                }
                this.UpdateView();
            }
        }

        /// <summary>
        ///     The on delete item.
        /// </summary>
        protected override void DeleteItem()
        {
            if (this.AnySelectedRows())
            {
                // Both lists are passed so the delete can update each of them; the view refreshes
                // only when Delete returns true.
                if (frmDeleteEvent.Delete(this.SelectedObjects(), new BatchableList<Data.Sheep.Missing>[] { this.mSource, this.bSource }))
                {
                    this.UpdateView();
                }
            }
        }

        /// <summary>
        ///     The on default layout.
        /// </summary>
        /// <returns>
        ///     The default layout table.
        /// </returns>
        protected override GridLayoutTable DefaultLayout()
        {
            GridLayoutTable layout = new GridLayoutTable();
            // Passing layout.Count as the position puts each column after the previous one, giving
            // positions 0 to 4 in this order.
            layout.Add("Holding", false, layout.Count, 120, "Holding");
            layout.Add("FlockName", false, layout.Count, 120, "Flock Name");
            layout.Add("EventDate", false, layout.Count, 90, "Missing Date");
            layout.Add("Qty", false, layout.Count, 70, "Qty");
            layout.Add("SheepTypeId", false, layout.Count, 170, "Sheep Type");
            return layout;
        }

        /// <summary>
        ///     The on format grid.
        /// </summary>
        protected override void FormatGrid(CyvirenGrid grd)
        {
            GridFormat.Event.Load(grd);
            GridFormat.Transport.Load(grd);
        }

        /// <summary>
        ///     The on loading data from the db.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.batchtype = RalveLia.Data.Common.Enums.BatchType.SheepMissing;
            var loadType = this.loadArgs.LoadType;
            this.heading = "All Missings ";

            // mSource is assigned before the view is built because BindingListView wraps this
            // list.
            this.mSource = Data.Sheep.MissingFactory.LoadAll();
            this.MainList = new BindingListView<Data.Sheep.Missing>(this.mSource);
            this.SetContextMenu(this.Toolbars);
        }

        /// <summary>
        ///     The on tool click.
        /// </summary>
        /// <param name="sender">
        ///     The sender.
        /// </param>
        /// <param name="e">
        ///     The e.
        /// </param>
        private void Toolbars_ToolClick(object sender, ToolClickEventArgs e)
        {
            // process the tool click normally
            this.ToolClick(e.Tool.Key);

            // Then switch on the tool key
            switch (e.Tool.Key)
            {
                // Only HoldingRegister gets extra handling here; every other key relies on the
                // base ToolClick call above.
                case "HoldingRegister":
                    Reports.Create.HoldingRegister();
                    break;
            }
        }

        /// <summary>
        /// Find or Create animal in the animal list controls
        /// </summary>
        /// <param name="missing">
        /// Missing animal
        /// </param>
        private void CheckListEntity(Data.Sheep.Missing missing)
        {
            var notDeleted = !missing.IsDeleted;
            // Matches PrimaryKey against the record's EventId, giving null when the record is not
            // yet listed.
            var found = this.mSource.FirstOrDefault((item) => item.PrimaryKey == missing.EventId);
            // Deleted and listed: remove. Not deleted and unlisted: add. Every other case,
            // including a deleted record that is not listed, goes to Replace.
            if (!notDeleted && found != null)
            {
                this.mSource.Remove(found);
            }
            else if (notDeleted && found == null)
            {
                this.mSource.Add(missing);
            }
            else
            {
                this.mSource.Replace(missing);
                // bSource may be null, and then only mSource is updated.
                this.bSource?.Replace(missing);
            }
            this.UpdateView();
        }
    }
}
