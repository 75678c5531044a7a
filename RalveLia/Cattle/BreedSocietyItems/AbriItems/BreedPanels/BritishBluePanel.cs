/*
 * Edits and validates one calf's registration application for this breed society, covering the
 * registration type, an optional second sire eartag and, when calving ease is 5, a caesarean type.
 * Changing the registration choice calls Evaluate, which may fill in a breed default, builds a
 * throwaway AbriApplication to get the organisation's errors, and resizes the panel to show or
 * hide the extra rows. A registration value that is empty or 0 counts as "not registering": no
 * errors are listed, nothing is saved and the caesarean field is not required. Save,
 * CreateApplication and DataToApplication all store the caesarean type only when calving ease is
 * 5, and 0 otherwise.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using ValraLin.Cattle.EartagItems;
using RalveLia.Data.Cattle.Enums;
using ValraLin.Data;
using ValraLin.Controls.OptionSet;
using RalveLia.Data.WebServices.Abri;
using RalveLia.Data.WebServices.Abri.Enums;
using RalveLia.Data.WebServices.Interfaces;
using ValraLin.Data.Validation;
using ValraLin.Validation;

namespace RalveLia.Cattle.BreedSocietyItems.AbriItems.BreedPanels
{ 
    public partial class BritishBluePanel : BreedSocietyPanel
    {
        public BritishBluePanel()
        {
            // Controls must exist before their options are loaded, and Society must be set first
            // because the registration options are built from it.
            InitializeComponent();
            Society = RalveLia.Data.Cattle.Enums.BreedSociety.BritishBlue;
            optRegistration.LoadOptions(BreedSocietyRegistrationType.ToTuples(Society, true, false));
            optCaesarean.LoadOptions(AbriCaesareanType.ValuePairs(false));
        }

        #region Properties

        public override int RegistrationType
        {
            get => optRegistration.Value;
            set
            {
                // -1 is the "nothing selected" value, so it clears the checked item instead of
                // being assigned as a value.
                if (value == -1)
                {
                    optRegistration.CheckedIndex = -1;
                    return;
                }

                optRegistration.Value = value;
            }

        }

        #endregion Properties

        #region Validation

        public override void Validation()
        {
            Registration_Validation();
            Caesarean_Validation();
        }


        #endregion Validation


        #region Evaluation

        public override void Evaluate()
        {
            // A default is filled in only while nothing is selected: "BRB" calves get the pure
            // default and "BRBX" calves the cross default; any other breed stays empty.
            if (AutoRegistrationType)
            {
                if (optRegistration.IsEmpty && Calf.Breed == "BRB")
                    optRegistration.Value = AbriCredentialFactory.Load(Society).PureDefault;
                else if (optRegistration.IsEmpty && Calf.Breed == "BRBX")
                    optRegistration.Value = AbriCredentialFactory.Load(Society).CrossDefault;
            }

            if (optRegistration.IsEmpty || optRegistration.Value == 0)
            {
                pnlValidation.Visible = false;
            }
            else
            {
                // This copy exists only to be checked and is not saved; its fields match
                // CreateApplication.
                var application = new AbriApplication
                {
                    Animal = Calf,
                    Society = Society,
                    ApplicationStatus = 0,
                    RegistrationType = optRegistration.Value,
                    SecondSire = tagSecondSire.Eartag,
                    AbriCaesareanType = Calf.CalvingEase == 5 ? optCaesarean.Value : 0
                };

                var errors = AbriOrganisation.GetOrganisation(Society).ValidateApplication(application);
                if (errors.Any())
                {
                    // The old errors are cleared first, so the view lists only this evaluation's
                    // results.
                    evaluationList.Clear();
                    evaluationList.AddRange(errors);
                    evaluationView.UpdateView();
                    pnlValidation.Visible = true;
                }
                else
                {
                    pnlValidation.Visible = false;
                }
            }


            var enabled = !optRegistration.IsEmpty && optRegistration.Value != 0;
            pnlCaesarean.Visible = enabled && Calf.CalvingEase == 5;
            // With a registration and calving ease 5 the height is 168; with a registration but
            // other calving ease, 144; with no registration, 72.
            pnlContent.Height = enabled && Calf.CalvingEase == 5 ? 84 * 2 : enabled ? 144 : 72;
            // Top-docked controls are docked from the back of the z-order forward, so bringing
            // this panel to the front docks it last, below the registration and second-sire rows.
            pnlCaesarean.BringToFront();
        }
        #endregion Evaluation

        #region Save

        public override void Save()
        {
            // Empty or 0 registration means there is nothing to store.
            if (optRegistration.IsEmpty || optRegistration.Value == 0) return;
            var application = CreateApplication();
            application.Update();
        }

        public override DataItem CreateApplication()
        {
            return new AbriApplication
            {
                Animal = Calf,
                Society = Society,
                ApplicationStatus = 0,
                RegistrationType = optRegistration.Value,
                SecondSire = tagSecondSire.Eartag,
                AbriCaesareanType = Calf.CalvingEase == 5 ? optCaesarean.Value : 0
            };
        }

        public override void DataFromApplication(IBreedSocietyApplication application)
        {
            // The cast throws if another kind of application is passed in.
            var british = (AbriApplication)application;
            optRegistration.Value = british.RegistrationType;
            tagSecondSire.Eartag = british.SecondSire;
            // Unlike the save path, the stored caesarean type is loaded whatever the calving ease.
            optCaesarean.Value = british.AbriCaesareanType;

        }

        public override void DataToApplication(IBreedSocietyApplication application)
        {
            var british = (AbriApplication)application;
            british.RegistrationType = optRegistration.Value;
            british.SecondSire = tagSecondSire.Eartag;
            british.AbriCaesareanType = Calf.CalvingEase == 5 ? optCaesarean.Value : 0;

        }
        #endregion Save
        
        //==================================================================================
        // Changed
        //==================================================================================

        private void optRegistration_ValueChanged(object sender, EventArgs e)
        {
            // Evaluate does not touch the second-sire row, so its visibility is set here, along
            // with the same layout rules.
            Evaluate();
            var enabled = !optRegistration.IsEmpty && optRegistration.Value != 0;
            pnlSecondSire.Visible = enabled;
            pnlCaesarean.Visible = enabled && Calf.CalvingEase == 5;
            pnlContent.Height = enabled && Calf.CalvingEase == 5 ? 84 * 2 : enabled ? 144 : 72;
            pnlCaesarean.BringToFront();
        }

        //=========================================================
        // Registration_Validation
        //=========================================================
        #region Registration_Validation

        //-----------------------------------
        //  Registration_Validation
        //-----------------------------------
        private void Registration_Validation()
        {
            // The old error is cleared before checking, so fixing the field removes its message on
            // the next run.
            OnClearError(new ClearErrorEventArgs {Editor = optRegistration, Label = lblRegistration});
            if (optRegistration.IsEmpty)
            {
                OnAddError(new AddErrorEventArgs
                {
                    Error = new ValidationItem("Please select registration",
                        Severity.Error, optRegistration, lblRegistration)
                });
            }
        }

        private void Caesarean_Validation()
        {
            OnClearError(new ClearErrorEventArgs { Editor = optCaesarean, Label = lblCaesarean });
            // Caesarean type is required only when a real registration is chosen and calving ease
            // is 5.
            if (!optRegistration.IsEmpty && optRegistration.Value != 0 && Calf.CalvingEase == 5 && optCaesarean.IsEmpty)
            { 
                OnAddError(new AddErrorEventArgs
                {
                    Error = new ValidationItem("Please select caesarean type",
                        Severity.Error, optCaesarean, lblCaesarean)
                });
            }
        }

        private void optRegistration_Validating(object sender, CancelEventArgs e)
        {
            // The check runs when focus leaves the control; e is never cancelled, so focus can
            // still move on.
            Registration_Validation();
        }
        private void optCaesarean_Validating(object sender, CancelEventArgs e)
        {
            Caesarean_Validation();
        }

        #endregion Registration_Validation

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            // Key presses from the editors are passed to the shared navigation with this panel as
            // the source.
            NavigateControl(this, e);
        }
    }
}
