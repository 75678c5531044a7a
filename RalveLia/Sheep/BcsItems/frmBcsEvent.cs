/*
 * Shows every body condition scoring session in a grid listing, built on the generic Listing base
 * through frmBcsEventGeneric. On load it sets the batch type, loads all sessions into mSource,
 * wraps that list in a BindingListView as MainList, and attaches the toolbar context menu. A
 * toolbar click goes to the base ToolClick first, and this form then handles ViewIndividual
 * itself. Add, edit and delete override the base actions: each opens a modal dialog and calls
 * UpdateView only when the dialog confirms. ContextMenuPrep enables items from the selected row
 * count, while DefaultLayout and FormatGrid set the columns and number formats.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using RalveLia.Data;
using RalveLia.Data.Sheep;
using RalveLia.Sheep.EventItems;
using ValraLin.Data.Binding;
using ValraLin.Data.EntityList;
using ValraLin.Data.Query;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

namespace RalveLia.Sheep.BcsItems
{
    /// <summary>
    /// Listing of body condition scoring sessions. The add, edit and delete menu actions of the
    /// base listing are overridden here.
    /// </summary>
    public class frmBcsEvent : frmBcsEventGeneric
    {
        /// <summary>
        /// InitializeComponent builds the toolbar tools first, and the arguments are kept in
        /// loadArgs for OnLoad to read its LoadType.
        /// </summary>
        public frmBcsEvent(FormLoadArgs args)
        {
            InitializeComponent();
            this.loadArgs = args;
        }

        #region Overridden menu option subs

        protected override void AddItem()
        {
            // The using block disposes the dialog whether or not it was confirmed, after BcsEvent
            // has been read from it.
            using (frmAddBcs frm = new frmAddBcs())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Cancelling the dialog leaves the list untouched. Only a confirmed session is
                    // added to the loaded list.
                    this.mSource.Add(frm.BcsEvent);
                    // UpdateView redraws the grid so the new row, reached through MainList,
                    // becomes visible.
                    this.UpdateView();
                }
            }
        }

        protected override void EditItem()
        {
            // Edit acts on exactly one row. With zero or several rows selected it does nothing,
            // which matches the menu rule in ContextMenuPrep.
            if (this.SelectedRowCount() != 1) { return; }
            // The dialog is given the selected session object, and the grid is redrawn on OK so
            // its shown values are read again.
            using (frmEditBcsEvent frm = new frmEditBcsEvent(this.SelectedObject()))
            {
                if (frm.ShowDialog() == DialogResult.OK) { this.UpdateView(); }
            }
        }

        protected override void DeleteItem()
        {
            // An empty selection returns early, so the delete dialog never opens with nothing to
            // delete.
            if (this.AnySelectedRows() == false) { return; }
            // Both mSource and bSource are handed over so that a deleted session leaves each list.
            // The view is refreshed only when the dialog reports a deletion.
            if (frmDeleteEvent.Delete(this.SelectedObjects(), new BatchableList<BcsEvent>[] { this.mSource, this.bSource })) { this.UpdateView(); }
        }

        private void ViewIndividual()
        {
            if (this.SelectedRowCount() == 1)
            {
                // The single selected session travels in the load arguments, so the opened screen
                // shows that session's scores.
                this.Navigate(new FormNavigationItem(32403, new FormLoadArgs(1, new List<object> { this.SelectedObject() })));
            }
        }
        #endregion

        #region Grid Options
        protected override GridLayoutTable DefaultLayout()
        {
            GridLayoutTable LayoutTable = new GridLayoutTable();
            // Each column's position is the running Count, so the order of these Add calls is the
            // column order. The newest dates sort first.
            LayoutTable.Add("EventDate", false, LayoutTable.Count, 90, "Date", SortIndicator.Descending);
            LayoutTable.Add("Reference", false, LayoutTable.Count, 170, "Reference");
            LayoutTable.Add("Qty", false, LayoutTable.Count, 90, "Sheep Scored");
            LayoutTable.Add("ScoreAverage", false, LayoutTable.Count, 100, "Average Score");
            LayoutTable.Add("ScoreMinimum", false, LayoutTable.Count, 100, "Minimum Score");
            LayoutTable.Add("ScoreMaximum", false, LayoutTable.Count, 100, "Maximum Score");
            LayoutTable.Add("ScoreTotal", true, LayoutTable.Count, 100, "Total Score");
            // Traced through Count: EventDate is added first at position 0, Reference at 1, and
            // Notes, the eighth Add, at 7.
            LayoutTable.Add("Notes", true, LayoutTable.Count, 150, "Notes");
            return LayoutTable;
        }

        protected override void FormatGrid(CyvirenGrid grd)
        {
            // Bands[0] is the top band, which holds the session rows, so the column names used
            // below must match the DefaultLayout keys.
            UltraGridBand Band = grd.DisplayLayout.Bands[0];
            Sheep.GridFormat.Event.Load(grd);
            // These settings are applied after the shared event format is loaded, so it cannot
            // replace them. "#0.00" always shows two decimals: 3.5 displays as 3.50.
            Band.Columns["ScoreAverage"].Format = "#0.00";
            Band.Columns["ScoreMinimum"].Format = "#0.00";
            Band.Columns["ScoreMaximum"].Format = "#0.00";
            Band.Columns["ScoreTotal"].Format = "#0.00";
            Band.Columns["ScoreAverage"].CellAppearance.TextHAlign = HAlign.Center;
            Band.Columns["ScoreMinimum"].CellAppearance.TextHAlign = HAlign.Center;
            Band.Columns["ScoreMaximum"].CellAppearance.TextHAlign = HAlign.Center;
            Band.Columns["ScoreTotal"].CellAppearance.TextHAlign = HAlign.Center;
        }
        #endregion


        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            this.batchtype = RalveLia.Data.Common.Enums.BatchType.SheepBcsEvent; 

            int LOAD_TYPE = this.loadArgs.LoadType;

                    heading = "All Body Condition Scores ";
                    // LoadAll fills mSource, the same list that AddItem adds to and DeleteItem
                    // removes from.
                    this.mSource = BcsEventFactory.LoadAll();

            // MainList wraps mSource, so sessions added to mSource in AddItem appear through this
            // view.
            this.MainList = new BindingListView<BcsEvent>(this.mSource);
            // SetContextMenu receives the Toolbars manager built in InitializeComponent, whose
            // GridMenu holds the edit, view, add, management, batch and grid setup items.
            SetContextMenu(Toolbars);
        }


        #region Bindings

        protected override void ContextMenuPrep()
        {
            // The base runs first, so the three Enabled values set below are the last ones
            // assigned to these items.
            base.ContextMenuPrep();

            // Edit and view need exactly one row. Delete accepts any non-empty selection.
            int selCnt = SelectedRowCount();

            ((ButtonTool)Toolbars.Tools["EditItem"]).SharedProps.Enabled = selCnt == 1;
            ((ButtonTool)Toolbars.Tools["ViewIndividual"]).SharedProps.Enabled = selCnt == 1;
            ((ButtonTool)Toolbars.Tools["DeleteItem"]).SharedProps.Enabled = selCnt >= 1;
        }

        private void Toolbars_ToolClick(object sender, ToolClickEventArgs e)
        {
            // The base ToolClick handles the shared keys first. Only ViewIndividual is handled by
            // this form.
            ToolClick(e.Tool.Key);
            // For example, "View Individual Scores..." has the key ViewIndividual and opens the
            // individual view only when one row is selected; every other key passes through the
            // switch untouched.
            switch (e.Tool.Key)
            {
            case "ViewIndividual":
                ViewIndividual();
                break;
            }
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The Toolbars manager was created with components as its container, so disposing
            // components also releases the toolbar.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager Toolbars;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Right;

        /// <summary>
        /// Each tool key is created twice: once as an instance inside GridMenu or Management, and
        /// once in Toolbars.Tools, where its caption is set. Keys such as EditItem are the names
        /// that ContextMenuPrep and Toolbars_ToolClick look up.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool BatchMenu_PopupMenuTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool GridMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool EditItem_ButtonTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool ViewIndividual_ButtonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewIndividual");
            Infragistics.Win.UltraWinToolbars.ButtonTool AddItem_ButtonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddItem");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool Management = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool BatchMenu1_PopupMenuTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool GridSetup_ButtonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool EditItem_ButtonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool DeleteItem_ButtonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool GridSetup_ButtonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool AddItem_ButtonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool ViewIndividual_ButtonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewIndividual");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool Management1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.ButtonTool DeleteItem_ButtonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
            this.Toolbars = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._Listing_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Listing_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Listing_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Listing_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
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
            this.Toolbars.DockWithinContainerBaseType = typeof(RalveLia.Sheep.WeightItems.frmWeightGeneric);
            this.Toolbars.MdiMergeable = false;
            this.Toolbars.ShowFullMenusDelay = 500;
            BatchMenu_PopupMenuTool.SharedPropsInternal.Caption = "Batches";
            GridMenu.SharedPropsInternal.Caption = "GridMenu";
            Management.InstanceProps.IsFirstInGroup = true;
            GridSetup_ButtonTool1.InstanceProps.IsFirstInGroup = true;
            GridMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            EditItem_ButtonTool,
            ViewIndividual_ButtonTool1,
            AddItem_ButtonTool2,
            Management,
            BatchMenu1_PopupMenuTool,
            GridSetup_ButtonTool1});
            appearance23.FontData.BoldAsString = "True";
            EditItem_ButtonTool2.SharedPropsInternal.AppearancesSmall.Appearance = appearance23;
            EditItem_ButtonTool2.SharedPropsInternal.Caption = "View/Edit Body Condition Score...";
            DeleteItem_ButtonTool1.SharedPropsInternal.Caption = "Delete Body Condition Score...";
            GridSetup_ButtonTool2.SharedPropsInternal.Caption = "Grid Setup...";
            AddItem_ButtonTool3.SharedPropsInternal.Caption = "Add Body Condition Score...";
            ViewIndividual_ButtonTool2.SharedPropsInternal.Caption = "View Individual Scores...";
            Management1.SharedPropsInternal.Caption = "Management";
            Management1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            DeleteItem_ButtonTool2});
            this.Toolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            BatchMenu_PopupMenuTool,
            GridMenu,
            EditItem_ButtonTool2,
            DeleteItem_ButtonTool1,
            GridSetup_ButtonTool2,
            AddItem_ButtonTool3,
            ViewIndividual_ButtonTool2,
            Management1});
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
            // frmBcsEvent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(924, 697);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Top);
            this.Name = "frmBcsEvent";
            this.Text = "Body Condition Score";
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
