/*
 * Lets a user pick a registration type for a calf with the Highland society and turns that choice
 * into a PedigreePlusApplication. The constructor loads the option set from the society's
 * registration types. Each change of the selection runs Evaluate, which may fill in a default from
 * the society's credentials, builds a trial application and shows the organisation's validation
 * errors in the validation panel. Save writes an application only when a non-zero type is chosen.
 * DataFromApplication and DataToApplication copy the registration type between the option set and
 * an existing application.
 */
using System;
using System.Linq;
using ValraLin.Data;
using ValraLin.Exceptions;
using ValraLin.Validation;
using RalveLia.Data.WebServices.PedigreePlus;
using RalveLia.Data.Cattle.Enums;

namespace RalveLia.Cattle.BreedSocietyItems.RalleTo.BreedPanels
{
    /// <summary>
    /// Summary description for HighlandPanel.
    /// </summary>
    public class HighlandPanel : BreedSocietyPanel
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel lblRegistration;
        private ValraLin.Controls.OptionSet.IntegerOptionSet optRegistration;

        /// <summary>
        /// Constructor.
        /// </summary>
        public HighlandPanel()
        {
            //
            // Required for Windows Form Designer support.
            //

            this.InitializeComponent();

            // Society must be set before the next line, because the option list is built from it.
            this.Society = BreedSociety.Highland;
            // Loads the society's registration types into the option set; the designer's
            // placeholder items were added before this in InitializeComponent.
            this.optRegistration.LoadOptions(BreedSocietyRegistrationType.ToTuples(this.Society, true, false));
        }

        public override int RegistrationType
        {
            get
            {

                return this.optRegistration.Value;
            }
            set
            {
                // -1 clears the selection by unchecking every option instead of assigning it as a
                // value, so callers can pass -1 to mean that no registration is chosen.
                if (value == -1)
                {
                    this.optRegistration.CheckedIndex = -1;
                    return;
                }
                this.optRegistration.Value = value;
            }
        }

        public override void Validation()
        {
            this.Registration_Validation();
        }

        public override void Evaluate()
        {
            // Autoregister equivalent pedigree options if not set
            if (this.AutoRegistrationType)
            {
                // Only an empty selection is filled: breed "HI" takes the society's PureDefault,
                // "HIX" takes its CrossDefault, and any other breed stays empty.
                if (this.optRegistration.IsEmpty && this.Calf.Breed == "HI")
                {
                    this.optRegistration.Value = PedigreePlusCredentialFactory.Load(this.Society).PureDefault;
                }
                else if (this.optRegistration.IsEmpty && this.Calf.Breed == "HIX")
                {
                    this.optRegistration.Value = PedigreePlusCredentialFactory.Load(this.Society).CrossDefault;
                }
            }

            // An empty selection or 0 means no registration is wanted, so there is nothing to
            // check and the panel is hidden; Save uses the same test to skip writing.
            if (this.optRegistration.IsEmpty || this.optRegistration.Value == 0)
            {
                this.pnlValidation.Visible = false;
                return;
            }

            // This application exists only to be validated and is not stored here.
            PedigreePlusApplication newApplication =
                new PedigreePlusApplication()
                {
                    Animal = this.Calf,
                    Society = this.Society,
                    ApplicationStatus = RalveLia.Data.WebServices.PedigreePlus.Enums.PedigreePlusApplicationStatus.Unsent,
                    RegistrationType = this.optRegistration.Value,
                };

            var errorList =
                PedigreePlusOrganisation.GetOrganisation(this.Society).ValidateApplication(newApplication);

            // Errors replace the previous evaluation list, and the view is refreshed before the
            // panel is shown; with no errors the panel is hidden instead.
            if (errorList.Any())
            {
                this.evaluationList.Clear();
                this.evaluationList.AddRange(errorList);

                this.evaluationView.UpdateView();
                this.pnlValidation.Visible = true;
                return;
            }

            this.pnlValidation.Visible = false;
        }

        public override void Save()
        {
            // Save is the act of making an application for this society

            // Do nothing if no registration required for this calf
            if (this.optRegistration.IsEmpty || this.optRegistration.Value == 0)
            {
                return;
            }

            // Must update as we need it in the database for web services
            this.CreateApplication().Update();
        }

        /// <summary>
        /// Builds a new unsent application from the calf and the current option value; Save calls
        /// Update on it so it is stored.
        /// </summary>
        public override DataItem CreateApplication()
        {
            return new PedigreePlusApplication()
            {
                Animal = this.Calf,
                Society = BreedSociety.Highland,
                ApplicationStatus = RalveLia.Data.WebServices.PedigreePlus.Enums.PedigreePlusApplicationStatus.Unsent,
                RegistrationType = this.optRegistration.Value,
            };
        }

        public override void DataFromApplication(RalveLia.Data.WebServices.Interfaces.IBreedSocietyApplication application)
        {
            // The cast throws InvalidCastException if the application is not a
            // PedigreePlusApplication.
            PedigreePlusApplication pedigreePlusApplication = (PedigreePlusApplication)application;

            this.optRegistration.Value = pedigreePlusApplication.RegistrationType;
        }

        public override void DataToApplication(RalveLia.Data.WebServices.Interfaces.IBreedSocietyApplication application)
        {
            PedigreePlusApplication pedigreePlusApplication = (PedigreePlusApplication)application;

            pedigreePlusApplication.RegistrationType = this.optRegistration.Value;
        }

        /// <summary>
        /// Wired in InitializeComponent, so each change of the selection re-evaluates the
        /// application at once.
        /// </summary>
        private void optRegistration_ValueChanged(object sender, EventArgs e)
        {
            this.Evaluate();
        }
        /// <summary>
        /// Adds an error only when no option is selected, passing the option set and its label with
        /// it; a selection of 0 passes.
        /// </summary>
        private void Registration_Validation()
        {
            if (this.optRegistration.IsEmpty)
            {
                this.OnAddError(new AddErrorEventArgs
                {
                    Error = new ValidationItem("Please select registration", ValidationItem.Severities.Error, this.optRegistration, this.lblRegistration)
                });
            }
        }
        /// <summary>
        /// Also runs when focus leaves the option set; e.Cancel is never set, so focus is not held
        /// on an error.
        /// </summary>
        private void optRegistration_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.Registration_Validation();
        }
        /// <summary>
        /// Key-up on the option set is passed to NavigateControl with this panel as the sender.
        /// </summary>
        private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            this.NavigateControl(this, e);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose; the base class then releases its
            // own resources.
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.lblRegistration = new Infragistics.Win.Misc.UltraLabel();
            this.optRegistration = new ValraLin.Controls.OptionSet.IntegerOptionSet();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.pnlValidation.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.optRegistration)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlContent.ClientArea
            // 
            this.pnlContent.ClientArea.Controls.Add(this.ultraPanel1);
            // 
            // pnlContent
            // 
            this.pnlContent.Size = new System.Drawing.Size(368, 72);
            // 
            // pnlValidation
            // 
            this.pnlValidation.Location = new System.Drawing.Point(0, 192);
            this.pnlValidation.Size = new System.Drawing.Size(368, 135);
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.lblRegistration);
            this.ultraPanel1.ClientArea.Controls.Add(this.optRegistration);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 64);
            this.ultraPanel1.TabIndex = 1;
            // 
            // lblRegistration
            // 
            this.lblRegistration.Location = new System.Drawing.Point(16, 8);
            this.lblRegistration.Name = "lblRegistration";
            this.lblRegistration.Size = new System.Drawing.Size(104, 23);
            this.lblRegistration.StyleSetName = "MandatoryLabel";
            this.lblRegistration.TabIndex = 590;
            this.lblRegistration.Text = "Registration:";
            // 
            // optRegistration
            // 
            valueListItem1.DataValue = "ValueListItem0";
            valueListItem2.DataValue = "ValueListItem1";
            valueListItem3.DataValue = "ValueListItem2";
            this.optRegistration.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.optRegistration.Location = new System.Drawing.Point(128, 8);
            this.optRegistration.Name = "optRegistration";
            this.optRegistration.Size = new System.Drawing.Size(240, 56);
            this.optRegistration.TabIndex = 1;
            this.optRegistration.Value = -1;
            this.optRegistration.ValueChanged += new System.EventHandler(this.optRegistration_ValueChanged);
            this.optRegistration.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.optRegistration.Validating += new System.ComponentModel.CancelEventHandler(this.optRegistration_Validating);
            // 
            // BeefShorthornPanel
            // 
            this.Name = "BeefShorthornPanel";
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.pnlValidation.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.optRegistration)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
