/*
 * Shows a grid of cattle TB test events and lets the user edit tests, record results singly or by
 * batch, and print a testing sheet. OnLoad reads the loadArgs set by the constructor to choose
 * which tests to load into mSource, and wraps them in MainList. Toolbar clicks go to
 * base.ToolClick first, then to the local handlers below. Adding results needs every selected test
 * at stage 1, while editing results needs none at stage 1. After a result dialog returns OK,
 * mSource and bSource are updated and the view is refreshed.
 */
using RalveLia.Cattle.EventItems;
using RalveLia.Cattle.GridFormat;
using RalveLia.Cattle.Reports;
using RalveLia.Data.Cattle;
using static RalveLia.Data.Settings;
using Infragistics.Win.UltraWinToolbars;
using ValraLin;
using ValraLin.Dialogs;
using ValraLin.Dialogs.Batching;
using ValraLin.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace RalveLia.Cattle.TbTestItems
{
    public class frmTbTest
        : frmTbTestGeneric, RalveLia.Data.Cattle.IAnimalListing
    {
        #region Windows Form Designer generated code

        private IContainer components;
        private UltraToolbarsManager Toolbars;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Right;

        /// <summary>
        /// loadArgs must be stored here, because OnLoad reads LoadType to pick the data set and
        /// heading when the form is first shown.
        /// </summary>
        public frmTbTest(FormLoadArgs args)
        {
            InitializeComponent();
            this.loadArgs = args;
        }

        /// <summary>
        /// With exactly one row selected, the single-test editor opens. With more than one, the
        /// multi editor gets the whole selection. With no rows selected, nothing happens. The view
        /// refreshes only when the dialog returns OK.
        /// </summary>
        protected override void EditItem()
        {
            if (SelectedRowCount() == 1)
            {
                using (var dlg = new frmEditTbTest(SelectedObject()))
                {
                    if (dlg.ShowDialog() == DialogResult.OK) { UpdateView(); }
                }
            }
            else if (SelectedRowCount() > 1)
            {
                using (var dlg = new frmEditTbTestMulti(SelectedObjects().ToList()))
                {
                    if (dlg.ShowDialog() == DialogResult.OK) { UpdateView(); }
                }
            }
        }

        /// <summary>
        /// This returns silently if nothing is selected or if any selected test is not at stage 1.
        /// For example, a selection at stages 1, 1 and 2 opens no dialog. Each test is wrapped in a
        /// TbResultExtension for the dialog. UpdateView runs whether or not the dialog was
        /// accepted.
        /// </summary>
        private void AddResult()
        {
            if (!AnySelectedRows()) { return; }

            var items = SelectedObjects().ToList();
            if (items.Any(item => item.TbTestStage != 1))
            {
                return;
            }

            using (var dlg = new frmAddTbResult(items.Select(item => new TbResultExtension(item)).ToList()))
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    foreach (var tbtest in dlg.TbTests)
                    {
                        // In the pending listing, which only loads stage-1 tests, a test moved
                        // past stage 1 no longer fits, so it is removed from both sources. In any
                        // other listing it is replaced in place. bSource can be null, so it is
                        // reached through ?.
                        if (loadArgs.LoadType == FormLoadArgs.LoadTypes.TbTestPendingOnFarm && tbtest.TbTestStage != 1)
                        {
                            mSource.Remove(tbtest);
                            bSource?.Remove(tbtest);
                        }
                        else
                        {
                            mSource.Replace(tbtest);
                            bSource?.Replace(tbtest);
                        }
                    }
                }
            }
            UpdateView();
        }

        /// <summary>
        /// The user picks a CattleTbTest batch from the farm database. The result dialog opens only
        /// when frmTbResultFinder.Check returns true and supplies the items. Unlike AddResult,
        /// UpdateView here runs only after an OK.
        /// </summary>
        private void AddBatchResult()
        {
            using (var dlg = new frmBatchListing(RalveLia.Data.Common.Enums.BatchType.CattleTbTest, RalveLia.Data.Db.Farm.Connection.GetConnection))
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    if (frmTbResultFinder.Check(AnimalBatchFactory.LoadBatch(dlg.Selected.BatchId), out var animals, out var items))
                    {
                        using (var dlg2 = new frmAddTbResult(items))
                        {
                            if (dlg2.ShowDialog() == DialogResult.OK)
                            {
                                foreach (var tbtest in dlg2.TbTests)
                                {
                                    // As in AddResult, tests that leave stage 1 are removed only in
                                    // the pending listing. Otherwise the row is replaced in place.
                                    if (loadArgs.LoadType == FormLoadArgs.LoadTypes.TbTestPendingOnFarm && tbtest.TbTestStage != 1)
                                    {
                                        mSource.Remove(tbtest);
                                        bSource?.Remove(tbtest);
                                    }
                                    else
                                    {
                                        mSource.Replace(tbtest);
                                        bSource?.Replace(tbtest);
                                    }
                                }
                                UpdateView();
                            }
                        }

                    }
                }
            }
        }

        /// <summary>
        /// This is the reverse of AddResult: it refuses if any selected test is still at stage 1.
        /// So a selection at stages 2 and 3 opens the editor, while one at stages 1 and 2 returns.
        /// </summary>
        private void EditResult()
        {
            if (!AnySelectedRows()) { return; }

            var items = SelectedObjects().ToList();
            if (items.Any(item => item.TbTestStage == 1))
            {
                return;
            }

            using (var dlg = new frmEditTbResults(items))
            {
                if (dlg.ShowDialog() == DialogResult.OK) { UpdateView(); }
            }

        }

        /// <summary>
        /// All selected tests go to the report. There is no selection check here.
        /// </summary>
        private void PrintTbTestingSheet()
        {
            Create.TbTest(SelectedObjects().ToList());
        }

        /// <summary>
        /// Each column's position is layout.Count at the moment it is added, so the columns run 0
        /// to 9 in the order written. The grid sorts by test date, newest first. The captions use
        /// Unicode subscript digits 1 and 2 to tell the first and second avian and bovine readings
        /// apart.
        /// </summary>
        protected override ValraLin.Grid.Layout.GridLayoutTable DefaultLayout()
        {
            var layout = new ValraLin.Grid.Layout.GridLayoutTable();
            layout.Add("EventDate", false, layout.Count, 105, "Test Date", Infragistics.Win.UltraWinGrid.SortIndicator.Descending);
            layout.Add("ManagementTag", false, layout.Count, 70, "MTag");
            layout.Add("Eartag", false, layout.Count, 170, "Eartag");
            layout.Add("TbTestMethod", false, layout.Count, 170, "Test Method");
            layout.Add("Avian", false, layout.Count, 85, "A\x2081");
            layout.Add("Bovine", false, layout.Count, 85, "B\x2081");
            layout.Add("Avian2", false, layout.Count, 85, "A\x2082");
            layout.Add("Bovine2", false, layout.Count, 85, "B\x2082");
            layout.Add("TbTestResult", false, layout.Count, 150, "Test Result");
            layout.Add("TbTestStage", false, layout.Count, 150, "Test Stage");
            return layout;
        }

        /// <summary>
        /// The animal, event and TB-test column formats are applied in that order to the same grid.
        /// </summary>
        protected override void FormatGrid(ValraLin.Grid.CyvirenGrid grd)
        {
            GridFormat.Animal.Load(grd, "");
            GridFormat.Event.Load(grd);
            GridFormat.TbTest.Load(grd);

        }

        /// <summary>
        /// base.OnLoad runs first. mSource must be assigned before MainList wraps it. By default,
        /// tests are loaded from today's date minus RecentYears years, so a RecentYears of 3 gives
        /// a cutoff three years back from today.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.batchtype = RalveLia.Data.Common.Enums.BatchType.CattleTbTest;

            switch (loadArgs.LoadType)
            {
                case FormLoadArgs.LoadTypes.TbTestAll:
                    {
                        this.heading = "All TB Tests ";
                        this.mSource = TbTestFactory.LoadAll();
                        break;
                    }
                case FormLoadArgs.LoadTypes.TbTestPendingOnFarm:
                    {
                        this.heading = "Pending TB Tests ";
                        // Only stage-1 tests are loaded here, which is the stage that AddResult
                        // accepts and that AddResult removes rows for leaving.
                        this.mSource = TbTestFactory.LoadTbTestStageOnFarm(1);
                        break;
                    }
                case FormLoadArgs.LoadTypes.TbTestFailedOnFarm:
                    {
                        this.heading = "Failed TB Tests On Farm ";
                        this.mSource = TbTestFactory.LoadTbTestResultOnFarm(2); //Failed
                        break;
                    }
                default:
                    {
                        this.heading = "TB Tests ";
                        this.mSource = TbTestFactory.LoadSince(DateTime.Today.AddYears(-RalveLia.Data.Settings.Cattle.RecentYears));
                        break;
                    }
            }

            base.MainList = new ValraLin.Data.Binding.BindingListView<RalveLia.Data.Cattle.TbTest>(mSource);
            RalveLia.Data.Cattle.Listeners.AnimalChangeListener.Subscribe(this);
            base.SetContextMenu(Toolbars);
        }

        /// <summary>
        /// This undoes the AnimalChangeListener subscription made in OnLoad before base disposal
        /// runs.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            RalveLia.Data.Cattle.Listeners.AnimalChangeListener.Unsubscribe(this);
            base.OnDispose(disposing);
        }

        /// <summary>
        /// "Add Results" is enabled only when the selection is non-empty and every selected test is
        /// at stage 1, the same rule AddResult checks.
        /// </summary>
        protected override void ContextMenuPrep()
        {
            base.ContextMenuPrep();
            Toolbars.Tools["AddResult"].SharedProps.Enabled = AnySelectedRows() && SelectedObjects().All(item => item.TbTestStage == 1);
        }

        /// <summary>
        /// base.ToolClick runs for every key, so base tools such as EditItem, DeleteItem and
        /// GridSetup are handled there. Keys not listed in this switch get only the base handling.
        /// </summary>
        private void Toolbars_ToolClick(object sender, ToolClickEventArgs e)
        {
            base.ToolClick(e.Tool.Key);
            switch (e.Tool.Key)
            {
                case "EditAnimal":
                    EditAnimal();
                    break;
                case "AddResult":
                    AddResult();
                    break;
                case "AddBatchResult":
                    AddBatchResult();
                    break;
                case "EditResult":
                    EditResult();
                    break;
                case "PrintTbTestingSheet":
                    PrintTbTestingSheet();
                    break;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Toolbars was created with the components container, so disposing components also
            // disposes the toolbar manager.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// The tool keys set here must match the strings used in Toolbars_ToolClick and
        /// ContextMenuPrep. Tools that share a key share SharedProps, so the captions set on the
        /// copies in Toolbars.Tools also label the same-keyed entries in GridMenu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool BatchMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool GridMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("GridMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool EditItem1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool EditAnimal = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditAnimal");
            Infragistics.Win.UltraWinToolbars.ButtonTool AddResult = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddResult");
            Infragistics.Win.UltraWinToolbars.ButtonTool AddBatchResult = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddBatchResult");
            Infragistics.Win.UltraWinToolbars.ButtonTool EditResult = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditResult");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool Operations1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool Reports2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool Batches1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("BatchMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool EditItem2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditItem");
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool DeleteItem1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
            Infragistics.Win.UltraWinToolbars.ButtonTool GridSetup2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool GridSetup1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSetup");
            Infragistics.Win.UltraWinToolbars.ButtonTool EditAnimal1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditAnimal");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool Operations = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Management");
            Infragistics.Win.UltraWinToolbars.ButtonTool DeleteItem = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteItem");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool Reports1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
            Infragistics.Win.UltraWinToolbars.ButtonTool PrintTbTestingSheet = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTbTestingSheet");
            Infragistics.Win.UltraWinToolbars.ButtonTool PrintTbTestingSheet1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTbTestingSheet");
            Infragistics.Win.UltraWinToolbars.ButtonTool AddResult1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddResult");
            Infragistics.Win.UltraWinToolbars.ButtonTool AddBatchResult1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddBatchResult");
            Infragistics.Win.UltraWinToolbars.ButtonTool EditResult1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EditResult");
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
            this.Toolbars.DockWithinContainerBaseType = typeof(RalveLia.Cattle.WeightItems.frmWeightEventGeneric);
            this.Toolbars.MdiMergeable = false;
            this.Toolbars.ShowFullMenusDelay = 500;
            BatchMenu.SharedPropsInternal.Caption = "Batches";
            GridMenu.SharedPropsInternal.Caption = "GridMenu";
            AddResult.InstanceProps.IsFirstInGroup = true;
            Operations1.InstanceProps.IsFirstInGroup = true;
            GridSetup1.InstanceProps.IsFirstInGroup = true;
            GridMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            EditItem1,
            EditAnimal,
            AddResult,
            AddBatchResult,
            EditResult,
            Operations1,
            Reports2,
            Batches1,
            GridSetup1});
            appearance68.FontData.BoldAsString = "True";
            EditItem2.SharedPropsInternal.AppearancesSmall.Appearance = appearance68;
            EditItem2.SharedPropsInternal.Caption = "View/Edit TB Test...";
            DeleteItem1.SharedPropsInternal.Caption = "Undo TB Test...";
            GridSetup2.SharedPropsInternal.Caption = "Grid Setup...";
            EditAnimal1.SharedPropsInternal.Caption = "View/Edit Animal...";
            Operations.SharedPropsInternal.Caption = "Management";
            Operations.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            DeleteItem});
            Reports1.SharedPropsInternal.Caption = "Reports";
            Reports1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            PrintTbTestingSheet1});
            PrintTbTestingSheet.SharedPropsInternal.Caption = "TB Testing Sheet...";
            AddResult1.SharedPropsInternal.Caption = "Add Results...";
            AddBatchResult1.SharedPropsInternal.Caption = "Add Batch Results...";
            EditResult1.SharedPropsInternal.Caption = "Edit Results...";
            this.Toolbars.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            BatchMenu,
            GridMenu,
            EditItem2,
            DeleteItem1,
            GridSetup2,
            EditAnimal1,
            Operations,
            Reports1,
            PrintTbTestingSheet,
            AddResult1,
            AddBatchResult1,
            EditResult1});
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

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(924, 697);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Top);
            this.Name = "frmTbTest";
            this.Text = "TB Tests";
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
