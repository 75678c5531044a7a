/*
 * Shows every sheep transfer in a grid and keeps that list in step with edits. OnLoad loads all
 * transfers into mSource and wraps it in the BindingListView MainList. EditItem opens the edit
 * dialog for the selected row's group and passes each returned transfer to CheckListEntity, which
 * removes, adds or replaces it in mSource. DeleteItem hands the selected rows to frmDeleteEvent.
 * Toolbar clicks go to the base ToolClick first, and HoldingRegister also builds a report.
 */
using System;
using System.Linq;
using Infragistics.Shared;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinToolbars;
using RalveLia.Data;
using RalveLia.Data.Sheep;
using RalveLia.Sheep.EventItems;
using RalveLia.Sheep.Reports;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Data.EntityList;
using static ValraLin.Extensions;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Layout;

namespace RalveLia.Sheep.TransferItems
{
    /// <inheritdoc />
    public partial class frmTransfer : frmTransferGeneric
    {
        /// <inheritdoc />
        public frmTransfer(FormLoadArgs args)
        {
            InitializeComponent();
            // Kept for OnLoad, which reads its LoadType.
            loadArgs = args;
        }

        #region Implementation of Batch Form Abstract Methods

        /// <inheritdoc />
        protected override void EditItem()
        {
            // Zero or several selected rows do nothing; editing needs exactly one.
            if (SelectedRowCount() != 1) return;
            using (var frmEditTransfer = new frmEditTransfer(((Event)SelectedObject()).GroupId))
            {
                // A cancelled dialog leaves mSource untouched.
                if (frmEditTransfer.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
                foreach (var t in frmEditTransfer.Transfers)
                {
                    CheckListEntity(t);
                }

                UpdateView();
            }
        }

        /// <inheritdoc />
        protected override void DeleteItem()
        {
            if (!AnySelectedRows()) return;
            if (frmDeleteEvent.Delete(SelectedObjects(), mSource, bSource)) UpdateView();
        }

        /// <inheritdoc />
        protected override GridLayoutTable DefaultLayout()
        {
            var layout = new GridLayoutTable();
            // Passing layout.Count as the position puts the columns in the order they are added,
            // from Holding at 0 to Qty at 5.
            layout.Add("Holding", false, layout.Count, 170, "Holding");
            layout.Add("SheepTypeId", false, layout.Count, 170, "Sheep Type");
            layout.Add("OriginalFlock", false, layout.Count, 170, "Original Flock");
            layout.Add("FlockName", false, layout.Count, 120, "New Flock");
            layout.Add("EventDate", false, layout.Count, 90, "Transfer Date");
            layout.Add("Qty", false, layout.Count, 70, "Qty");
            return layout;
        }

        /// <inheritdoc />
        protected override void FormatGrid(CyvirenGrid grd)
        {
            var band = grd.DisplayLayout.Bands[0];
            GridFormat.Event.Load(grd);
            //Create a value list for the flock column            
            band.Columns["OriginalFlock"].CreateValueList(Globals.SheepFlocks.ValuePairs());
        }

        #endregion

        #region Control Events

        /// <inheritdoc />
        protected override void OnLoad(EventArgs e)
        {
            // The base load runs before the batch type, heading and sources are set here.
            base.OnLoad(e);
            // setup the batchtype
            batchtype = RalveLia.Data.Common.Enums.BatchType.SheepTransfer;

            var loadType = loadArgs.LoadType;

            // set the heading
            heading = "All Transfers ";

            // load the source with all transfers
            mSource = TransferFactory.LoadAll();

            // setup the binding view
            MainList = new BindingListView<Transfer>(mSource);
            SetContextMenu(Toolbars);
        }

        private void Toolbars_ToolClick(object sender, ToolClickEventArgs e)
        {
            // The base handler runs for every key, so HoldingRegister gets the base handling and
            // then the report.
            ToolClick(e.Tool.Key);
            if (e.Tool.Key == "HoldingRegister")
            {
               Create.HoldingRegister();
            }
        }

        #endregion

        #region Utility Methods

        private void CheckListEntity(Transfer transfer)
        {
            // A transfer not marked deleted is treated as one that should be in the list.
            var isNew = !transfer.IsDeleted;

            // Matches on EventId; a transfer not yet listed gives null.
            var item = mSource.FirstOrDefault(f => f.PrimaryKey == transfer.EventId);

            // Deleted and listed: remove. Not deleted and unlisted: add. Every other combination
            // goes to Replace.
            if (!isNew && item != null)
            {
                mSource.Remove(item);
            }
            else if (isNew && item == null)
            {
                mSource.Add(transfer);
            }
            else
            {
                mSource.Replace(transfer);
                // bSource may be null, so it is only updated when present.
                bSource?.Replace(transfer);
            }

            UpdateView();
        }

        #endregion
    }
}
