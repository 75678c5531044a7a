/*
 * Shows the purchase listing and runs its context-menu actions. OnLoad picks the data set from the
 * load arguments, wraps it in a binding view and attaches the designer's toolbar as the grid menu.
 * ContextMenuPrep enables the single-row tools before the menu opens. Toolbars_ToolClick passes
 * every key to the inherited ToolClick and then to this form's own handlers. After an edit,
 * CheckListEntity merges the changed purchases back into the loaded lists.
 */
using System;
using System.Linq;
using Infragistics.Shared;

using Infragistics.Win;

using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using RalveLia.Data;
using RalveLia.Data.Sheep;
using ValraLin.Data.EntityList;
using ValraLin.Data.Binding;
using RalveLia.Common.Forms;
using RalveLia.CommonObjects.Tables;
using RalveLia.CommonObjects.Grid;
using RalveLia.Sheep.LivestockInformation;

namespace RalveLia.Sheep.PurchaseItems
{
    public partial class frmPurchase : frmPurchaseGeneric
    {

        /// <summary>
        /// The arguments are only stored here; OnLoad reads LoadType from them, so they must be set
        /// before the form loads.
        /// </summary>
        public frmPurchase(FormLoadArgs args)
        {
            InitializeComponent();
            loadArgs = args;
        }

        protected override void EditItem()
        {
            if (SelectedRowCount() != 1)
            {
                return;
            }
            // Only one selected row reaches this point, so the dialog opens on that purchase's
            // GroupId.
            using (RalveLia.Sheep.PurchaseItems.frmEditPurchase frm = new frmEditPurchase(SelectedObject().GroupId))
            {
                if (frm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }

                // The dialog can return several purchases for the group, and each is merged into
                // the list on its own.
                foreach (Purchase purchase in frm.Purchases)
                {
                    CheckListEntity(purchase);
                }
                UpdateView();
            }
        }

        protected override void DeleteItem()
        {
            if (!AnySelectedRows())
            {
                return;
            }
            // Both lists are passed so a deleted purchase leaves each of them; the view refreshes
            // only when Delete returns true.
            if(RalveLia.Sheep.EventItems.frmDeleteEvent.Delete<Purchase>(SelectedObjects(), new BatchableList<Purchase>[]{mSource, bSource}))
            {
                UpdateView();
            }

        }

        protected override ValraLin.Grid.Layout.GridLayoutTable DefaultLayout()
        {
            // Each column's position is table.Count at the time it is added, so the order of these
            // calls sets the order on screen: FlockName is 0 and Price is 6.
            GridLayoutTable table = new GridLayoutTable();
            table.Add("FlockName", false, table.Count, 120, "Flock Name");
            table.Add("EventDate", false, table.Count, 90, "Purchase Date");
            table.Add("Qty", false, table.Count, 70, "Qty");
            table.Add("SheepTypeId", false, table.Count, 170, "Sheep Type");
            table.Add("MovedFrom", false, table.Count, 150, "Moved From");
            table.Add("MovedTo", false, table.Count, 150, "Moved To");
            table.Add("Price", false, table.Count, 100, "Price");
            return table;

        }
        protected override void FormatGrid(CyvirenGrid grd)
        {
            UltraGridBand band = grd.DisplayLayout.Bands[0];
            // The shared event and transport formats go on first, so the currency format and right
            // alignment below apply on top of them.
            GridFormat.Event.Load(grd);
            GridFormat.Transport.Load(grd);
            band.Columns["Price"].Format = "c";
            band.Columns["PricePerAnimal"].Format = "c";
            band.Columns["Price"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["PricePerAnimal"].CellAppearance.TextHAlign = HAlign.Right;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            batchtype = RalveLia.Data.Common.Enums.BatchType.SheepPurchase;
            // A LoadType of 1 loads collections waiting for dispatch, and any other value loads
            // every purchase; the heading follows the same choice.
            if (loadArgs.LoadType == 1)
            {

                heading = "Collections to Dispatch ";
                mSource = PurchaseFactory.LoadCollectionComplete(false);
            }
            else
            {
                heading = "All Purchases ";
                mSource = PurchaseFactory.LoadAll();
            }
            MainList = new BindingListView<Purchase>(mSource);
            SetContextMenu(Toolbars);
        }
        protected override void ContextMenuPrep()
        {
            base.ContextMenuPrep();
            // These four tools work on one purchase, so they are enabled only when exactly one row
            // is selected; with 0 or 3 rows they are greyed out.
            int count = SelectedRowCount();
            Toolbars.Tools["EditItem"].SharedProps.Enabled = count == 1;
            Toolbars.Tools["LiSendMovement"].SharedProps.Enabled = count == 1;
            Toolbars.Tools["MovementDocument"].SharedProps.Enabled = count == 1;
            Toolbars.Tools["ReportTags"].SharedProps.Enabled = count == 1;
        }
        private void Toolbars_ToolClick(object sender, ToolClickEventArgs e)
        {

            ToolClick(e.Tool.Key);

            // Keys not listed here fall through and are left to the inherited ToolClick above.
            switch (e.Tool.Key)
            {
                case "AddCollectionDispatch":
                    AddCollectionDispatch();
                    break;
                case "LiSendMovement":
                    LiSendMovement();
                    break;
                case "HoldingRegister":
                    Reports.Create.HoldingRegister();
                    break;
                case "ProfitReport":
                    Reports.Create.ProfitReport();
                    break;
                case "MovementDocument":
                    MovementDocument();
                    break;
                case "ReportTags":
                    ReportTags();
                    break;

            }
        }
        private void AddCollectionDispatch()
        {
            if(SelectedRowCount() == 0)
            {
                return;

            }
            // Repeated GroupIds are removed, so rows in groups 5, 5 and 8 give the dialog [5, 8].
            using (RalveLia.Sheep.CollectionItems.frmAddDispatch frm = new CollectionItems.frmAddDispatch(SelectedObjects().Select(item => item.GroupId).Distinct().ToList()))
            {
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The movement document is printed only when the dialog ended with OK and the
                    // user asked for it, using the dialog's own GroupId.
                    if (frm.PrintMovementDocument)
                    {
                        Reports.Create.MovementDocument(frm.GroupId);
                    }
                }
            }
        }
        private void LiSendMovement()
        {
            if (SelectedRowCount() != 1)
            {
                return;
            }
            using (RalveLia.Sheep.LivestockInformation.frmQueueMovement frm = new frmQueueMovement(SelectedObject().GroupId))
            {
                // The dialog result is not checked, and nothing is reloaded afterwards.
                frm.ShowDialog();

            }
        }
        private void MovementDocument()
        {
            if (SelectedRowCount() != 1)
            {
                return;
            }
            RalveLia.Sheep.Reports.Create.MovementDocument(SelectedObject().GroupId);
        }
        private void ReportTags()
        {
            if (SelectedRowCount() != 1)
            {
                return;
            }
            // The selected purchase is used as a Transport; its GroupId and TagStorage choose
            // which tag bundle is loaded for the report.
            Transport trn = SelectedObject();
            Reports.Create.Tags(TagBundleFactory.Load(trn.GroupId, trn.TagStorage, false));
        }
        private void CheckListEntity(Purchase purchase)
        {
            bool selected = !purchase.IsDeleted;
            // The list entry is matched on its PrimaryKey against the purchase's EventId.
            Purchase item = mSource.FirstOrDefault(entry => entry.PrimaryKey == purchase.EventId);
            if (!selected && item != null)
            {
                mSource.Remove(item);

            }
            else if (selected && item == null)
            {
                mSource.Add(purchase);
            }
            else
            {
                // Any other case replaces the entry in mSource, and in bSource only when bSource
                // is not null.
                mSource.Replace(purchase);
                bSource?.Replace(purchase);
            }
            UpdateView();
        }
    }
}
