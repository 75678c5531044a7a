/*
 * Edits one society's registration choice for a calf and, when a registration other than 0 is
 * picked, a DNA test type, and checks them against the Abri organisation's rules. The constructor
 * fixes Society at 1 and loads the options for both editors. Each value change calls Evaluate,
 * which may fill in a default registration and then shows any validation errors in pnlValidation.
 * CreateApplication, Save and the DataFrom/DataToApplication pair move both values to and from an
 * AbriApplication.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using ValraLin;
using ValraLin.Data.Validation;
using ValraLin.Validation;
using RalveLia.Data.WebServices.Interfaces;
using RalveLia.Data.WebServices.Abri;

namespace RalveLia.Cattle.BreedSocietyItems.AbriItems.BreedPanels {
    /// <summary>
    /// Defines a breed panel for Aberdeen Angus (Abri)
    /// </summary>
    public partial class AberdeenAngusPanel : BreedSocietyPanel {
        /// <summary>
        /// Initialises the panel
        /// </summary>
        public AberdeenAngusPanel() {
            InitializeComponent();

            // Society is set before the options are loaded because the registration list is built
            // for this society; Evaluate, Save and CreateApplication read it too.
            Society = 1;
            optRegistration.LoadOptions(RalveLia.Data.Cattle.Enums.BreedSocietyRegistrationType.ToTuples(Society, true, false));
            ddDnaTest.Populate(Data.WebServices.Abri.Enums.AbriDnaTestType.ActiveValuePairs());
        }

        /// <summary>
        /// Gets or sets the registration type
        /// </summary>
        public override int RegistrationType {
            get {
                return optRegistration.Value;
            }
            set {
                // -1 means no choice, so it clears the selection through CheckedIndex instead of
                // being assigned as a value.
                if (value == -1) {
                    optRegistration.CheckedIndex = -1;
                } else {
                    optRegistration.Value = value;
                }
            }
        }

        /// <summary>
        /// Validation (public)
        /// </summary>
        public override void Validation() {
            Registration_Validation();
            DnaTest_Validation();
        }

        /// <summary>
        /// Evaluate (public)
        /// </summary>
        public override void Evaluate() {
            // A default is filled in only when automatic selection is on, nothing is chosen yet
            // and the calf's breed code is exactly "AA"; an existing choice is kept.
            if (AutoRegistrationType && optRegistration.IsEmpty && Calf.Breed == "AA") {
                optRegistration.Value = AbriCredentialFactory.Load(Society).PureDefault;
            }

            // An empty registration or 0 means there is nothing to apply for, the same test Save
            // and DnaTest_Validation use, so errors are hidden.
            if (optRegistration.IsEmpty || optRegistration.Value == 0) {
                pnlValidation.Visible = false;
            } else {
                // This application has the same fields as CreateApplication's, with status 0, and
                // is only validated here, not saved.
                AbriApplication application = new AbriApplication {
                    Animal = Calf,
                    Society = Society,
                    ApplicationStatus = 0,
                    RegistrationType = optRegistration.Value,
                    AbriDnaTestType = ddDnaTest.Value
                };

                List<PhsError> errors = AbriOrganisation.GetOrganisation(Society).ValidateApplication(application);
                // The list is cleared before it is refilled so that errors from an earlier
                // evaluation do not linger.
                if (errors.Any()) {
                    evaluationList.Clear();
                    evaluationList.AddRange(errors);
                    evaluationView.UpdateView();
                    pnlValidation.Visible = true;
                } else {
                    pnlValidation.Visible = false;
                }
            }
        }

        /// <summary>
        /// Save (public)
        /// </summary>
        public override void Save() {
            // Nothing is written unless a registration other than 0 is chosen.
            if (optRegistration.IsEmpty || optRegistration.Value == 0) {
                return;
            }

            AbriApplication application = (AbriApplication) CreateApplication();
            application.Update();
        }

        /// <summary>
        /// CreateApplication (public)
        /// </summary>
        public override ValraLin.Data.DataItem CreateApplication() {
            return new AbriApplication {
                Animal = Calf,
                Society = Society,
                ApplicationStatus = 0,
                RegistrationType = optRegistration.Value,
                AbriDnaTestType = ddDnaTest.Value
            };
        }

        /// <summary>
        /// DataFromApplication (public)
        /// </summary>
        public override void DataFromApplication(IBreedSocietyApplication application) {
            AbriApplication ab = (AbriApplication) application;

            optRegistration.Value = ab.RegistrationType;
            ddDnaTest.Value = ab.AbriDnaTestType;
        }

        /// <summary>
        /// DataToApplication (public)
        /// </summary>
        public override void DataToApplication(IBreedSocietyApplication application) {
            AbriApplication ab = (AbriApplication) application;

            ab.RegistrationType = optRegistration.Value;
            ab.AbriDnaTestType = ddDnaTest.Value;
        }

        /// <summary>
        /// Re-evaluates and updates the panels visibility
        /// </summary>
        private void optRegistration_ValueChanged(object sender, EventArgs e) {
            Evaluate();

            // The DNA row appears under the same condition that makes DnaTest_Validation require a
            // test, and the content panel grows by the row's 24 pixels, from 72 to 96.
            bool visible = (!optRegistration.IsEmpty && optRegistration.Value != 0);
            pnlDna.Visible = visible;
            pnlContent.Height = visible ? 96 : 72;
        }

        /// <summary>
        /// ddDnaTest_ValueChanged (private)
        /// </summary>
        private void ddDnaTest_ValueChanged(object sender, EventArgs e) {
            Evaluate();
        }

        /// <summary>
        /// Registration_Validation (private)
        /// </summary>
        private void Registration_Validation() {
            // Clearing first lets a later pass remove the error once a registration is picked.
            OnClearError(new ClearErrorEventArgs { Editor = optRegistration, Label = lblRegistration });

            if (optRegistration.IsEmpty) {
                OnAddError(new AddErrorEventArgs {
                    Error = new ValidationItem("Please select registration", 0, optRegistration, lblRegistration)
                });
            }
        }

        /// <summary>
        /// DnaTest_Validation (private)
        /// </summary>
        private void DnaTest_Validation() {
            OnClearError(new ClearErrorEventArgs { Editor = ddDnaTest, Label = lblDnaTest });

            // A DNA test type is required only while a registration other than 0 is selected; with
            // registration 0, an empty drop-down passes.
            if (optRegistration.IsEmpty == false && optRegistration.Value != 0 && ddDnaTest.Empty) {
                OnAddError(new AddErrorEventArgs {
                    Error = new ValidationItem("Please select DNA test type", 0, ddDnaTest, lblDnaTest)
                });
            }
        }

        /// <summary>
        /// Each editor's Validating event re-checks only that field as focus leaves it, while
        /// Validation checks both fields.
        /// </summary>
        private void optRegistration_Validating(object sender, CancelEventArgs e) {
            Registration_Validation();
        }

        private void ddDnaTest_Validating(object sender, CancelEventArgs e) {
            DnaTest_Validation();
        }

        /// <summary>
        /// OnNavigateControl (private)
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e) {
            // KeyUp from both editors is passed to the base NavigateControl with the panel itself
            // as sender.
            NavigateControl(this, e);
        }
    }
}
