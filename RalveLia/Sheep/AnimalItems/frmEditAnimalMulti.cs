/*
 * Edits many animals at once. The constructor compares each field of every animal with the first
 * animal in the list. Where any animal differs, it unticks that field's checkbox, and it fills in
 * only the fields every animal shares. Save copies each ticked field onto every animal in the
 * list, then writes them all through one connection that is committed at the end. Validation, run
 * through the EditForm override, requires an assurance choice only while its checkbox is ticked.
 */
using Db = RalveLia.Data.Db;
using System.Linq;

using RalveLia.Data;
using RalveLia.Data.Common;
using RalveLia.Data.Common.Enums;
using RalveLia.Data.Sheep;
using RalveLia.Sheep.Controls;
using RalveLia.Sheep.ManagementGroupItems;

using ValraLin.Controls.Editors;
using ValraLin.Data.Enums;
using ValraLin.Forms;

using RalveLia.Data.Sheep.Enums;

using ValraLin;
using ValraLin.Validation;

namespace RalveLia.Sheep.AnimalItems
{
    public partial class frmEditAnimalMulti : EditForm
    {
        #region Fields

        /// <summary>
        /// The caller's Animal objects, read by the constructor and changed in place by Save, so
        /// the caller sees the new values after a save.
        /// </summary>
        private readonly System.Collections.Generic.List<Animal> animals;

        #endregion

        #region Constructor

        public frmEditAnimalMulti(System.Collections.Generic.List<Animal> animals)
        {
            InitializeComponent();
            this.animals = animals;

            // The subtitle shows how many animals are being edited, for example "3 animals".
            SetHeader("Edit Multiple Animals", $"{animals.Count} animals");

            // The drop-downs are filled before the prefill below assigns their Value, so that
            // value can match a listed item.
            ddSex.Populate(PhsSex.ValuePairs(true));
            ddAssurance.Populate(LivestockAssurance.ValuePairs());
            ddLitterSize.Populate(LitterSize.ValuePairs(true));
            ddPolled.Populate(Polled.ValuePairs());

            // First() throws if the list is empty, so the form needs at least one animal.
            Animal first = animals.First();
            // Every checkbox starts ticked from the designer, and a single mismatch unticks it for
            // good. For example, with tags A, A and B, only the third animal differs from the
            // first, and that is enough to untick chkMTag. The first animal is compared with
            // itself and never unticks anything.
            foreach (Animal animal in animals)
            {
                if (animal.ManagementTag != first.ManagementTag)
                    chkMTag.Checked = false;

                if (animal.SprayNumber != first.SprayNumber)
                    chkSprayNumber.Checked = false;

                if (animal.ManagementGroup != first.ManagementGroup)
                    chkManagementGroup.Checked = false;

                if (animal.SheepType != first.SheepType)
                    chkSheepType.Checked = false;

                if (animal.AnimalSex != first.AnimalSex)
                    chkSex.Checked = false;

                if (animal.DateOfBirth != first.DateOfBirth)
                    chkBirthDate.Checked = false;

                if (animal.AnimalBreed != first.AnimalBreed)
                    chkBreed.Checked = false;

                if (animal.GeneticDam != first.GeneticDam)
                    chkDam.Checked = false;

                if (animal.Sire != first.Sire)
                    chkSire.Checked = false;

                if (animal.AssuranceScheme != first.AssuranceScheme)
                    chkAssurance.Checked = false;

                if (animal.DailyRate != first.DailyRate)
                    chkDailyRate.Checked = false;

                if (animal.LitterSize != first.LitterSize)
                    chkLitterSize.Checked = false;

                if (animal.PedigreePrefix != first.PedigreePrefix)
                    chkPedPrefix.Checked = false;

                if (animal.PedigreeName != first.PedigreeName)
                    chkPedName.Checked = false;

                if (animal.PedigreeNumber != first.PedigreeNumber)
                    chkPedHbn.Checked = false;

                if (animal.PedigreeRegister != first.PedigreeRegister)
                    chkPedRegister.Checked = false;

                if (animal.PedigreeGrade != first.PedigreeGrade)
                    chkPedGrade.Checked = false;

                if (animal.PedigreePercentage != first.PedigreePercentage)
                    chkPedPercent.Checked = false;

                if (animal.Colour != first.Colour)
                    chkColour.Checked = false;

                if (animal.Polled != first.Polled)
                    chkPolled.Checked = false;
            }

            // Only fields still ticked, where all animals agree, are prefilled from the first
            // animal. Mixed fields stay at their empty defaults.
            if (chkMTag.Checked)
                txtMTag.Text = first.ManagementTag;

            if (chkSprayNumber.Checked)
                txtSprayNumber.Text = first.SprayNumber;

            if (chkManagementGroup.Checked)
                ddManagementGroup.GroupId = first.ManagementGroup;

            if (chkSheepType.Checked)
                ddSheepType.TypeId = first.SheepType;

            if (chkSex.Checked)
                ddSex.Value = first.AnimalSex;

            if (chkBirthDate.Checked)
                dtpBirthDate.Value = first.DateOfBirth;

            if (chkBreed.Checked)
                ddBreed.Text = first.AnimalBreed;

            if (chkDam.Checked)
                txtDam.Text = first.GeneticDam;

            if (chkSire.Checked)
                txtSire.Text = first.Sire;

            if (chkAssurance.Checked)
                ddAssurance.Value = first.AssuranceScheme;

            if (chkDailyRate.Checked)
                numDailyRate.Value = first.DailyRate;

            if (chkLitterSize.Checked)
                ddLitterSize.Value = first.LitterSize;

            if (chkPedPrefix.Checked)
                ddPedPrefix.Text = first.PedigreePrefix;

            if (chkPedName.Checked)
                txtPedName.Text = first.PedigreeName;

            if (chkPedHbn.Checked)
                txtPedHbn.Text = first.PedigreeNumber;

            if (chkPedRegister.Checked)
                ddPedRegister.Text = first.PedigreeRegister;

            if (chkPedGrade.Checked)
                ddPedGrade.Text = first.PedigreeGrade;

            if (chkPedPercent.Checked)
                numPedPercent.Value = first.PedigreePercentage;

            if (chkColour.Checked)
                ddColour.Text = first.Colour;

            if (chkPolled.Checked)
                ddPolled.Value = first.Polled;

            // Focus starts on the first checkbox of the left column.
            ActiveControl = chkMTag;
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Errors are cleared first so a rule that failed on an earlier attempt does not keep
        /// blocking the save.
        /// </summary>
        protected override bool Validation()
        {
            ClearAllErrors();

            Assurance_Validation();

            return CheckAllValidation();
        }

        /// <summary>
        /// Values are first copied onto the in-memory animals, and only then written to the
        /// database. Unticked fields keep each animal's own value.
        /// </summary>
        protected override void Save()
        {
            Status = "Preparing Save";

            foreach (Animal animal in animals)
            {
                if (chkMTag.Checked)
                    animal.ManagementTag = txtMTag.Text;

                if (chkSprayNumber.Checked)
                    animal.SprayNumber = txtSprayNumber.Text;

                if (chkManagementGroup.Checked)
                    animal.ManagementGroup = ddManagementGroup.GroupId;

                if (chkSheepType.Checked)
                    animal.SheepType = ddSheepType.TypeId;

                if (chkSex.Checked)
                    animal.AnimalSex = ddSex.Value;

                if (chkBirthDate.Checked)
                    animal.DateOfBirth = dtpBirthDate.Value;

                if (chkBreed.Checked)
                    animal.AnimalBreed = ddBreed.Text;

                if (chkDam.Checked)
                    animal.GeneticDam = txtDam.Text;

                if (chkSire.Checked)
                    animal.Sire = txtSire.Text;

                if (chkAssurance.Checked)
                    animal.AssuranceScheme = ddAssurance.Value;

                if (chkDailyRate.Checked)
                    animal.DailyRate = numDailyRate.Value;

                // An empty litter-size selection is stored as 0 rather than read from Value.
                if (chkLitterSize.Checked)
                    animal.LitterSize = ddLitterSize.Empty ? 0 : ddLitterSize.Value;

                if (chkPedPrefix.Checked)
                    animal.PedigreePrefix = ddPedPrefix.Text;

                if (chkPedName.Checked)
                    animal.PedigreeName = txtPedName.Text;

                if (chkPedHbn.Checked)
                    animal.PedigreeNumber = txtPedHbn.Text;

                if (chkPedRegister.Checked)
                    animal.PedigreeRegister = ddPedRegister.Text;

                if (chkPedGrade.Checked)
                    animal.PedigreeGrade = ddPedGrade.Text;

                // The percentage is read through AsDecimal rather than Value.
                if (chkPedPercent.Checked)
                    animal.PedigreePercentage = numPedPercent.AsDecimal;

                if (chkColour.Checked)
                    animal.Colour = ddColour.Text;

                if (chkPolled.Checked)
                    animal.Polled = ddPolled.Value;
            }

            // Every animal is updated before any is resynced. Commit runs only after both loops
            // finish, so an exception in either loop skips it.
            using (var conn = Db.Farm.Connection.DbConnection)
            {
                conn.Open(true);

                Status = "Updating Animal";
                foreach (Animal animal in animals)
                    animal.Update();

                foreach (Animal animal in animals)
                    animal.ReSync();

                conn.Commit();
            }
        }

        #endregion

        #region Events

        #region Validators

        /// <summary>
        /// This handler is wired to the Validating event of both ddSex and ddAssurance. In each
        /// case it re-runs only the assurance rule.
        /// </summary>
        private void ddAssurance_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Assurance_Validation();
        }

        /// <summary>
        /// The old assurance error is cleared before the check, so repeated validation never leaves
        /// a stale error behind. An empty assurance is reported only when its checkbox is ticked,
        /// meaning the user intends to write that field.
        /// </summary>
        private void Assurance_Validation()
        {
            ClearError(-1, ddAssurance);

            if (chkAssurance.Checked && ddAssurance.Empty)
                AddError(-1, ValidationMessage.MissingSelect("Assurance"), ddAssurance, lblAssurance);
        }

        #endregion

        #region Control Navigation
        /// <summary>
        /// This handles KeyUp for every editor and checkbox on the form and hands the key to the
        /// base NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }
        #endregion

        #endregion
    }
}
