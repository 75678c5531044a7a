/*
 * Devon breed-society panel where the user picks a registration type and, for a caesarean birth,
 * whether it was elective; the choice is then checked against the society's rules. Evaluate builds
 * a GrassrootsApplication from the calf and the two controls and passes it to the society
 * organisation's ValidateApplication, showing any messages returned. It runs on every registration
 * change. A value of 0, or no selection at all, means no application: Save writes nothing and the
 * caesarean row stays hidden. Evaluate, CreateApplication and DataToApplication encode the
 * caesarean type with the same expression.
 */
using RalveLia.Data;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.WebServices.Grassroots;
using ValraLin.Controls.OptionSet;
using ValraLin.Data.Validation;
using ValraLin.Validation;
using System;
using System.Linq;

namespace RalveLia.Cattle.BreedSocietyItems.GrassrootsItems.BreedPanels
{
    public partial class DevonPanel : BreedSocietyPanel
    {
        public DevonPanel()
        {
            InitializeComponent();

            // Society must be set before LoadOptions, because it picks the registration types to
            // offer.
            this.Society = BreedSociety.Devon;

            optRegistration.LoadOptions(BreedSocietyRegistrationType.ToTuples(Society, true, false));
        }

        public override int RegistrationType
        {
            get { return optRegistration.Value; }
            set
            {
                // -1 means no selection, so the checked index is cleared instead of being looked
                // up as an option value.
                if (value == -1)
                {
                    optRegistration.CheckedIndex = -1;
                    return;
                }

                optRegistration.Value = value;
            }
        }

        public override void Validation()
        {
            Registration_Validation();
            Caesarean_Validation();
        }

        public override void Evaluate()
        {
            // Defaults only fill an empty selection, so a user's choice is kept. Breed "DEV" gets
            // the pure default, "DEVX" the cross default, and any other breed gets nothing.
            if (AutoRegistrationType)
            {
                if (optRegistration.IsEmpty && Calf.Breed == "DEV") { optRegistration.Value = GrassrootsCredentialFactory.Load(Society).PureDefault; }
                else if (optRegistration.IsEmpty && Calf.Breed == "DEVX") { optRegistration.Value = GrassrootsCredentialFactory.Load(Society).CrossDefault; }
            }

            if (optRegistration.IsEmpty || optRegistration.Value == 0)
            {
                pnlValidation.Visible = false;
            }
            else
            {
                // CaesareanType is 1 for Elective and 2 otherwise when CalvingEase is 5, and 0 for
                // any other calving ease. For example, CalvingEase 5 with Elective gives 1.
                GrassrootsApplication application = new GrassrootsApplication()
                {
                    Animal = Calf,
                    Society = this.Society,
                    ApplicationStatus = 0,
                    RegistrationType = optRegistration.Value,
                    CaesareanType = Calf.CalvingEase == 5 ? (radCaesareanType.Value == true ? 1 : 2) : 0
                };

                var list = GrassrootsOrganisation.GetOrganisation(Society).ValidateApplication(application);

                if (list.Any())
                {
                    // Replacing the list rather than appending keeps messages from an earlier
                    // evaluation from lingering.
                    evaluationList.Clear();
                    evaluationList.AddRange(list);

                    evaluationView.UpdateView();

                    pnlValidation.Visible = true;
                }
                else
                {
                    pnlValidation.Visible = false;
                }
            }

            Boolean show = !optRegistration.IsEmpty && optRegistration.Value != 0;

            pnlCaesarean.Visible = show && Calf.CalvingEase == 5;
            // Re-applies z-order so that this top-docked row sits beneath the registration row.
            pnlCaesarean.BringToFront();

            // 92 is the 68 base height plus the 24-pixel caesarean row.
            if (show && Calf.CalvingEase == 5)
                pnlContent.Height = 92;
            else
                pnlContent.Height = 68;
        }

        public override void Save()
        {
            // Registration 0 or none stores nothing.
            if (optRegistration.IsEmpty || optRegistration.Value == 0) return;

            var application = this.CreateApplication();

            // Save the application
            application.Update();
        }

        /// <summary>
        /// Builds the same application that Evaluate validates, without saving it.
        /// </summary>
        public override ValraLin.Data.DataItem CreateApplication()
        {
            // Create details
            GrassrootsApplication application =
                new GrassrootsApplication()
                {
                    Animal = this.Calf,
                    Society = this.Society,
                    ApplicationStatus = 0,
                    RegistrationType = optRegistration.Value,
                    CaesareanType = Calf.CalvingEase == 5 ? (radCaesareanType.Value == true ? 1 : 2) : 0
                };

            return application;
        }

        public override void DataFromApplication(RalveLia.Data.WebServices.Interfaces.IBreedSocietyApplication application)
        {
            // Any other application type makes this cast throw.
            GrassrootsApplication apply = (GrassrootsApplication)application;

            optRegistration.Value = apply.RegistrationType;
            // Only 1 selects Elective; 0 and 2 both load as Non-Elective.
            radCaesareanType.Value = (apply.CaesareanType == 1);
        }

        public override void DataToApplication(RalveLia.Data.WebServices.Interfaces.IBreedSocietyApplication application)
        {
            GrassrootsApplication apply = (GrassrootsApplication)application;

            apply.RegistrationType = optRegistration.Value;
            // Recomputed from the calf's current CalvingEase, so the stored type becomes 0 if it
            // is no longer 5.
            apply.CaesareanType = Calf.CalvingEase == 5 ? (radCaesareanType.Value == true ? 1 : 2) : 0;
        }

        private void optRegistration_ValueChanged(object sender, EventArgs e)
        {
            Evaluate();
        }

        #region Validation Handlers

        private void Registration_Validation()
        {
            // Clearing first removes an error that has since been corrected.
            this.OnClearError(new ClearErrorEventArgs() { Editor = optRegistration, Label = lblRegistration });

            if (optRegistration.IsEmpty)
            {
                this.OnAddError(new AddErrorEventArgs() { Error = new ValidationItem("Please select registration", 0, optRegistration, lblRegistration) });
            }
        }

        private void Caesarean_Validation()
        {
            this.OnClearError(new ClearErrorEventArgs() { Editor = radCaesareanType, Label = lblCaesarean });

            // Required only when the caesarean row would be shown.
            if (!optRegistration.IsEmpty && optRegistration.Value != 0 && Calf.CalvingEase == 5 && radCaesareanType.IsEmpty)
            {
                this.OnAddError(new AddErrorEventArgs() { Error = new ValidationItem("Please select caesarean type", 0, radCaesareanType, lblCaesarean) });
            }
        }

        private void optRegistration_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The event is never cancelled, so focus can leave an invalid editor.
            Registration_Validation();
        }

        private void optCaesarean_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Caesarean_Validation();
        }

        #endregion         

        private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Passes the panel itself as sender to the shared key navigation.
            this.NavigateControl(this, e);
        }
    }
}
