/*
 * Collects a Lincoln Red registration application for a calf and turns the control values into a
 * GrassrootsApplication. Evaluate runs on every registration change: it may fill in a default
 * registration type for the calf's breed, builds a temporary application for the organisation to
 * check, shows any errors, and shows or hides the DNA and caesarean rows. CreateApplication,
 * Evaluate and DataToApplication all encode the caesarean answer the same way, and
 * DataFromApplication reverses it. A registration value that is empty or 0 means no application,
 * so validation skips the detail fields and Save writes nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Search;
using RalveLia.Data.WebServices.Grassroots;
using RalveLia.Data.WebServices.Interfaces;
using CalvingEase = RalveLia.Data.Cattle.Enums.CalvingEase;
using ValraLin.Data.Validation;
using ValraLin.Validation;

namespace RalveLia.Cattle.BreedSocietyItems.GrassrootsItems.BreedPanels
{
    /// <summary>
    /// User control for collecting Lincoln Red registration applications
    /// </summary>
    public partial class LincolnRedPanel : BreedSocietyPanel {

        /// <summary>
        /// default constructor - no args
        /// </summary>
        public LincolnRedPanel() {
            InitializeComponent();
            // Society is set before the options are loaded because ToTuples reads it to choose
            // this society's registration types.
            Society = RalveLia.Data.Cattle.Enums.BreedSociety.LincolnRed;

            // load registration types
            optRegistration.LoadOptions(Data.Cattle.Enums.BreedSocietyRegistrationType.ToTuples(Society, true, false));
        }

        /// <summary>
        /// gets or sets registration type
        /// </summary>
        public override int RegistrationType {
            get => optRegistration.Value;
            set {
                // -1 means no selection, so it clears the checked item instead of being assigned
                // as a value.
                if (value == -1) {
                    optRegistration.CheckedIndex = -1;
                } else {
                    optRegistration.Value = value;
                }
            }
        }


        /// <summary>
        /// validation for panel
        /// </summary>
        public override void Validation() {
            // Each check first clears its own editor's error and then adds one only if still
            // needed, so running this again does not stack duplicate errors.
            Registration_Validation();
            ApplyDnaTest_Validation();
            Caesarean_Validation();
        }


        /// <summary>
        /// react to changes in app
        /// </summary>
        public override void Evaluate() {
            // check for auto application
            if (AutoRegistrationType) {
                // A default is only filled in while nothing is chosen: breed "LR" gets the pure
                // default, "LRX" the cross default, and any other breed stays empty.
                if (optRegistration.IsEmpty && Calf.Breed == "LR") {
                    optRegistration.Value = RalveLia.Data.WebServices.Grassroots.GrassrootsCredentialFactory.Load(Society).PureDefault;
                } else if (optRegistration.IsEmpty && Calf.Breed == "LRX") {
                    optRegistration.Value = RalveLia.Data.WebServices.Grassroots.GrassrootsCredentialFactory.Load(Society).CrossDefault;
                }
            }

            // validate
            if (optRegistration.IsEmpty || optRegistration.Value == 0) {
                // clear validation
                pnlValidation.Visible = false;
            } else {
                // This application is only built so the organisation can validate it; it is never
                // saved from here.
                var app = new GrassrootsApplication {
                    Animal = Calf,
                    Society = Society,
                    ApplicationStatus = ApplicationStatus.New,
                    RegistrationType = optRegistration.Value,
                    ApplyForDnaTest = radApplyDnaTest.Value,
                    CaesareanType = (Calf.CalvingEase == CalvingEase.L5) ? (radCaesareanType.Value ? 1 : 2) : 0
                };
                var errors = RalveLia.Data.WebServices.Grassroots.GrassrootsOrganisation.GetOrganisation(Society).ValidateApplication(app);
                // The organisation's errors replace the previous list, and UpdateView redraws it.
                if (errors.Any()) {
                    // load errors
                    evaluationList.Clear();
                    evaluationList.AddRange(errors);
                    evaluationView.UpdateView();
                    pnlValidation.Visible = true;
                } else {
                    // no validation errors
                    pnlValidation.Visible = false;
                }
            }

            // visible
            var visible = !optRegistration.IsEmpty && optRegistration.Value != 0;
            // The detail rows appear only once a registration other than 0 is chosen; the
            // caesarean row also needs calving ease L5.
            pnlDetail.Visible = visible;
            pnlCaesarean.Visible = visible && Calf.CalvingEase == CalvingEase.L5;
            // With top docking, bringing this panel to the front docks it last, so the caesarean
            // row sits below the DNA row.
            pnlCaesarean.BringToFront();

            // resize
            if (visible && Calf.CalvingEase == CalvingEase.L5) {
                // must have 3 rows
                pnlContent.Height = 120;
            } else {
                // 96 fits the 64-high registration row plus one 24-high row; 120 adds room for the
                // second 24-high row.
                pnlContent.Height = 96;
            }
        }

        /// <summary>
        /// save 
        /// </summary>
        public override void Save() {
            // check for no registration type
            if (optRegistration.IsEmpty || optRegistration.Value == 0) {
                // Nothing is saved when no registration is chosen or the value is 0.
                return;
            }

            // A new application is built from the current control values each time, and Update is
            // called on it.
            CreateApplication().Update();
        }

        /// <summary>
        /// gets a bare bones application
        /// </summary>
        /// <returns>unsaved application of required derived type</returns>
        public override ValraLin.Data.DataItem CreateApplication() {
            // CaesareanType is 1 for elective and 2 for non-elective, but only for L5 calves; for
            // example, an L5 calf with the radio set false gives 2, and any other calf gives 0.
            var app = new GrassrootsApplication {
                Animal = Calf,
                Society = Society,
                ApplicationStatus = ApplicationStatus.New,
                RegistrationType = optRegistration.Value,
                ApplyForDnaTest = radApplyDnaTest.Value,
                CaesareanType = (Calf.CalvingEase == CalvingEase.L5) ? (radCaesareanType.Value ? 1 : 2) : 0
            };
            return app;
        }

        /// <summary>
        /// Sets control data given application data
        /// </summary>
        /// <param name="application">Application to read data from</param>
        public override void DataFromApplication(IBreedSocietyApplication application) {
            // The cast throws if the caller passes an application of another type.
            var app = (GrassrootsApplication)application;

            optRegistration.Value = app.RegistrationType;
            radApplyDnaTest.Value = app.ApplyForDnaTest;
            // This reverses the encoding: only 1 sets the radio to elective, and both 0 and 2 set
            // it false.
            radCaesareanType.Value = app.CaesareanType == 1;
        }

        /// <summary>
        /// Update application data from control
        /// </summary>
        /// <param name="application">Application to copy data to</param>
        public override void DataToApplication(IBreedSocietyApplication application) {
            var app = (GrassrootsApplication)application;

            app.RegistrationType = optRegistration.Value;
            app.ApplyForDnaTest = radApplyDnaTest.Value;
            // A calf that is not L5 is stored as 0 whatever the radio shows.
            app.CaesareanType = (Calf.CalvingEase == CalvingEase.L5) ? (radCaesareanType.Value ? 1 : 2) : 0;
        }

        // =========================================================================
        // Events
        // =========================================================================
        #region events
        /// <summary>
        /// reaction to registration change
        /// </summary>
        private void optRegistration_ValueChanged(object sender, EventArgs e) {
            // Re-evaluating here keeps the defaults, error list, row visibility and height in step
            // with the selection.
            Evaluate();
        }

        /// <summary>
        /// validation for registration
        /// </summary>
        private void Registration_Validation() {

            // clear any current errors
            OnClearError(new ClearErrorEventArgs() { Editor = optRegistration, Label = lblRegistration });

            // Only an empty selection is an error; a value of 0 passes this check.
            if (optRegistration.IsEmpty) {
                OnAddError(new AddErrorEventArgs() { Error = new ValidationItem("Please select registration", 0, optRegistration, lblRegistration) });
            } 
        }

        /// <summary>
        /// validation for dna test
        /// </summary>
        private void ApplyDnaTest_Validation() {

            // clear any current errors
            OnClearError(new ClearErrorEventArgs() { Editor = radApplyDnaTest, Label = lblApplyDnaTest });

            // A DNA answer is needed only when a registration other than 0 is chosen.
            if (!optRegistration.IsEmpty && optRegistration.Value != 0 && radApplyDnaTest.IsEmpty) {
                OnAddError(new AddErrorEventArgs() { Error = new ValidationItem("Please select DNA test", 0, radApplyDnaTest, lblApplyDnaTest) });
            }
        }

        /// <summary>
        /// validation for caesarean type
        /// </summary>
        private void Caesarean_Validation() {

            // clear any current errors
            OnClearError(new ClearErrorEventArgs() { Editor = radCaesareanType, Label = lblCaesarean });

            // A caesarean answer is also needed only for L5 calves, which are the only ones that
            // see this row.
            if (!optRegistration.IsEmpty && optRegistration.Value != 0 && Calf.CalvingEase == CalvingEase.L5 && radCaesareanType.IsEmpty) {
                OnAddError(new AddErrorEventArgs() { Error = new ValidationItem("Please select caesarean type", 0, radCaesareanType, lblCaesarean) });
            }
        }

        /// <summary>
        /// validation trigger
        /// </summary>
        private void optRegistration_Validating(object sender, CancelEventArgs e) {
            // e.Cancel is never set, so focus can still leave the control when the check fails;
            // the error is only reported.
            Registration_Validation();
        }

        /// <summary>
        /// validation trigger
        /// </summary>
        private void radApplyDnaTest_Validating(object sender, CancelEventArgs e) {
            ApplyDnaTest_Validation();
        }

        /// <summary>
        /// validation trigger
        /// </summary>
        private void optCaesarean_Validating(object sender, CancelEventArgs e) {
            Caesarean_Validation();
        }

        /// <summary>
        /// reaction to keyboard navigation for this control
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e) {
            // Key presses go to the base class navigation with this panel passed as the sender.
            NavigateControl(this, e);
        }
        #endregion
    }
}
