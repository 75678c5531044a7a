/*
 * Lists Johne's tests in a grid and lets the user edit them, enter results, void them or print a
 * job sheet for the selected rows. OnLoad picks the data source, which is every test or only
 * recent ones. It wraps that source in a bindable view, subscribes the form to animal changes and
 * attaches the toolbar menu. A toolbar click goes to the base ToolClick first, and then the local
 * switch sends it to one of the private actions. Each edit opens a modal dialog on the current
 * selection and refreshes only on OK, while voiding saves every selected test inside one
 * transaction. DefaultLayout and FormatGrid give the grid its columns and formatting.
 */
using RalveLia.Data.Cattle.Listeners;
using ValraLin;
using RalveLia.Cattle.GridFormat;
using Infragistics.Win.UltraWinGrid;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Db;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.JohnesTestItems
{
    /// <summary>
    /// Listing of Johne's tests. The toolbar keys set up in InitializeComponent must match the
    /// cases in Toolbars_ToolClick.
    /// </summary>
    public class frmJohnesTest : frmJohnesTestGeneric, IAnimalListing
    {
        /// <summary>
        /// Owns the toolbars manager, which is created with this container, so Dispose releases
        /// both together.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Every menu entry is a tool with a string key, and ToolClick events from all of them
        /// arrive at Toolbars_ToolClick.
        /// </summary>
        private UltraToolbarsManager Toolbars;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _Listing_Toolbars_Dock_Area_Right;

        public frmJohnesTest(FormLoadArgs args)
        {
            InitializeComponent();
            // OnLoad reads loadArgs to choose between loading all tests and loading recent ones,
            // so it must be set before the form loads.
            loadArgs = args;
        }

        protected override void EditItem()
        {
            // One selected row opens the single-test editor and several open the multi-test
            // editor. With nothing selected it does nothing, and it refreshes only when the dialog
            // returns OK.
            if (SelectedRowCount() == 1)
            {
                using (frmEditJohnesTest frm = new frmEditJohnesTest(SelectedObject()))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        UpdateView();
                    }
                }
            }
            else if (SelectedRowCount() > 1)
            {
                using (frmEditJohnesTestMulti frm = new frmEditJohnesTestMulti(SelectedObjects().ToList()))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        UpdateView();
                    }
                }
            }
        }

        /// <summary>
        /// The whole selection goes to one results dialog as a list, whatever its size, and the
        /// view refreshes only on OK.
        /// </summary>
        private void EditTestResults()
        {
            using (frmEditJohnesResults frm = new frmEditJohnesResults(SelectedObjects().ToList()))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    UpdateView();
                }
            }
        }

        private void VoidTest()
        {
            // The count is taken before the confirmation so the closing message reports how many
            // rows were voided.
            var count = SelectedRowCount();

            if (count == 0)
            {
                return;
            }

            if (CyvirenMessageDialog.Show("Void Johne's Test", "Are you sure you want to void the selected Johne's tests?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }

            // ToList copies the selected tests into a list once, before any of them is changed.
            var rows = SelectedObjects().ToList();

            // Commit is reached only after every selected test has been updated and its animal
            // resynced.
            using (var transaction = Farm.Connection.DbConnection)
            {
                transaction.Open(true);

                // Each test is marked Void and saved rather than deleted.
                foreach (var reading in rows)
                {
                    reading.TestResult = RalveLia.Data.Cattle.Enums.JohnesTestResult.Void;
                    reading.Update();
                    // The animal is resynced right after its test is saved, so both changes fall
                    // inside the same transaction.
                    reading.Animal.ReSync();
                }

                transaction.Commit();
            }

            // The view is refreshed and the notification raised only after the commit.
            UpdateView();
            OnNotificationChange();

            // With three rows selected, the message reads "The 3 selected Johne's tests have been
            // voided".
            CyvirenMessageDialog.Show("Void Johne's Test", $"The {count} selected Johne's tests have been voided", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void JobSheet()
        {
            // The report is given the animals behind the selected rows, not the test records.
            Reports.Create.JobSheet(SelectedAnimals());
        }

        protected override GridLayoutTable DefaultLayout()
        {
            // For example, EventDate is added at position 0 and TestResult at position 8.
            GridLayoutTable res = new GridLayoutTable();

            // Passing res.Count as the position places columns in the order they are added. The
            // test date sorts descending, so the newest tests come first.
            res.Add("EventDate", false, res.Count, 90, "Test Date", SortIndicator.Descending);
            res.Add("ManagementTag", false, res.Count, 70, "MTag");
            res.Add("Eartag", false, res.Count, 170, "Eartag");
            res.Add("TestReference", false, res.Count, 130, "Test Ref");
            res.Add("PositiveOd", false, res.Count, 60, "+OD");
            res.Add("NegativeOd", false, res.Count, 60, "-OD");
            res.Add("OpticalDensity", false, res.Count, 60, "OD");
            res.Add("PercentageOd", false, res.Count, 60, "OD %");
            res.Add("TestResult", false, res.Count, 120, "Result");

            return res;
        }

        protected override void FormatGrid(CyvirenGrid grd)
        {
            // Formatting is layered onto the same grid in turn: animal columns, then event
            // columns, then Johne's test columns.
            GridFormat.Animal.Load(grd, "");
            GridFormat.Event.Load(grd);
            GridFormat.JohnesTest.Load(grd);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            batchtype = 122;

            if (loadArgs.LoadType == FormLoadArgs.LoadTypes.All)
            {
                heading = "All Johne's Tests ";
                // LoadAll ignores the recent-years setting. The else branch limits the list by
                // date.
                mSource = JohnesTestFactory.LoadAll();
            }
            else
            {
                heading = "Johne's Tests ";
                // With RecentYears set to 2, tests from two years before today onward are loaded.
                mSource = JohnesTestFactory.LoadSince(DateTime.Today.AddYears(-RalveLia.Data.Settings.Cattle.RecentYears));
            }

            // The view wraps mSource, so it must be built after either branch has set it.
            MainList = new ValraLin.Data.Binding.BindingListView<RalveLia.Data.Cattle.JohnesTest>(mSource);
            // The form is subscribed here and unsubscribed in OnDispose. The two calls must stay
            // paired.
            RalveLia.Data.Cattle.Listeners.AnimalChangeListener.Subscribe(this);
            // The toolbar's tools are handed to the base so they can serve as the grid's context
            // menu.
            SetContextMenu(Toolbars);
        }

        protected override void OnDispose(bool disposing)
        {
            // Unsubscribing before base disposal keeps the listener from holding on to a form that
            // is being torn down.
            RalveLia.Data.Cattle.Listeners.AnimalChangeListener.Unsubscribe(this);

            base.OnDispose(disposing);
        }
        
        private void Toolbars_ToolClick(object sender, ToolClickEventArgs e)
        {
            // The base receives every key first. The switch below handles only the keys this
            // screen adds.
            base.ToolClick(e.Tool.Key);

            // Keys such as EditItem, DeleteItem, GridSetup and BatchMenu have no case here, so
            // only the base handles them.
            switch (e.Tool.Key)
            {
                case "EditAnimal":
                    // EditAnimal is not defined in this class and is inherited from the base.
                    EditAnimal();
                    break;

                case "EditTestResults":
                    EditTestResults();
                    break;

                case "VoidTest":
                    VoidTest();
                    break;

                case "JobSheet":
                    JobSheet();
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Components is null only if InitializeComponent did not run.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Several tools share a key, such as EditItem in the grid menu and at top level. A click
        /// on either copy reaches the handler with the same key, so keys must stay in step with the
        /// switch.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            PopupMenuTool batchMenu = new PopupMenuTool("BatchMenu");
            PopupMenuTool gridMenu = new PopupMenuTool("GridMenu");
            ButtonTool gridEditItem = new ButtonTool("EditItem");
            ButtonTool gridEditAnimal = new ButtonTool("EditAnimal");
            ButtonTool gridEditTestResults = new ButtonTool("EditTestResults");
            PopupMenuTool gridManagement = new PopupMenuTool("Management");
            PopupMenuTool gridReports = new PopupMenuTool("Reports");
            PopupMenuTool gridBatchMenu = new PopupMenuTool("BatchMenu");
            ButtonTool gridGridSetup = new ButtonTool("GridSetup");
            ButtonTool editItem = new ButtonTool("EditItem");
            Infragistics.Win.Appearance editItemAppearance = new Infragistics.Win.Appearance();
            ButtonTool deleteItem = new ButtonTool("DeleteItem");
            ButtonTool gridSetup = new ButtonTool("GridSetup");
            PopupMenuTool management = new PopupMenuTool("Management");
            ButtonTool managementVoidTest = new ButtonTool("VoidTest");
            ButtonTool managementDeleteItem = new ButtonTool("DeleteItem");
            PopupMenuTool reports = new PopupMenuTool("Reports");
            ButtonTool reportsJobSheet = new ButtonTool("JobSheet");
            ButtonTool jobSheet = new ButtonTool("JobSheet");
            ButtonTool editAnimal = new ButtonTool("EditAnimal");
            ButtonTool voidTest = new ButtonTool("VoidTest");
            ButtonTool editTestResults = new ButtonTool("EditTestResults");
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
            this.mainfilter.Size = new System.Drawing.Size(924, 22);
            // 
            // mainheader
            // 
            this.mainheader.Size = new System.Drawing.Size(924, 35);
            this.mainheader.Value = new Infragistics.Win.FormattedLinkLabel.ParsedFormattedTextValue("(0 of 0)");
            // 
            // sptForm
            // 
            this.sptForm.Size = new System.Drawing.Size(924, 697);
            // 
            // Toolbars
            // 
            this.Toolbars.DesignerFlags = 1;
            this.Toolbars.DockWithinContainer = this;
            this.Toolbars.DockWithinContainerBaseType = typeof(RalveLia.Cattle.DeathItems.frmDeathGeneric);
            this.Toolbars.MdiMergeable = false;
            this.Toolbars.ShowFullMenusDelay = 500;
            batchMenu.SharedPropsInternal.Caption = "Batches";
            gridMenu.SharedPropsInternal.Caption = "GridMenu";
            gridManagement.InstanceProps.IsFirstInGroup = true;
            gridGridSetup.InstanceProps.IsFirstInGroup = true;
            gridMenu.Tools.AddRange(new ToolBase[] {
                gridEditItem,
                gridEditAnimal,
                gridEditTestResults,
                gridManagement,
                gridReports,
                gridBatchMenu,
                gridGridSetup});
            editItemAppearance.FontData.BoldAsString = "True";
            editItem.SharedPropsInternal.AppearancesSmall.Appearance = editItemAppearance;
            editItem.SharedPropsInternal.Caption = "View/Edit Johne's Test...";
            deleteItem.SharedPropsInternal.Caption = "Delete Johne's Test...";
            gridSetup.SharedPropsInternal.Caption = "Grid Setup...";
            management.SharedPropsInternal.Caption = "Management";
            managementDeleteItem.InstanceProps.IsFirstInGroup = true;
            management.Tools.AddRange(new ToolBase[] {
                managementVoidTest,
                managementDeleteItem});
            reports.SharedPropsInternal.Caption = "Reports";
            reports.Tools.AddRange(new ToolBase[] {
                reportsJobSheet});
            jobSheet.SharedPropsInternal.Caption = "Job Sheet...";
            editAnimal.SharedPropsInternal.Caption = "View/Edit Animal...";
            voidTest.SharedPropsInternal.Caption = "Void Test...";
            editTestResults.SharedPropsInternal.Caption = "Edit Test Results...";
            this.Toolbars.Tools.AddRange(new ToolBase[] {
                batchMenu,
                gridMenu,
                editItem,
                deleteItem,
                gridSetup,
                management,
                reports,
                jobSheet,
                editAnimal,
                voidTest,
                editTestResults});
            this.Toolbars.ToolClick += new ToolClickEventHandler(this.Toolbars_ToolClick);
            // 
            // _Listing_Toolbars_Dock_Area_Top
            // 
            this._Listing_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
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
            this._Listing_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._Listing_Toolbars_Dock_Area_Left.Name = "_Listing_Toolbars_Dock_Area_Left";
            this._Listing_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 697);
            this._Listing_Toolbars_Dock_Area_Left.ToolbarsManager = this.Toolbars;
            // 
            // _Listing_Toolbars_Dock_Area_Right
            // 
            this._Listing_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Listing_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._Listing_Toolbars_Dock_Area_Right.DockedPosition = DockedPosition.Right;
            this._Listing_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Listing_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(924, 0);
            this._Listing_Toolbars_Dock_Area_Right.Name = "_Listing_Toolbars_Dock_Area_Right";
            this._Listing_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 697);
            this._Listing_Toolbars_Dock_Area_Right.ToolbarsManager = this.Toolbars;
            // 
            // frmJohnesTest
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(924, 697);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._Listing_Toolbars_Dock_Area_Top);
            this.Name = "frmJohnesTest";
            this.Text = "Johne's Tests";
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
