/*
 * Edits one TB test record. The constructor copies the test's fields into the controls built by
 * InitializeComponent. ddTestMethod_ValueChanged shows or hides the administration, measurement
 * and result panels according to the method value. Validation clears every error, runs the same
 * per-field checks that each control's Validating handler runs on leaving it, adds a medicine
 * check and returns CheckAllValidation. Save branches on the same method values: 1 and 2 blank the
 * administration and measurement fields, any other value copies them, and TbTestStage 100 decides
 * whether the 72-hour readings and result are kept. The record update and the animal resync run on
 * one opened connection that is committed at the end.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using RalveLia.Contacts.LocationItems;
using RalveLia.Contacts.PersonItems;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Db;
using ValraLin;
using ValraLin.Controls.Editors;
using ValraLin.Data;
using ValraLin.Validation;
using Farm = RalveLia.Data.Db.Farm;


namespace RalveLia.Cattle.TbTestItems
{

    /// <summary>
    /// Edit tb test
    /// </summary>
    public partial class frmEditTbTest : ValraLin.Forms.EditTabForm
    {

        #region Construction

        /// <summary>
        /// Construct for the specified tb test
        /// </summary>
        public frmEditTbTest(TbTest tbTest)
        {
            // InitializeComponent must run first because every control used below is created
            // there, and TbTest must be set before SetHeader reads TbTest.Animal.
            InitializeComponent();
            TbTest = tbTest;

            // Setup screen
            SetHeader("View/Edit TB Test", TbTest.Animal.DialogTitle);

            // Dropdowns
            ddTestMethod.Populate(TbTestMethod.ValuePairs(true));
            // Both value lists are loaded before any dropdown Value is assigned below.
            ddTestResult.Populate(TbTestResult.ValuePairs());

            // Show
            dtpTestDate.Value = TbTest.EventDate;
            ddTestMethod.Value = TbTest.TbTestMethod;
            lblMedicineName.Text = TbTest.TbProductUsed;
            txtBatchNumber.Text = TbTest.TbProductBatchNumber;
            ddVet.ContactId = TbTest.PerformedBy;
            ddTestMethod.Value = TbTest.TbTestMethod;
            ddLocation.LocationId = TbTest.TbTestLocation;
            // The parameter tbTest and the TbTest property hold the same object, so either name
            // reads the same values.
            numAvian.Value = tbTest.Avian;
            numBovine.Value = tbTest.Bovine;
            numAvian2.Value = tbTest.Avian2;
            numBovine2.Value = tbTest.Bovine2;
            ddTestResult.Value = tbTest.TbTestResult;
            numWeight.Value = tbTest.Weight;
            numTemperature.Value = tbTest.Temperature;

            // Notes1 carries the test's own notes and Notes2 the animal's notes, matching the
            // panel titles set in the designer; Save writes them back in the same pairing.
            pnlNotes.Notes1 = TbTest.EventNotes;
            pnlNotes.Notes2 = TbTest.AnimalNotes;
            // Relabels the tab keyed "Basic" as "Test".
            tbcTabs.Tabs["Basic"].Text = "Test";

            // Set focus
            ActiveControl = dtpTestDate;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Tb Test
        /// </summary>
        public TbTest TbTest { get; }

        #endregion

        #region Validation / Save

        /// <summary>
        /// Validation
        /// </summary>
        protected override bool Validation()
        {

            // Clear error
            ClearAllErrors();

            // Date
            TestDate_Validation();

            // Select type of test
            TestType_Validation();

            // Location
            Location_Validation();

            // Vet
            Vet_Validation();

            // Result
            TestResult_Validation();

            // Check medicine entered
            if (ddTestMethod.Value == 0 || ddTestMethod.Value == 3)
                if (lblMedicineName.Text.Empty())
                    AddError(-1, ValidationMessage.MissingSelect("Medicine"), lblMedicineName, lblProductName);

            // Check
            return CheckAllValidation();
        }



        /// <summary>
        /// Save
        /// </summary>
        protected override void Save()
        {

            // Tell the world
            Status = "Preparing Save";

            // Gather
            TbTest.EventDate = dtpTestDate.Value;
            // The raw method value is stored before the switch, which then decides which other
            // fields are taken from the controls.
            TbTest.TbTestMethod = ddTestMethod.Value;

            // Object based on enum
            switch (ddTestMethod.Value)
            {

                // Method 1, shown as "No test" by the panel logic: location and performer become
                // -1, product and batch become empty and all four readings become 0. The result
                // dropdown is still read because its panel stays visible. PreMovementValid is
                // always false here.
                case 1:
                    // Nominate empty
                    TbTest.TbTestLocation = -1;
                    TbTest.TbProductUsed = string.Empty;
                    TbTest.TbProductBatchNumber = string.Empty;
                    TbTest.PerformedBy = -1;
                    TbTest.Avian = 0;
                    TbTest.Bovine = 0;
                    TbTest.Avian2 = 0;
                    TbTest.Bovine2 = 0;
                    TbTest.TbTestResult = ddTestResult.Value;
                    TbTest.PreMovementValid = false;
                    break;

                // Method 2 blanks the same fields as method 1 but forces the result to 1 and
                // PreMovementValid to true, ignoring ddTestResult, which is hidden for this
                // method.
                case 2:
                    //Nominate to come
                    TbTest.TbTestLocation = -1;
                    TbTest.TbProductUsed = string.Empty;
                    TbTest.TbProductBatchNumber = string.Empty;
                    TbTest.PerformedBy = -1;
                    TbTest.Avian = 0;
                    TbTest.Bovine = 0;
                    TbTest.Avian2 = 0;
                    TbTest.Bovine2 = 0;
                    TbTest.TbTestResult = 1;
                    TbTest.PreMovementValid = true;
                    break;

                // Every other method value, including 0 and 3, copies the administration fields
                // and the first readings.
                default:
                    //Test carried out
                    TbTest.TbTestLocation = ddLocation.LocationId;
                    TbTest.TbProductUsed = lblMedicineName.Text;
                    TbTest.TbProductBatchNumber = txtBatchNumber.Text;
                    TbTest.PerformedBy = ddVet.ContactId;
                    TbTest.Avian = numAvian.AsInteger;
                    TbTest.Bovine = numBovine.AsInteger;
                    // The 72-hour readings and the result are kept only at stage 100. For example,
                    // at stage 100 with result 1 PreMovementValid becomes true; at any other stage
                    // the result is saved as 0 and PreMovementValid as false.
                    TbTest.Avian2 = TbTest.TbTestStage == 100 ? numAvian2.AsInteger : 0;
                    TbTest.Bovine2 = TbTest.TbTestStage == 100 ? numBovine2.AsInteger : 0;
                    TbTest.TbTestResult = TbTest.TbTestStage == 100 ? ddTestResult.Value : 0;
                    TbTest.PreMovementValid = TbTest.TbTestStage == 100 && ddTestResult.Value == 1;
                    break;
            }

            // Weight, temperature and both notes are saved for every method.
            TbTest.Weight = numWeight.Value;
            TbTest.Temperature = numTemperature.Value;
            TbTest.EventNotes = pnlNotes.Notes1;
            TbTest.AnimalNotes = pnlNotes.Notes2;

            // Main save
            using (var saveTran = Farm.Connection.DbConnection)
            {

                // Update and ReSync both run between Open and Commit on this connection; the using
                // block disposes it even when an exception stops the save before Commit.
                saveTran.Open(true);

                // Tell the world
                Status = "Updating Test";

                // Save Event
                TbTest.Update();

                // Sync animal
                TbTest.Animal.ReSync();

                // Done
                saveTran.Commit();
            }
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// Test type changed
        /// </summary>
        private void ddTestMethod_ValueChanged(object sender, EventArgs e)
        {

            // Panel visibility follows the same branches as Save. Method 1 shows only the result
            // panel, method 2 hides all four panels, and any other value shows administration and
            // injection measurements, with the 72-hour and result panels shown only at stage 100.
            // Because the panels dock to the top, a hidden panel lets the ones below it move up.
            switch (ddTestMethod.Value)
            {
                // No test
                case 1:
                    pnlAdminstration.Visible = false;
                    pnlMeasurementsA.Visible = false;
                    pnlMeasurementsB.Visible = false;
                    pnlResults.Visible = true;
                    break;
                // Test due
                case 2:
                    pnlAdminstration.Visible = false;
                    pnlMeasurementsA.Visible = false;
                    pnlMeasurementsB.Visible = false;
                    pnlResults.Visible = false;
                    break;
                default:
                    // Full test
                    pnlAdminstration.Visible = true;
                    pnlMeasurementsA.Visible = true;
                    pnlMeasurementsB.Visible = TbTest.TbTestStage == 100;
                    pnlResults.Visible = TbTest.TbTestStage == 100;
                    break;
            }
        }
       

        /// <summary>
        /// Validate date
        /// </summary>
        private void dtpTestDate_Validating(object sender, CancelEventArgs e)
        {
            // Each Validating handler reruns its field's check when focus leaves the control. None
            // of them sets e.Cancel, so an error is flagged but focus can still move on.
            TestDate_Validation();
        }

     

        /// <summary>
        /// Valdiate test type
        /// </summary>
        private void ddTestType_Validating(object sender, CancelEventArgs e)
        {
            TestType_Validation();
        }

 

    
        /// <summary>
        /// location changed
        /// </summary>
        private void ddLocation_Validating(object sender, CancelEventArgs e)
        {
            Location_Validation();
        }

        /// <summary>
        /// Vet changed
        /// </summary>
        private void ddVet_Validating(object sender, CancelEventArgs e)
        {
            Vet_Validation();
        }

   
  

        /// <summary>
        /// Result
        /// </summary>
        private void ddTestResult_Validating(object sender, CancelEventArgs e)
        {
            TestResult_Validation();
        }


        /// <summary>
        /// Date validation
        /// </summary>
        private void TestDate_Validation()
        {
            // The old error is cleared first so a corrected date drops it. Only a birth date later
            // than the test date fails; the same day passes.
            ClearError(-1, dtpTestDate);

            //Date cannot be prior to DOB
            if (TbTest.Animal.DateOfBirth > dtpTestDate.Value)
                AddError(-1, ValidationMessage.DateBefore("Date tested", "Date of birth"), dtpTestDate, lblTestDate);
        }

 

        /// <summary>
        /// Test type
        /// </summary>
        private void TestType_Validation()
        {
            // Only an empty selection fails this check; any chosen value passes.
            ClearError(-1, ddTestMethod);

            //must be a selection
            if (ddTestMethod.Empty)
                AddError(-1, ValidationMessage.MissingSelect("Test type"), ddTestMethod, lblTestType);

        }

        /// <summary>
        /// Location
        /// </summary>
        private void Location_Validation()
        {

            //clear
            ClearError(-1, ddLocation);

            //must be a selection
            if (ddTestMethod.Value == 0
                && ddLocation.Empty)
                AddError(-1, ValidationMessage.MissingSelect("Location"), ddLocation, lblLocation);
        }

 

        /// <summary>
        /// Vet
        /// </summary>
        private void Vet_Validation()
        {

            //clear
            ClearError(-1, ddVet);

            //must be a selection
            if (ddTestMethod.Value == 0
                && ddVet.Empty)
                AddError(-1, ValidationMessage.MissingSelect("Performed by"), ddVet, lblVet);

        }

     

        /// <summary>
        /// Result
        /// </summary>
        private void TestResult_Validation()
        {
            // Returns early at stage 1 or for method 2, so those cases never raise a result error.
            // Every other combination, including method 1, needs a result to be selected.
            ClearError(-1, ddTestResult);

            //not required fo stage 1
            if (TbTest.TbTestStage == 1)
                return;

            // no testresult

            if (ddTestMethod.Value == 2)
                return;            // must be a selection
            if (ddTestResult.Empty)
                AddError(-1, ValidationMessage.MissingSelect("Test result"), ddTestResult, lblTestResult);
        }

        #endregion

        #region Control navigation


        /// <summary>
        /// Every editor's KeyUp is wired here in the designer and forwarded unchanged to
        /// NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
            => NavigateControl(sender, e);

        #endregion




    }
}
