using System;
using EventType = RalveLia.Data.Sheep.Enums.EventType;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ValraLin.Forms;
using ValraLin.DateTimePicker;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using RalveLia.Data.Sheep;
using RalveLia.Sheep.Panels;
using Enums = RalveLia.Data.Sheep.Enums;
using Event = RalveLia.Data.Sheep.Event;

namespace RalveLia.Sheep.EventItems
{
    public class frmEvent : frmEventGeneric
    {

        private System.ComponentModel.IContainer components;


    private UltraToolbarsManager EditUndoToolbars;
    private UltraToolbarsDockArea _Panel1_Toolbars_Dock_Area_Left;
    private UltraToolbarsDockArea _Panel1_Toolbars_Dock_Area_Right;
    private UltraToolbarsDockArea _Panel1_Toolbars_Dock_Area_Bottom;
    private UltraToolbarsDockArea _Panel1_Toolbars_Dock_Area_Top;
    private UltraToolbarsManager Toolbars;
    private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Left;
    private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Right;
    private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Bottom;
    private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Top;
        public frmEvent(FormLoadArgs args)
		{
			// This call is required by the designer.
            InitializeComponent();
            loadArgs = args;
		}
        protected override void EditItem()
        {
            if (SelectedRowCount() != 1) { return; }
            Event selected = SelectedObject();

            switch (selected.EventType)
            {
                case EventType.Birth:
                    using (var frm = new RalveLia.Sheep.BirthItems.frmEditBirth(BirthFactory.Load(selected.EventId))) { if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK) { RefreshRow(frm.Birth); } }
                    break;
                case EventType.Retag:
                    var retag = RetagFactory.Load(selected.EventId);
                    if (retag.RetagMode == Enums.RetagMode.Command)
                    {
                        using (var frm = new RalveLia.Sheep.RetagItems.frmEditRetagSlaughter(retag)) { if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK) { RefreshRow(frm.Replacement); } }                       
                    }
                    else
                    {
                        using (var frm = new RalveLia.Sheep.RetagItems.frmEditRetag(retag)) { if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK) { RefreshRow(frm.Replacement); } }
                    }
                    break;
                case EventType.Retainment:
                    using (var frm = new RalveLia.Sheep.RetainItems.frmEditRetainment(RetainmentFactory.Load(selected.EventId))) { if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK) { RefreshRow(frm.Retainment); RefreshRow(frm.Partner); } }
                    break;
                case EventType.RetainmentDummy:
                    using (var frm = new RalveLia.Sheep.RetainItems.frmEditRetainment(RetainmentDummyFactory.Load(selected.EventId))) { if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK) { RefreshRow(frm.Retainment); RefreshRow(frm.Partner); } }
                    break; 
                case EventType.Purchase:
                    using (var frm = new RalveLia.Sheep.PurchaseItems.frmEditPurchase(selected.GroupId)) { if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK) { RefreshGroup(frm.Purchases.Cast<Event>().ToList()); } }
                    break;
                case EventType.MovementOn:
                    using (var frm = new RalveLia.Sheep.MovementItems.On.frmEditMovementOn(selected.GroupId)) { if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK) { RefreshGroup(frm.Movements.Cast<Event>().ToList()); } }
                    break;
                case EventType.MovementOff:
                    using (var frm = new RalveLia.Sheep.MovementItems.Off.frmEditMovementOff(selected.GroupId)) { if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK) { RefreshGroup(frm.Movements.Cast<Event>().ToList()); } }
                    break;
                case EventType.MovementHoldingOn:
                case EventType.MovementHoldingOff:
                    using (var frm = new RalveLia.Sheep.MovementItems.Holdings.frmEditMovementHolding(selected.GroupId)) { if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK) { RefreshGroup(frm.Movements.Cast<Event>().ToList()); } }
                    break;
                case EventType.Sale:
                    using (var frm = new RalveLia.Sheep.SaleItems.frmEditSale(selected.GroupId)) { if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK) { RefreshGroup(frm.Sales.Cast<Event>().ToList()); } }
                    break;
                case EventType.Death:
                    using (var frm = new RalveLia.Sheep.DeathItems.frmEditDeath(selected.GroupId)) { if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK) { RefreshGroup(frm.Deaths.Cast<Event>().ToList()); } }
                    break;
                case EventType.DummyOn:
                    using (var frm = new RalveLia.Sheep.DummyOnItems.frmEditDummyOn(selected.GroupId)) { if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK) { RefreshGroup(frm.Transports.Cast<Event>().ToList()); } }
                    break;
                case EventType.Missing:
                    using (var frm = new RalveLia.Sheep.MissingItems.frmEditMissing(selected.GroupId)) { if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK) { RefreshGroup(frm.Missings.Cast<Event>().ToList()); } }
                    break;
                case EventType.Found:
                    using (var frm = new RalveLia.Sheep.FoundItems.frmEditFound(selected.GroupId)) { if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK) { RefreshGroup(frm.Founds.Cast<Event>().ToList()); } }
                    break;
                case EventType.Treatment:
                    using (var frm = new RalveLia.Sheep.TreatmentItems.frmEditTreatment(selected.GroupId)) { if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK) { RefreshGroup(frm.Treatments.Cast <Event>().ToList()); } }
                    break;
                case EventType.Tagging:
                    using (var frm = new RalveLia.Sheep.TaggingItems.frmEditTagging(selected.GroupId)) { if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK) { RefreshGroup(frm.Taggings.Cast<Event>().ToList()); } }
                    break;
                case EventType.Relocate:
                    using (var frm = new RalveLia.Sheep.RelocateItems.frmEditRelocate(selected.GroupId)) { if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK) { RefreshGroup(frm.Movements.Cast<Event>().ToList()); } }
                    break;
                case EventType.Transfer:
                case EventType.TransferDummy:
                    using (var frm = new RalveLia.Sheep.TransferItems.frmEditTransfer(selected.GroupId)) { if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK) { RefreshGroup(frm.Transfers.Cast<Event>().ToList()); RefreshGroup(frm.Dummys.Cast<Event>().ToList()); } }
                    break;
                case EventType.Weigh:
                    var weigh = WeightEventFactory.LoadGroup(selected.GroupId);
                    if (weigh.IsAnonymous)
                    {
                        using (var frm = new RalveLia.Sheep.WeightItems.frmEditWeightAnon(weigh)) { if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK) { RefreshGroup(new[] { weigh }); } }
                    }
                    else
                    {
                        using (var frm = new RalveLia.Sheep.WeightItems.frmEditWeightEvent(weigh)) { if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK) { RefreshGroup(new[] { weigh }); } }
                    }
                    break;
                case EventType.Scan:
                    var scan = ScanEventFactory.LoadGroup(selected.GroupId);
                    using (var frm = new RalveLia.Sheep.ScanItems.frmEditScanEvent(scan)) { if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK) { RefreshGroup(new[] { scan }); } }
                    break;
                case EventType.Bcs:
                    var bcs = BcsEventFactory.LoadGroup(selected.GroupId);
                    using (var frm = new RalveLia.Sheep.BcsItems.frmEditBcsEvent(bcs)) { if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK) { RefreshGroup(new[] { bcs }); } }
                    break;
                case EventType.Adjustment:
                    using (var frm = new RalveLia.Sheep.AdjustmentItems.frmEditAdjustment(selected)) { if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK) { UpdateView(); } }
                    break;
            }

            UpdateView();
        }
        protected override void DeleteItem()
        {
            if (!AnySelectedRows()) { return; }

            bool bDels = frmDeleteEvent.Delete(SelectedObjects(), mSource, bSource);
            if (bDels) { UpdateView(); }

        }
        protected override string GridLayoutName()
        {
            if (loadArgs.LoadType == FormLoadArgs.LoadTypes.EditUndo)
            { return $"{GetType()}.EditUndo"; }

            return base.GridLayoutName();
        }
        protected override GridLayoutTable DefaultLayout()
        {
            var layout = new GridLayoutTable();
            layout.Add(nameof(Event.EventDate), false, layout.Count, 90, "Event Date");
            layout.Add(nameof(Event.Holding), false, layout.Count, 125, "Holding");
            layout.Add(nameof(Event.FlockName), false, layout.Count, 125, "Flock Name");
            layout.Add(nameof(Event.EventType), false, layout.Count, 120, "Event Type");
            layout.Add(nameof(Event.Qty), false, layout.Count, 70, "Qty");
            layout.Add(nameof(Event.SheepTypeId), false, layout.Count, 170, "Sheep Type");
            return layout;       

        }
        protected override void FormatGrid(CyvirenGrid grd)
        {
            GridFormat.Event.Load(grd);
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            batchtype = 300;
            if (loadArgs.LoadType == FormLoadArgs.LoadTypes.FromParent)
            {
                heading = loadArgs.Parameters.Count > 1 ? $"Events for {(string)loadArgs.Parameters[1]} " : "Events ";
                mSource = EventFactory.LoadAnimal((int)loadArgs.Parameters[0]);
            }
            else if (loadArgs.LoadType == FormLoadArgs.LoadTypes.Purpose)
            {
                heading = "Events with Duplicate IDs ";
                mSource = EventFactory.LoadDuplicateIdentifications();
            }
            else
            {
                heading = "All Events ";
                mSource = EventFactory.LoadAll();
            }
            MainList = new ValraLin.Data.Binding.BindingListView<Event>(mSource);

            SetContextMenu(loadArgs.LoadType == FormLoadArgs.LoadTypes.EditUndo ? EditUndoToolbars : Toolbars);
        }
        private void ViewAnimals()
        {
            if (SelectedRowCount() != 1) { return; }

            Navigate(new FormNavigationItem(RalveLia.Common.MenuSections.Sheep_Animals_Index, new FormLoadArgs(FormLoadArgs.LoadTypes.Group, SelectedObject().GroupId)));
        }
        private void Toolbars_ToolClick(object sender, ToolClickEventArgs e)
        {
            ToolClick(e.Tool.Key);

            switch (e.Tool.Key)
            {
                case nameof(ViewAnimals): 
                    ViewAnimals();
                    break;
                case nameof(RalveLia.Sheep.Reports.Create.HoldingRegister):
                    Reports.Create.HoldingRegister();
                    break;

            }
        }

        private void EditUndoToolbars_ToolClick(object sender, ToolClickEventArgs e)
        {
            ToolClick(e.Tool.Key);
        }
        private void RefreshGroup(IEnumerable<Event> events)
        {
            foreach (var evnt in events)
            {
                if (evnt.IsDeleted)
                {
                    mSource.RemoveFirst(item => item.EventId == evnt.EventId);
                    bSource?.RemoveFirst(item => item.EventId == evnt.EventId);
                }
                else
                {
                    if (!mSource.Replace(evnt)) { mSource.Add(evnt); }
                    bSource?.Replace(evnt);
                }
            }
            UpdateView();
        }
        private void RefreshRow(Event evnt)
        {
            mSource.Replace(evnt);
            bSource?.Replace(evnt);
            UpdateView();
        }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if ((components != null))
            {
                components.Dispose();
            }
        }
        base.Dispose(disposing);
    }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool _GridMenu_Toolproperty1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool _EditItem_Toolproperty1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool _DeleteItem_Toolproperty1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool _GridSetup_Toolproperty1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool _EditItem_Toolproperty2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
        Infragistics.Win.Appearance _EditItem_Toolproperty3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _UndoItem_Toolproperty1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool _GridSetup_Toolproperty2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool _BatchMenu_Toolproperty1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool _GridMenu_Toolproperty2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool _EditItem_Toolproperty4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ViewAnimals_Toolproperty1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewAnimals");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool _Management_Toolproperty1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool _Reports_Toolproperty1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool _BatchMenu_Toolproperty2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
        Infragistics.Win.UltraWinToolbars.ButtonTool _GridSetup_Toolproperty3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool _EditItem_Toolproperty5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
        Infragistics.Win.Appearance _EditItem_Toolproperty6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _UndoItem_Toolproperty2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool _GridSetup_Toolproperty4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool _Management_Toolproperty2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.ButtonTool _DeleteItem_Toolproperty2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool _Reports_Toolproperty2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
            Infragistics.Win.UltraWinToolbars.ButtonTool _HoldingRegister_Toolproperty1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HoldingRegister");
            Infragistics.Win.UltraWinToolbars.ButtonTool _HoldingRegister_Toolproperty2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HoldingRegister");
            Infragistics.Win.UltraWinToolbars.ButtonTool _ViewAnimals_Toolproperty2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewAnimals");
            this.EditUndoToolbars = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.Toolbars = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._Listing_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Listing_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Listing_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Listing_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Panel1_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Panel1_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Panel1_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Panel1_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.sptForm)).BeginInit();
            this.sptForm.Panel1.SuspendLayout();
            this.sptForm.Panel2.SuspendLayout();
            this.sptForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EditUndoToolbars)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Toolbars)).BeginInit();
            this.SuspendLayout();
            // 
            // mainheader
            // 
            this.mainheader.Value = new Infragistics.Win.FormattedLinkLabel.ParsedFormattedTextValue("(0 of 0)");

            // 
            // sptForm.Panel1
            // 
            this.sptForm.Panel1.Controls.Add(this._Panel1_Toolbars_Dock_Area_Left);
            this.sptForm.Panel1.Controls.Add(this._Panel1_Toolbars_Dock_Area_Right);
            this.sptForm.Panel1.Controls.Add(this._Panel1_Toolbars_Dock_Area_Bottom);
            this.sptForm.Panel1.Controls.Add(this._Panel1_Toolbars_Dock_Area_Top);

            // 
            // EditUndoToolbars
            // 
            this.EditUndoToolbars.DesignerFlags = 1;
            this.EditUndoToolbars.DockWithinContainer = this.sptForm.Panel1;
            this.EditUndoToolbars.MdiMergeable = false;
            this.EditUndoToolbars.ShowFullMenusDelay = 500;
            _GridMenu_Toolproperty1.SharedPropsInternal.Caption = "GridMenu";
            _GridSetup_Toolproperty1.InstanceProps.IsFirstInGroup = true;
            _GridMenu_Toolproperty1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _EditItem_Toolproperty1,
            _DeleteItem_Toolproperty1,
            _GridSetup_Toolproperty1});
            _EditItem_Toolproperty3.FontData.BoldAsString = "True";
            _EditItem_Toolproperty2.SharedPropsInternal.AppearancesSmall.Appearance = _EditItem_Toolproperty3;
            _EditItem_Toolproperty2.SharedPropsInternal.Caption = "View/Edit Event...";
            _UndoItem_Toolproperty1.SharedPropsInternal.Caption = "Undo Event...";
            _GridSetup_Toolproperty2.SharedPropsInternal.Caption = "Grid Setup...";
        this.EditUndoToolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _GridMenu_Toolproperty1,
            _EditItem_Toolproperty2,
            _UndoItem_Toolproperty1,
            _GridSetup_Toolproperty2});
            this.EditUndoToolbars.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.EditUndoToolbars_ToolClick);
            // 
            // Toolbars
            // 
            this.Toolbars.DesignerFlags = 1;
            this.Toolbars.DockWithinContainer = this;
            this.Toolbars.DockWithinContainerBaseType = typeof(RalveLia.Sheep.EventItems.frmEventGeneric);
            this.Toolbars.MdiMergeable = false;
            this.Toolbars.ShowFullMenusDelay = 500;
            _BatchMenu_Toolproperty1.SharedPropsInternal.Caption = "Batches";
            _GridMenu_Toolproperty2.SharedPropsInternal.Caption = "GridMenu";
            _Management_Toolproperty1.InstanceProps.IsFirstInGroup = true;
            _GridSetup_Toolproperty3.InstanceProps.IsFirstInGroup = true;
            _GridMenu_Toolproperty2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _EditItem_Toolproperty4,
            _ViewAnimals_Toolproperty1,
            _Management_Toolproperty1,
            _Reports_Toolproperty1,
            _BatchMenu_Toolproperty2,
            _GridSetup_Toolproperty3});
            _EditItem_Toolproperty6.FontData.BoldAsString = "True";
            _EditItem_Toolproperty5.SharedPropsInternal.AppearancesSmall.Appearance = _EditItem_Toolproperty6;
            _EditItem_Toolproperty5.SharedPropsInternal.Caption = "View/Edit Event...";
            _UndoItem_Toolproperty2.SharedPropsInternal.Caption = "Undo Event...";
            _GridSetup_Toolproperty4.SharedPropsInternal.Caption = "Grid Setup...";
            _Management_Toolproperty2.SharedPropsInternal.Caption = "Management";
            _Management_Toolproperty2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _DeleteItem_Toolproperty2});
            _Reports_Toolproperty2.SharedPropsInternal.Caption = "Reports";
            _Reports_Toolproperty2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _HoldingRegister_Toolproperty1});
            _HoldingRegister_Toolproperty2.SharedPropsInternal.Caption = "Holding Register...";
            _ViewAnimals_Toolproperty2.SharedPropsInternal.Caption = "View Animals...";
        this.Toolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _BatchMenu_Toolproperty1,
            _GridMenu_Toolproperty2,
            _EditItem_Toolproperty5,
            _UndoItem_Toolproperty2,
            _GridSetup_Toolproperty4,
            _Management_Toolproperty2,
            _Reports_Toolproperty2,
            _HoldingRegister_Toolproperty2,
            _ViewAnimals_Toolproperty2});
            this.Toolbars.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.Toolbars_ToolClick);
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
            // _Panel1_Toolbars_Dock_Area_Left
            // 
            this._Panel1_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Panel1_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
            this._Panel1_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._Panel1_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Panel1_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._Panel1_Toolbars_Dock_Area_Left.Name = "_Panel1_Toolbars_Dock_Area_Left";
            this._Panel1_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 697);
            this._Panel1_Toolbars_Dock_Area_Left.ToolbarsManager = this.EditUndoToolbars;
            // 
            // _Panel1_Toolbars_Dock_Area_Right
            // 
            this._Panel1_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Panel1_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._Panel1_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._Panel1_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Panel1_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(924, 0);
            this._Panel1_Toolbars_Dock_Area_Right.Name = "_Panel1_Toolbars_Dock_Area_Right";
            this._Panel1_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 697);
            this._Panel1_Toolbars_Dock_Area_Right.ToolbarsManager = this.EditUndoToolbars;
            // 
            // _Panel1_Toolbars_Dock_Area_Top
            // 
            this._Panel1_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Panel1_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
            this._Panel1_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._Panel1_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Panel1_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._Panel1_Toolbars_Dock_Area_Top.Name = "_Panel1_Toolbars_Dock_Area_Top";
            this._Panel1_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(924, 0);
            this._Panel1_Toolbars_Dock_Area_Top.ToolbarsManager = this.EditUndoToolbars;
            // 
            // _Panel1_Toolbars_Dock_Area_Bottom
            // 
            this._Panel1_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Panel1_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
            this._Panel1_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._Panel1_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Panel1_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 697);
            this._Panel1_Toolbars_Dock_Area_Bottom.Name = "_Panel1_Toolbars_Dock_Area_Bottom";
            this._Panel1_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(924, 0);
            this._Panel1_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.EditUndoToolbars;
            // 
            // frmEvent
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(924, 697);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Top);
            this.Name = "frmEvent";
            this.Text = "frmEvent";
            this.Controls.SetChildIndex(this._Listing_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this._Listing_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._Listing_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this._Listing_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this.sptForm, 0);
            this.sptForm.Panel1.ResumeLayout(false);
            this.sptForm.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sptForm)).EndInit();
            this.sptForm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.EditUndoToolbars)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Toolbars)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
