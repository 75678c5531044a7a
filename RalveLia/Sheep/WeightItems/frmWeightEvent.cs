/*
 * Shows every weight group in a listing grid and turns its menu commands into dialogs, deletions
 * and navigation. OnLoad fills mSource from WeightEventFactory.LoadAll, wraps it in MainList and
 * attaches the Toolbars menus. ContextMenuPrep enables commands from the selection count.
 * Toolbars_ToolClick passes each clicked key to the base listing, then handles ViewIndividual
 * itself. Add, edit and delete call UpdateView only when their dialog reports success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;

using RalveLia.Data;
using RalveLia.Data.Sheep;
using RalveLia.Common.Forms;
using RalveLia.Sheep.EventItems;
using ValraLin.Data.Binding;
using RalveLia.Sheep.GridFormat;

namespace RalveLia.Sheep.WeightItems
{
    public class frmWeightEventGeneric : RalveLia.Common.Forms.Listing<WeightEvent, WeightEventFactory> { }

    public class frmWeightEvent : frmWeightEventGeneric
    {
        private System.ComponentModel.IContainer components;
        private UltraToolbarsManager Toolbars;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Right;

        /// <summary>
        /// OnLoad reads loadArgs.LoadType, so a null args fails there rather than here.
        /// </summary>
        public frmWeightEvent(FormLoadArgs args)
            : base()
        {
            InitializeComponent();

            loadArgs = args;
        }
        protected override void AddItem()
        {
            using (frmAddWeight dlg = new frmAddWeight())
            {
                // Only an OK result adds the new event to mSource, so a cancelled dialog leaves
                // both the list and the view unchanged.
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    mSource.Add((dlg.WeightEvent));
                    this.UpdateView();
                }
            }
        }
        /// <summary>
        /// Acts only when exactly one row is selected. Anonymous events open frmEditWeightAnon and
        /// the rest open frmEditWeightEvent. Both dialogs receive the selected object itself and
        /// nothing is re-added to mSource, so OK only refreshes the view.
        /// </summary>
        protected override void EditItem()
        {
            if (base.SelectedRowCount() == 1)
            {
                WeightEvent WET = (WeightEvent)base.SelectedObject();

                if (WET.IsAnonymous)
                {
                    using (frmEditWeightAnon dlg = new frmEditWeightAnon(WET))
                    {
                        if (dlg.ShowDialog() == DialogResult.OK) this.UpdateView();
                    }
                }
                else
                {
                    using (frmEditWeightEvent dlg = new frmEditWeightEvent(WET))
                    {
                        if (dlg.ShowDialog() == DialogResult.OK) this.UpdateView();
                    }
                }
            }
        }
        protected override void DeleteItem()
        {
            if (!base.AnySelectedRows()) return;

            if (frmDeleteEvent.Delete(base.SelectedObjects(), new[] { mSource, bSource })) this.UpdateView();
        }
        private void ViewIndividual()
        {
            if (base.SelectedRowCount() == 1)
            {
                // Opens the individual weights section with a WeightGroup load type whose argument
                // list holds just the selected event.
                Navigate(new FormNavigationItem(RalveLia.Common.MenuSections.SheepIndividualWeightsIndex, new FormLoadArgs(Data.Sheep.LoadType.WeightListing.WeightGroup, new List<object> { base.SelectedObject() })));
            }
        }
        protected override GridLayoutTable DefaultLayout()
        {
            GridLayoutTable Layout = new GridLayoutTable();
            // Each column's position is the current Layout.Count, so the order of these Add calls
            // sets the column order: EventDate gets 0, Reference 1, EstimatedValueAverage 9. Only
            // the date has a sort indicator, descending, so the newest groups come first.
            Layout.Add("EventDate", false, Layout.Count, 90, "Date", SortIndicator.Descending);
            Layout.Add("Reference", false, Layout.Count, 170, "Reference");
            Layout.Add("Qty", false, Layout.Count, 90, "Sheep Weighed");
            Layout.Add("WeightAverage", false, Layout.Count, 100, "Average Weight");
            Layout.Add("WeightMinimum", false, Layout.Count, 100, "Minimum Weight");
            Layout.Add("WeightMaximum", false, Layout.Count, 100, "Maximum Weight");
            Layout.Add("WeightTotal", true, Layout.Count, 100, "Total Weight");
            Layout.Add("Notes", true, Layout.Count, 150, "Notes");
            Layout.Add("EstimatedCarcassAverage", true, Layout.Count, 100, "Est Avg Carcass");
            Layout.Add("EstimatedValueAverage", true, Layout.Count, 100, "Est Avg Value");

            return Layout;
        }
        protected override void FormatGrid(CyvirenGrid grd)
        {
            UltraGridBand ugb = grd.DisplayLayout.Bands[0];
            GridFormat.Event.Load(grd);

            // '#0.00' shows two decimals with at least one integer digit, so 42.456 shows as 42.46
            // and 0.5 as 0.50. The 'c' format below uses the current culture's currency.
            ugb.Columns["WeightAverage"].Format = "#0.00";
            ugb.Columns["WeightMinimum"].Format = "#0.00";
            ugb.Columns["WeightMaximum"].Format = "#0.00";
            ugb.Columns["WeightTotal"].Format = "#0.00";

            ugb.Columns["EstimatedCarcassAverage"].Format = "c";
            ugb.Columns["EstimatedValueAverage"].Format = "c";

            ugb.Columns["WeightAverage"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            ugb.Columns["WeightMinimum"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            ugb.Columns["WeightMaximum"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            ugb.Columns["WeightTotal"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            ugb.Columns["EstimatedCarcassAverage"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            ugb.Columns["EstimatedValueAverage"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            batchtype = RalveLia.Data.Common.Enums.BatchType.SheepWeightGroup;

            // There is only a default branch, so every load type loads all weight events.
            switch (loadArgs.LoadType)
            {
                default:
                    heading = "All Weights ";

                    mSource = WeightEventFactory.LoadAll();
                    MainList = new BindingListView<WeightEvent>(mSource);

                    break;
            }

            base.SetContextMenu(Toolbars);
        }

        protected override void ContextMenuPrep()
        {
            base.ContextMenuPrep();

            int selCount = SelectedRowCount();

            Toolbars.Tools["EditItem"].SharedProps.Enabled = (selCount == 1);
            // The && short-circuits, so SelectedObject is read only when exactly one row is
            // selected. An anonymous event keeps ViewIndividual disabled.
            Toolbars.Tools["ViewIndividual"].SharedProps.Enabled = (selCount == 1 && !(base.SelectedObject().IsAnonymous));
            Toolbars.Tools["DeleteItem"].SharedProps.Enabled = (selCount >= 1);
        }
        private void Toolbars_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Every key goes to base.ToolClick first. ViewIndividual is then handled here by this
            // form's private method.
            base.ToolClick(e.Tool.Key);

            if (e.Tool.Key == "ViewIndividual") ViewIndividual();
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
        /// Registers each tool once by key in Toolbars.Tools and places instances of them in the
        /// GridMenu and Management menus. ContextMenuPrep and Toolbars_ToolClick look tools up by
        /// these same keys, so renaming a key needs matching changes there.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            PopupMenuTool popupMenuTool1 = new PopupMenuTool("BatchMenu");
            PopupMenuTool popupMenuTool2 = new PopupMenuTool("GridMenu");
            ButtonTool buttonTool1 = new ButtonTool("EditItem");
            ButtonTool buttonTool2 = new ButtonTool("ViewIndividual");
            ButtonTool buttonTool3 = new ButtonTool("AddItem");
            PopupMenuTool popupMenuTool3 = new PopupMenuTool("Management");
            PopupMenuTool popupMenuTool4 = new PopupMenuTool("BatchMenu");
            ButtonTool buttonTool4 = new ButtonTool("GridSetup");
            ButtonTool buttonTool5 = new ButtonTool("EditItem");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            ButtonTool buttonTool6 = new ButtonTool("DeleteItem");
            ButtonTool buttonTool7 = new ButtonTool("GridSetup");
            ButtonTool buttonTool8 = new ButtonTool("AddItem");
            ButtonTool buttonTool9 = new ButtonTool("ViewIndividual");
            PopupMenuTool popupMenuTool5 = new PopupMenuTool("Management");
            ButtonTool buttonTool10 = new ButtonTool("DeleteItem");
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
            // mainfilter
            // 
            this.mainfilter.Location = new System.Drawing.Point(0, 63);
            // 
            // mainheader
            // 
            this.mainheader.Value = new Infragistics.Win.FormattedLinkLabel.ParsedFormattedTextValue("(0 of 0)");
            // 
            // Toolbars
            // 
            this.Toolbars.DesignerFlags = 1;
            this.Toolbars.DockWithinContainer = this;
            this.Toolbars.DockWithinContainerBaseType = typeof(frmWeightGeneric);
            this.Toolbars.MdiMergeable = false;
            this.Toolbars.ShowFullMenusDelay = 500;
            popupMenuTool1.SharedPropsInternal.Caption = "Batches";
            popupMenuTool2.SharedPropsInternal.Caption = "GridMenu";
            popupMenuTool3.InstanceProps.IsFirstInGroup = true;
            buttonTool4.InstanceProps.IsFirstInGroup = true;
            popupMenuTool2.Tools.AddRange(new ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3,
            popupMenuTool3,
            popupMenuTool4,
            buttonTool4});
            appearance1.FontData.BoldAsString = "True";
            buttonTool5.SharedPropsInternal.AppearancesSmall.Appearance = appearance1;
            buttonTool5.SharedPropsInternal.Caption = "View/Edit Weight Group...";
            buttonTool6.SharedPropsInternal.Caption = "Delete Weight Group...";
            buttonTool7.SharedPropsInternal.Caption = "Grid Setup...";
            buttonTool8.SharedPropsInternal.Caption = "Add Weight Group...";
            buttonTool9.SharedPropsInternal.Caption = "View Individual Weights...";
            popupMenuTool5.SharedPropsInternal.Caption = "Management";
            popupMenuTool5.Tools.AddRange(new ToolBase[] {
            buttonTool10});
            this.Toolbars.Tools.AddRange(new ToolBase[] {
            popupMenuTool1,
            popupMenuTool2,
            buttonTool5,
            buttonTool6,
            buttonTool7,
            buttonTool8,
            buttonTool9,
            popupMenuTool5});
            this.Toolbars.ToolClick += new ToolClickEventHandler(this.Toolbars_ToolClick);
            // 
            // _Listing_Toolbars_Dock_Area_Top
            // 
            this._Listing_Toolbars_Dock_Area_Top.AccessibleRole = AccessibleRole.Grouping;
            this._Listing_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
            this._Listing_Toolbars_Dock_Area_Top.DockedPosition = DockedPosition.Top;
            this._Listing_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Listing_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._Listing_Toolbars_Dock_Area_Top.Name = "_Listing_Toolbars_Dock_Area_Top";
            this._Listing_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(924, 0);
            this._Listing_Toolbars_Dock_Area_Top.ToolbarsManager = this.Toolbars;
            // 
            // _Listing_Toolbars_Dock_Area_Bottom
            // 
            this._Listing_Toolbars_Dock_Area_Bottom.AccessibleRole = AccessibleRole.Grouping;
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
            this._Listing_Toolbars_Dock_Area_Left.AccessibleRole = AccessibleRole.Grouping;
            this._Listing_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
            this._Listing_Toolbars_Dock_Area_Left.DockedPosition = DockedPosition.Left;
            this._Listing_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Listing_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._Listing_Toolbars_Dock_Area_Left.Name = "_Listing_Toolbars_Dock_Area_Left";
            this._Listing_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 697);
            this._Listing_Toolbars_Dock_Area_Left.ToolbarsManager = this.Toolbars;
            // 
            // _Listing_Toolbars_Dock_Area_Right
            // 
            this._Listing_Toolbars_Dock_Area_Right.AccessibleRole = AccessibleRole.Grouping;
            this._Listing_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._Listing_Toolbars_Dock_Area_Right.DockedPosition = DockedPosition.Right;
            this._Listing_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Listing_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(924, 0);
            this._Listing_Toolbars_Dock_Area_Right.Name = "_Listing_Toolbars_Dock_Area_Right";
            this._Listing_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 697);
            this._Listing_Toolbars_Dock_Area_Right.ToolbarsManager = this.Toolbars;
            // 
            // frmWeightEvent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(924, 697);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Top);
            this.Name = "frmWeightEvent";
            this.Text = "frmWeightEvent";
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
    }
}
