/*
 * Edits several TbTest records at once. The constructor fills the controls from the first test. It
 * unticks a field's checkbox when the tests disagree on that field, or when every test holds the
 * blank value for it. Validation checks the test method, location, vet and result, and
 * RequireLocationVet decides whether location and vet count as required. Save writes only the
 * ticked fields into every test and recomputes PreMovementValid. It then calls Update and
 * Animal.ReSync on each test inside one opened connection and commits at the end.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using ValraLin;
using ValraLin.Forms;
using RalveLia.Data.Cattle;
using RalveLia.Data.Db;
using ValraLin.Validation;
using RalveLia.Data.Contacts.Enums;
using System.Windows.Forms;
using RalveLia.Data.Cattle.Enums;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.TbTestItems
{
    public partial class frmEditTbTestMulti : ValraLin.Forms.EditForm
    {
        /// <summary>
        /// The same list the caller passed in. Save changes these TbTest objects in place, so the
        /// caller sees the edited values.
        /// </summary>
        public List<TbTest> Tests { get; }

        public frmEditTbTestMulti(List<TbTest> tests)
        {
            // InitializeComponent must run first, because every line below reads or sets the
            // checkboxes and editors it creates.
            InitializeComponent();
            Tests = tests;
            SetHeader("View/Edit TB Test");

            // Populate drop downs
            ddTestMethod.Populate(TbTestMethod.ValuePairs(true));
            ddTestResult.Populate(TbTestResult.ValuePairs());  

            // Update controls with first item, and set/clear checkboxes
            var testForControls = Tests.First();

            // The first test is compared with itself, so it never unticks anything. For example,
            // if the weights are 400 and 420, chkWeight is unticked and numWeight stays unfilled,
            // so Save leaves each weight as it was.
            foreach (var test in Tests)
            {
                if (test.EventDate != testForControls.EventDate)
                    chkTestDate.Checked = false;
                if (test.TbTestMethod != testForControls.TbTestMethod)
                    chkTestMethod.Checked = false;
                if (test.TbTestLocation != testForControls.TbTestLocation)
                    chkLocation.Checked = false;
                if (test.PerformedBy != testForControls.PerformedBy)
                    chkVet.Checked = false;
                if (test.Avian != testForControls.Avian)
                    chkAvian1.Checked = false;
                if (test.Bovine != testForControls.Bovine)
                    chkBovine1.Checked = false;
                if (test.Avian2 != testForControls.Avian2)
                    chkAvian2.Checked = false;
                if (test.Bovine2 != testForControls.Bovine2)
                    chkBovine2.Checked = false;
                if (test.TbTestResult != testForControls.TbTestResult)
                    chkTestResult.Checked = false;
                if (test.Weight != testForControls.Weight)
                    chkWeight.Checked = false;
                if (test.Temperature != testForControls.Temperature)
                    chkTemperature.Checked = false;
            }
            // A field where every test is blank (-1 for location and vet, 0 for the measurements
            // and result) is unticked as well. Weight and temperature have no such check, so a
            // shared 0 stays ticked and is written back.
            if (Tests.All(item => item.TbTestLocation == -1))
                chkLocation.Checked = false;
            if (Tests.All(item => item.PerformedBy == -1))
                chkVet.Checked = false;
            if (Tests.All(item => item.Avian == 0))
                chkAvian1.Checked = false;
            if (Tests.All(item => item.Bovine == 0))
                chkBovine1.Checked = false;
            if (Tests.All(item => item.Avian2 == 0))
                chkAvian2.Checked = false;
            if (Tests.All(item => item.Bovine2 == 0))
                chkBovine2.Checked = false;
            if (Tests.All(item => item.TbTestResult == 0))
                chkTestResult.Checked = false;

            //update from first item for controls that are in use
            if (chkTestDate.Checked)
                dtpTestDate.Value = testForControls.EventDate;
            else
                dtpTestDate.Clear();
            // Unlike the date, which is cleared, an unticked control below keeps whatever value it
            // had after InitializeComponent.
            if (chkTestMethod.Checked)
                ddTestMethod.Value = testForControls.TbTestMethod;
            if (chkLocation.Checked)
                ddLocation.LocationId = testForControls.TbTestLocation;
            if (chkVet.Checked)
                ddVet.ContactId = testForControls.PerformedBy;
            if (chkAvian1.Checked)
                numAvian1.Value = testForControls.Avian;
            if (chkBovine1.Checked)
                numBovine1.Value = testForControls.Bovine;
            if (chkAvian2.Checked)
                numAvian2.Value = testForControls.Avian2;
            if (chkBovine2.Checked)
                numBovine2.Value = testForControls.Bovine2;
            if (chkTestResult.Checked)
                ddTestResult.Value = testForControls.TbTestResult;
            if (chkWeight.Checked)
                numWeight.Value = testForControls.Weight;            
            if (chkTemperature.Checked)
                numTemperature.Value = testForControls.Temperature;

            // Runs after ddTestMethod is filled, because RequireLocationVet reads its value.
            MethodChanged(); //Set mandatory message for vet and location.
            ActiveControl = chkTestDate;
        }

        /// <summary>
        /// True if any stored test has method 0, or if the method box is ticked with 0 chosen. The
        /// stored values are checked, so a test saved with 0 keeps this true even if another method
        /// is now picked.
        /// </summary>
        private bool RequireLocationVet => Tests.Any(item => item.TbTestMethod == 0)
                                           || (chkTestMethod.Checked && ddTestMethod.Value == 0);

        protected override bool Validation()
        {
            // Errors from an earlier run are cleared first, so only the checks below decide the
            // outcome.
            ClearAllErrors();

            TestMethod_Validation();

            Location_Validation();

            Vet_Validation();

            TestResult_Validation();

            return CheckAllValidation();
        }

        protected override void Save()
        {
            Status = "Preparing Save";

            
            // This first pass changes the objects in memory only. Nothing is written until the
            // connection block below.
            foreach (var test in Tests)
            { 
                if (chkTestDate.Checked)
                    test.EventDate = dtpTestDate.Value;
                if (chkTestMethod.Checked)
                    test.TbTestMethod = ddTestMethod.Value;
                if (chkLocation.Checked)
                    test.TbTestLocation = ddLocation.LocationId;
                if (chkVet.Checked)
                    test.PerformedBy = ddVet.ContactId;
                if (chkAvian1.Checked)
                    test.Avian = numAvian1.AsInteger;
                if (chkBovine1.Checked)
                    test.Bovine = numBovine1.AsInteger;
                if (chkAvian2.Checked)
                    test.Avian2 = numAvian2.AsInteger;
                if (chkBovine2.Checked)
                    test.Bovine2 = numBovine2.AsInteger;
                if (chkTestResult.Checked)
                    test.TbTestResult = ddTestResult.Value;
                if (chkWeight.Checked)
                    test.Weight = numWeight.AsDecimal;
                if (chkTemperature.Checked)
                    test.Temperature = numTemperature.AsDecimal;

                // update PreMovementValid property
                switch (test.TbTestMethod)
                {
                    // The switch reads the test's final method, which is either the newly chosen
                    // one or the untouched stored one. For example, method 2 gives true, and any
                    // method other than 1 or 2 gives true only when the stage is 100 and the
                    // result is 1.
                    case 1:
                        test.PreMovementValid = false;
                        break;
                    case 2:
                        test.PreMovementValid = true;
                        break;
                    default:
                        test.PreMovementValid = test.TbTestStage == 100 
                            && test.TbTestResult == 1;
                        break;
                }

            }
            

            // Each Update and ReSync runs between Open(true) and Commit. Commit is reached only if
            // every call in the loop returns without throwing.
            using (var conn = Farm.Connection.DbConnection)
            {
                conn.Open(true);

                Status = "Updating Tests";
                foreach (var test in Tests)
                {
                    test.Update();
                    // ReSync is called after that test's own Update, once per test, so an animal
                    // with two tests in the list is resynced twice.
                    test.Animal.ReSync();
                }
                
                conn.Commit();
            }
        }

        /// <summary>
        /// This only restyles the labels. The requirement itself is enforced in Location_Validation
        /// and Vet_Validation.
        /// </summary>
        private void MethodChanged()
        {
            if(RequireLocationVet) 
            { 
                lblLocation.StyleSetName = "MandatoryLabel";
                lblVet.StyleSetName = "MandatoryLabel";
            }
            else
            {
                lblLocation.StyleSetName = "OptionalLabel";
                lblVet.StyleSetName = "OptionalLabel";
            }
        }

        private void ddTestMethod_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the mandatory styling current as the user changes the method.
            MethodChanged();
        }

        private void ddTestMethod_Validating(object sender, CancelEventArgs e)
        {
            // The Validating handlers call the same routines as Validation, so leaving a control
            // and pressing OK give the same error.
            TestMethod_Validation();
        }

        private void ddLocation_Validating(object sender, CancelEventArgs e)
        {
            Location_Validation();
        }

        private void ddVet_Validating(object sender, CancelEventArgs e)
        {
            Vet_Validation();
        }

        private void ddTestResult_Validating(object sender, CancelEventArgs e)
        {
            TestResult_Validation();
        }

        private void TestMethod_Validation()
        {
            // The old error is cleared first, so a fixed value removes its message. An unticked
            // method box never raises an error.
            ClearError(-1, ddTestMethod);
            if (chkTestMethod.Checked && ddTestMethod.Empty)
                AddError(-1, ValidationMessage.MissingSelect("Test method"), ddTestMethod, lblTestType);
        }

        private void Location_Validation()
        { 
            ClearError(-1, ddLocation);

            // A required location that is ticked but empty is an error. The return stops the
            // second rule from adding a duplicate message.
            if (RequireLocationVet && chkLocation.Checked && ddLocation.Empty)
            {
                AddError(-1, ValidationMessage.MissingSelect("Location"), ddLocation, lblLocation);
                return;
            }

            // With method 0 chosen, any record whose TbTestLocation is -1 would stay blank. So the
            // location box must be ticked and filled.
            if (ddTestMethod.Value == 0)
            {
                // This second rule reads ddTestMethod.Value even when chkTestMethod is unticked,
                // and an unticked location box counts as missing here.
                if(Tests.Any(item => item.TbTestLocation == -1))
                {
                    if(!chkLocation.Checked || ddLocation.Empty)
                        AddError(-1, ValidationMessage.MissingSelect("Location"), ddLocation, lblLocation);  
                }
            }
        }

        private void Vet_Validation()
        { 
            ClearError(-1, ddVet);

            // Follows the same two rules as Location_Validation, checking PerformedBy against -1
            // instead of TbTestLocation.
            if (RequireLocationVet && chkVet.Checked && ddVet.Empty)
            {
                AddError(-1, ValidationMessage.MissingSelect("Performed by"), ddVet, lblVet);
                return;
            }

            if (ddTestMethod.Value == 0)
            {
                if(Tests.Any(item => item.PerformedBy == -1))
                {
                    if(!chkVet.Checked || ddVet.Empty)
                        AddError(-1, ValidationMessage.MissingSelect("Performed by"), ddVet, lblVet);     
                }
            }
        }

        private void TestResult_Validation()
        {
            // Only a ticked result box can fail. The ticked state comes from the constructor and
            // the user.
            ClearError(-1, ddTestResult);

            if (chkTestResult.Checked && ddTestResult.Empty)
                AddError(-1, ValidationMessage.MissingSelect("Test result"), ddTestResult, lblTestResult);
        }
        
        #region keystroke navigation
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            // The designer wires this to KeyUp on the editors and most checkboxes. ddLocation,
            // ddVet, chkLocation and chkVet are not wired.
            NavigateControl(sender, e);
        }
        #endregion

    }
}
