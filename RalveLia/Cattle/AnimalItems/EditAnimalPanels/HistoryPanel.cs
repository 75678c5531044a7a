/*
 * Shows one animal's event history in a read-only grid. LoadData reads the animal's events,
 * transports and relocations while a farm connection is open, and wraps each event as a history
 * row. A relocation with the same event id is used first, then a transport, and otherwise the
 * plain event. The grid's context menu offers converting one selected row to a purchase; on
 * success that row is replaced in the bound list. A header button raises a navigation request that
 * carries the animal's id.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using RalveLia.Cattle.PurchaseItems;
using RalveLia.Common;
using RalveLia.Common.ValueLists;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Db;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.EventHandlers;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.DataFilters;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinToolTip;
using Farm = RalveLia.Data.Db.Farm;
using Images = RalveLia.Common.Images;

namespace RalveLia.Cattle.AnimalItems.EditAnimalPanels
{
    public class HistoryPanel : BasePanel
    {
        /// <summary>
        /// Its AnimalId keys every load in LoadData. The same instance is attached to the transport
        /// that ConvertToPurchase reloads.
        /// </summary>
        private readonly Animal animal;

        /// <summary>
        /// This exact list is the grid's DataSource, and ConvertToPurchase edits it in place.
        /// Replacing the instance would leave the grid showing the old rows.
        /// </summary>
        private List<EventHistory> events;

        private IContainer components;
        private CyvirenGrid gridEvents;
        private UltraLabel ultraLabel94;
        private UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        private ValraLin.Controls.Buttons.ImageButton btnHistory;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
        private UltraToolbarsManager ToolbarsManager;
        private UltraToolbarsDockArea _EditTabForm_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _EditTabForm_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _EditTabForm_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _EditTabForm_Toolbars_Dock_Area_Top;
        private UltraToolTipManager ToolTipManager;

        public HistoryPanel(Animal animal, bool showViewHistoryButton)
        {
            // Must come first, because it creates btnHistory and gridEvents, which the following
            // lines touch.
            InitializeComponent();

            this.animal = animal;

            this.btnHistory.Visible = showViewHistoryButton;

            this.btnHistory.LoadImages(Images.Size20x20.Normal.Table, Images.Size20x20.Hot.Table);

            // Runs last, since it needs the animal field assigned above.
            LoadData();
        }

        private void LoadData()
        {
            events = new List<EventHistory>();

            List<RalveLia.Data.Cattle.Event> allEvents;
            List<Transport> transports;
            List<Relocate> relocations;

            // All three loads happen inside this block. The connection is disposed as soon as they
            // finish.
            using (var conn = Farm.Connection.DbConnection)
            {
                conn.Open();

                allEvents = EventFactory.LoadAnimal(animal.AnimalId);
                transports = TransportFactory.LoadAnimal(animal.AnimalId);
                relocations = RelocateFactory.LoadAnimal(animal.AnimalId);
            }

            foreach (var personalEvent in allEvents)
            {
                Relocate relocation;

                // Priority is relocation, then transport, then plain event. For example, event 7
                // with both a relocation and a transport becomes a relocation row, and event 8
                // with neither becomes a plain event row.
                if (relocations.TryFirst(item => item.EventId == personalEvent.EventId, out relocation))
                {
                    events.Add(new EventHistory(relocation));
                }
                else
                {
                    Transport transport;
                    if (transports.TryFirst(item => item.EventId == personalEvent.EventId, out transport))
                    {
                        events.Add(new EventHistory(transport));
                    }
                    else
                    {
                        events.Add(new EventHistory(personalEvent));
                    }
                }
            }

            gridEvents.DataSource = events;
        }

        private void ConvertToPurchase()
        {
            // Silently does nothing unless exactly one row is selected, matching the check that
            // enables the menu item.
            if (gridEvents.Selected.Rows.Count != 1)
            {
                return;
            }

            var history = (EventHistory)gridEvents.Selected.Rows[0].ListObject;

            // The transport is fetched again by event id rather than taken from the grid row.
            var transport = TransportFactory.Load(history.EventId);
            transport.Animal = animal;

            using (var form = new frmConvertDummyOn(transport))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // Swaps the old row for the converted transport in the bound list. The new row
                    // lands at the end, so the sort is re-applied to move it back into order.
                    this.events.Remove(history);
                    this.events.Add(new EventHistory((Transport)form.Purchase));

                    this.gridEvents.DisplayLayout.Bands[0].SortedColumns.RefreshSort(true);

                    // Asks the host to reset the tab keyed "Financial".
                    this.OnResetTab(new StringEventArgs("Financial"));
                }
            }
        }

        private void btnHistory_Click(object sender, System.EventArgs e)
        {
            this.OnNavigate(new FormNavigationItem(21300, new FormLoadArgs(2, animal.AnimalId)));
        }

        private void gridEvents_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];

            // Places these five columns first, in this order.
            band.ColumnsShowInOrder("EventDate", "EventType", "MovedFrom", "MovedTo", "MovementDate");

            // One text editor is shared by both date columns. Only EventDate gets the date data
            // filter.
            var date = new UltraTextEditor();

            band.Columns["EventDate"].EditorComponent = date;
            band.Columns["EventDate"].Editor.DataFilter = new DateEditorDataFilter();

            band.Columns["MovementDate"].EditorComponent = date;

            band.Columns["EventType"].CreateValueList(Data.Cattle.Enums.EventType.ValuePairs());

            // Each column gets its own list, populated with "N/A" as the argument.
            band.Columns["MovedFrom"].ValueList = LocationFullValueList.Populate("N/A");
            band.Columns["MovedTo"].ValueList = LocationFullValueList.Populate("N/A");

            band.Columns["EventDate"].Header.Caption = "Date";
            band.Columns["EventType"].Header.Caption = "Event";
            band.Columns["MovedFrom"].Header.Caption = "From";
            band.Columns["MovedTo"].Header.Caption = "To";
            band.Columns["MovementDate"].Header.Caption = "Moved";

            band.Columns["EventDate"].StaticWidth(95);
            band.Columns["EventType"].StaticWidth(110);
            band.Columns["MovementDate"].StaticWidth(95);

            // Marks EventDate as sorted descending, so the newest events come first.
            band.Columns["EventDate"].SortIndicator = SortIndicator.Descending;

            band.ViewOnly();

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }
        private void gridEvents_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.GridMouseDown(sender, e);
        }

        private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "ConvertToPurchase":
                    ConvertToPurchase();
                    break;
            }
        }

        private void ToolbarsManager_BeforeToolDropdown(object sender, BeforeToolDropdownEventArgs e)
        {
            // Recomputed each time before the menu drops down. The row-count test short-circuits,
            // so Rows[0] is read only when exactly one row exists. The item is enabled only if
            // that row's EventType equals ConvertedDummyOn.
            ToolbarsManager.Tools["ConvertToPurchase"].SharedProps.Enabled = this.gridEvents.Selected.Rows.Count == 1 && (int)this.gridEvents.Selected.Rows[0].GetCellValue("EventType") == (int)EventType.ConvertedDummyOn;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Attaches the "HistoryMenu" popup to the grid as its context menu. The menu item and the
        /// standalone tool share the key "ConvertToPurchase", which is the key
        /// ToolbarsManager_ToolClick switches on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance groupByBoxAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance bandLabelAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance promptAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance linkLabelAppearance = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HistoryPanel));
            Infragistics.Win.Appearance historyButtonAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo historyToolTipInfo = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("View Events in Listing", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolbars.PopupMenuTool historyMenuTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HistoryMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool convertToPurchaseMenuTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("ConvertToPurchase");
            Infragistics.Win.UltraWinToolbars.ButtonTool convertToPurchaseTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("ConvertToPurchase");
            this.gridEvents = new ValraLin.Grid.CyvirenGrid();
            this.ultraLabel94 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.btnHistory = new ValraLin.Controls.Buttons.ImageButton();
            this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
            this.ToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._EditTabForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._EditTabForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._EditTabForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._EditTabForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridEvents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).BeginInit();
            this.SuspendLayout();
            // 
            // gridEvents
            // 
            this.ToolbarsManager.SetContextMenuUltra(this.gridEvents, "HistoryMenu");
            this.gridEvents.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            groupByBoxAppearance.BackColor = System.Drawing.SystemColors.ActiveBorder;
            groupByBoxAppearance.BackColor2 = System.Drawing.SystemColors.ControlDark;
            groupByBoxAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            groupByBoxAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.gridEvents.DisplayLayout.GroupByBox.Appearance = groupByBoxAppearance;
            bandLabelAppearance.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridEvents.DisplayLayout.GroupByBox.BandLabelAppearance = bandLabelAppearance;
            this.gridEvents.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            promptAppearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            promptAppearance.BackColor2 = System.Drawing.SystemColors.Control;
            promptAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            promptAppearance.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridEvents.DisplayLayout.GroupByBox.PromptAppearance = promptAppearance;
            this.gridEvents.DisplayLayout.MaxBandDepth = 1;
            this.gridEvents.DisplayLayout.MaxColScrollRegions = 1;
            this.gridEvents.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridEvents.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridEvents.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridEvents.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridEvents.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridEvents.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridEvents.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridEvents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridEvents.LayoutName = null;
            this.gridEvents.Location = new System.Drawing.Point(0, 24);
            this.gridEvents.Name = "gridEvents";
            this.gridEvents.CyvirenLayout = null;
            this.gridEvents.Size = new System.Drawing.Size(736, 359);
            this.gridEvents.TabIndex = 699;
            this.gridEvents.Text = "grid1";
            this.gridEvents.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridEvents_InitializeLayout);
            this.gridEvents.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridEvents_MouseDown);
            // 
            // ultraLabel94
            // 
            this.ultraLabel94.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel94.Location = new System.Drawing.Point(0, 383);
            this.ultraLabel94.Name = "ultraLabel94";
            this.ultraLabel94.Size = new System.Drawing.Size(736, 1);
            this.ultraLabel94.StyleSetName = "CustomControlDivider";
            this.ultraLabel94.TabIndex = 702;
            // 
            // ultraFormattedLinkLabel1
            // 
            linkLabelAppearance.BackColor = System.Drawing.Color.FromArgb(175, 255, 175);
            linkLabelAppearance.Cursor = System.Windows.Forms.Cursors.Hand;
            linkLabelAppearance.FontData.BoldAsString = "False";
            linkLabelAppearance.FontData.ItalicAsString = "False";
            linkLabelAppearance.FontData.Name = "Arial";
            linkLabelAppearance.FontData.SizeInPoints = 9.75F;
            linkLabelAppearance.FontData.StrikeoutAsString = "False";
            linkLabelAppearance.FontData.UnderlineAsString = "False";
            linkLabelAppearance.TextVAlignAsString = "Middle";
            this.ultraFormattedLinkLabel1.Appearance = linkLabelAppearance;
            this.ultraFormattedLinkLabel1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraFormattedLinkLabel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(0, 384);
            this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            this.ultraFormattedLinkLabel1.Padding = new System.Drawing.Size(5, 0);
            this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(736, 65);
            this.ultraFormattedLinkLabel1.StyleSetName = "Custom";
            this.ultraFormattedLinkLabel1.TabIndex = 701;
            this.ultraFormattedLinkLabel1.TabStop = true;
            this.ultraFormattedLinkLabel1.Value = resources.GetString("ultraFormattedLinkLabel1.Value");
            // 
            // btnHistory
            // 
            this.btnHistory.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            historyButtonAppearance.Cursor = System.Windows.Forms.Cursors.Hand;
            historyButtonAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            historyButtonAppearance.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnHistory.Appearance = historyButtonAppearance;
            this.btnHistory.ImageSize = new System.Drawing.Size(20, 20);
            this.btnHistory.Location = new System.Drawing.Point(712, 1);
            this.btnHistory.Name = "btnHistory";
            this.btnHistory.Size = new System.Drawing.Size(22, 22);
            this.btnHistory.StyleSetName = "PanelHeader";
            this.btnHistory.TabIndex = 700;
            this.btnHistory.TabStop = false;
            historyToolTipInfo.ToolTipText = "View Events in Listing";
            this.ToolTipManager.SetUltraToolTip(this.btnHistory, historyToolTipInfo);
            this.btnHistory.Click += new System.EventHandler(this.btnHistory_Click);
            // 
            // dialogSectionHeader4
            // 
            this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader4.Name = "dialogSectionHeader4";
            this.dialogSectionHeader4.Size = new System.Drawing.Size(736, 24);
            this.dialogSectionHeader4.TabIndex = 698;
            this.dialogSectionHeader4.Title = "Event History";
            this.dialogSectionHeader4.TopLine = false;
            // 
            // ToolbarsManager
            // 
            this.ToolbarsManager.DesignerFlags = 0;
            this.ToolbarsManager.DockWithinContainer = this;
            this.ToolbarsManager.ShowFullMenusDelay = 500;
            historyMenuTool.SharedPropsInternal.Caption = "HistoryMenu";
            historyMenuTool.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            convertToPurchaseMenuTool});
            convertToPurchaseTool.SharedPropsInternal.Caption = "Convert to Purchase...";
            this.ToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            historyMenuTool,
            convertToPurchaseTool});
            this.ToolbarsManager.BeforeToolDropdown += new Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventHandler(this.ToolbarsManager_BeforeToolDropdown);
            this.ToolbarsManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ToolbarsManager_ToolClick);
            // 
            // _EditTabForm_Toolbars_Dock_Area_Top
            // 
            this._EditTabForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._EditTabForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
            this._EditTabForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._EditTabForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._EditTabForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._EditTabForm_Toolbars_Dock_Area_Top.Name = "_EditTabForm_Toolbars_Dock_Area_Top";
            this._EditTabForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(736, 0);
            this._EditTabForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.ToolbarsManager;
            // 
            // _EditTabForm_Toolbars_Dock_Area_Bottom
            // 
            this._EditTabForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._EditTabForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
            this._EditTabForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._EditTabForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._EditTabForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 449);
            this._EditTabForm_Toolbars_Dock_Area_Bottom.Name = "_EditTabForm_Toolbars_Dock_Area_Bottom";
            this._EditTabForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(736, 0);
            this._EditTabForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ToolbarsManager;
            // 
            // _EditTabForm_Toolbars_Dock_Area_Left
            // 
            this._EditTabForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._EditTabForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
            this._EditTabForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._EditTabForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._EditTabForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._EditTabForm_Toolbars_Dock_Area_Left.Name = "_EditTabForm_Toolbars_Dock_Area_Left";
            this._EditTabForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 449);
            this._EditTabForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.ToolbarsManager;
            // 
            // _EditTabForm_Toolbars_Dock_Area_Right
            // 
            this._EditTabForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._EditTabForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._EditTabForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._EditTabForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._EditTabForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(736, 0);
            this._EditTabForm_Toolbars_Dock_Area_Right.Name = "_EditTabForm_Toolbars_Dock_Area_Right";
            this._EditTabForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 449);
            this._EditTabForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.ToolbarsManager;
            // 
            // ToolTipManager
            // 
            this.ToolTipManager.ContainingControl = this;
            // 
            // HistoryPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.gridEvents);
            this.Controls.Add(this.ultraLabel94);
            this.Controls.Add(this.ultraFormattedLinkLabel1);
            this.Controls.Add(this.btnHistory);
            this.Controls.Add(this.dialogSectionHeader4);
            this.Controls.Add(this._EditTabForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._EditTabForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._EditTabForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._EditTabForm_Toolbars_Dock_Area_Top);
            this.Name = "HistoryPanel";
            this.Size = new System.Drawing.Size(736, 449);
            ((System.ComponentModel.ISupportInitialize)(this.gridEvents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolbarsManager)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
