/*
 * Lets the user choose a Simmental registration type for a calf, checks it against the society's
 * rules and turns it into an application. A change to the option set raises ValueChanged, which
 * calls Evaluate. Evaluate may fill an empty choice with the pure default for an "SM" calf, then
 * validates a new application built from the choice and shows or hides the problem list. Save,
 * CreateApplication and the two copy methods share the optRegistration value. Validation reports
 * only an empty choice. Calf must be set before Evaluate runs with auto defaulting on and nothing
 * chosen, since its breed is read then.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Validation;
using ValraLin.Controls.OptionSet;
using ValraLin.Validation;
using RalveLia.Data;
using RalveLia.Common;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.WebServices.Abri;

namespace RalveLia.Cattle.BreedSocietyItems.AbriItems.BreedPanels
{
    /// <summary>
    /// Panel for the Simmental society; it works like the Hereford panel with its own breed code.
    /// </summary>
    public class SimmentalPanel : BreedSocietyPanel
    {
        #region Constructors

        public SimmentalPanel()
        {
            this.InitializeComponent();

            // Society is set before the options load because ToTuples takes it to pick this
            // society's registration types.
            this.Society = BreedSociety.Simmental;
            // The options are loaded after InitializeComponent so they replace the designer's
            // placeholder items.
            this.optRegistration.LoadOptions(BreedSocietyRegistrationType.ToTuples(this.Society, true, false));
        }

        #endregion

        #region Properties

        public override int RegistrationType
        {
            get { return this.optRegistration.Value; }
            set
            {
                // -1 means no selection and clears the checked option.
                if (value == -1)
                    this.optRegistration.CheckedIndex = -1;
                else
                    this.optRegistration.Value = value;
            }
        }

        #endregion

        #region Validation

        public override void Validation()
        {
            Registration_Validation();
            return;
        }
        #endregion

        #region methods
        /// <summary>
        /// Only breed code "SM" gets a default. Example: an "SM" calf with nothing chosen gets
        /// PureDefault, which raises ValueChanged and runs Evaluate again inside this call. That
        /// nested run finds a choice, skips the default and validates, and then this call validates
        /// once more.
        /// </summary>
        public override void Evaluate()
        {
            // don't evaluate if not populated
            if (this.AutoRegistrationType && this.optRegistration.IsEmpty && this.Calf.Breed == "SM") 
                this.optRegistration.Value = AbriCredentialFactory.Load(this.Society).PureDefault;

            // An empty choice or 0 counts as not populated, so the problem list is hidden and no
            // rules are run.
            if (this.optRegistration.IsEmpty || this.optRegistration.Value == 0) { this.pnlValidation.Visible = false; return; }

            // Status 0 is passed so the rules treat this as a new application.
            AbriApplication application = new AbriApplication { Animal = this.Calf, Society = this.Society, ApplicationStatus = 0, RegistrationType = this.optRegistration.Value };

            List<CyvirenError> errors = AbriOrganisation.GetOrganisation(this.Society).ValidateApplication(application);

            // With no errors the old list is only hidden, not cleared; the next failing check
            // clears it before refilling.
            if (errors.Any())
            {
                // The list is cleared first so problems from an earlier choice do not remain.
                this.evaluationList.Clear();
                this.evaluationList.AddRange(errors);
                this.evaluationView.UpdateView();

                this.pnlValidation.Visible = true;
            }
            else
                this.pnlValidation.Visible = false;
        }

        /// <summary>
        /// Nothing is saved until a non-zero registration type has been chosen.
        /// </summary>
        public override void Save()
        {
            // must not save app if not populated
            if (this.optRegistration.IsEmpty || this.optRegistration.Value == 0) return;

            this.CreateApplication().Update();
        }

        /// <summary>
        /// Builds a new application on each call from the calf, society and current choice. Save
        /// persists it through Update.
        /// </summary>
        public override DataItem CreateApplication()
        {
            return new AbriApplication { Animal = this.Calf, Society = this.Society, ApplicationStatus = 0, RegistrationType = this.optRegistration.Value };
        }

        public override void DataFromApplication(RalveLia.Data.WebServices.Interfaces.IBreedSocietyApplication application)
        {
            // The cast throws if the application is not an AbriApplication.
            AbriApplication app = (AbriApplication)application;
            // Setting Value raises ValueChanged, so loading an application also runs Evaluate with
            // the stored type.
            this.optRegistration.Value = app.RegistrationType;
        }

        /// <summary>
        /// Only RegistrationType is written; the rest of the application is left as it was, and the
        /// cast throws for other application types.
        /// </summary>
        public override void DataToApplication(RalveLia.Data.WebServices.Interfaces.IBreedSocietyApplication application)
        {
            ((AbriApplication)application).RegistrationType = this.optRegistration.Value;
        }

        #endregion

        #region event handlers

        /// <summary>
        /// Changes made from code raise this as well, so the auto default is checked at once.
        /// </summary>
        private void optRegistration_ValueChanged(object sender, EventArgs e)
        {
            this.Evaluate();
        }

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(this, e);
        }
        #endregion

        #region Validation methods

        /// <summary>
        /// Runs from Validation and from the Validating event, so the message appears either way. A
        /// choice of 0 is not empty and passes here, although Save and Evaluate treat it as not
        /// populated.
        /// </summary>
        private void Registration_Validation()
        {
            // The earlier error for this field is cleared before checking again, so a fixed choice
            // loses its message.
            OnClearError(new ClearErrorEventArgs { Editor = this.optRegistration, Label = this.lblRegistration });

            if (this.optRegistration.IsEmpty)
                OnAddError(new AddErrorEventArgs { Error = new ValidationItem("Please select registration", ValidationItem.Severities.Error, this.optRegistration, this.lblRegistration) });
        }

        /// <summary>
        /// e.Cancel is never set, so focus can still leave an empty option set.
        /// </summary>
        private void optRegistration_Validating(object sender, CancelEventArgs e)
        {
            Registration_Validation();
        }

        #endregion

        #region Designer

        private IContainer components;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private IntegerOptionSet optRegistration;
        private Infragistics.Win.Misc.UltraLabel lblRegistration;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The option set is set to -1 before ValueChanged is hooked, so building the panel does
        /// not call Evaluate. The constructor loads the real options afterwards.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.lblRegistration = new Infragistics.Win.Misc.UltraLabel();
            this.optRegistration = new IntegerOptionSet();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.pnlValidation.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((ISupportInitialize)(this.optRegistration)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlContent
            // 
            this.pnlContent.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlContent.Size = new System.Drawing.Size(368, 72);
            // 
            // pnlValidation
            // 
            this.pnlValidation.Location = new System.Drawing.Point(0, 192);
            this.pnlValidation.Size = new System.Drawing.Size(368, 135);
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.lblRegistration);
            this.ultraPanel1.ClientArea.Controls.Add(this.optRegistration);
            this.ultraPanel1.Dock = DockStyle.Top;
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
            this.optRegistration.ValueChanged += new EventHandler(this.optRegistration_ValueChanged);
            this.optRegistration.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            this.optRegistration.Validating += new CancelEventHandler(this.optRegistration_Validating);
            // 
            // SimmentalPanel
            // 
            this.Name = "BeefShorthornPanel";
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.pnlValidation.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((ISupportInitialize)(this.optRegistration)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
