/*
 * Edits Grassroots registration details for a Dexter calf: a registration type picked from the
 * society's options, plus an acceptable-white flag. The base panel supplies the calf, the
 * validation panel and the error list. Changing the registration option calls Evaluate, which may
 * fill in a default type, then builds a temporary application and shows any errors the society
 * organisation returns. DataFromApplication and DataToApplication copy the two fields to and from
 * a stored application. Save writes a new application only when a non-zero type is chosen.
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
    public partial class DexterPanel : BreedSocietyPanel
    {
        public DexterPanel()
        {
            InitializeComponent();
            // Society must be set before the options load, because ToTuples reads it to pick this
            // society's registration types.
            Society = RalveLia.Data.Cattle.Enums.BreedSociety.Dexter;
            
            optRegistration.LoadOptions(BreedSocietyRegistrationType.ToTuples(Society, true, false));
        }

        public override int RegistrationType
        {
            get { return optRegistration.Value; }
            set
            {
                // -1 means "no selection" and is applied by clearing CheckedIndex rather than
                // being assigned as a Value.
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
            // Only an empty option set is filled in, so a type the user chose is never
            // overwritten. Breed "DEX" takes the pure default and "DEXX" the cross default. Any
            // other breed leaves the option empty.
            if (AutoRegistrationType)
            {
                if (optRegistration.IsEmpty && Calf.Breed == "DEX")
                {
                    optRegistration.Value = GrassrootsCredentialFactory.Load(Society).PureDefault;
                   
                }
                else if(optRegistration.IsEmpty && Calf.Breed=="DEXX")
                {
                    optRegistration.Value = GrassrootsCredentialFactory.Load(Society).CrossDefault;
                    
                }


               
            }
            // A value of 0 is handled like no selection: nothing is validated and the error panel
            // is hidden.
            if (optRegistration.IsEmpty || optRegistration.Value == 0)
            {
                pnlValidation.Visible = false;
                return;
            }

            // The application is built from the current control values only to check it, and it is
            // not saved here.
            var application = new GrassrootsApplication
            {
                Animal = Calf,
                Society = Society,
                ApplicationStatus = ApplicationStatus.EditMode,
                RegistrationType = optRegistration.Value,
                AcceptableWhite = chkAcceptableWhite.Checked

            };

            var errors = GrassrootsOrganisation.GetOrganisation(Society).ValidateApplication(application);
            // Any error replaces the whole displayed list and shows the panel. No errors hides it
            // again.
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
            // The same empty-or-zero guard as Evaluate, so nothing is written without a real
            // registration type.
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
                AcceptableWhite = chkAcceptableWhite.Checked

            };

            return application;
        }

        public override void DataFromApplication(IBreedSocietyApplication application)
        {
            // The explicit cast throws InvalidCastException for any other application type.
            var exmSocApp = (GrassrootsApplication)application;
            optRegistration.Value = exmSocApp.RegistrationType;
            chkAcceptableWhite.Checked = exmSocApp.AcceptableWhite;
           
        }

        public override void DataToApplication(IBreedSocietyApplication application)
        {
            var exmSocApp = (GrassrootsApplication)application;
            exmSocApp.RegistrationType = optRegistration.Value;
            exmSocApp.AcceptableWhite = chkAcceptableWhite.Checked;
           

        }

        /// <summary>
        /// Each registration change re-runs Evaluate, keeping the error panel in step with the
        /// selection.
        /// </summary>
        private void optRegistration_ValueChanged(object sender, EventArgs e)
        {
            Evaluate();
        }

        private void Registration_Validation()
        {
            // The old error for this editor is cleared first, so fixing the choice removes the
            // message. A value of 0 counts as selected and passes.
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
        /// e.Cancel is never set, so focus can leave the editor even when the error is reported.
        /// </summary>
        private void optRegistration_Validating(object sender, CancelEventArgs e)
        {
            Registration_Validation();
        }

        /// <summary>
        /// Wired to KeyUp on both the registration options and the acceptable-white check box.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(this, e);
        }
    }
}
