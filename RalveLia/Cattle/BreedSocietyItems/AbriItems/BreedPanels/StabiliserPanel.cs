/*
 * Captures the registration type for one breed society's application through a single option set.
 * Choosing an option raises ValueChanged, which runs Evaluate: it may first fill a default from
 * the society's stored credentials, then builds an application from the calf and the choice and
 * shows any errors the society's organisation returns. Save writes such an application only when a
 * non-zero option is chosen. DataFromApplication and DataToApplication copy the choice to and from
 * an existing application.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ValraLin.Data;
using ValraLin.Data.Validation;
using ValraLin.Hardware;
using ValraLin.Reports;
using ValraLin.Controls.OptionSet;
using ValraLin.Controls;
using ValraLin.Hardware.TagReader;
using ValraLin.Historics;
using ValraLin.Logger;
using ValraLin.Validation;

using System.Xml.Linq;
using RalveLia.Data.WebServices.Abri;
using RalveLia.Data.WebServices.Interfaces;

namespace RalveLia.Cattle.BreedSocietyItems.AbriItems.BreedPanels
{
    public class StabiliserPanel : BreedSocietyPanel
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private ValraLin.Controls.OptionSet.IntegerOptionSet optRegistration;
        private Infragistics.Win.Misc.UltraLabel lblRegistration;

        public StabiliserPanel()
        {
            InitializeComponent();
            // Set before LoadOptions below, because the option list, the credential defaults and
            // the organisation lookup all use this value.
            Society = 9;
            optRegistration.LoadOptions(RalveLia.Data.Cattle.Enums.BreedSocietyRegistrationType.ToTuples(Society, true, false));
        }

        public override int RegistrationType
        {
            get => optRegistration.Value;
            set
            {
                // -1 clears the selection through CheckedIndex instead of being stored as a value;
                // any other number selects the matching option.
                if (value == -1)
                    optRegistration.CheckedIndex = -1;
                else
                    optRegistration.Value = value;
            }
        }

        public override void Validation()
        {
            Registration_Validation();
        }

        public override void Evaluate()
        {
            // A default is applied only when auto-assignment is on and nothing is chosen: breed ST
            // takes the pure default, STX takes the cross default, and any other breed stays
            // empty.
            if (AutoRegistrationType)
            {
                if (optRegistration.IsEmpty && (Calf.Breed == "ST"))
                    optRegistration.Value = AbriCredentialFactory.Load(Society).PureDefault;

                else if (optRegistration.IsEmpty && (Calf.Breed == "STX"))
                    optRegistration.Value = AbriCredentialFactory.Load(Society).CrossDefault;
            }

            // An empty or zero choice means there is nothing to check, so earlier errors are
            // hidden rather than left showing.
            if (optRegistration.IsEmpty || optRegistration.Value == 0)
            {
                pnlValidation.Visible = false;
                return;
            }

            var application = new AbriApplication
            {
                Animal = Calf,
                Society = Society,
                ApplicationStatus = 0,
                RegistrationType = optRegistration.Value,
            };

            var errorList = AbriOrganisation.GetOrganisation(Society).ValidateApplication(application);
            
            if (errorList.Any())
            {
                // The list is emptied before refilling so errors from a previous evaluation do not
                // remain; UpdateView then redraws it.
                evaluationList.Clear();
                evaluationList.AddRange(errorList);
                evaluationView.UpdateView();

                pnlValidation.Visible = true;
                return;
            }

            pnlValidation.Visible = false;
        }

        public override void Save()
        {
            // Same guard as Evaluate: an empty or zero choice saves nothing.
            if (optRegistration.IsEmpty || optRegistration.Value == 0)
                return;

            var application = CreateApplication();
            application.Update();
        }

        /// <summary>
        /// Builds a new, unsaved application with the same fields that Evaluate validates.
        /// </summary>
        public override DataItem CreateApplication()
        {
            var abriApplication = new AbriApplication
            {
                Animal = Calf,
                Society = Society,
                ApplicationStatus = 0,
                RegistrationType = optRegistration.Value,
            };

            return abriApplication;
        }

        public override void DataFromApplication(IBreedSocietyApplication application)
        {
            // Direct cast: an application that is not an AbriApplication throws
            // InvalidCastException.
            var abriApplication = (AbriApplication) application;
            optRegistration.Value = abriApplication.RegistrationType;
        }

        public override void DataToApplication(IBreedSocietyApplication application)
        {
            var abriApplication = (AbriApplication) application;
            abriApplication.RegistrationType = optRegistration.Value;
        }

        
        private void optRegistration_ValueChanged(System.Object sender, System.EventArgs e)
        {
            Evaluate();
        }

#region Validation

        private void Registration_Validation()
        {
            // Clearing first lets a corrected selection drop the earlier error. Only an empty
            // choice adds it again, so zero passes here even though Evaluate and Save treat it as
            // no choice.
            OnClearError(new ClearErrorEventArgs
            {
                Editor = optRegistration,
                Label = lblRegistration
            });

            if (optRegistration.IsEmpty)
            {
                OnAddError(new AddErrorEventArgs
                {
                    Error = new ValidationItem("Please select registration", 0, optRegistration, lblRegistration)
                });
            }
        }


        private void optRegistration_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Runs when the option set raises Validating, so the error shows without waiting for a
            // full Validation call.
            Registration_Validation();
        }

#endregion

#region Navigation

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(this, e);
        }

#endregion

#region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout built by the designer. It wires ValueChanged to Evaluate, KeyUp to navigation and
        /// Validating to the mandatory check, and starts the option set at -1.
        /// </summary>
        private void InitializeComponent()
        {
            var valueListItem1 = new Infragistics.Win.ValueListItem();
            var valueListItem2 = new Infragistics.Win.ValueListItem();
            var valueListItem3 = new Infragistics.Win.ValueListItem();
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
            // StabiliserPanel
            // 
            this.Name = "StabiliserPanel";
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
