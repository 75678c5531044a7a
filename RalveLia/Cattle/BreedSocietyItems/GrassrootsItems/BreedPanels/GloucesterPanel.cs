/*
 * Edits Grassroots registration details for a Gloucester calf: a registration type chosen from the
 * society's options, plus colour codes from the colour-coder control. Picking a registration
 * option calls Evaluate, which may fill in a breed-based default type, then validates a temporary
 * application through the society organisation and shows the errors. The designer hooks no change
 * event on the colour coder, so editing codes alone does not re-evaluate. DataFromApplication and
 * DataToApplication copy the registration type and codes to and from a stored application. Save
 * writes only when a non-zero type is selected.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Data.Cattle.Bases;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.WebServices.Grassroots;
using RalveLia.Data.WebServices.Interfaces;
using ValraLin.Data;
using ValraLin.Data.Sql;
using ValraLin.Data.User;
using ValraLin.Validation;

namespace RalveLia.Cattle.BreedSocietyItems.GrassrootsItems.BreedPanels
{
    public partial class GloucesterPanel : BreedSocietyPanel
    {
        public GloucesterPanel()
        {
            InitializeComponent();
            // Set before loading options because ToTuples takes the society to choose its
            // registration types.
            Society = RalveLia.Data.Cattle.Enums.BreedSociety.Gloucester;
            
            optRegistration.LoadOptions(BreedSocietyRegistrationType.ToTuples(Society, true, false));
        }

        public override int RegistrationType
        {
            get { return optRegistration.Value; }
            set
            {
                // Passing -1 clears the selection through CheckedIndex instead of storing -1 as a
                // value.
                if (value == -1)
                {
                    optRegistration.CheckedIndex = -1;
                }
                else
                {
                    optRegistration.Value = value;
                }
            }
        }

        public override void Validation()
        {
            Registration_Validation();
        }

        public override void Evaluate()
        {
            // Only an empty selection gets a default: breed "GL" takes PureDefault and "GLX" takes
            // CrossDefault. Other breeds, or any existing choice, stay unchanged.
            if (AutoRegistrationType)
            {
                if (optRegistration.IsEmpty && Calf.Breed == "GL")
                {
                    optRegistration.Value = GrassrootsCredentialFactory.Load(Society).PureDefault;
                   
                }
                else if (optRegistration.IsEmpty && Calf.Breed == "GLX")
                {
                    optRegistration.Value = GrassrootsCredentialFactory.Load(Society).CrossDefault;
                    
                }



            }
            // Zero is treated as no registration, so validation is skipped and the error panel
            // hidden.
            if (optRegistration.IsEmpty || optRegistration.Value == 0)
            {
                pnlValidation.Visible = false;
                return;
            }

            // The codes are read from the coder at this moment, so the check reflects the current
            // on-screen codes.
            var application = new GrassrootsApplication
            {
                Animal = Calf,
                Society = Society,
                ApplicationStatus = ApplicationStatus.EditMode,
                RegistrationType = optRegistration.Value,
                ColourCodes = clrColourCoder.Codes
                

            };

            var errors = GrassrootsOrganisation.GetOrganisation(Society).ValidateApplication(application);
            // Found errors replace the whole list and reveal the panel. An error-free application
            // hides it.
            if (errors.Any())
            {
                evaluationList.Clear();
                evaluationList.AddRange(errors);
                evaluationView.UpdateView();
                pnlValidation.Visible = true;
                return;
            }

            pnlValidation.Visible = false;
        }



        public override void Save()
        {
            // Matches Evaluate's guard, so an empty or zero type is never saved.
            if (optRegistration.IsEmpty || optRegistration.Value == 0) return;
            
            CreateApplication().Update();


        }

        public override DataItem CreateApplication()
        {
            var application = new GrassrootsApplication
            {
                Animal = Calf,
                Society = Society,
                ApplicationStatus = ApplicationStatus.EditMode,
                RegistrationType = optRegistration.Value,
                ColourCodes = clrColourCoder.Codes

            };

            return application;
        }

        public override void DataFromApplication(IBreedSocietyApplication application)
        {
            // A non-Grassroots application makes this cast throw InvalidCastException.
            var gloSocApp = (GrassrootsApplication)application;
            optRegistration.Value = gloSocApp.RegistrationType;
            clrColourCoder.Codes = gloSocApp.ColourCodes;
           
        }

        public override void DataToApplication(IBreedSocietyApplication application)
        {
            var gloSocApp = (GrassrootsApplication)application;
            gloSocApp.RegistrationType = optRegistration.Value;
            gloSocApp.ColourCodes = clrColourCoder.Codes;
           

        }

        /// <summary>
        /// Every registration change triggers a fresh evaluation.
        /// </summary>
        private void optRegistration_ValueChanged(object sender, EventArgs e)
        {
            Evaluate();
        }

        private void Registration_Validation()
        {
            // Clearing first means a corrected choice drops its earlier message. Only an empty
            // selection raises one, so 0 passes.
            OnClearError(new ClearErrorEventArgs
            {
                Editor = optRegistration,
                Label = lblRegistration
            });
            if (optRegistration.IsEmpty)
            {
                OnAddError(new AddErrorEventArgs
                {
                    Error = new ValidationItem("Please select registration", 0,
                        optRegistration, lblRegistration)
                });
            }
        }

        /// <summary>
        /// The handler never cancels, so focus may move on despite a missing registration.
        /// </summary>
        private void optRegistration_Validating(object sender, CancelEventArgs e)
        {
            Registration_Validation();
        }

        /// <summary>
        /// Only the registration options forward KeyUp here, so other controls do not use this
        /// navigation.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(this, e);
        }
    }
}
