/*
 * Collects one breed society registration application for a calf: a registration option, notes, a
 * DNA test choice, a caesarean type and a beef certificate choice. Each registration change runs
 * Evaluate, which may fill a default registration from the calf's breed, builds a
 * GrassrootsApplication, runs the society's own validation into the validation panel, then shows
 * or hides the detail panels and resizes the content area. Validation runs four field checks that
 * report through OnClearError and OnAddError; each check also runs from its control's Validating
 * event. Save, DataFromApplication and DataToApplication move the same field values between the
 * controls and an application object.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using ValraLin.Data.Validation;
using ValraLin.Validation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DataItem = ValraLin.Data.DataItem;
using Grassroots = RalveLia.Data.Cattle.Enums.BreedSocietyRegistrationType;
using IBreedSocietyApplication = RalveLia.Data.WebServices.Interfaces.IBreedSocietyApplication;
using GrassrootsOrganisation = RalveLia.Data.WebServices.Grassroots.GrassrootsOrganisation;
using GrassrootsCredentialFactory = RalveLia.Data.WebServices.Grassroots.GrassrootsCredentialFactory;
using GrassrootsApplication = RalveLia.Data.WebServices.Grassroots.GrassrootsApplication;

namespace RalveLia.Cattle.BreedSocietyItems.GrassrootsItems.BreedPanels
{
    public partial class LonghornPanel : BreedSocietyPanel
    {
        /********************************************************************************/
        public LonghornPanel()
        {
            // The controls are created here, so this must run before optRegistration is loaded
            // below.
            InitializeComponent();

            // Society is set before the options load because ToTuples, the credential defaults and
            // the organisation lookup in Evaluate all take this value.
            Society = 303;

            optRegistration.LoadOptions(Grassroots.ToTuples(Society, true, false));
        }

        /********************************************************************************/
        public override int RegistrationType
        {
            get => optRegistration.Value;
            // A value of -1 clears the selection through CheckedIndex instead of being assigned as
            // a value; any other value selects the matching option.
            set
            {
                if (value == -1)
                    optRegistration.CheckedIndex = -1;
                else
                    optRegistration.Value = value;
            }
        }

        /********************************************************************************/
        public override void Validation()
        {
            // Each check clears its own error before adding one, so calling this repeatedly does
            // not stack duplicate errors.
            Registration_Validation();
            ApplyDnaTest_Validation();
            Caesarean_Validation();
            BeefCert_Validation();
        }

        /********************************************************************************/
        public override void Evaluate()
        {
            // A default is filled only while the option is empty, so a user's choice is kept;
            // breed "LH" takes PureDefault, "LHX" takes CrossDefault, and any other breed stays
            // empty.
            if (AutoRegistrationType)
            {
                if(optRegistration.IsEmpty && Calf.Breed == "LH")
                    optRegistration.Value = GrassrootsCredentialFactory.Load(Society).PureDefault;
                else if (optRegistration.IsEmpty && Calf.Breed == "LHX")
                    optRegistration.Value = GrassrootsCredentialFactory.Load(Society).CrossDefault;
            }
   
            // Empty or 0 means no application is made, so the society validation is skipped and
            // its panel hidden.
            if (optRegistration.IsEmpty || optRegistration.Value == 0)
                pnlValidation.Visible = false;
            else
            {
                // The fields follow the same rules as CreateApplication and must change with it.
                // CaesareanType is 0 unless calving ease is 5; then Elective gives 1 and
                // Non-Elective gives 2.
                var application = new GrassrootsApplication()
                {                  
                    Animal = Calf,
                    
                    Society = Society,

                    ApplicationStatus = 0,

                    RegistrationType = optRegistration.Value,                   
                    ApplicationNotes = txtNotes.Text,
                    ApplyForDnaTest = radApplyDnaTest.Value,
                    CaesareanType = Calf.CalvingEase == 5 ? radCaesareanType.Value ? 1 :2 : 0,
                    BeefCertificate = (optRegistration.Value == 3) && radBeefCert.Value
                };

                // Runs the society's rules against this unsaved application; only the returned
                // items are shown.
                var validation = GrassrootsOrganisation.GetOrganisation(Society).ValidateApplication(application);

                if (validation.Any())
                {
                    // The list is emptied before refilling so messages from an earlier evaluation
                    // do not linger.
                    evaluationList.Clear();
                    evaluationList.AddRange(validation);

                    // The view is refreshed only after the list holds the new items.
                    evaluationView.UpdateView();

                    pnlValidation.Visible = true;
                }
                else
                    pnlValidation.Visible = false;
            }

            // Same condition as above: a registration is chosen and it is not 0.
            bool visible = !optRegistration.IsEmpty && optRegistration.Value != 0;

            pnlDetail.Visible = visible;
            pnlCaesarean.Visible = visible && Calf.CalvingEase == 5;
            // Top-docked panels are laid out from the back of the z-order, so bringing the
            // caesarean panel and then the beef cert panel to the front stacks them below the
            // detail panel, beef cert last.
            pnlCaesarean.BringToFront();
            pnlBeefCert.Visible = optRegistration.Value == 3;
            pnlBeefCert.BringToFront();
            
            // Height covers the visible rows: caesarean and beef cert both give 168, either one
            // alone gives 140, neither gives 116. Example: calving ease 5 with registration 3
            // gives 168, matching the designer size.
            if (Calf.CalvingEase == 5 && optRegistration.Value == 3)
                pnlContent.Height = 168;
            else if (visible && Calf.CalvingEase == 5)
                pnlContent.Height = 140;
            else if (optRegistration.Value == 3)
                pnlContent.Height = 140;
            else
                pnlContent.Height = 116;
        }

        /********************************************************************************/
        public override void Save()
        {
            // Nothing is written when no registration is chosen or it is 0.
            if (optRegistration.IsEmpty || optRegistration.Value == 0)
                return;

            // A fresh application is built from the current controls and written through its
            // Update.
            CreateApplication().Update();
        }

        /********************************************************************************/
        public override DataItem CreateApplication()
        {
            // ApplicationStatus always starts at 0; BeefCertificate can only be true when
            // registration is 3.
            var application = new GrassrootsApplication()
            {              
                Animal = Calf,

                Society = Society,

                ApplicationStatus = 0,
                
                RegistrationType = optRegistration.Value,               
                ApplicationNotes = txtNotes.Text,
                ApplyForDnaTest = radApplyDnaTest.Value,
                CaesareanType = Calf.CalvingEase == 5 ? radCaesareanType.Value ? 1 : 2 : 0,
                BeefCertificate = (optRegistration.Value == 3) && radBeefCert.Value
            };

            return application;
        }

        /********************************************************************************/
        public override void DataFromApplication(IBreedSocietyApplication application)
        {
            // The cast throws if a different application type is passed.
            var grassrootsApplication = (GrassrootsApplication)application;

            optRegistration.Value = grassrootsApplication.RegistrationType;

            txtNotes.Text = grassrootsApplication.ApplicationNotes;
            radApplyDnaTest.Value = grassrootsApplication.ApplyForDnaTest;

            // Only a stored 1 maps back to Elective; 2 and 0 both load as Non-Elective, so a
            // stored 0 saves again as 2 if calving ease is 5.
            radCaesareanType.Value = grassrootsApplication.CaesareanType == 1;
            radBeefCert.Value = grassrootsApplication.BeefCertificate;
        }

        /********************************************************************************/
        public override void DataToApplication(IBreedSocietyApplication application)
        {
            var grassrootsApplication = (GrassrootsApplication)application;

            grassrootsApplication.RegistrationType = optRegistration.Value;

            grassrootsApplication.ApplicationNotes = txtNotes.Text;
            grassrootsApplication.ApplyForDnaTest = radApplyDnaTest.Value;

            // Same encoding as CreateApplication: calving ease 5 with Elective gives 1, with
            // Non-Elective gives 2, otherwise 0.
            grassrootsApplication.CaesareanType = Calf.CalvingEase == 5 ? radCaesareanType.Value ? 1 : 2 : 0;
            grassrootsApplication.BeefCertificate = (optRegistration.Value == 3) && radBeefCert.Value;
        }

        /********************************************************************************/
        private void optRegistration_ValueChanged(object sender, EventArgs e)
        {
            // Re-evaluating on every change keeps the panels, heights and society validation in
            // step with the selection.
            Evaluate();
        }

        /********************************************************************************/
        private void Registration_Validation()
        {
            // The error is cleared first so a fixed field loses its old message.
            OnClearError(new ClearErrorEventArgs() { Editor = optRegistration, Label = lblRegistration });

            if (optRegistration.IsEmpty)
                OnAddError(new AddErrorEventArgs() { Error = new ValidationItem("Please select registration", ValidationItem.Severities.Error, optRegistration, lblRegistration) });
        }

        /********************************************************************************/
        private void ApplyDnaTest_Validation()
        {
            OnClearError(new ClearErrorEventArgs() { Editor = radApplyDnaTest, Label = lblApplyDnaTest });

            // DNA test is required only when an application will be made, that is, registration
            // chosen and not 0.
            if (!optRegistration.IsEmpty && optRegistration.Value != 0 && radApplyDnaTest.IsEmpty)
                OnAddError(new AddErrorEventArgs() { Error = new ValidationItem("Please select DNA test", ValidationItem.Severities.Error, radApplyDnaTest, lblApplyDnaTest) });
        }

        /********************************************************************************/
        private void Caesarean_Validation()
        {
            OnClearError(new ClearErrorEventArgs() { Editor = radCaesareanType, Label = lblCaesarean });

            // Caesarean type is required only when an application will be made and the calf's
            // calving ease is 5, the same case that shows its panel.
            if (!optRegistration.IsEmpty && optRegistration.Value != 0 && Calf.CalvingEase == 5 && radCaesareanType.IsEmpty)
                OnAddError(new AddErrorEventArgs() { Error = new ValidationItem("Please select caesarean type", ValidationItem.Severities.Error, radCaesareanType, lblCaesarean) });
        }

        /********************************************************************************/
        private void BeefCert_Validation()
        {
            OnClearError(new ClearErrorEventArgs() { Editor = radBeefCert, Label = lblBeefCert });

            // Beef certificate is required only for registration 3, the value that shows its
            // panel.
            if (optRegistration.Value == 3 && radBeefCert.IsEmpty)
                OnAddError(new AddErrorEventArgs() { Error = new ValidationItem("Please select beef certificate", ValidationItem.Severities.Error, radBeefCert, lblBeefCert) });
        }

        /********************************************************************************/
        private void optRegistration_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // These handlers never set e.Cancel, so focus always moves on; they only refresh that
            // field's error.
            Registration_Validation();
        }

        /********************************************************************************/
        private void radApplyDnaTest_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ApplyDnaTest_Validation();
        }

        /********************************************************************************/
        private void optCaesarean_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Caesarean_Validation();
        }

        /********************************************************************************/
        private void radBeefCert_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            BeefCert_Validation();
        }

        /********************************************************************************/
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            // Key releases from every editor go through the shared NavigateControl with this panel
            // as the container.
            NavigateControl(this, e);
        }
    }
}
