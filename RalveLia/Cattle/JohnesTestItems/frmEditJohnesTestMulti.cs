/*
 * Lets the user edit several Johne's test records at once, writing each field only where its
 * checkbox is ticked. The constructor compares every test with the first, leaves ticked only the
 * fields all tests share, and fills those editors from the first test. Validation requires a test
 * type and result only when their boxes are ticked. Save copies the ticked values onto every test,
 * then updates each record and resyncs its animal on one connection before committing. In the
 * designer, every checkbox starts ticked and every editor and checkbox sends its KeyUp to
 * OnNavigateControl.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;
using System.Collections.Generic;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Forms;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Bases;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Db;
using ValraLin.Validation;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.JohnesTestItems
{
    /// <summary> A form to edit multiple Johne's test events. </summary>
    public partial class frmEditJohnesTestMulti : EditForm
    {
        /// <summary> Gets the tests. </summary>
        public List<JohnesTest> Tests { get; }

        /// <summary> Creates the form, initialising it to display the tests details. </summary>
        /// <param name="tests"> The tests passed to the form. </param>
        public frmEditJohnesTestMulti(List<JohnesTest> tests)
        {
            // InitializeComponent must run first so that the checkboxes and editors exist before
            // they are read or filled.
            InitializeComponent();

            this.Tests = tests;

            this.SetHeader("View/Edit Johne's Test");

            this.ddTestType.Populate(JohnesTestType.ValuePairs());
            this.ddTestResult.Populate(JohnesTestResult.ValuePairs());

            // The first test is the reference for comparison and display, so the list needs at
            // least one entry; First throws on an empty list.
            JohnesTest testRef = this.Tests.First();

            // Every box starts ticked from the designer, so a single differing test is enough to
            // untick a field. For example, weights of 400, 400 and 420 untick chkWeight, and
            // numWeight is then left unset.
            foreach (JohnesTest test in this.Tests)
            {
                if (test.EventDate != testRef.EventDate)
                {
                    this.chkTestDate.Checked = false;
                }

                if (test.TestType != testRef.TestType)
                {
                    this.chkTestType.Checked = false;
                }

                if (test.TestReference != testRef.TestReference)
                {
                    this.chkReference.Checked = false;
                }

                if (test.PositiveOd != testRef.PositiveOd)
                {
                    this.chkPositiveOd.Checked = false;
                }

                if (test.NegativeOd != testRef.NegativeOd)
                {
                    this.chkNegativeOd.Checked = false;
                }

                if (test.OpticalDensity != testRef.OpticalDensity)
                {
                    this.chkOpticalDensity.Checked = false;
                }

                if (test.PercentageOd != testRef.PercentageOd)
                {
                    this.chkPercentOd.Checked = false;
                }

                if (test.TestResult != testRef.TestResult)
                {
                    this.chkTestResult.Checked = false;
                }

                if (test.Weight != testRef.Weight)
                {
                    this.chkWeight.Checked = false;
                }

                if (test.Temperature != testRef.Temperature)
                {
                    this.chkTemperature.Checked = false;
                }
            }

            // Only the date editor is cleared when the values differ; the other unticked editors
            // are simply not filled.
            if (this.chkTestDate.Checked)
            {
                this.dtpTestDate.Value = testRef.EventDate;
            }
            else
            {
                this.dtpTestDate.Clear();
            }

            if (this.chkTestType.Checked)
            {
                this.ddTestType.Value = testRef.TestType;
            }

            if (this.chkReference.Checked)
            {
                this.txtTestReference.Text = testRef.TestReference;
            }

            if (this.chkPositiveOd.Checked)
            {
                this.numPositiveOd.Value = testRef.PositiveOd;
            }

            if (this.chkNegativeOd.Checked)
            {
                this.numNegativeOd.Value = testRef.NegativeOd;
            }

            if (this.chkOpticalDensity.Checked)
            {
                this.numOpticalDensity.Value = testRef.OpticalDensity;
            }

            if (this.chkPercentOd.Checked)
            {
                this.numPercentOd.Value = testRef.PercentageOd;
            }

            if (this.chkTestResult.Checked)
            {
                this.ddTestResult.Value = testRef.TestResult;
            }

            if (this.chkWeight.Checked)
            {
                this.numWeight.Value = testRef.Weight;   
            }

            if (this.chkTemperature.Checked)
            {
                this.numTemperature.Value = testRef.Temperature;
            }
            
            this.ActiveControl = this.chkTestDate;
        }

        /// <inheritdoc />
        protected override bool Validation()
        {
            // Clearing first stops errors from an earlier pass from staying after the user has
            // corrected the field.
            this.ClearAllErrors();

            this.TestType_Validation();
            this.TestResult_Validation();

            return this.CheckAllValidation();
        }

        /// <inheritdoc />
        protected override void Save()
        {
            this.Status = "Preparing Save";

            // Fields whose boxes are unticked are skipped, so each test keeps its own value for
            // them. A ticked box overwrites that field on every test with the editor's value.
            foreach (var test in this.Tests)
            {
                if (this.chkTestDate.Checked)
                {
                    test.EventDate = this.dtpTestDate.Value;
                }

                if (this.chkTestType.Checked)
                {
                    test.TestType = this.ddTestType.Value;
                }

                if (this.chkReference.Checked)
                {
                    test.TestReference = this.txtTestReference.Text;
                }

                if (this.chkPositiveOd.Checked)
                {
                    test.PositiveOd = this.numPositiveOd.AsDecimal;   
                }

                if (this.chkNegativeOd.Checked)
                {
                    test.NegativeOd = this.numNegativeOd.AsDecimal;   
                }

                if (this.chkOpticalDensity.Checked)
                {
                    test.OpticalDensity = this.numOpticalDensity.AsDecimal;   
                }

                if (this.chkPercentOd.Checked)
                {
                    test.PercentageOd = this.numPercentOd.AsDecimal;   
                }

                if (this.chkTestResult.Checked)
                {
                    test.TestResult = this.ddTestResult.Value;
                }
                
                if (this.chkWeight.Checked)
                {
                    test.Weight = this.numWeight.AsDecimal;   
                }

                if (this.chkTemperature.Checked)
                {
                    test.Temperature = this.numTemperature.AsDecimal;   
                }
            }

            // All values are assigned before any database work starts. Each test is then updated
            // and its animal resynced on this one connection, and Commit is called only after the
            // loop has finished.
            using (var conn = Farm.Connection.DbConnection)
            {
                conn.Open(true);

                this.Status = "Updating Tests";

                foreach (var test in this.Tests)
                {
                    test.Update();
                    test.Animal.ReSync();
                }

                conn.Commit();
            }
        }

        /// <summary>
        /// Runs the same check that Validation uses when this drop-down raises Validating, so the
        /// error shows before Save is attempted.
        /// </summary>
        private void ddTestType_Validating(object sender, CancelEventArgs e)
        {
            this.TestType_Validation();
        }

        private void ddTestResult_Validating(object sender, CancelEventArgs e)
        {
            this.TestResult_Validation();
        }

        private void TestType_Validation()
        {
            this.ClearError(-1, this.ddTestType);

            // An empty type counts as an error only when its box is ticked, because Save never
            // writes an unticked field.
            if (this.chkTestType.Checked && this.ddTestType.Empty)
            {
                this.AddError(-1, ValidationMessage.MissingSelect("Test type"), this.ddTestType, this.lblTestType);
            }
        }

        private void TestResult_Validation()
        {
            this.ClearError(-1, this.ddTestResult);

            // The same rule as for the test type: an empty result is allowed while its box is
            // unticked.
            if (this.chkTestResult.Checked && this.ddTestResult.Empty)
            {
                this.AddError(-1, ValidationMessage.MissingSelect("Test result"), this.ddTestResult, this.lblTestResult);
            }
        }

        /// <summary>
        /// This one KeyUp handler serves every editor and checkbox on the form and passes the key
        /// to the base form's NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            this.NavigateControl(sender, e);
        }
    }
}
