/*
 * Edits a lamb row and the animal record it links to, through a dialog with Lamb, Additional, ET &
 * AI and Notes tabs. The constructor fills the controls from the lamb, then from lamb.Animal, then
 * from the lamb again for weight, condition and died. Save writes most controls to the animal and
 * weight, condition, died and ET flag to the lamb. Validation and the eartag field's Validating
 * event share one check, which also rewrites the eartag into its formatted form.
 */
using System;
using ValraLin;
using System.Windows.Forms;
using ValraLin.Forms;
using System.ComponentModel;
using ValraLin.Data;
using Constants = ValraLin.Data.Constants;
using ValraLin.Validation;
using ValraLin.Controls.Editors;
using ValraLin.Data.Eartag;
using RalveLia.Data.Common.Enums;
using DataEx = ValraLin.Data.Extensions;
using RalveLia.Data.Sheep;

namespace RalveLia.Sheep.BirthItems
{
    public partial class frmEditLamb : EditForm
    {
        #region Fields (1)

        /// <summary>
        /// Save changes this row and its Animal in place, so the caller sees the edits through its
        /// own reference.
        /// </summary>
        private readonly LambRow lamb;

        #endregion Fields

        #region Constructors (1)

        public frmEditLamb(LambRow lamb)
        {
            // Must run first: it creates every control field the rest of the constructor uses.
            InitializeComponent();

            this.lamb = lamb;

            SetHeader("View/Edit Lamb");

            // Populate controls
            ddSex.Populate(PhsSex.ValuePairs(true));
            // The drop-down lists are filled before any Value is assigned below.
            ddAssurance.Populate(RalveLia.Data.Common.Enums.LivestockAssurance.ValuePairs());
            ddPolled.Populate(RalveLia.Data.Sheep.Enums.Polled.ValuePairs());
            ddProductionType.Populate(RalveLia.Data.Sheep.Enums.ProductionType.ValuePairs());


            var animal = lamb.Animal;

            // Populate lamb fields
            txtEartag.Text = DataEx.Empty(lamb.Eartag) ? Data.Settings.Sheep.LambLinking.FlockMark : lamb.Eartag;
            // Eartag, management tag, sex and breed are set again from the animal a few lines
            // down. So the eartag shows the flock mark setting only until animal.Eartag replaces
            // it.
            txtMTag.Text = lamb.MTag;
            txtSprayNumber.Text = lamb.SprayNumber;
            ddSex.Value = lamb.Sex;
            numWeight.Value = lamb.Weight;
            numCondition.Value = lamb.Condition;
            ddBreed.Text = lamb.Breed;
            chkDied.Checked = lamb.Died;

            // Populate core animal fields
            txtEartag.Text = animal.Eartag;
            txtMTag.Text = animal.ManagementTag;
            ddManagementGroup.GroupId = animal.ManagementGroup;
            ddSheepType.TypeId = animal.SheepType;
            ddSex.Value = animal.AnimalSex;
            ddBreed.Text = animal.AnimalBreed;
            ddAssurance.Value = animal.AssuranceScheme;
            txtSetOnDam.Text = animal.SetOnDam;

            // Populate pedigree
            ddPedPrefix.Text = animal.PedigreePrefix;
            txtPedName.Text = animal.PedigreeName;
            txtPedHbn.Text = animal.PedigreeNumber;
            ddPedRegister.Text = animal.PedigreeRegister;
            ddPedGrade.Text = animal.PedigreeGrade;
            numPedPercent.Value = animal.PedigreePercentage;
            ddColour.Text = animal.Colour;
            ddPolled.Value = animal.Polled;

            ddProductionType.Value = animal.ProductionType;

            hdrAi.Checked = animal.Ai;
            // With AI off the editor still gets a date (today) and an empty reference, so ticking
            // AI shows usable values. Save turns them back into BLANK_DATE and an empty string.
            dtpAiDate.Value = animal.Ai ? animal.AiDate : DateTime.Today;
            txtAiRef.Text = animal.Ai ? animal.AiRef : string.Empty;

            pnlNotes.Notes = animal.AnimalNotes;

            // ET details are loaded only for an ET lamb; otherwise both fields stay empty.
            if (lamb.IsEt)
            {
                txtGeneticDam.Text = animal.GeneticDam;
                txtEtRef.Text = animal.EtRef;
            }

            numWeight.Value = lamb.Weight;
            numCondition.Value = lamb.Condition;
            chkDied.Checked = lamb.Died;
            // pnlEt and pnlAi start hidden in the designer; the header CheckChanged handlers show
            // them while the header is checked.
            hdrEt.Checked = lamb.IsEt;

            tbcTabs.DrawFilter = new ValraLin.Controls.DrawFilters.NoFocusRect();
            ActiveControl = txtEartag;
        }

        #endregion Constructors


        #region Methods (7)

        // Protected Methods (2)


        protected override bool Validation()
        {
            // Errors from earlier attempts are cleared so only this pass decides the result.
            ClearAllErrors();
           
            Eartag_Validation();

            return CheckAllValidation();
        }

        /// <summary>
        /// The spray number is read from the lamb in the constructor but written here to the
        /// animal.
        /// </summary>
        protected override void Save()
        {
            var animal = lamb.Animal;

            // Populate core animal fields
            animal.Eartag= txtEartag.Text;
            animal.ManagementTag = txtMTag.Text;
            animal.ManagementGroup = ddManagementGroup.GroupId;
            animal.SprayNumber = txtSprayNumber.Text;
            animal.SheepType = ddSheepType.TypeId;
            animal.AnimalSex = ddSex.Value;
            animal.AnimalBreed = ddBreed.Text;
            animal.AssuranceScheme = ddAssurance.Value;
            animal.SetOnDam = txtSetOnDam.Text;

            // Populate pedigree
            animal.PedigreePrefix = ddPedPrefix.Text;
            animal.PedigreeName = txtPedName.Text;
            animal.PedigreeNumber = txtPedHbn.Text;
            animal.PedigreeRegister= ddPedRegister.Text;
            animal.PedigreeGrade = ddPedGrade.Text;
            animal.PedigreePercentage = numPedPercent.AsDecimal;
            animal.Colour = ddColour.Text;
            animal.Polled = ddPolled.Value;

            animal.ProductionType = ddProductionType.Value;

            animal.Ai = hdrAi.Checked;
            // Unticking AI blanks the stored date and reference, not just hides them.
            animal.AiDate = animal.Ai ? dtpAiDate.Value : Constants.BLANK_DATE;
            animal.AiRef = animal.Ai ? txtAiRef.Text : string.Empty;

            animal.AnimalNotes = pnlNotes.Notes;

            // When ET is unticked, the animal's existing genetic dam and ET reference are left as
            // they were, while lamb.IsEt becomes false.
            if (hdrEt.Checked)
            {
                animal.GeneticDam = txtGeneticDam.Text;
                animal.EtRef = txtEtRef.Text;
            }

            // Populate lamb fields
            lamb.Weight = numWeight.Value;
            lamb.Condition = numCondition.Value;
            lamb.Died = chkDied.Checked;
            lamb.IsEt = hdrEt.Checked;
        }
        // Private Methods (5)

        private void hdrEt_CheckChanged(object sender, EventArgs e)
        {
            pnlEt.Visible = hdrEt.Checked;
        }

        private void hdrAi_CheckChanged(object sender, EventArgs e)
        {
            pnlAi.Visible = hdrAi.Checked;
        }

        /// <summary>
        /// Handles validating input into for the eartag field.
        /// </summary>
        /// <param name="sender">The sender of this event.</param>
        /// <param name="e">Event arguments.</param>
        private void txtEartag_Validating(Object sender, CancelEventArgs e)
        {
            Eartag_Validation();
        }

        private void Eartag_Validation()
        {
            // Clears the error under key -1 that the AddError below sets, so a fixed eartag loses
            // its old error.
            ClearError(-1, txtEartag);

            // A tag that parses as formatted is replaced with its Wysiwyg text. Any other text
            // gets an error shown on both the editor and its label.
            TagData eartag = TagParser.ParseTag(txtEartag.Text);

            if (eartag.IsFormatted)
            {
                txtEartag.Text = eartag.Wysiwyg;
            }
            else
            {
                AddError(-1,
                    new ValidationItem("Eartag format should be UKNNNNNNNNNNNN"),
                    txtEartag, lblEartag);
            }
        }


        /// <summary>
        /// Every editor's KeyUp is wired here and passed to NavigateControl for keyboard movement
        /// between fields.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

  

        #endregion Methods
    }
}
