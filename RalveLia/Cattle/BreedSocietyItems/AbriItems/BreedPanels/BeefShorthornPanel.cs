/*
 * Edits one society's registration choice for a calf and checks it against the Abri organisation's
 * rules; the application holds only the registration. The constructor fixes Society at 2 and loads
 * the options. Each change of the option set calls Evaluate, which may fill in a pure or cross
 * default before showing any validation errors. CreateApplication, Save and the
 * DataFrom/DataToApplication pair move the value to and from an AbriApplication.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ValraLin.Data.Validation;
using ValraLin.Validation;
using RalveLia.Data.WebServices.Interfaces;
using RalveLia.Data.WebServices.Abri;

namespace RalveLia.Cattle.BreedSocietyItems.AbriItems.BreedPanels {
    /// <summary>
    /// Defines a breed panel for Beef Shorthorn (Abri)
    /// </summary>
    public partial class BeefShorthornPanel : BreedSocietyPanel {
        /// <summary>
        /// Initialises the panel
        /// </summary>
        public BeefShorthornPanel() {
            InitializeComponent();

            // Society is set before LoadOptions because the option list is built for this society.
            Society = 2;
            optRegistration.LoadOptions(RalveLia.Data.Cattle.Enums.BreedSocietyRegistrationType.ToTuples(Society, true, false));
        }

        /// <summary>
        /// Gets or sets the registration type
        /// </summary>
        public override int RegistrationType {
            get {
                return optRegistration.Value;
            }
            set {
                // -1 clears the selection through CheckedIndex instead of being stored as a value.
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
        }

        /// <summary>
        /// Evaluate (public)
        /// </summary>
        public override void Evaluate() {
            // The breed code picks the default: exactly "BSH" gives PureDefault, exactly "BSHX"
            // gives CrossDefault, and any other breed leaves the registration empty; an existing
            // choice is never overwritten.
            if (AutoRegistrationType) {
                if (optRegistration.IsEmpty && Calf.Breed == "BSH") {
                    optRegistration.Value = AbriCredentialFactory.Load(Society).PureDefault;
                } else if (optRegistration.IsEmpty && Calf.Breed == "BSHX") {
                    optRegistration.Value = AbriCredentialFactory.Load(Society).CrossDefault;
                }
            }

            // An empty registration or 0 means there is nothing to apply for, so errors are hidden
            // and the rules are not run.
            if (optRegistration.IsEmpty || optRegistration.Value == 0) {
                pnlValidation.Visible = false;
                return;
            }

            // This application has the same fields as CreateApplication's, with status 0, and is
            // only validated here, not saved.
            AbriApplication application = new AbriApplication {
                Animal = Calf,
                Society = Society,
                ApplicationStatus = 0,
                RegistrationType = optRegistration.Value
            };

            List<PhsError> errors = AbriOrganisation.GetOrganisation(Society).ValidateApplication(application);
            if (errors.Any()) {
                // Clearing before refilling stops errors from an earlier evaluation from
                // lingering.
                evaluationList.Clear();
                evaluationList.AddRange(errors);
                evaluationView.UpdateView();
                pnlValidation.Visible = true;
            } else {
                pnlValidation.Visible = false;
            }
        }

        /// <summary>
        /// Save (public)
        /// </summary>
        public override void Save() {
            // Nothing is written unless a registration other than 0 is chosen, the same test
            // Evaluate uses.
            if (optRegistration.IsEmpty || optRegistration.Value == 0) {
                return;
            }

            var application = (AbriApplication) CreateApplication();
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
                RegistrationType = optRegistration.Value
            };
        }

        /// <summary>
        /// DataFromApplication (public)
        /// </summary>
        public override void DataFromApplication(IBreedSocietyApplication application) {
            // The cast throws InvalidCastException for any other kind of IBreedSocietyApplication.
            AbriApplication ab = (AbriApplication) application;

            optRegistration.Value = ab.RegistrationType;
        }

        /// <summary>
        /// DataToApplication (public)
        /// </summary>
        public override void DataToApplication(IBreedSocietyApplication application) {
            AbriApplication ab = (AbriApplication) application;

            ab.RegistrationType = optRegistration.Value;
        }

        /// <summary>
        /// Re-evaluates when the registration changes
        /// </summary>
        private void optRegistration_ValueChanged(object sender, EventArgs e) {
            // There is no DNA row in this panel, so the content panel keeps its designer height of
            // 72.
            Evaluate();
        }

        /// <summary>
        /// Registration_Validation (private)
        /// </summary>
        private void Registration_Validation() {
            // Clearing first removes an earlier error once a registration is picked; registration
            // 0 counts as a valid choice here.
            OnClearError(new ClearErrorEventArgs {Editor = optRegistration, Label = lblRegistration});

            if (optRegistration.IsEmpty) {
                OnAddError(new AddErrorEventArgs {
                    Error = new ValidationItem("Please select registration", 0, optRegistration, lblRegistration)
                });
            }
        }

        /// <summary>
        /// Runs the same check when focus leaves the option set.
        /// </summary>
        private void optRegistration_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            Registration_Validation();
        }

        /// <summary>
        /// OnNavigateControl (private)
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e) {
            // Forwards the option set's KeyUp to the base NavigateControl with the panel as
            // sender.
            NavigateControl(this, e);
        }
    }
}
