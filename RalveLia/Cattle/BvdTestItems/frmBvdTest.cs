/*
 * Shows BVD tests in a grid and acts on the selected rows: editing one test, adding results to
 * tests that have none, voiding tests, and printing a job sheet for their animals. OnLoad picks
 * the data source from the load type, wraps it in a binding view, subscribes to animal changes and
 * attaches the toolbar menu, and OnDispose unsubscribes. Toolbar clicks pass through ToolClick and
 * then reach this form's own handlers. Tests changed by a dialog are swapped back into mSource,
 * and into bSource when it exists, through RefreshEntity.
 */
using RalveLia.Cattle.Reports;
using BvdTestResult = RalveLia.Data.Cattle.Enums.BvdTestResult;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Listeners;
using RalveLia.Data.Db;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Forms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.BvdTestItems
{
    public partial class frmBvdTest : frmBvdTestGeneric, IAnimalListing
    {
        public frmBvdTest(FormLoadArgs args)
        {
            InitializeComponent();
            // OnLoad reads loadArgs to choose which tests to load, so it has to be set here before
            // the form loads.
            loadArgs = args;
        }

        protected override void EditItem()
        {
            // Only exactly one selected row opens the editor; zero or several rows do nothing, and
            // the view is refreshed only when the dialog returns OK.
            if (SelectedRowCount() == 1)
            {
                using (frmEditBvdTest myForm = new frmEditBvdTest(SelectedObject()))
                {
                    if (myForm.ShowDialog() == DialogResult.OK)
                    {
                        UpdateView();
                    }
                }
            }
        }

        private void AddResults()
        {
            List<BvdTest> bvdTests = SelectedObjects().ToList();
            // The whole selection is refused if any test already has a result other than None;
            // with five selected and two already set, the message reports 2 and no dialog opens.
            if (bvdTests.Any(item => item.BvdTestResult != BvdTestResult.None))
            {
                string message = string.Format("Test results have already been entered for {0} tests, to change the results please use the edit screen?", bvdTests.Count(item => item.BvdTestResult != BvdTestResult.None));
                PhsMessageDialog.Show("BVD Test Results", message, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            using (frmAddBvdResult myForm = new frmAddBvdResult(bvdTests))
            {
                if (myForm.ShowDialog() == DialogResult.OK)
                {
                    // Only the tests the dialog hands back are refreshed, and each one refreshes
                    // the view on its own, so three results give three UpdateView calls.
                    foreach (BvdTest bvdTest in myForm.BvdTestResults)
                    {
                        RefreshEntity(bvdTest);
                    }
                }
            }
        }

        private void VoidTest()
        {
            int count = SelectedRowCount();
            // The count is taken before the confirmation prompt and reused in the closing message.
            if (count == 0) { return; }
            DialogResult response = PhsMessageDialog.Show("Void BVD Test", "Are you sure you want to void the selected BVD tests?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (response == DialogResult.No) { return; }

            List<BvdTest> bvdTests = SelectedObjects().ToList();
            using (PhsConnection connection = Farm.Connection.DbConnection)
            {
                // Every test is set to Void, saved and its animal resynced on one opened
                // connection, and Commit runs once, only after the loop has finished all of them.
                connection.Open(true);
                foreach (BvdTest bvdTest in bvdTests)
                {
                    bvdTest.BvdTestResult = BvdTestResult.Void;
                    bvdTest.Update();
                    bvdTest.Animal.ReSync();
                }
                connection.Commit();
            }
            UpdateView();
            OnNotificationChange();
            PhsMessageDialog.Show("Void BVD Test", string.Format("The {0} selected BVD tests have been voided", count), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void JobSheet()
        {
            Create.JobSheet(SelectedAnimals());
        }

        protected override ValraLin.Grid.Layout.GridLayoutTable DefaultLayout()
        {
            ValraLin.Grid.Layout.GridLayoutTable defaultLayout = new ValraLin.Grid.Layout.GridLayoutTable();
            // Each column's position is the layout's current Count, so the five columns land at 0
            // to 4 in this order, with the test date sorted newest first.
            defaultLayout.Add("EventDate", false, defaultLayout.Count, 90, "Test Date", SortIndicator.Descending);
            defaultLayout.Add("ManagementTag", false, defaultLayout.Count, 70, "MTag");
            defaultLayout.Add("Eartag", false, defaultLayout.Count, 170, "Eartag");
            defaultLayout.Add("BvdTestResult", false, defaultLayout.Count, 130, "Test Result");
            defaultLayout.Add("BvdTestTagNumber", false, defaultLayout.Count, 150, "BVD Number");
            return defaultLayout;
        }

        protected override void FormatGrid(ValraLin.Grid.CyvirenGrid grd)
        {
            // The animal, event and BVD test formats are all loaded onto the same grid, in this
            // order.
            GridFormat.Animal.Load(grd);
            GridFormat.Event.Load(grd);
            GridFormat.BvdTest.Load(grd);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            batchtype = 118;
            switch (loadArgs.LoadType)
            {
                case FormLoadArgs.LoadTypes.All:
                    heading = "All BVD Tests ";
                    mSource = Data.Cattle.BvdTestFactory.LoadAll();
                    break;
                case 2:
                    heading = "BVD Tests Awaiting Results ";
                    mSource = Data.Cattle.BvdTestFactory.LoadTestResult(BvdTestResult.None);
                    break;
                default:
                    heading = "BVD Tests ";
                    // Any other load type shows tests from a window ending today; with RecentYears
                    // set to 3, that window reaches back three years.
                    mSource = Data.Cattle.BvdTestFactory.LoadSince(DateTime.Today.AddYears(Data.Settings.Cattle.RecentYears * -1));
                    break;
            }

            // MainList wraps mSource, the same list that RefreshEntity replaces items in.
            MainList = new BindingListView<BvdTest>(mSource);
            AnimalChangeListener.Subscribe(this);
            SetContextMenu(Toolbars);
        }

        protected override void OnDispose(bool disposing)
        {
            // This undoes the Subscribe call made in OnLoad, and it runs before the base class
            // disposes the form.
            AnimalChangeListener.Unsubscribe(this);
            base.OnDispose(disposing);
        }

        private void Toolbars_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Every key goes to ToolClick first; only the four keys below get further handling
            // here.
            ToolClick(e.Tool.Key);

            switch (e.Tool.Key)
            {
                case "EditAnimal":
                    EditAnimal();
                    break;

                case "AddResults":
                    AddResults();
                    break;

                case "VoidTest":
                    VoidTest();
                    break;

                case "JobSheet":
                    JobSheet();
                    break;
            }
        }

        private void RefreshEntity(BvdTest bvdTest)
        {
            mSource.Replace(bvdTest);
            // bSource can be null, and it is updated only when it is set.
            if (bSource != null) { bSource.Replace(bvdTest); }
            UpdateView();
        }


    }
}
