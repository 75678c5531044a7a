/*
 * Edits the breed society and registration status of several animals in one dialog. The
 * constructor fills both dropdowns and compares every animal with the first, so a field is
 * pre-filled and its checkbox stays ticked only when all animals agree. The two field checks run
 * from each dropdown's Validating event and again together in Validation. Save writes both
 * dropdown values onto every animal, then updates each one inside a single connection scope and
 * commits.
 */
using RalveLia.Common.Controls;
using RalveLia.Data.Cattle;
using ValraLin.Forms;
using ValraLin.Validation;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Enums = RalveLia.Data.Cattle.Enums;


namespace RalveLia.Cattle.BreedSocietyItems
{
    public class frmBreedSocietyAnimalMultiple : EditForm
    {

        #region Fields

        private System.ComponentModel.IContainer components;

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private ValraLin.Controls.DialogSectionHeader hdrResult;
        private Infragistics.Win.Misc.UltraLabel lblRegistrationType;
        private ValraLin.Controls.DropDowns.IntDropDown ddRegistrationType;
        private Infragistics.Win.Misc.UltraLabel lblSociety;
        private ValraLin.Controls.DropDowns.IntDropDown ddSociety;
        /// <summary>
        /// Each checkbox is tied to its dropdown through Sibling in InitializeComponent, and the
        /// constructor unticks it when the animals disagree on that field.
        /// </summary>
        private CheckboxEnabler chkRegistrationType;
        private CheckboxEnabler chkSociety;

        #endregion

        #region Constructor

        public frmBreedSocietyAnimalMultiple(List<Animal> animals)
        {
            InitializeComponent();

            this.Animals = animals;

            this.SetHeader("Breed Society");

            this.ddSociety.Populate(Enums.BreedSociety.ValuePairs());
            this.ddRegistrationType.Populate(Enums.BreedSocietyRegistrationType.ValuePairs(false));

            // Requires at least one animal, because First() throws on an empty list. The first
            // animal is the reference that every other animal is compared against.
            var firstAnimal = this.Animals.First();
            // Both checkboxes start checked in the designer. Any animal that differs from the
            // first unchecks that field, so one mismatch is enough.
            foreach (Animal animal in this.Animals)
            {
                if (animal.BreedSociety != firstAnimal.BreedSociety)
                {
                    this.chkSociety.Checked = false;
                }
                if (animal.BreedSocietyStatus != firstAnimal.BreedSocietyStatus)
                {
                    this.chkRegistrationType.Checked = false;
                }
            }

            // A dropdown is pre-filled only when every animal shares the same value. Otherwise it
            // stays blank.
            if (this.chkSociety.Checked)
            {
                this.ddSociety.Value = firstAnimal.BreedSociety;
            }

            if (this.chkRegistrationType.Checked)
            {
                this.ddRegistrationType.Value = firstAnimal.BreedSocietyStatus;
            }

            // Focus opens on the registration dropdown even though the society dropdown has the
            // lower TabIndex.
            this.ActiveControl = this.ddRegistrationType;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Animal is a reference type, since Save assigns through the foreach variable. This means
        /// Save changes the caller's own animal objects in place.
        /// </summary>
        public List<Animal> Animals { get; set; }

        #endregion

        #region Control Events

        /// <summary>
        /// The handler never sets e.Cancel, so focus can still leave a field that has errors. The
        /// errors are only recorded.
        /// </summary>
        private void ddSociety_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.Society_Validation();
        }

        private void ddRegistrationStatus_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.RegistrationStatus_Validation();
        }

        /// <summary>
        /// Both dropdowns send KeyUp here, which hands the key to the base form's NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            this.NavigateControl(sender, e);
        }

        #endregion

        protected override bool Validation()
        {
            // Errors are cleared first so stale messages from an earlier attempt do not block the
            // save.
            this.ClearAllErrors();

            // Both checks always run, so errors on both fields show together instead of stopping
            // at the first.
            this.Society_Validation();
            this.RegistrationStatus_Validation();

            return this.CheckAllValidation();
        }

        protected override void Save()
        {
            Status = "Preparing Save";

            // The chosen values are copied onto every animal before any database work starts.
            foreach (Animal animal in this.Animals)
            {
                // Both values are written even when a checkbox is unticked. For example, with
                // societies 2, 2 and 5 the society dropdown starts blank, and that blank state is
                // reported as a missing selection.
                animal.BreedSociety = this.ddSociety.Value;
                animal.BreedSocietyStatus = this.ddRegistrationType.Value;
            }

            // All updates run on one connection scope. Commit is reached only if every Update
            // returns, so an exception skips it.
            using (var scope = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                scope.Open(true);

                foreach (Animal animal in this.Animals)
                {
                    animal.Update();
                }

                scope.Commit();
            }
        }

        private void Society_Validation()
        {
            // Only this dropdown's errors are cleared before they are re-added. Without this,
            // repeated Validating events would pile up duplicate messages.
            this.ClearError(-1, this.ddSociety);

            // An empty selection is an error. A value of 0 is accepted without checking any breed.
            if (this.ddSociety.Empty)
            {
                this.AddError(-1, ValidationMessage.MissingSelect("Society", 0), this.ddSociety, this.lblSociety);
            }
            else if (this.ddSociety.Value != 0)
            {
                int societyId = this.ddSociety.Value;
                // Each animal whose breed does not fit the society adds its own error, naming that
                // breed.
                foreach (Animal animal in this.Animals)
                {
                    if (!Enums.BreedSociety.CheckBreed(societyId, animal.Breed))
                    {
                        // With three animals whose breeds do not fit the society, three errors are
                        // added. They read the same when the breeds are the same.
                        this.AddError(-1, new ValidationItem("Society (" + Enums.BreedSociety.ToString(societyId) + ") does not match the breed (" + animal.Breed + ")", 1), this.ddSociety, this.lblSociety);
                    }
                }
            }
        }

        private void RegistrationStatus_Validation()
        {
            this.ClearError(-1, this.ddRegistrationType);

            // Registration status is only checked for a selection. It is never checked against
            // breed or society.
            if (this.ddRegistrationType.Empty)
            {
                this.AddError(-1, ValidationMessage.MissingSelect("Reg type", 0), this.ddRegistrationType, this.lblRegistrationType);
            }
        }


        #region Component Designer

        /// <summary>
        /// Disposes the designer container, if one was created, before the base form's own
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Both checkboxes start ticked with TabStop false, so Tab moves only between the two
        /// dropdowns, society first.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.chkRegistrationType = new CheckboxEnabler();
            this.ddRegistrationType = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblSociety = new Infragistics.Win.Misc.UltraLabel();
            this.chkSociety = new CheckboxEnabler();
            this.ddSociety = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblRegistrationType = new Infragistics.Win.Misc.UltraLabel();
            this.hdrResult = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkRegistrationType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddRegistrationType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSociety)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddSociety)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 335);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrResult);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 288);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 1;
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.chkRegistrationType);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblSociety);
            this.ultraPanel1.ClientArea.Controls.Add(this.chkSociety);
            this.ultraPanel1.ClientArea.Controls.Add(this.ddSociety);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblRegistrationType);
            this.ultraPanel1.ClientArea.Controls.Add(this.ddRegistrationType);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 64);
            this.ultraPanel1.TabIndex = 654;
            // 
            // chkRegistrationType
            // 
            this.chkRegistrationType.Checked = true;
            this.chkRegistrationType.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRegistrationType.Location = new System.Drawing.Point(128, 32);
            this.chkRegistrationType.Name = "chkRegistrationType";
            this.chkRegistrationType.Sibling = this.ddRegistrationType;
            this.chkRegistrationType.Size = new System.Drawing.Size(16, 23);
            this.chkRegistrationType.TabIndex = 656;
            this.chkRegistrationType.TabStop = false;
            // 
            // ddRegistrationType
            // 
            this.ddRegistrationType.AutoSize = false;
            this.ddRegistrationType.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddRegistrationType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddRegistrationType.Location = new System.Drawing.Point(152, 32);
            this.ddRegistrationType.Name = "ddRegistrationType";
            this.ddRegistrationType.Size = new System.Drawing.Size(200, 23);
            this.ddRegistrationType.TabIndex = 2;
            this.ddRegistrationType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddRegistrationType.Validating += new System.ComponentModel.CancelEventHandler(this.ddRegistrationStatus_Validating);
            // 
            // lblSociety
            // 
            this.lblSociety.Location = new System.Drawing.Point(8, 8);
            this.lblSociety.Name = "lblSociety";
            this.lblSociety.Size = new System.Drawing.Size(112, 23);
            this.lblSociety.StyleSetName = "MandatoryLabel";
            this.lblSociety.TabIndex = 623;
            this.lblSociety.Text = "Society:";
            // 
            // chkSociety
            // 
            this.chkSociety.Checked = true;
            this.chkSociety.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSociety.Location = new System.Drawing.Point(128, 8);
            this.chkSociety.Name = "chkSociety";
            this.chkSociety.Sibling = this.ddSociety;
            this.chkSociety.Size = new System.Drawing.Size(16, 23);
            this.chkSociety.TabIndex = 655;
            this.chkSociety.TabStop = false;
            // 
            // ddSociety
            // 
            this.ddSociety.AutoSize = false;
            this.ddSociety.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddSociety.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddSociety.Location = new System.Drawing.Point(152, 8);
            this.ddSociety.Name = "ddSociety";
            this.ddSociety.Size = new System.Drawing.Size(200, 23);
            this.ddSociety.TabIndex = 1;
            this.ddSociety.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddSociety.Validating += new System.ComponentModel.CancelEventHandler(this.ddSociety_Validating);
            // 
            // lblRegistrationType
            // 
            this.lblRegistrationType.Location = new System.Drawing.Point(8, 32);
            this.lblRegistrationType.Name = "lblRegistrationType";
            this.lblRegistrationType.Size = new System.Drawing.Size(112, 23);
            this.lblRegistrationType.StyleSetName = "MandatoryLabel";
            this.lblRegistrationType.TabIndex = 621;
            this.lblRegistrationType.Text = "Reg Status:";
            // 
            // hdrResult
            // 
            this.hdrResult.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrResult.Location = new System.Drawing.Point(0, 0);
            this.hdrResult.Name = "hdrResult";
            this.hdrResult.Size = new System.Drawing.Size(368, 24);
            this.hdrResult.TabIndex = 653;
            this.hdrResult.Title = "Animal Status";
            // 
            // frmBreedSocietyAnimalMultiple
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 383);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmBreedSocietyAnimalMultiple";
            this.Text = "Breed Society Animals";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkRegistrationType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddRegistrationType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSociety)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddSociety)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
