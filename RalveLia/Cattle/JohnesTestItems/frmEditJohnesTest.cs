/*
 * Loads a Johne's test record into the dialog's editors, checks the required fields and writes the
 * edited values back to the database. The constructor copies each field of the test into its
 * control, and Save copies them back in the same order before updating the test and re-syncing its
 * animal inside one committed connection. The three field checks run both from the Validation
 * override and when each of their controls loses focus, so errors show while editing and again
 * before the form completes.
 */
using System.Windows.Forms;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.Editors;
using ValraLin.Controls.NumberEditors;
using ValraLin.Forms;
using ValraLin.Validation;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Db;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.JohnesTestItems
{
    public partial class frmEditJohnesTest : EditTabForm
    {
        public frmEditJohnesTest(JohnesTest test)
        {
            InitializeComponent();
            Test = test;

            SetHeader("View/Edit Johne's Test", test.Animal.DialogTitle);

            // Filling the lists first gives the Value assignments below items to select from.
            ddTestType.Populate(JohnesTestType.ValuePairs());
            ddTestResult.Populate(JohnesTestResult.ValuePairs());

            dtpTestDate.Value = test.EventDate;
            ddTestType.Value = test.TestType;
            txtTestReference.Text = test.TestReference;
            numPositiveOd.Value = test.PositiveOd;
            numNegativeOd.Value = test.NegativeOd;
            numOpticalDensity.Value = test.OpticalDensity;
            numPercentOd.Value = test.PercentageOd;
            ddTestResult.Value = test.TestResult;
            numWeight.Value = test.Weight;
            numTemperature.Value = test.Temperature;
            pnlNotes.Notes1 = test.EventNotes;
            pnlNotes.Notes2 = test.AnimalNotes;

            ActiveControl = dtpTestDate;
        }

        public JohnesTest Test { get; }

        protected override bool Validation()
        {
            // Each check also clears its own control's error before re-testing, so running a check
            // twice never stacks duplicate messages.
            ClearAllErrors();

            TestDate_Validation();
            TestType_Validation();
            TestResult_Validation();

            return CheckAllValidation();
        }

        protected override void Save()
        {
            Status = "Preparing Save";
            // All edits are copied onto Test before the connection opens, so Update writes the
            // current control values.
            Test.EventDate = dtpTestDate.Value;
            Test.TestType = ddTestType.Value;
            Test.TestReference = txtTestReference.Text;
            Test.PositiveOd = numPositiveOd.AsDecimal;
            Test.NegativeOd = numNegativeOd.AsDecimal;
            Test.OpticalDensity = numOpticalDensity.AsDecimal;
            Test.PercentageOd = numPercentOd.AsDecimal;
            Test.TestResult = ddTestResult.Value;
            Test.Weight = numWeight.AsDecimal;
            Test.Temperature = numTemperature.AsDecimal;
            Test.EventNotes = pnlNotes.Notes1;
            Test.AnimalNotes = pnlNotes.Notes2;

            using (var conn = Farm.Connection.DbConnection)
            {
                conn.Open(true);

                Status = "Updating Test";
                Test.Update();

                // The animal is re-synced inside the same connection, so its changes commit
                // together with the test's.
                Test.Animal.ReSync();

                // Commit comes last; if Update or ReSync throws, it is skipped and the using block
                // still disposes the connection.
                conn.Commit();
            }
        }

        /// <summary>
        /// These handlers never set e.Cancel, so an invalid field is marked but focus can still
        /// leave it.
        /// </summary>
        private void dtpTestDate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        { TestDate_Validation(); }

        private void ddTestType_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        { TestType_Validation(); }

        private void ddTestResult_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        { TestResult_Validation(); }

        private void TestDate_Validation()
        {
            ClearError(-1, dtpTestDate);

            // Only a test date strictly before the date of birth fails; a test on the birth date
            // passes.
            if (Test.Animal.DateOfBirth > dtpTestDate.Value)
                AddError(-1, ValidationMessage.DateBefore("Date tested", "Date of birth"), dtpTestDate, lblTestDate);
        }

        private void TestType_Validation()
        {
            ClearError(-1, ddTestType);

            if (ddTestType.Empty)
                AddError(-1, ValidationMessage.MissingSelect("Test type"), ddTestType, lblTestType);
        }

        private void TestResult_Validation()
        {
            ClearError(-1, ddTestResult);

            if (ddTestResult.Empty)
                AddError(-1, ValidationMessage.MissingSelect("Test result"), ddTestResult, lblTestResult);
        }

        /// <summary>
        /// Every editor's KeyUp is routed here and passed unchanged to NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }
    }
}
