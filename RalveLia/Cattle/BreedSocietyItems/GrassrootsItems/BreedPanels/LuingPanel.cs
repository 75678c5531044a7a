/*
 * Provides a breed-society panel for society 305 that collects a registration type, notes, a
 * DNA-test choice and, when the calf's CalvingEase is 5, a caesarean type, and turns them into a
 * GrassrootsApplication. Changing the registration option runs Evaluate, which may fill in a
 * default registration, checks a draft application against the society's organisation, and shows
 * or hides the detail, caesarean and validation panels. Validation reports missing inputs through
 * OnClearError and OnAddError. Save writes an application only when a non-zero registration is
 * chosen, and DataFromApplication and DataToApplication copy values between the form and an
 * existing application. A registration value of 0 means no application throughout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using ValraLin.Controls.Editors;
using ValraLin.Controls.OptionSet;
using ValraLin.Data.Validation;
using ValraLin.Validation;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.WebServices.Grassroots;
using RalveLia.Data.WebServices.Interfaces;

namespace RalveLia.Cattle.BreedSocietyItems.GrassrootsItems.BreedPanels
{
    public class LuingPanel : BreedSocietyPanel
    {
        private System.ComponentModel.IContainer components;
        private UltraPanel ultraPanel1;
        private IntegerOptionSet optRegistration;
        private UltraLabel lblRegistration;
        private UltraLabel ultraLabel1;
        private UltraLabel lblApplyDnaTest;
        private UltraPanel pnlCaesarean;
        private UltraLabel ultraLabel3;
        private UltraLabel lblCaesarean;
        private UltraTextEditor txtNotes;
        private YesNoRadio radApplyDnaTest;
        private YesNoRadio radCaesareanType;
        private UltraPanel pnlDetail;
        private UltraLabel ultraLabel2;

        public LuingPanel()
        {
            InitializeComponent();

            // Society is set before LoadOptions because the registration choices are built from
            // it.
            Society = 305;

            optRegistration.LoadOptions(BreedSocietyRegistrationType.ToTuples(Society, true, false));
        }

        public override int RegistrationType
        {
            get => optRegistration.Value;
            set
            {
                // A value of -1 is not passed to Value; instead the option set is left with no
                // checked item, so IsEmpty holds afterwards.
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
            // Each check clears its own error before it may add one, so calling this repeatedly
            // does not stack duplicate errors.
            Registration_Validation();
            ApplyDnaTest_Validation();
            Caesarean_Validation();
        }

        public override void Evaluate()
        {
            // Defaults apply only when nothing is chosen yet. Breeds other than "LU" and "LUX"
            // leave the option empty.
            if (AutoRegistrationType)
            {
                if (optRegistration.IsEmpty && Calf.Breed == "LU")
                {
                    optRegistration.Value = GrassrootsCredentialFactory.Load(Society)
                        .PureDefault;
                }
                else if (optRegistration.IsEmpty && Calf.Breed == "LUX")
                {
                    optRegistration.Value = GrassrootsCredentialFactory.Load(Society)
                        .CrossDefault;
                }
            }

            // With no registration or a choice of 0 there is nothing to check, so any earlier
            // errors are hidden.
            if (optRegistration.IsEmpty || optRegistration.Value == 0)
            {
                pnlValidation.Visible = false;
            }
            else
            {
                // This draft matches CreateApplication. For example, CalvingEase 5 with
                // radCaesareanType true gives CaesareanType 1, false gives 2, and any other
                // CalvingEase gives 0.
                GrassrootsApplication application = new GrassrootsApplication
                {
                    Animal = Calf,
                    Society = Society,
                    ApplicationStatus = 0,
                    RegistrationType = optRegistration.Value,
                    ApplicationNotes = txtNotes.Text,
                    ApplyForDnaTest = radApplyDnaTest.Value,
                    CaesareanType = Calf.CalvingEase == 5 ?
                        radCaesareanType.Value ?
                        1 : 2 : 0
                };

                List<PhsError> errors = GrassrootsOrganisation.GetOrganisation(Society).ValidateApplication(application);

                if (errors.Any())
                {
                    // The list is replaced, not appended to, so only the errors from this pass are
                    // shown.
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

            var active = !optRegistration.IsEmpty && optRegistration.Value != 0;

            pnlDetail.Visible = active;
            pnlCaesarean.Visible = active && Calf.CalvingEase == 5;
            // Among Top-docked panels, the front-most one is docked last, so this keeps the
            // caesarean row below the registration and detail panels.
            pnlCaesarean.BringToFront();

            if (active && Calf.CalvingEase == 5)
            {
                // The difference of 24 between the two heights equals the height of pnlCaesarean,
                // so the content area grows only when that row is visible.
                pnlContent.Height = 140;
            }
            else
            {
                pnlContent.Height = 116;
            }
        }

        public override void Save()
        {
            // An empty choice or a choice of 0 means no application, so nothing is written.
            if (optRegistration.IsEmpty || optRegistration.Value == 0)
            {
                return;
            }

            CreateApplication().Update();
        }

        public override ValraLin.Data.DataItem CreateApplication()
        {
            return new GrassrootsApplication
            {
                Animal = Calf,
                Society = Society,
                ApplicationStatus = 0,
                RegistrationType = optRegistration.Value,
                ApplicationNotes = txtNotes.Text,
                ApplyForDnaTest = radApplyDnaTest.Value,
                CaesareanType = Calf.CalvingEase == 5 ?
                    radCaesareanType.Value ?
                    1 : 2 : 0
            };
        }

        public override void DataFromApplication(IBreedSocietyApplication application)
        {
            // The cast throws if a different application type is passed in.
            GrassrootsApplication gapplication = (GrassrootsApplication)application;

            optRegistration.Value = gapplication.RegistrationType;
            txtNotes.Text = gapplication.ApplicationNotes;
            radApplyDnaTest.Value = gapplication.ApplyForDnaTest;
            // Only 1 maps back to true. Both 2 and 0 load as false, so a stored 0 reads back as
            // the second option.
            radCaesareanType.Value = gapplication.CaesareanType ==
                1;
        }

        public override void DataToApplication(IBreedSocietyApplication application)
        {
            GrassrootsApplication gapplication = (GrassrootsApplication)application;

            gapplication.RegistrationType = optRegistration.Value;
            gapplication.ApplicationNotes = txtNotes.Text;
            gapplication.ApplyForDnaTest = radApplyDnaTest.Value;
            // This uses the same three-way mapping as CreateApplication: 1, 2, or 0 when
            // CalvingEase is not 5.
            gapplication.CaesareanType = Calf.CalvingEase == 5 ?
                    radCaesareanType.Value ?
                    1 : 2 : 0;
        }

        private void optRegistration_ValueChanged(object sender, EventArgs e)
        {
            // If Evaluate's default assignment raises ValueChanged again, the re-entered Evaluate
            // skips the default branch, because the option is no longer empty.
            Evaluate();
        }

        #region Validation

        private void Registration_Validation()
        {
            OnClearError(new ClearErrorEventArgs()
            {
                Editor = optRegistration,
                Label = lblRegistration
            });

            // Only an empty choice fails here. A selected value of 0 passes and switches off the
            // other two checks.
            if (optRegistration.IsEmpty)
            {
                OnAddError(new AddErrorEventArgs()
                {
                    Error = new ValidationItem("Please select registration", 0, optRegistration, lblRegistration)
                });
            }
        }

        private void ApplyDnaTest_Validation()
        {
            OnClearError(new ClearErrorEventArgs()
            {
                Editor = radApplyDnaTest,
                Label = lblApplyDnaTest
            });

            // A DNA answer is required only when a non-zero registration is chosen.
            if (!optRegistration.IsEmpty && optRegistration.Value != 0 && radApplyDnaTest.IsEmpty)
            {
                OnAddError(new AddErrorEventArgs()
                {
                    Error = new ValidationItem("Please select DNA test", 0, radApplyDnaTest, lblApplyDnaTest)
                });
            }
        }

        private void Caesarean_Validation()
        {
            OnClearError(new ClearErrorEventArgs()
            {
                Editor = radCaesareanType,
                Label = lblCaesarean
            });

            // A caesarean answer is required only when a non-zero registration is chosen and
            // CalvingEase is 5, which are the same conditions that make pnlCaesarean visible.
            if (!optRegistration.IsEmpty && optRegistration.Value != 0 && Calf.CalvingEase == 5 && radCaesareanType.IsEmpty)
            {
                OnAddError(new AddErrorEventArgs()
                {
                    Error = new ValidationItem("Please select caesarean type", 0, radCaesareanType, lblCaesarean)
                });
            }
        }

        /// <summary>
        /// The Validating handlers reuse the panel-wide checks, so leaving one control re-checks
        /// just that control's rule.
        /// </summary>
        private void optRegistration_Validating(object sender, CancelEventArgs e)
        {
            Registration_Validation();
        }

        private void radApplyDnaTest_Validating(object sender, CancelEventArgs e)
        {
            ApplyDnaTest_Validation();
        }

        private void optCaesarean_Validating(object sender, CancelEventArgs e)
        {
            Caesarean_Validation();
        }

        #endregion

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            // KeyUp from every editor goes through here, with the panel itself passed as the
            // navigation scope.
            NavigateControl(this, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // <summary> 
        // Required method for Designer support - do not modify 
        // the contents of this method with the code editor.
        // </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.lblRegistration = new Infragistics.Win.Misc.UltraLabel();
            this.optRegistration = new ValraLin.Controls.OptionSet.IntegerOptionSet();
            this.radApplyDnaTest = new ValraLin.Controls.Editors.YesNoRadio();
            this.txtNotes = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblApplyDnaTest = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlCaesarean = new Infragistics.Win.Misc.UltraPanel();
            this.radCaesareanType = new ValraLin.Controls.Editors.YesNoRadio();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblCaesarean = new Infragistics.Win.Misc.UltraLabel();
            this.pnlDetail = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.pnlValidation.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.optRegistration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radApplyDnaTest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes)).BeginInit();
            this.pnlCaesarean.ClientArea.SuspendLayout();
            this.pnlCaesarean.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radCaesareanType)).BeginInit();
            this.pnlDetail.ClientArea.SuspendLayout();
            this.pnlDetail.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlContent.ClientArea
            // 
            this.pnlContent.ClientArea.Controls.Add(this.pnlCaesarean);
            this.pnlContent.ClientArea.Controls.Add(this.pnlDetail);
            this.pnlContent.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlContent.Size = new System.Drawing.Size(368, 168);
            // 
            // pnlValidation
            // 
            this.pnlValidation.Location = new System.Drawing.Point(0, 288);
            this.pnlValidation.Size = new System.Drawing.Size(368, 100);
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
            // radApplyDnaTest
            // 
            this.radApplyDnaTest.Location = new System.Drawing.Point(128, 24);
            this.radApplyDnaTest.Name = "radApplyDnaTest";
            this.radApplyDnaTest.Size = new System.Drawing.Size(200, 24);
            this.radApplyDnaTest.TabIndex = 3;
            this.radApplyDnaTest.TextFalse = "Do Not Apply";
            this.radApplyDnaTest.TextTrue = "Apply";
            this.radApplyDnaTest.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.radApplyDnaTest.Validating += new System.ComponentModel.CancelEventHandler(this.radApplyDnaTest_Validating);
            // 
            // txtNotes
            // 
            this.txtNotes.AutoSize = false;
            this.txtNotes.Location = new System.Drawing.Point(128, 0);
            this.txtNotes.MaxLength = 100;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Size = new System.Drawing.Size(200, 23);
            this.txtNotes.TabIndex = 2;
            this.txtNotes.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblApplyDnaTest
            // 
            this.lblApplyDnaTest.Location = new System.Drawing.Point(0, 24);
            this.lblApplyDnaTest.Name = "lblApplyDnaTest";
            this.lblApplyDnaTest.Size = new System.Drawing.Size(120, 23);
            this.lblApplyDnaTest.StyleSetName = "MandatoryLabel";
            this.lblApplyDnaTest.TabIndex = 590;
            this.lblApplyDnaTest.Text = "DNA Test:";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(8, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 590;
            this.ultraLabel1.Text = "Notes:";
            // 
            // pnlCaesarean.ClientArea
            // 
            this.pnlCaesarean.ClientArea.Controls.Add(this.radCaesareanType);
            this.pnlCaesarean.ClientArea.Controls.Add(this.ultraLabel3);
            this.pnlCaesarean.ClientArea.Controls.Add(this.lblCaesarean);
            this.pnlCaesarean.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCaesarean.Location = new System.Drawing.Point(0, 112);
            this.pnlCaesarean.Name = "pnlCaesarean";
            this.pnlCaesarean.Size = new System.Drawing.Size(368, 24);
            this.pnlCaesarean.TabIndex = 2;
            // 
            // radCaesareanType
            // 
            this.radCaesareanType.Location = new System.Drawing.Point(128, 0);
            this.radCaesareanType.Name = "radCaesareanType";
            this.radCaesareanType.Size = new System.Drawing.Size(200, 24);
            this.radCaesareanType.TabIndex = 1;
            this.radCaesareanType.TextFalse = "Non-Elective";
            this.radCaesareanType.TextTrue = "Elective";
            this.radCaesareanType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.radCaesareanType.Validating += new System.ComponentModel.CancelEventHandler(this.optCaesarean_Validating);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(0, 48);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 590;
            this.ultraLabel3.Text = "Possible 2nd Sire:";
            // 
            // lblCaesarean
            // 
            this.lblCaesarean.Location = new System.Drawing.Point(0, 0);
            this.lblCaesarean.Name = "lblCaesarean";
            this.lblCaesarean.Size = new System.Drawing.Size(120, 23);
            this.lblCaesarean.StyleSetName = "MandatoryLabel";
            this.lblCaesarean.TabIndex = 590;
            this.lblCaesarean.Text = "Caesarean Type:";
            // 
            // pnlDetail.ClientArea
            // 
            this.pnlDetail.ClientArea.Controls.Add(this.radApplyDnaTest);
            this.pnlDetail.ClientArea.Controls.Add(this.ultraLabel2);
            this.pnlDetail.ClientArea.Controls.Add(this.txtNotes);
            this.pnlDetail.ClientArea.Controls.Add(this.lblApplyDnaTest);
            this.pnlDetail.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDetail.Location = new System.Drawing.Point(0, 64);
            this.pnlDetail.Name = "pnlDetail";
            this.pnlDetail.Size = new System.Drawing.Size(368, 48);
            this.pnlDetail.TabIndex = 4;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(0, 48);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 590;
            this.ultraLabel2.Text = "Possible 2nd Sire:";
            // 
            // LuingPanel
            // 
            this.Name = "LuingPanel";
            this.Size = new System.Drawing.Size(368, 388);
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.pnlValidation.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.optRegistration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radApplyDnaTest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes)).EndInit();
            this.pnlCaesarean.ClientArea.ResumeLayout(false);
            this.pnlCaesarean.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radCaesareanType)).EndInit();
            this.pnlDetail.ClientArea.ResumeLayout(false);
            this.pnlDetail.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
