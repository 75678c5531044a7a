/*
 * Edits one BVD test record. The constructor copies the test's fields into the editors. Validation
 * checks the test date against the animal's date of birth and requires a test result. Save then
 * writes every editor back onto the same BvdTest instance and stores it inside one database
 * connection. Each check method is called both from the whole-form Validation and from its
 * control's Validating event, so the rules live in one place.
 */
using System.ComponentModel;
using System.Windows.Forms;

using ValraLin;
using ValraLin.Controls;
using ValraLin.Controls.Editors;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.NumberEditors;
using ValraLin.Forms;
using ValraLin.Panels;
using ValraLin.Validation;

using RalveLia.Data;
using RalveLia.Data.Db;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.BvdTestItems
{
    public partial class frmEditBvdTest : EditTabForm
    {
        #region Constructor

        public frmEditBvdTest(BvdTest bvdTest)
        {
            InitializeComponent();

            BvdTest = bvdTest;
            SetHeader("View/Edit BVD Test", bvdTest.Animal.DialogTitle);

            // Fills the dropdown with every BvdTestResult pair before its Value is assigned
            // further down.
            ddTestResult.Populate(BvdTestResult.ValuePairs());

            dtpTestDate.Value = bvdTest.EventDate;
            txtTestReference.Text = bvdTest.BvdTestReference;
            ddTestResult.Value = bvdTest.BvdTestResult;
            txtResultReference.Text = bvdTest.BvdResultReference;
            numWeight.Value = bvdTest.Weight;
            numTemperature.Value = bvdTest.Temperature;
            pnlNotes.Notes1 = bvdTest.EventNotes;
            pnlNotes.Notes2 = bvdTest.AnimalNotes;

            // Focus starts on the test date, the first mandatory field.
            ActiveControl = dtpTestDate;
        }

        #endregion

        #region Public properties

        public BvdTest BvdTest { get; }

        #endregion

        #region Protected functions

        protected override bool Validation()
        {
            // Clears everything first so errors from an earlier run don't linger. Each check then
            // adds its own error under code -1, and the result comes from CheckAllValidation.
            ClearAllErrors();

            TestDate_Validation();
            TestResult_Validation();

            return CheckAllValidation();
        }

        protected override void Save()
        {
            Status = "Preparing Save";

            BvdTest.EventDate = dtpTestDate.Value;
            BvdTest.BvdTestReference = txtTestReference.Text;
            BvdTest.BvdTestResult = ddTestResult.Value;
            BvdTest.BvdResultReference = txtResultReference.Text;
            BvdTest.Weight = numWeight.Value;
            BvdTest.Temperature = numTemperature.Value;
            BvdTest.EventNotes = pnlNotes.Notes1;
            BvdTest.AnimalNotes = pnlNotes.Notes2;

            // Update and ReSync share the one connection, and Commit comes last, so an exception
            // from either step skips the commit. The using block disposes the connection either
            // way.
            using (var connection = Farm.Connection.DbConnection)
            {
                connection.Open(true);

                Status = "Updating Test";
                BvdTest.Update();

                // The owning animal is resynced after the test update, inside the same connection.
                BvdTest.Animal.ReSync();

                connection.Commit();
            }
        }

        #endregion

        #region Validation events

        private void dtpTestDate_Validating(object sender, CancelEventArgs e)
        {
            TestDate_Validation();
        }

        private void ddTestResult_Validating(object sender, CancelEventArgs e)
        {
            TestResult_Validation();
        }

        #endregion

        #region Validation functions

        private void TestDate_Validation()
        {
            // Clears only this control's error, so the check can run again from the Validating
            // event without leaving a stale message.
            ClearError(-1, dtpTestDate);

            // A test on the birth day itself passes; a test one day before birth raises the error.
            if (BvdTest.Animal.DateOfBirth > dtpTestDate.Value)
            {
                AddError(-1, ValidationMessage.DateBefore("Date tested", "Date of birth"), dtpTestDate, lblTestDate);
            }
        }

        private void TestResult_Validation()
        {
            ClearError(-1, ddTestResult);

            // The test result is mandatory, matching its MandatoryLabel style.
            if (ddTestResult.Empty)
            {
                AddError(-1, ValidationMessage.MissingSelect("Test result"), ddTestResult, lblTestResult);
            }
        }

        #endregion

        #region Navigation events

        /// <summary>
        /// Shared KeyUp handler for the editors, passing keys on to the base NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

        #endregion
    }
}
