/*
 * Lists cattle movements in a grid and turns toolbar commands into edit, undo, convert-to-purchase
 * and resend-notification dialogs. OnLoad fills mSource from IMovementFactory, wraps it in a
 * BindingListView as MainList, subscribes the form to AnimalChangeListener and builds the context
 * menu; OnDispose unsubscribes again. Animal change notifications only queue the animal, and
 * UpdateView later drains the delete queue, then the edit queue, against both mSource and bSource
 * before the base refresh. Edit and convert actions choose a single or multi dialog by the
 * selected movements' EventType and refresh the view when that dialog returns OK.
 */
using System;
using frmEditAnimal = RalveLia.Cattle.AnimalItems.frmEditAnimal;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using ValraLin;
using ValraLin.Hardware.Printing;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using ValraLin.Forms;
using ValraLin.Data.Binding;
using ValraLin.Data;
using ValraLin.Data.EntityList;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Listeners;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Cattle.Interfaces;
using RalveLia.Data.WebServices.Soap;
using RalveLia.Data.WebServices.Cts;
using RalveLia.Data.WebServices.ScotEid.ScotMoves;
using RalveLia.Cattle.AnimalItems;
using RalveLia.Cattle.PurchaseItems;
using RalveLia.Cattle.EventItems;
using RalveLia.Cattle.MovementItems.Off;
using RalveLia.Cattle.MovementItems.On;
using RalveLia.Cattle.RelocateItems;
using RalveLia.Cattle.TransportItems;

namespace RalveLia.Cattle.MovementItems
{
    /// <summary>
    /// Specifies the <see cref="frmMovement"/>.
    /// </summary>
    public class frmMovement : frmMovementGeneric, IAnimalListing
    {
        #region Fields

        /// <summary>
        /// Owns the toolbars manager created in InitializeComponent and is disposed in Dispose.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Holds every menu tool by string key; its ToolClick event is wired to Toolbars_ToolClick,
        /// which routes on those keys.
        /// </summary>
        private UltraToolbarsManager Toolbars;
        /// <summary>
        /// Only the top dock area has height (25), which is why sptForm is placed at y 25; the
        /// other three are sized to zero.
        /// </summary>
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Right;

        /// <summary>
        /// Stores animal edits that have been sent to us
        /// </summary>
        protected ConcurrentQueue<Animal> animalEdits = new ConcurrentQueue<Animal>();

        /// <summary>
        /// Stores animal deletes that have been sent to us
        /// </summary>
        protected ConcurrentQueue<Animal> animalDeletes = new ConcurrentQueue<Animal>();
        #endregion Fields

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="frmMovement"/> class.
        /// </summary>
        /// <param name="args">The arguments.</param>
        public frmMovement(FormLoadArgs args) : base()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Read only in OnLoad to choose between loading all movements and recent ones, so it
            // must be set before the form loads.
            loadArgs = args;
        }
        #endregion Constructors

        #region Methods

        /// <summary>
        /// Edits the item.
        /// </summary>
        protected override void EditItem()
        {
            // Exactly one selected row opens the single editor matching its event type; two or
            // more rows go to the multi editors below.
            if (SelectedRowCount() == 1)
            {
                // The 'as' casts below give null rather than throwing when the row is not of the
                // concrete type the dialog expects.
                IMovement movement = SelectedObject();

                switch (movement.EventType)
                {
                    // Each branch refreshes the grid only when the dialog returns OK; a cancelled
                    // dialog leaves the list as it was.
                    case EventType.MovementOn:
                        using (frmEditMovementOn frmEdit = new frmEditMovementOn(movement as Movement))
                        {
                            if (frmEdit.ShowDialog() == DialogResult.OK)
                            {
                                this.UpdateView();
                            }
                        }
                        break;

                    case EventType.MovementOff:
                    // Deaths share the off-movement editor with ordinary off movements.
                    case EventType.Death:
                        using (frmEditMovementOff frmEdit = new frmEditMovementOff(movement as Movement))
                        {
                            if (frmEdit.ShowDialog() == DialogResult.OK)
                            {
                                this.UpdateView();
                            }
                        }
                        break;

                    case EventType.Relocate:
                        using (frmEditRelocate frmEdit = new frmEditRelocate(movement as Relocate))
                        {
                            if (frmEdit.ShowDialog() == DialogResult.OK)
                            {
                                this.UpdateView();
                            }
                        }
                        break;

                    // DummyOn rows are Transport objects, shown with the arrival editor; elsewhere
                    // these are called imported arrivals.
                    case EventType.DummyOn:
                        using (frmEditArrival frmEdit = new frmEditArrival(movement as Transport))
                        {
                            if (frmEdit.ShowDialog() == DialogResult.OK)
                            {
                                this.UpdateView();
                            }
                        }
                        break;
                }
            }
            else if (AnySelectedRows())
            {
                // Materialised once so the four All checks below do not re-enumerate the
                // selection.
                List<IMovement> selected = SelectedObjects().ToList();

                // A mixed selection, for example two MovementOn rows and one Relocate, fails every
                // All check and ends at the message box.
                if (selected.All(item => item.EventType == EventType.MovementOn))
                {
                    // Cast throws InvalidCastException if an element is not a Movement, so the
                    // type check above must hold first.
                    using (frmEditMovementOnMulti frmEdit = new frmEditMovementOnMulti(selected.Cast<Movement>().ToList()))
                    {
                        if (frmEdit.ShowDialog() == DialogResult.OK)
                        {
                            this.UpdateView();
                        }
                    }
                }
                else if (selected.All(item => item.EventType == EventType.MovementOff || item.EventType == EventType.Death))
                {
                    using (frmEditMovementOffMulti frmEdit = new frmEditMovementOffMulti(selected.Cast<Movement>().ToList()))
                    {
                        if (frmEdit.ShowDialog() == DialogResult.OK)
                        {
                            this.UpdateView();
                        }
                    }
                }
                else if (selected.All(item => item.EventType == EventType.Relocate))
                {
                    using (frmEditRelocateMulti frmEdit = new frmEditRelocateMulti(selected.Cast<Relocate>().ToList()))
                    {
                        if (frmEdit.ShowDialog() == DialogResult.OK)
                        {
                            this.UpdateView();
                        }
                    }
                }
                else if (selected.All(item => item.EventType == EventType.DummyOn))
                {
                    using (frmEditArrivalMulti frmEdit = new frmEditArrivalMulti(selected.Cast<Transport>().ToList()))
                    {
                        if (frmEdit.ShowDialog() == DialogResult.OK)
                        {
                            this.UpdateView();
                        }
                    }
                }
                else
                {
                    PhsMessageDialog.Show("Edit Movements", "Only movements of the same type can be multiple edited together", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Deletes the item.
        /// </summary>
        protected override void DeleteItem()
        {
            // With nothing selected no dialog opens.
            if (!AnySelectedRows()) { return; }

            // The delete dialog receives every selected movement at once.
            using (frmDeleteEvent frmEdit = new frmDeleteEvent(SelectedObjects().ToList(), true))
            {
                if (frmEdit.ShowDialog() == DialogResult.OK)
                {
                    this.UpdateView();
                    // Also raises OnNotificationChange, as the resend methods do after queuing
                    // applications.
                    this.OnNotificationChange();
                }
            }
        }

        /// <summary>
        /// Edits the animal.
        /// </summary>
        private void EditAnimal()
        {
            // One row opens the animal editor for that row's animal; several rows open the multi
            // editor on their distinct animals.
            if (SelectedRowCount() == 1)
            {
                using (frmEditAnimal frmEdit = new frmEditAnimal(SelectedObject().Animal, 0, true))
                {
                    // Only a DialogResult.Abort leads to navigation, using the target the editor
                    // exposes in LoadOnExit.
                    if (frmEdit.ShowDialog() == DialogResult.Abort)
                    {
                        this.Navigate(frmEdit.LoadOnExit);
                    }
                }
            }
            else if (SelectedRowCount() > 1)
            {
                // SelectedAnimals removes duplicates, so three movements of the same animal pass a
                // single animal here.
                using (frmEditAnimalMulti frmEdit = new frmEditAnimalMulti(SelectedAnimals()))
                {
                    if (frmEdit.ShowDialog() == DialogResult.OK)
                    {
                        this.UpdateView();
                    }
                }
            }
        }

        /// <summary>
        /// Converts the selected item to a purchase
        /// </summary>
        private void ConvertToPurchase()
        {
            if (!AnySelectedRows()) { return; }

            List<IMovement> selected = SelectedObjects().ToList();

            // A single row of any other type rejects the whole conversion, not just that row.
            if (selected.Any(item => item.EventType != EventType.DummyOn))
            {
                PhsMessageDialog.Show("Convert To Purchase", "Only imported arrivals can be converted to purchases", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (selected.Count == 1)
            {
                using (frmConvertDummyOn frmEdit = new frmConvertDummyOn((Transport)selected[0]))
                {
                    if (frmEdit.ShowDialog() == DialogResult.OK)
                    {
                        // The converted arrival is removed from mSource and, when it exists,
                        // bSource before the refresh, so it leaves the listing.
                        mSource.Remove(selected[0]);
                        bSource?.Remove(selected[0]);
                        this.UpdateView();
                    }
                }
            }
            else
            {
                using (frmConvertDummyOnMulti frmEdit = new frmConvertDummyOnMulti(selected.Cast<Transport>().ToList()))
                {
                    if (frmEdit.ShowDialog() == DialogResult.OK)
                    {
                        // Every selected row was checked to be DummyOn above, so each one is
                        // removed once the multi conversion succeeds.
                        foreach (IMovement movement in selected)
                        {
                            mSource.Remove(movement);
                            bSource?.Remove(movement);
                        }

                        // When the convert dialog asks for it, the purchases it created are opened
                        // together in the post-purchase editor.
                        if (frmEdit.OpenPostPurchase)
                        {
                            using (frmEditPostPurchase frmPost = new frmEditPostPurchase(frmEdit.Purchases.ToList()))
                            {
                                frmPost.ShowDialog();
                            }
                        }

                        this.UpdateView();
                    }
                }
            }
        }

        /// <summary>
        /// Cts the resend application.
        /// </summary>
        private void CtsResendApplication()
        {
            // The row count drives the pluralised wording of both messages, while the movements
            // themselves come from SelectedObjects.
            Int32 selectedItems = SelectedRowCount();

            if (selectedItems == 0)
            {
                return;
            }

            List<IMovement> selected = SelectedObjects().ToList();

            // Internal relocations and imported arrivals each reject the whole batch with their
            // own message.
            if (selected.Any(m => m.EventType == EventType.Relocate))
            {
                PhsMessageDialog.Show("Resend Application", "You can only send movement notifications for on/off movements, this option is not available for internal movements", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (selected.Any(m => m.EventType == EventType.DummyOn))
            {
                PhsMessageDialog.Show("Resend Application", "You can only send movement notifications for on/off movements, this option is not available for arrivals imported from CTS", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // {0} is the count and {1} is "s" when more than one row is selected; with 3 rows the
            // text reads "applications ... for the 3 selected animals".
            if(PhsMessageDialog.Show("Resend Application",string.Format("Are you sure you want to resend the movement application{1} to BCMS for the {0} selected animal{1}", selectedItems, selectedItems > 1 ? "s" : string.Empty),MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes)
            {
                foreach (var movement in selected)
                {
                    // Each movement is cast through Movement to Transport and handed to
                    // CtsApplicationFactory; per the message below, the application is only added
                    // to a pending list and sent later from the BCMS screen.
                    CtsApplicationFactory.CreateApplication((Transport)(Movement)movement);
                }

                // Raised once after all applications are created, not once per movement.
                this.OnNotificationChange();

                PhsMessageDialog.Show("Resend Application", string.Format("Movement application{1} added to the pending list for {0} animal{1}{2}Please go to the BCMS screen to actually send the application{1}", selectedItems, selectedItems > 1 ? "s" : string.Empty, Environment.NewLine), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Follows the same checks and confirmation as CtsResendApplication but creates ScotMoves
        /// applications through SmApplicationFactory.
        /// </summary>
        private void ScotMovesResendApplication()
        {
            Int32 selectedItems = SelectedRowCount();

            if (selectedItems == 0)
            {
                return;
            }

            List<IMovement> selected = SelectedObjects().ToList();

            if (selected.Any(m => m.EventType == EventType.Relocate))
            {
                PhsMessageDialog.Show("Resend Application", "You can only send movement notifications for on/off movements, this option is not available for internal movements", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (selected.Any(m => m.EventType == EventType.DummyOn))
            {
                PhsMessageDialog.Show("Resend Application", "You can only send movement notifications for on/off movements, this option is not available for arrivals imported from CTS", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // With one row selected both {1} placeholders are empty, giving "application ... for
            // the 1 selected animal".
            if (PhsMessageDialog.Show("Resend Application", string.Format("Are you sure you want to resend the movement application{1} to ScotMoves for the {0} selected animal{1}", selectedItems, selectedItems > 1 ? "s" : string.Empty), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                //  Call SmApplicationFactory.CreateApplication
                foreach (var movement in selected)
                {
                    // Same cast chain as the CTS path; every row reaching here has passed the
                    // Relocate and DummyOn checks.
                    SmApplicationFactory.CreateApplication((Transport)(Movement)movement);
                }
               

                this.OnNotificationChange();

                // The {2} separator here is filled with an HTML line-break string rather than
                // Environment.NewLine.
                PhsMessageDialog.Show("Resend Application", string.Format("Movement application{1} added to the pending list for {0} animal{1}{2}Please go to the ScotMoves screen to actually send the application{1}", selectedItems, selectedItems > 1 ? "s" : string.Empty, @"<br/>"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Selected animals.
        /// </summary>
        /// <returns></returns>
        private List<Animal> SelectedAnimals()
        {
            // DistinctBy on AnimalId keeps the first movement's Animal for each id, so the result
            // holds one entry per animal in selection order.
            return SelectedObjects().Select(item => item.Animal).DistinctBy(item => item.AnimalId).ToList();
        }

        /// <summary>
        /// Defaults the layout.
        /// </summary>
        /// <returns></returns>
        protected override GridLayoutTable DefaultLayout()
        {
            // Passing layout.Count as the position numbers the columns 0 to 5 in the order they
            // are added.
            GridLayoutTable layout = new GridLayoutTable();

            // Movement Date is the only sorted column, descending, so the newest movements appear
            // first.
            layout.Add("EventDate", false, layout.Count, 90, "Movement Date", SortIndicator.Descending);
            layout.Add("ManagementTag", false, layout.Count, 70, "MTag");
            layout.Add("Eartag", false, layout.Count, 170, "Eartag");
            layout.Add("MovedFrom", false, layout.Count, 150, "Moved From");
            layout.Add("MovedTo", false, layout.Count, 150, "Moved To");
            layout.Add("MovementDirection", false, layout.Count, 100, "On/Off");

            return layout;
        }

        /// <summary>
        /// Formats the grid.
        /// </summary>
        /// <param name="grd">The GRD.</param>
        protected override void FormatGrid(CyvirenGrid grd)
        {
            // Band 0 is the top-level band, which holds the movement rows.
            UltraGridBand band = grd.DisplayLayout.Bands[0];

            // The shared animal, movement and event formats are loaded before the value list is
            // attached to MovementDirection.
            GridFormat.Animal.Load(grd, "");
            GridFormat.Movement.Load(grd);
            GridFormat.Event.Load(grd);

            // Shows MovementDirection integers as their MovementType names, with -1 displayed as
            // "N/A".
            band.Columns["MovementDirection"].CreateValueList(MovementType.ValuePairs(), new DisplayPair<Int32>(-1, "N/A"));
           
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.UserControl.Load" /> event.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs" /> that contains the event data.</param>
        protected override void OnLoad(EventArgs e)
        {
            // The base load runs first; the batch type, heading and data source are set only after
            // it.
            base.OnLoad(e);

            // Marks batches created from this listing as cattle movement batches.
            this.batchtype = RalveLia.Data.Common.Enums.BatchType.CattleMovement;

            // FormLoadArgs.LoadTypes.All loads every movement. Any other load type keeps only movements
            // since today minus Settings.Cattle.RecentYears, so a setting of 2 on 10 March reaches
            // back to 10 March two years earlier.
            if (loadArgs.LoadType == FormLoadArgs.LoadTypes.All)
            {
                this.heading = "All Movements ";
                mSource = IMovementFactory.LoadAll();
            }
            else
            {
                this.heading = "Movements ";
                mSource = IMovementFactory.LoadSince(DateTime.Today.AddYears(-Settings.Cattle.RecentYears));
            }

            // MainList is a binding view over mSource, so rows removed from mSource leave the grid
            // on the next refresh.
            this.MainList = new BindingListView<IMovement>(mSource);

            //
            // Subscribe to any changes to the animal
            //
            AnimalChangeListener.Subscribe(this);

            //
            // Build the context menu for the form
            //
            this.SetContextMenu(Toolbars);
        }

        /// <summary>
        /// Called when the form is being disposed.
        /// </summary>
        /// <param name="disposing">if set to <c>true</c> [disposing].</param>
        protected override void OnDispose(Boolean disposing)
        {
            //
            // Unsubscribe the animal changes
            //
            AnimalChangeListener.Unsubscribe(this);

            // Unsubscribing first stops animal notifications reaching a form that is being torn
            // down.
            base.OnDispose(disposing);
        }
        #endregion Methods

        #region Toolbar

        /// <summary>
        /// Handles the ToolClick event of the Toolbars control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="Infragistics.Win.UltraWinToolbars.ToolClickEventArgs"/> instance containing the event data.</param>
        private void Toolbars_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Every key goes to base.ToolClick first; only the four keys below are handled here,
            // and any other key does nothing further.
            base.ToolClick(e.Tool.Key);

            switch (e.Tool.Key)
            {
                case "EditAnimal": EditAnimal(); break;
                case "ConvertToPurchase": ConvertToPurchase(); break;
                case "CtsResendApplication": CtsResendApplication(); break;
                case "ScotMovesResendApplication": ScotMovesResendApplication(); break;
            }
        }
        #endregion Toolbar

        #region Handlers

        /// <summary>
        /// Updates the view.
        /// </summary>
        public override void UpdateView()
        {
            //
            // Remove deleted animals
            //
            while (this.animalDeletes.TryDequeue(out Animal animal))
            {
                // Deletes are drained before edits, so an animal both edited and deleted has its
                // movements removed, and the later edit finds no rows to update.
                mSource?.RemoveWhere(item => item.AnimalId == animal.AnimalId);
                bSource?.RemoveWhere(item => item.AnimalId == animal.AnimalId);
            }

            //
            // Update edited animals
            //
            while (this.animalEdits.TryDequeue(out Animal animal))
            {
                // Both lists are updated because bSource may hold the same movements; a null list
                // is skipped.
                foreach (BatchableList<IMovement> list in new[] { mSource, bSource })
                {
                    if (list == null) { continue; }

                    // ToList takes a snapshot, so the selection is fixed before the Animal
                    // property is assigned.
                    foreach (IMovement m in list.Where(item => item.AnimalId == animal.AnimalId).ToList())
                    {
                        // Replaces each matching movement's Animal with the newly received
                        // instance, so the grid shows the edited values after the base refresh.
                        m.Animal = animal;
                    }
                }
            }

            //
            // Refresh the form
            //
            base.UpdateView();
        }

        /// <summary>
        /// Notification of the animal being added
        /// </summary>
        /// <param name="animal"></param>
        public void AnimalAdded(Animal animal)
        {
        }

        /// <summary>
        /// Notification of the animal being updated
        /// </summary>
        /// <param name="animal"></param>
        public void AnimalEdited(Animal animal)
        {
            // Only queued here; the change reaches the grid on the next UpdateView call.
            this.animalEdits.Enqueue(animal);
        }

        /// <summary>
        /// Notification of the animal being deleted
        /// </summary>
        /// <param name="animal"></param>
        public void AnimalDeleted(Animal animal)
        {
            // Queued like edits; the matching movement rows are removed on the next UpdateView
            // call.
            this.animalDeletes.Enqueue(animal);
        }

        #endregion Handlers

        #region Dispose

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources for this instance.
        /// </summary>
        /// <param name="disposing">Set to <c>true</c> if we are disposing, otherwise <c>false</c>.</param>
        protected override void Dispose(Boolean disposing)
        {
            // components is disposed only on an explicit dispose, and the base still runs in both
            // cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion Dispose

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            PopupMenuTool popupMenuTool1 = new PopupMenuTool("BatchMenu");
            PopupMenuTool popupMenuTool2 = new PopupMenuTool("GridMenu");
            ButtonTool buttonTool1 = new ButtonTool("EditItem");
            ButtonTool buttonTool2 = new ButtonTool("EditAnimal");
            PopupMenuTool popupMenuTool3 = new PopupMenuTool("Management");
            PopupMenuTool popupMenuTool4 = new PopupMenuTool("Notification");
            PopupMenuTool popupMenuTool7 = new PopupMenuTool("BatchMenu");
            ButtonTool buttonTool7 = new ButtonTool("GridSetup");
            ButtonTool buttonTool5 = new ButtonTool("EditItem");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            ButtonTool buttonTool6 = new ButtonTool("DeleteItem");
            ButtonTool buttonTool8 = new ButtonTool("GridSetup");
            PopupMenuTool popupMenuTool8 = new PopupMenuTool("Management");
            ButtonTool buttonTool17 = new ButtonTool("ConvertToPurchase");
            ButtonTool buttonTool9 = new ButtonTool("DeleteItem");
            ButtonTool buttonTool18 = new ButtonTool("CtsResendApplication");
            ButtonTool buttonTool10 = new ButtonTool("EditAnimal");
            PopupMenuTool popupMenuTool9 = new PopupMenuTool("Notification");
            ButtonTool buttonTool19 = new ButtonTool("CtsResendApplication");
            ButtonTool buttonTool26 = new ButtonTool("ScotMovesResendApplication");
            ButtonTool buttonTool27 = new ButtonTool("ScotMovesResendApplication");
            ButtonTool buttonTool20 = new ButtonTool("ConvertToPurchase");
            this.Toolbars = new UltraToolbarsManager(this.components);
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
            // sptForm
            // 
            this.sptForm.Location = new System.Drawing.Point(0, 25);
            this.sptForm.Size = new System.Drawing.Size(924, 672);
            // 
            // Toolbars
            // 
            this.Toolbars.DesignerFlags = 1;
            this.Toolbars.DockWithinContainer = this;
            this.Toolbars.DockWithinContainerBaseType = typeof(RalveLia.Cattle.MovementItems.frmMovementGeneric);
            this.Toolbars.ShowFullMenusDelay = 500;
            popupMenuTool1.SharedPropsInternal.Caption = "Batches";
            popupMenuTool2.SharedPropsInternal.Caption = "GridMenu";
            popupMenuTool3.InstanceProps.IsFirstInGroup = true;
            buttonTool7.InstanceProps.IsFirstInGroup = true;
            popupMenuTool2.Tools.AddRange(new ToolBase[] {
            buttonTool1,
            buttonTool2,
            popupMenuTool3,
            popupMenuTool4,
            popupMenuTool7,
            buttonTool7});
            appearance1.FontData.BoldAsString = "True";
            buttonTool5.SharedPropsInternal.AppearancesSmall.Appearance = appearance1;
            buttonTool5.SharedPropsInternal.Caption = "View/Edit Movement...";
            buttonTool6.SharedPropsInternal.Caption = "Undo Movement...";
            buttonTool8.SharedPropsInternal.Caption = "Grid Setup...";
            popupMenuTool8.SharedPropsInternal.Caption = "Management";
            buttonTool9.InstanceProps.IsFirstInGroup = true;
            popupMenuTool8.Tools.AddRange(new ToolBase[] {
            buttonTool17,
            buttonTool9});
            buttonTool18.SharedPropsInternal.Caption = "Resend to CTS...";
            buttonTool10.SharedPropsInternal.Caption = "View/Edit Animal...";
            popupMenuTool9.SharedPropsInternal.Caption = "Notification";
            popupMenuTool9.Tools.AddRange(new ToolBase[] {
            buttonTool19,
            buttonTool26});
            buttonTool27.SharedPropsInternal.Caption = "Resend to ScotMoves+...";
            buttonTool20.SharedPropsInternal.Caption = "Convert To Purchase...";
            this.Toolbars.Tools.AddRange(new ToolBase[] {
            popupMenuTool1,
            popupMenuTool2,
            buttonTool5,
            buttonTool6,
            buttonTool8,
            popupMenuTool8,
            buttonTool18,
            buttonTool10,
            popupMenuTool9,
            buttonTool27,
            buttonTool20});

            this.Toolbars.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.Toolbars_ToolClick);
            // 
            // _Listing_Toolbars_Dock_Area_Top
            // 
            this._Listing_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Listing_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
            this._Listing_Toolbars_Dock_Area_Top.DockedPosition = DockedPosition.Top;
            this._Listing_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Listing_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._Listing_Toolbars_Dock_Area_Top.Name = "_Listing_Toolbars_Dock_Area_Top";
            this._Listing_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(924, 25);
            this._Listing_Toolbars_Dock_Area_Top.ToolbarsManager = this.Toolbars;
            // 
            // _Listing_Toolbars_Dock_Area_Bottom
            // 
            this._Listing_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Listing_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
            this._Listing_Toolbars_Dock_Area_Bottom.DockedPosition = DockedPosition.Bottom;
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
            this._Listing_Toolbars_Dock_Area_Left.DockedPosition = DockedPosition.Left;
            this._Listing_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Listing_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 25);
            this._Listing_Toolbars_Dock_Area_Left.Name = "_Listing_Toolbars_Dock_Area_Left";
            this._Listing_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 672);
            this._Listing_Toolbars_Dock_Area_Left.ToolbarsManager = this.Toolbars;
            // 
            // _Listing_Toolbars_Dock_Area_Right
            // 
            this._Listing_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Listing_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._Listing_Toolbars_Dock_Area_Right.DockedPosition = DockedPosition.Right;
            this._Listing_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Listing_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(924, 25);
            this._Listing_Toolbars_Dock_Area_Right.Name = "_Listing_Toolbars_Dock_Area_Right";
            this._Listing_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 672);
            this._Listing_Toolbars_Dock_Area_Right.ToolbarsManager = this.Toolbars;
            // 
            // frmMovement
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(924, 697);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Top);
            this.Name = "frmMovement";
            this.Text = "Movement";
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
        #endregion Component Designer generated code
    }
}
