/*
 * Shows a grid of cattle trade movements and lets the user edit or undo trades, edit the traded
 * animals, queue ScotMoves resends, and print purchase or sale reports for the selected rows.
 * OnLoad picks the loader from the load arguments, wraps mSource in the bound MainList and
 * subscribes the form to AnimalChangeListener; OnDispose unsubscribes it. Toolbar clicks reach the
 * base ToolClick first and then the local switch. Dialog actions change mSource and the optional
 * bSource directly. Listener callbacks only fill the two queues, which UpdateView drains before
 * the base refresh.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using Infragistics.Win.UltraWinToolbars;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Layout;

using RalveLia.Cattle.AnimalItems;
using RalveLia.Cattle.Reports;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Bases;
using RalveLia.Data.Cattle.Listeners;
using RalveLia.Data.WebServices.ScotEid.ScotMoves;
using Environment = System.Environment;

namespace RalveLia.Cattle.TradeItems
{
    /// <summary>
    /// Listing of trade movements for the period chosen in the load arguments. It follows animal
    /// edits and deletions through IAnimalListing.
    /// </summary>
    public class frmTrade : frmTradeGeneric, IAnimalListing
    {
        #region [ Private Data ]
        /// <summary>
        /// Owns Toolbars, which is created with it, so Dispose releases the toolbar manager through
        /// it.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Its ToolClick event drives Toolbars_ToolClick, and OnLoad hands it to SetContextMenu.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager Toolbars;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Right;

        /// <summary>
        /// Filled by the AnimalChangeListener callbacks and drained by UpdateView.
        /// </summary>
        protected ConcurrentQueue<Animal> animalEdits = new ConcurrentQueue<Animal>();
        /// <summary>
        /// Filled by AnimalDeleted. When UpdateView next runs, each entry removes every trade row
        /// for that animal from both lists.
        /// </summary>
        protected ConcurrentQueue<Animal> animalDeletes = new ConcurrentQueue<Animal>();
        #endregion

        #region [ Constructor ]
        /// <summary>
        /// Only stores the load arguments. No trades are read until OnLoad runs.
        /// </summary>
        public frmTrade(FormLoadArgs args)
        {
            InitializeComponent();
            this.loadArgs = args;
        }
        #endregion

        #region [ Overrides ]
        protected override void EditItem()
        {
            // Editing a trade works only on exactly one selected row.
            if (this.SelectedRowCount() != 1) return;

            // The selected trade is handed to the dialog. The grid is refreshed only when the
            // dialog closes with OK, so a cancel leaves the rows as they were.
            using (var frm = new frmEditTrade(this.SelectedObject()))
                if (frm.ShowDialog() == DialogResult.OK)
                    this.UpdateView();
        }

        protected override void DeleteItem()
        {
            // One selected row uses the single-trade dialog. Any other count sends the whole
            // selection to the list dialog.
            if (this.SelectedRowCount() == 1)
            {
                var trade = this.SelectedObject();

                using (var frm = new frmDeleteTrade(trade))
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        if (frm.DeleteAnimal)
                        {
                            // Undoing with the animal removes every trade row for that animal, not
                            // just the selected one. The matches are copied to a list first
                            // because removing while enumerating the source would fail.
                            mSource.Where(item => item.AnimalId == trade.AnimalId).ToList().ForEach(item => mSource.Remove(item));
                            bSource?.Where(item => item.AnimalId == trade.AnimalId).ToList().ForEach(item => bSource.Remove(item));
                        }
                        else
                        {
                            // Only the selected trade row goes. Other trades of the same animal
                            // stay listed.
                            mSource.Remove(trade);
                            bSource?.Remove(trade);
                        }

                        // Rows are taken out of the lists before the refresh so the grid no longer
                        // shows them. OnNotificationChange is raised only after a confirmed undo.
                        this.UpdateView();
                        OnNotificationChange();
                    }
            }
            else
            {
                // The selection is copied before the dialog opens, so the removal loops below work
                // from that fixed list rather than from the grid.
                var tradeList = this.SelectedObjects().ToList();
                using (var frm = new frmDeleteTrades(tradeList))
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        if (frm.DeleteAnimals)
                        {
                            foreach (var trade in tradeList)
                            {
                                // Same as the single case. Trades sharing an animal are matched
                                // again on later passes, but by then there is nothing left to
                                // remove.
                                mSource.Where(item => item.AnimalId == trade.AnimalId).ToList().ForEach(item => mSource.Remove(item));
                                bSource?.Where(item => item.AnimalId == trade.AnimalId).ToList().ForEach(item => bSource.Remove(item));
                            }
                        }
                        else
                        {
                            foreach (var trade in tradeList)
                            {
                                // Example: with trades T1 and T2 of the same animal selected and
                                // DeleteAnimals off, both rows go, but any unselected trade of
                                // that animal stays.
                                mSource.Remove(trade);
                                bSource?.Remove(trade);
                            }
                        }

                        this.UpdateView();
                        OnNotificationChange();
                    }
            }
        }

        private void EditAnimal()
        {
            // With nothing selected neither branch runs.
            if (this.SelectedRowCount() == 1)
            {
                var animal = this.SelectedObject().Animal;
                // The single-animal form returns Abort when it wants this screen to navigate
                // elsewhere. Only the multi-edit path refreshes the list.
                using (var frm = new frmEditAnimal(animal, 0, true))
                    if (frm.ShowDialog() == DialogResult.Abort)
                        Navigate(frm.LoadOnExit);
            }
            else if (this.SelectedRowCount() > 1)
            {
                // Example: three selected rows for animals A, A and B hand the multi-edit form two
                // animals.
                var animals = this.SelectedAnimals();
                using (var frm = new frmEditAnimalMulti(animals))
                    if (frm.ShowDialog() == DialogResult.OK)
                        this.UpdateView();
            }
        }

        private void ScotMovesResendMovementNotification()
        {
            // The count is taken before the confirmation and drives the plural wording in both
            // messages.
            var numberSelected = this.SelectedRowCount();
            // With nothing selected the method ends before any dialog is shown.
            if (numberSelected == 0)
                return;

            var result = PhsMessageDialog.Show("Resend Notification",
                $"Are you sure you want to resend the movement notification{(numberSelected > 1 ? "s" : string.Empty)} to ScotMoves for the {numberSelected} selected animal{(numberSelected > 1 ? "s" : string.Empty)}",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result != DialogResult.Yes)
                return;

            // Example: with three rows selected and Yes chosen, three SmTrade records are updated,
            // one per trade, and both messages use the plural wording.
            var trades = this.SelectedObjects().ToList();
            foreach (var trade in trades)
            {
                var smTrade = new SmTrade(trade);
                // Off movements go as move-off applications. Every other direction is sent as a
                // move-on.
                smTrade.ApplicationType = trade.MovementDirection == Trade.DirectionTypes.Off ? SmApplication.TypeMoveOff : SmApplication.TypeMoveOn;
                // This only records the trade as pending. Sending happens from the ScotMoves
                // screen, as the closing message tells the user.
                smTrade.Update();
            }

            OnNotificationChange();
            PhsMessageDialog.Show("Resend Notification", $"Movement notification{(numberSelected > 1 ? "s" : "<br/>")} added to the pending list for {numberSelected} animal{(numberSelected > 1 ? "s" : "<br/>")}{Environment.NewLine}Please go to the ScotMoves screen to actually send the notification{(numberSelected > 1 ? "s" : "<br/>")}", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void PurchaseReport()
        {
            // A report is built only when at least one row is selected, and only from the selected
            // trades, not the whole list.
            if (this.AnySelectedRows())
                RalveLia.Cattle.Reports.Create.TradePurchaseReport(this.SelectedObjects().ToList());
        }

        private void SaleReport()
        {
            // Same rule as PurchaseReport: no selection, no report.
            if (this.AnySelectedRows())
                RalveLia.Cattle.Reports.Create.TradeSaleReport(this.SelectedObjects().ToList());
        }

        private List<Animal> SelectedAnimals()
        {
            // An animal with several trades in the selection is passed to the multi-edit form
            // once.
            var items = from animal in this.SelectedObjects().Select(item => item.Animal)
                                            .DistinctBy(item => item.AnimalId)
                        select animal;
            return items.ToList();
        }
        #endregion
        #region [ Grid Layout ]
        protected override GridLayoutTable DefaultLayout()
        {
            var layout = new GridLayoutTable();
            // Rows sort oldest movement first by default.
            layout.Add("MovementDate",  false, layout.Count,  90, "Movement Date", Infragistics.Win.UltraWinGrid.SortIndicator.Ascending);
            layout.Add("ManagementTag", false, layout.Count,  70, "MTag");
            layout.Add("Eartag",        false, layout.Count, 170, "Eartag");
            layout.Add("MovedFrom",     false, layout.Count, 180, "Moved From");
            layout.Add("MovedTo",       false, layout.Count, 180, "Moved To");

            return layout;
        }

        protected override void FormatGrid(CyvirenGrid grd)
        {
            GridFormat.Animal.Load(grd, "");
            GridFormat.Trade.Load(grd);
        }
        #endregion

        #region [ Event Overrides ]
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.batchtype = RalveLia.Data.Common.Enums.BatchType.CattleTrade;
            // Every branch sets both heading and mSource, so the MainList built below always wraps
            // the list loaded here.
            switch (this.loadArgs.LoadType)
            {
                case FormLoadArgs.LoadTypes.All:
                    heading = "All Trade Movements ";
                    mSource = TradeFactory.LoadAll();
                    break;
                case FormLoadArgs.LoadTypes.Since:
                    // Since and Between expect the dates in Parameters[0] and, for Between,
                    // Parameters[1].
                    var since = Convert.ToDateTime(loadArgs.Parameters[0]);
                    heading = $"Trade Movements Since {since:dd/MM/yyyy} ";
                    mSource = TradeFactory.LoadSince(since);
                    break;
                case FormLoadArgs.LoadTypes.Between:
                    // Convert.ToDateTime throws here, before any trades are loaded, when a
                    // parameter cannot be read as a date.
                    var from = Convert.ToDateTime(loadArgs.Parameters[0]);
                    var to = Convert.ToDateTime(loadArgs.Parameters[1]);
                    heading = $"Trade Movements Between {from:dd/MM/yyyy} - {to:dd/MM/yyyy} ";
                    mSource = TradeFactory.LoadBetween(from, to);
                    break;
                default:
                    // Example: with RecentYears set to 3, the list starts three years before
                    // today.
                    heading = "Trade Movements ";
                    // With no period given, the list covers the configured number of recent years
                    // back from today.
                    mSource = TradeFactory.LoadSince(DateTime.Today.AddYears(-Settings.Cattle.RecentYears));
                    break;
            }

            //bind the main list
            this.MainList = new BindingListView<Trade>(mSource);

            // Register that this form is listening for animal changes
            AnimalChangeListener.Subscribe(this);

            this.SetContextMenu(Toolbars);
        }

        /// <summary>
        /// Edits still queued when the form closes are discarded with it, since nothing drains the
        /// queues after this.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            base.OnDispose(disposing);
            // Unsubscribing stops the listener holding and calling back into a disposed form.
            AnimalChangeListener.Unsubscribe(this);
        }
        #endregion

        #region [ Event Handlers ]
        private void Toolbars_ToolClick(object sender, ToolClickEventArgs e)
        {
            // The base handler sees every key first. Keys handled here must match the method names
            // used with nameof, and the button keys set up in InitializeComponent.
            this.ToolClick(e.Tool.Key);
            // Keys not listed here, such as EditItem, DeleteItem and GridSetup, fall through this
            // switch and get no further action in it.
            switch (e.Tool.Key)
            {
                case nameof(EditAnimal):
                    this.EditAnimal();
                    break;
                case nameof(ScotMovesResendMovementNotification):
                    this.ScotMovesResendMovementNotification();
                    break;
                case nameof(PurchaseReport):
                    this.PurchaseReport();
                    break;
                case nameof(SaleReport):
                    this.SaleReport();
                    break;
            }
        }
        #endregion
        #region [ Data Methods ]
        /// <summary>
        /// Listener callbacks only queue changes, and rows change only here. Deletes run before
        /// edits, so an animal that was both edited and deleted is dropped rather than updated.
        /// bSource may be null, hence the null checks.
        /// </summary>
        public override void UpdateView()
        {
            while (animalDeletes.TryDequeue(out var animal))
            {
                // Example: deleting an animal that has one row in mSource and one in bSource
                // removes both rows.
                mSource?.RemoveWhere(item => item.AnimalId == animal.AnimalId);
                bSource?.RemoveWhere(item => item.AnimalId == animal.AnimalId);
            }

            // Edited animals replace the Animal reference on every matching trade row in both
            // lists, so a bought and later sold animal shows the new details on both rows.
            while (animalEdits.TryDequeue(out var animal))
                foreach (var list in new[] {mSource, bSource})
                    if (list != null)
                        foreach (var tup in list.Where(item => item.AnimalId == animal.AnimalId).ToList())
                            tup.Animal = animal;

            // Runs after both queues are empty, so the base refresh sees every change queued so
            // far.
            base.UpdateView();
        }

        /// <summary>
        /// Newly added animals are not added to this list.
        /// </summary>
        public virtual void AnimalAdded(Animal animal)
        {
        }

        public virtual void AnimalEdited(Animal animal)
        {
            // ConcurrentQueue lets callbacks enqueue while UpdateView is draining, without a lock.
            // Nothing shows in the grid until UpdateView runs.
            animalEdits.Enqueue(animal);
        }

        public virtual void AnimalDeleted(Animal animal)
        {
            // Queued even if the animal has no trade in this list; UpdateView then simply finds no
            // rows to remove.
            animalDeletes.Enqueue(animal);
        }
        #endregion

        #region [ Component Designer generated code ]
        /// <summary>
        /// Releases components, and with it Toolbars, before the base form disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every key but GridMenu is created twice. The instances added to Toolbars.Tools carry the
        /// shared captions, and the same keys placed in GridMenu, Management, Notification and
        /// Reports are the menu entries. The keys EditAnimal, ScotMovesResendMovementNotification,
        /// PurchaseReport and SaleReport must match the nameof cases in Toolbars_ToolClick.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var batchMenu = new PopupMenuTool("BatchMenu");
            var gridMenu = new PopupMenuTool("GridMenu");
            var btnEditItem = new ButtonTool("EditItem");
            var btnEditAnimal = new ButtonTool("EditAnimal");
            var managementMenu = new PopupMenuTool("Management");
            var notificationMenu = new PopupMenuTool("Notification");
            var reportsMenu = new PopupMenuTool("Reports");
            var popupMenuTool3 = new PopupMenuTool("BatchMenu");
            var btnGridSetup = new ButtonTool("GridSetup");
            var btnEditItem2 = new ButtonTool("EditItem");
            var appearance2 = new Infragistics.Win.Appearance();
            var btnDeleteItem = new ButtonTool("DeleteItem");
            var btnGridSetup3 = new ButtonTool("GridSetup");
            var mnuManagement = new PopupMenuTool("Management");
            var btnDeleteItem2 = new ButtonTool("DeleteItem");
            var btnEditAnimal2 = new ButtonTool("EditAnimal");
            var mnuNotification = new PopupMenuTool("Notification");
            var btnScotMovesResendMovementNotification2 = new ButtonTool("ScotMovesResendMovementNotification");
            var btnScotMovesResendMovementNotification3 = new ButtonTool("ScotMovesResendMovementNotification");
            var mnuReports = new PopupMenuTool("Reports");
            var btnPurchaseReport = new ButtonTool("PurchaseReport");
            var btnSaleReport = new ButtonTool("SaleReport");
            var btnPurchaseReport2 = new ButtonTool("PurchaseReport");
            var btnSaleReport2 = new ButtonTool("SaleReport");
            this.Toolbars = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._Listing_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea();
            this._Listing_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea();
            this._Listing_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea();
            this._Listing_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.sptForm)).BeginInit();
            this.sptForm.Panel1.SuspendLayout();
            this.sptForm.Panel2.SuspendLayout();
            this.sptForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Toolbars)).BeginInit();
            this.SuspendLayout();
            // 
            // mainheader
            // 
            this.mainheader.Value = new Infragistics.Win.FormattedLinkLabel.ParsedFormattedTextValue("(0 of 0)");
            // 
            // Toolbars
            // 
            this.Toolbars.DesignerFlags = 1;
            this.Toolbars.DockWithinContainer = this;
            this.Toolbars.DockWithinContainerBaseType = typeof(PurchaseItems.frmPurchaseGeneric);
            this.Toolbars.MdiMergeable = false;
            this.Toolbars.ShowFullMenusDelay = 500;
            batchMenu.SharedPropsInternal.Caption = "Batches";
            gridMenu.SharedPropsInternal.Caption = "GridMenu";
            managementMenu.InstanceProps.IsFirstInGroup = true;
            btnGridSetup.InstanceProps.IsFirstInGroup = true;
            gridMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            btnEditItem,
            btnEditAnimal,
            managementMenu,
            notificationMenu,
            reportsMenu,
            popupMenuTool3,
            btnGridSetup});
            appearance2.FontData.BoldAsString = "True";
            btnEditItem2.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
            btnEditItem2.SharedPropsInternal.Caption = "View/Edit Trade...";
            btnDeleteItem.SharedPropsInternal.Caption = "Undo Trade...";
            btnGridSetup3.SharedPropsInternal.Caption = "Grid Setup...";
            mnuManagement.SharedPropsInternal.Caption = "Management";
            btnDeleteItem2.InstanceProps.IsFirstInGroup = true;
            mnuManagement.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            btnDeleteItem2});
            btnEditAnimal2.SharedPropsInternal.Caption = "View/Edit Animal...";
            mnuNotification.SharedPropsInternal.Caption = "Notification";
            mnuNotification.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            btnScotMovesResendMovementNotification2});
            btnScotMovesResendMovementNotification3.SharedPropsInternal.Caption = "Resend to ScotMoves+...";
            mnuReports.SharedPropsInternal.Caption = "Reports";
            mnuReports.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            btnPurchaseReport,
            btnSaleReport});
            btnPurchaseReport2.SharedPropsInternal.Caption = "Purchase Report...";
            btnSaleReport2.SharedPropsInternal.Caption = "Sale Report...";
            this.Toolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            batchMenu,
            gridMenu,
            btnEditItem2,
            btnDeleteItem,
            btnGridSetup3,
            mnuManagement,
            btnEditAnimal2,
            mnuNotification,
            btnScotMovesResendMovementNotification3,
            mnuReports,
            btnPurchaseReport2,
            btnSaleReport2});
            this.Toolbars.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.Toolbars_ToolClick);
            // 
            // _Listing_Toolbars_Dock_Area_Top
            // 
            this._Listing_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Listing_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
            this._Listing_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._Listing_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Listing_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._Listing_Toolbars_Dock_Area_Top.Name = "_Listing_Toolbars_Dock_Area_Top";
            this._Listing_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(924, 0);
            this._Listing_Toolbars_Dock_Area_Top.ToolbarsManager = this.Toolbars;
            // 
            // _Listing_Toolbars_Dock_Area_Bottom
            // 
            this._Listing_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Listing_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
            this._Listing_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._Listing_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Listing_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 697);
            this._Listing_Toolbars_Dock_Area_Bottom.Name = "_Listing_Toolbars_Dock_Area_Bottom";
            this._Listing_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(924, 0);
            this._Listing_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.Toolbars;
            // 
            // _Listing_Toolbars_Dock_Area_Left
            // 
            this._Listing_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Listing_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
            this._Listing_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._Listing_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Listing_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._Listing_Toolbars_Dock_Area_Left.Name = "_Listing_Toolbars_Dock_Area_Left";
            this._Listing_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 697);
            this._Listing_Toolbars_Dock_Area_Left.ToolbarsManager = this.Toolbars;
            // 
            // _Listing_Toolbars_Dock_Area_Right
            // 
            this._Listing_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Listing_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._Listing_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._Listing_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Listing_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(924, 0);
            this._Listing_Toolbars_Dock_Area_Right.Name = "_Listing_Toolbars_Dock_Area_Right";
            this._Listing_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 697);
            this._Listing_Toolbars_Dock_Area_Right.ToolbarsManager = this.Toolbars;
            // 
            // frmTrade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(924, 697);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Top);
            this.Name = "frmTrade";
            this.Text = "Trades";
            this.Controls.SetChildIndex(this._Listing_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this._Listing_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._Listing_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this._Listing_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this.sptForm, 0);
            this.sptForm.Panel1.ResumeLayout(false);
            this.sptForm.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sptForm)).EndInit();
            this.sptForm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Toolbars)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
