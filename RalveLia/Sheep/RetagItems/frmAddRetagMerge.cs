/*
 * Shows an old and a new animal record side by side so the user can choose, field by field, which
 * values the new record ends up with. The constructor builds the controls and keeps the old animal
 * in a field. It fills the left labels with the old animal's formatted values and loads the new
 * animal's values into the right-hand editors. Arrow handlers, one per field plus Copy All, read
 * the kept old animal and overwrite right-hand editors, and nothing is stored until Save runs.
 * Save reads only the editors into MergeData, which a caller reads after Continue.
 */
using RalveLia.Common;
using RalveLia.Common.Sheep.EartagItems;
using RalveLia.Common.Sheep.FlockItems;
using RalveLia.Data;
using RalveLia.Data.Common;
using RalveLia.Data.Common.Enums;
using RalveLia.Data.Sheep;
using RalveLia.Data.Sheep.Enums;
using RalveLia.Sheep.Controls;
using RalveLia.Sheep.ManagementGroupItems;
using RalveLia.Sheep.SheepTypeItems;
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Enums;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Images = RalveLia.Common.Images;

namespace RalveLia.Sheep.RetagItems
{
    /// <summary>
    /// Tag replacement dialog. The left column shows the old animal's details in read-only labels.
    /// The right column holds editors that start with the new animal's details. Arrow buttons copy
    /// old values into the editors, and Save turns the editors into the merge result.
    /// </summary>
    public class frmAddRetagMerge : ValraLin.Forms.EditForm
    {
        /// <summary>
        /// Kept for the copy buttons, which read the old values again after construction. The
        /// replacement animal is not kept, so after construction its values exist only in the
        /// right-hand editors.
        /// </summary>
        private readonly Animal original;

        /// <summary>
        /// The steps run in a fixed order: controls are created, the old animal is kept, arrow
        /// images are loaded and the integer lists are filled. Then the left labels and the right
        /// editors are filled. The horizontal scroll bar is hidden only at the end, after all
        /// content is in place.
        /// </summary>
        public frmAddRetagMerge(Animal original, Animal replacement)
        {
            // Must run first: it creates every control that the lines below assign to, so any
            // assignment before it would hit a null field.
            this.InitializeComponent();
            this.original = original;
            // Uses the same words that InitializeComponent assigns to the form's Text.
            this.SetHeader("Tag Replacement");

            // One normal/hot bitmap pair is shared by all single-field buttons. Copy All uses the
            // double arrow instead.
            Bitmap normal = Images.Size16x16.Normal.ArrowRight;
            Bitmap hot = Images.Size16x16.Hot.ArrowRight;

            // InitializeComponent sets btnCopyAll's ImageSize to 32 by 16, so the double-arrow
            // pair gets twice the width of the 16x16 single arrows. The button is 80 wide at (304,
            // 32), above the column of 32-wide single buttons at x 328.
            this.btnCopyAll.LoadImages(Images.Other.Manager.ArrowDoubleRight, Images.Other.Manager.ArrowDoubleRightHot);
            // The 21 buttons listed here match the 21 single-field click handlers below one for
            // one. A copy button added to the designer gets no images from this constructor unless
            // it also gets a line here.
            this.btnCopyMTag.LoadImages(normal, hot);
            this.btnCopySprayNumber.LoadImages(normal, hot);
            this.btnCopyMGroup.LoadImages(normal, hot);
            this.btnCopyBirthDate.LoadImages(normal, hot);
            this.btnCopySheepType.LoadImages(normal, hot);
            this.btnCopySex.LoadImages(normal, hot);
            this.btnCopyFlock.LoadImages(normal, hot);
            this.btnCopyBreed.LoadImages(normal, hot);
            this.btnCopyDam.LoadImages(normal, hot);
            this.btnCopySire.LoadImages(normal, hot);
            this.btnCopyAssurance.LoadImages(normal, hot);
            this.btnCopySetOnDam.LoadImages(normal, hot);
            this.btnCopyPedigreePrefix.LoadImages(normal, hot);
            this.btnCopyPedigreeName.LoadImages(normal, hot);
            this.btnCopyPedigreeNumber.LoadImages(normal, hot);
            this.btnCopyPedigreeRegister.LoadImages(normal, hot);
            this.btnCopyPedigreeGrade.LoadImages(normal, hot);
            this.btnCopyPedigreePercentage.LoadImages(normal, hot);
            this.btnCopyColour.LoadImages(normal, hot);
            this.btnCopyPolled.LoadImages(normal, hot);
            this.btnCopyProductionType.LoadImages(normal, hot);

            // The drop-down lists are filled before any Value is assigned below, so the
            // replacement's and the old record's codes can be selected when they are set.
            ddSex.Populate(PhsSex.ValuePairs(true));
            ddAssurance.Populate(LivestockAssurance.ValuePairs());
            ddPolled.Populate(Polled.ValuePairs());
            ddProductionType.Populate(ProductionType.ValuePairs());

            // The eartag labels take the tag together with the animal id.
            this.ddlOriginalEartag.Value = (original.Eartag, original.AnimalId);
            // These left-hand labels are display text only and are never read back. Save and the
            // copy handlers use the fields of the original animal, not what is shown here.
            this.ddlMTag.Text = original.ManagementTag;
            this.ddlSprayNumber.Text = original.SprayNumber;
            // A group id not found in the cached list shows as an empty label rather than failing.
            this.ddlManagementGroup.Text = Globals.SheepManagementGroups.Find(item => item.ManagementGroupId == original.ManagementGroup)?.GroupName ?? string.Empty;
            // The blank-date sentinel shows as "-" on the left, but the birth date editor gets the
            // raw value, including the sentinel.
            this.ddlBirthDate.Text = original.DateOfBirth == Constants.BLANK_DATE ? "-" : original.DateOfBirth.ToString("dd/MM/yyyy");
            // Uses the same fallback as the group lookup: a type id missing from
            // Globals.SheepTypes gives an empty label.
            this.ddlSheepType.Text = Globals.SheepTypes.Find(item => item.TypeId == original.SheepType)?.TypeName ?? string.Empty;
            this.ddlSex.Text = PhsSex.ToString(original.AnimalSex);
            // Unlike the group and type lookups, this one has no empty-string fallback, so a flock
            // id missing from Globals.SheepFlocks sets Text to null.
            this.ddlFlock.Text = Globals.SheepFlocks.Find(item => item.FlockId == original.Flock)?.FlockName;
            this.ddlBreed.Text = original.AnimalBreed;
            this.ddlDam.Text = original.GeneticDam;
            this.ddlSire.Text = original.Sire;
            // Assurance, Polled and ProductionType codes are turned into text by the same classes
            // whose ValuePairs filled the matching drop-downs above.
            this.ddlAssurance.Text = LivestockAssurance.ToString(original.AssuranceScheme);
            this.ddlSetOnDam.Text = original.SetOnDam;
            this.ddlPedPrefix.Text = original.PedigreePrefix;
            this.ddlPedName.Text = original.PedigreeName;
            this.ddlPedHbn.Text = original.PedigreeNumber;
            this.ddlPedRegister.Text = original.PedigreeRegister;
            this.ddlPedGrade.Text = original.PedigreeGrade;
            // Three decimals, to match numPedPercent's DecimalLength of 3. For example, 12.5 shows
            // as "12.500%" and 0 shows as "0.000%".
            this.ddlPedPercent.Text = string.Format("{0:#0.000}%", original.PedigreePercentage);
            this.ddlColour.Text = original.Colour;
            this.ddlPolled.Text = Polled.ToString(original.Polled);
            this.ddlProductionType.Text = ProductionType.ToString(original.ProductionType);

            // The new tag is shown only and is never edited or copied. The merge result carries no
            // eartag.
            this.ddlEartag.Value = (replacement.Eartag, replacement.AnimalId);
            this.txtMTag.Text = replacement.ManagementTag;
            this.txtSprayNumber.Text = replacement.SprayNumber;
            // Management group, sheep type and flock go in by id through each drop-down's own
            // property (GroupId, TypeId, FlockId). Save reads the same properties back, so the ids
            // pass through without a name lookup in this form.
            this.ddManagementGroup.GroupId = replacement.ManagementGroup;
            this.dtpBirthDate.Value = replacement.DateOfBirth;
            this.ddSheepType.TypeId = replacement.SheepType;
            this.ddSex.Value = replacement.AnimalSex;
            this.ddFlock.FlockId = replacement.Flock;
            this.ddBreed.Text = replacement.AnimalBreed;
            this.txtDam.Text = replacement.GeneticDam;
            this.txtSire.Text = replacement.Sire;
            this.ddAssurance.Value = replacement.AssuranceScheme;
            this.txtSetOnDam.Text = replacement.SetOnDam;
            this.ddPedPrefix.Text = replacement.PedigreePrefix;
            this.txtPedName.Text = replacement.PedigreeName;
            this.txtPedHbn.Text = replacement.PedigreeNumber;
            this.ddPedRegister.Text = replacement.PedigreeRegister;
            this.ddPedGrade.Text = replacement.PedigreeGrade;
            // In InitializeComponent, numPedPercent gets Maximum 100 and DecimalLength 3. Save
            // reads the value back through AsDecimal, not through Value.
            this.numPedPercent.Value = replacement.PedigreePercentage;
            this.ddColour.Text = replacement.Colour;
            this.ddPolled.Value = replacement.Polled;
            this.ddProductionType.Value = replacement.ProductionType;

            // pnlData scrolls, and its content is 576 high inside a 360-high area, so a vertical
            // bar appears. The content is laid out 615 wide so it fits beside that bar in the
            // 632-wide panel, and the horizontal bar is hidden.
            this.pnlData.ClientArea.HorizontalScroll.Visible = false;
        }

        /// <summary>
        /// Stays null until Save has run, so callers read it only after Continue.
        /// </summary>
        public RetagMergeData MergeData { get; private set; }

        /// <summary>
        /// Built only from the right-hand editors, so values the user did not copy keep the
        /// replacement's originals. MergeAction is always Old2New here.
        /// </summary>
        protected override void Save()
        {
            // Assurance, Polled and ProductionType store 0 when their drop-down is empty. The
            // other drop-downs pass their Value through as is.
            this.MergeData = new RetagMergeData()
            {
                MergeAction = RetagMergeAction.Old2New,

                ManagementTag = this.txtMTag.Text,
                SprayNumber = this.txtSprayNumber.Text,
                ManagementGroup = this.ddManagementGroup.GroupId,
                DateOfBirth = this.dtpBirthDate.Value,
                SheepType = this.ddSheepType.TypeId,
                AnimalSex = this.ddSex.Value,
                Flock = this.ddFlock.FlockId,
                AnimalBreed = this.ddBreed.Text,
                GeneticDam = this.txtDam.Text,
                Sire = this.txtSire.Text,
                AssuranceScheme = this.ddAssurance.Empty ? 0 : this.ddAssurance.Value,
                SetOnDam = this.txtSetOnDam.Text,
                PedigreePrefix = this.ddPedPrefix.Text,
                PedigreeName = this.txtPedName.Text,
                PedigreeNumber = this.txtPedHbn.Text,
                PedigreeRegister = this.ddPedRegister.Text,
                PedigreeGrade = this.ddPedGrade.Text,
                PedigreePercentage = this.numPedPercent.AsDecimal,
                Colour = this.ddColour.Text,
                Polled = this.ddPolled.Empty ? 0 : this.ddPolled.Value,
                ProductionType = this.ddProductionType.Empty ? 0 : this.ddProductionType.Value
            };
        }

        /// <summary>
        /// Overwrites every editor, including ones the user has already changed by hand. The eartag
        /// row is left alone. Any field added to the form needs a line here, a single copy handler
        /// and an entry in Save.
        /// </summary>
        private void btnCopyAll_Click(object sender, EventArgs e)
        {
            // Follows the field order of the replacement block in the constructor and of the
            // initializer in Save, so the three can be checked line by line against each other.
            this.txtMTag.Text = this.original.ManagementTag;
            this.txtSprayNumber.Text = this.original.SprayNumber;
            this.ddManagementGroup.GroupId = this.original.ManagementGroup;
            // Copies the raw DateOfBirth. A blank-date sentinel on the old record lands in the
            // editor unchanged, even though the left label shows "-".
            this.dtpBirthDate.Value = this.original.DateOfBirth;
            this.ddSheepType.TypeId = this.original.SheepType;
            // Selecting by code works here only because the constructor filled ddSex's list before
            // any button could be clicked. The same holds for Assurance, Polled and ProductionType
            // below.
            this.ddSex.Value = this.original.AnimalSex;
            this.ddFlock.FlockId = this.original.Flock;
            this.ddBreed.Text = this.original.AnimalBreed;
            this.txtDam.Text = this.original.GeneticDam;
            this.txtSire.Text = this.original.Sire;
            this.ddAssurance.Value = this.original.AssuranceScheme;
            this.txtSetOnDam.Text = this.original.SetOnDam;
            this.ddPedPrefix.Text = this.original.PedigreePrefix;
            this.txtPedName.Text = this.original.PedigreeName;
            this.txtPedHbn.Text = this.original.PedigreeNumber;
            this.ddPedRegister.Value = this.original.PedigreeRegister;
            this.ddPedGrade.Value = this.original.PedigreeGrade;
            // Writes through Value, which is the same property the constructor uses for the
            // replacement's percentage.
            this.numPedPercent.Value = this.original.PedigreePercentage;
            this.ddColour.Text = this.original.Colour;
            this.ddPolled.Value = this.original.Polled;
            this.ddProductionType.Value = this.original.ProductionType;
        }

        /// <summary>
        /// Each single-field handler below overwrites just its own editor with the old record's
        /// value. Nothing is stored until Save runs, so copies can be changed again by hand.
        /// </summary>
        private void btnCopyMTag_Click(object sender, EventArgs e)
        {
            this.txtMTag.Text = this.original.ManagementTag;
        }

        private void btnCopySprayNumber_Click(object sender, EventArgs e)
        {
            this.txtSprayNumber.Text = this.original.SprayNumber;
        }

        private void btnCopyMGroup_Click(object sender, EventArgs e)
        {
            this.ddManagementGroup.GroupId = this.original.ManagementGroup;
        }

        private void btnCopyBirthDate_Click(object sender, EventArgs e)
        {
            // Makes the same raw copy as Copy All, so a blank-date sentinel moves across
            // unchanged.
            this.dtpBirthDate.Value = this.original.DateOfBirth;
        }

        private void btnCopySheepType_Click(object sender, EventArgs e)
        {
            this.ddSheepType.TypeId = this.original.SheepType;
        }

        private void btnCopySex_Click(object sender, EventArgs e)
        {
            // Relies on the PhsSex pairs loaded into ddSex in the constructor.
            this.ddSex.Value = this.original.AnimalSex;
        }

        private void btnCopyFlock_Click(object sender, EventArgs e)
        {
            // Sets the id, not the name. When the id is missing from Globals.SheepFlocks, the left
            // label's Text is null while this editor still receives the id.
            this.ddFlock.FlockId = this.original.Flock;
        }

        private void btnCopyBreed_Click(object sender, EventArgs e)
        {
            this.ddBreed.Text = this.original.AnimalBreed;
        }

        private void btnCopyDam_Click(object sender, EventArgs e)
        {
            this.txtDam.Text = this.original.GeneticDam;
        }

        private void btnCopySire_Click(object sender, EventArgs e)
        {
            this.txtSire.Text = this.original.Sire;
        }

        private void btnCopyAssurance_Click(object sender, EventArgs e)
        {
            // Stores a code. Save turns an empty ddAssurance into 0 rather than reading its Value.
            this.ddAssurance.Value = this.original.AssuranceScheme;
        }

        private void btnCopySetOnDam_Click(object sender, EventArgs e)
        {
            this.txtSetOnDam.Text = this.original.SetOnDam;
        }

        private void btnCopyPedigreePrefix_Click(object sender, EventArgs e)
        {
            this.ddPedPrefix.Text = this.original.PedigreePrefix;
        }

        private void btnCopyPedigreeName_Click(object sender, EventArgs e)
        {
            this.txtPedName.Text = this.original.PedigreeName;
        }

        private void btnCopyPedigreeNumber_Click(object sender, EventArgs e)
        {
            this.txtPedHbn.Text = this.original.PedigreeNumber;
        }

        private void btnCopyPedigreeRegister_Click(object sender, EventArgs e)
        {
            this.ddPedRegister.Text = this.original.PedigreeRegister;
        }

        private void btnCopyPedigreeGrade_Click(object sender, EventArgs e)
        {
            this.ddPedGrade.Text = this.original.PedigreeGrade;
        }

        private void btnCopyPedigreePercentage_Click(object sender, EventArgs e)
        {
            // numPedPercent's DecimalLength of 3 matches the three-decimal text shown in
            // ddlPedPercent, for example 12.5 as 12.500 on both sides.
            this.numPedPercent.Value = this.original.PedigreePercentage;
        }

        private void btnCopyColour_Click(object sender, EventArgs e)
        {
            this.ddColour.Text = this.original.Colour;
        }

        private void btnCopyPolled_Click(object sender, EventArgs e)
        {
            // Save turns an empty ddPolled into 0. The designer also gives ddPolled a DefaultValue
            // and Value of 0 before the constructor sets it.
            this.ddPolled.Value = this.original.Polled;
        }

        private void btnCopyProductionType_Click(object sender, EventArgs e)
        {
            // Save turns an empty ddProductionType into 0.
            this.ddProductionType.Value = this.original.ProductionType;
        }

        /// <summary>
        /// Hooked to KeyUp on the editors in the designer, so their key handling goes through the
        /// base form's NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            // Twenty of the right-hand editors have KeyUp wired to this handler in
            // InitializeComponent. ddManagementGroup is the one editor that is not wired to it.
            this.NavigateControl(sender, e);
        }

        #region Designer code

        /// <summary> Required designer variable. /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> Clean up any resources being used. /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so this branch has nothing to dispose.
            // The child controls are disposed through base.Dispose, which WinForms runs over each
            // control's Controls collection.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 632x600 client area. A 24-high Warning header and a 120-high yellow warning
        /// link sit at the top of pnlBasicDetails, at y 48, with the scrolling pnlData below them
        /// from y 144 to 504, and the button panel fills 552 to 600. Inside pnlData the rows are 24
        /// apart, from the eartag at y 64 to the production type at y 568. Captions sit at x 0 to
        /// 120, old values at 128 (192 wide), copy buttons at 328 (32 wide) and editors at 368 (200
        /// wide). The editors take tab indices 1 to 21 in row order, and every copy button has
        /// TabStop off.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddRetagMerge));
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Copy All", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Management Group", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            this.lnkTagWarning = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.pnlData = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ddProductionType = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ddPolled = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ddColour = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ddPedGrade = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ddPedRegister = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ddPedPrefix = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.txtPedHbn = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.numPedPercent = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.txtPedName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtSetOnDam = new RalveLia.Sheep.Controls.EartagTextEditor();
            this.ddAssurance = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ddlProductionType = new ValraLin.Controls.Labels.DataDisplayLabel();
            this.ddlPolled = new ValraLin.Controls.Labels.DataDisplayLabel();
            this.ddlPedGrade = new ValraLin.Controls.Labels.DataDisplayLabel();
            this.ddlPedPrefix = new ValraLin.Controls.Labels.DataDisplayLabel();
            this.ddlPedPercent = new ValraLin.Controls.Labels.DataDisplayLabel();
            this.ddlPedHbn = new ValraLin.Controls.Labels.DataDisplayLabel();
            this.ddlColour = new ValraLin.Controls.Labels.DataDisplayLabel();
            this.ddlAssurance = new ValraLin.Controls.Labels.DataDisplayLabel();
            this.ddlPedRegister = new ValraLin.Controls.Labels.DataDisplayLabel();
            this.ddlSetOnDam = new ValraLin.Controls.Labels.DataDisplayLabel();
            this.ddlPedName = new ValraLin.Controls.Labels.DataDisplayLabel();
            this.btnCopyProductionType = new Infragistics.Win.Misc.UltraButton();
            this.btnCopyPolled = new Infragistics.Win.Misc.UltraButton();
            this.btnCopyColour = new Infragistics.Win.Misc.UltraButton();
            this.btnCopyPedigreePercentage = new Infragistics.Win.Misc.UltraButton();
            this.btnCopyPedigreeGrade = new Infragistics.Win.Misc.UltraButton();
            this.btnCopyPedigreeRegister = new Infragistics.Win.Misc.UltraButton();
            this.btnCopyPedigreeNumber = new Infragistics.Win.Misc.UltraButton();
            this.btnCopyPedigreeName = new Infragistics.Win.Misc.UltraButton();
            this.btnCopyPedigreePrefix = new Infragistics.Win.Misc.UltraButton();
            this.btnCopySetOnDam = new Infragistics.Win.Misc.UltraButton();
            this.btnCopyAssurance = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.lblBottomGap = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ddlEartag = new RalveLia.Common.Sheep.EartagItems.EartagLabel();
            this.ddlOriginalEartag = new RalveLia.Common.Sheep.EartagItems.EartagLabel();
            this.ddManagementGroup = new RalveLia.Sheep.ManagementGroupItems.ManagementGroupDropDown();
            this.ddFlock = new RalveLia.Common.Sheep.FlockItems.FlockDropDown();
            this.btnCopySire = new Infragistics.Win.Misc.UltraButton();
            this.btnCopyDam = new Infragistics.Win.Misc.UltraButton();
            this.btnCopyBreed = new Infragistics.Win.Misc.UltraButton();
            this.btnCopyFlock = new Infragistics.Win.Misc.UltraButton();
            this.btnCopySex = new Infragistics.Win.Misc.UltraButton();
            this.btnCopySheepType = new Infragistics.Win.Misc.UltraButton();
            this.btnCopyBirthDate = new Infragistics.Win.Misc.UltraButton();
            this.btnCopyMGroup = new Infragistics.Win.Misc.UltraButton();
            this.btnCopySprayNumber = new Infragistics.Win.Misc.UltraButton();
            this.btnCopyMTag = new Infragistics.Win.Misc.UltraButton();
            this.btnCopyAll = new Infragistics.Win.Misc.UltraButton();
            this.lblCentre = new Infragistics.Win.Misc.UltraLabel();
            this.txtSprayNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ddSex = new ValraLin.Controls.DropDowns.IntDropDown();
            this.txtSire = new RalveLia.Sheep.Controls.EartagTextEditor();
            this.txtDam = new RalveLia.Sheep.Controls.EartagTextEditor();
            this.ddBreed = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ddSheepType = new RalveLia.Sheep.SheepTypeItems.SheepTypeDropDown();
            this.dtpBirthDate = new ValraLin.Controls.Editors.DateEditor();
            this.txtMTag = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ddlSire = new ValraLin.Controls.Labels.DataDisplayLabel();
            this.ddlFlock = new ValraLin.Controls.Labels.DataDisplayLabel();
            this.ddlManagementGroup = new ValraLin.Controls.Labels.DataDisplayLabel();
            this.ddlBreed = new ValraLin.Controls.Labels.DataDisplayLabel();
            this.ddlSheepType = new ValraLin.Controls.Labels.DataDisplayLabel();
            this.ddlDam = new ValraLin.Controls.Labels.DataDisplayLabel();
            this.ddlMTag = new ValraLin.Controls.Labels.DataDisplayLabel();
            this.ddlSex = new ValraLin.Controls.Labels.DataDisplayLabel();
            this.ddlSprayNumber = new ValraLin.Controls.Labels.DataDisplayLabel();
            this.ddlBirthDate = new ValraLin.Controls.Labels.DataDisplayLabel();
            this.ultraLabel63 = new Infragistics.Win.Misc.UltraLabel();
            this.lblSex = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.lblHerd = new Infragistics.Win.Misc.UltraLabel();
            this.lblDam = new Infragistics.Win.Misc.UltraLabel();
            this.lblDateOfBirth = new Infragistics.Win.Misc.UltraLabel();
            this.lblEartag = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.lblSire = new Infragistics.Win.Misc.UltraLabel();
            this.lblSheepStatus = new Infragistics.Win.Misc.UltraLabel();
            this.lblBreed = new Infragistics.Win.Misc.UltraLabel();
            this.lblGreen = new Infragistics.Win.Misc.UltraLabel();
            this.lblRed = new Infragistics.Win.Misc.UltraLabel();
            this.pnlHeaders = new Infragistics.Win.Misc.UltraPanel();
            this.lblCentreHeaders = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.pnlData.ClientArea.SuspendLayout();
            this.pnlData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddProductionType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPolled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddColour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPedGrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPedRegister)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPedPrefix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPedHbn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPedPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPedName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSetOnDam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddAssurance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSprayNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddSex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSire)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddBreed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBirthDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMTag)).BeginInit();
            this.pnlHeaders.ClientArea.SuspendLayout();
            this.pnlHeaders.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 552);
            this.pnlButtons.Size = new System.Drawing.Size(632, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // lnkTagWarning
            // 
            appearance1.BackColor = System.Drawing.Color.Yellow;
            appearance1.Cursor = System.Windows.Forms.Cursors.Default;
            appearance1.FontData.BoldAsString = "False";
            appearance1.FontData.ItalicAsString = "False";
            appearance1.FontData.Name = "Arial";
            appearance1.FontData.SizeInPoints = 9.75F;
            appearance1.FontData.StrikeoutAsString = "False";
            appearance1.FontData.UnderlineAsString = "False";
            appearance1.TextVAlignAsString = "Middle";
            this.lnkTagWarning.Appearance = appearance1;
            this.lnkTagWarning.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkTagWarning.Location = new System.Drawing.Point(0, 24);
            this.lnkTagWarning.Name = "lnkTagWarning";
            this.lnkTagWarning.Padding = new System.Drawing.Size(12, 12);
            this.lnkTagWarning.Size = new System.Drawing.Size(632, 120);
            this.lnkTagWarning.StyleSetName = "Custom";
            this.lnkTagWarning.TabIndex = 675;
            this.lnkTagWarning.TabStop = true;
            this.lnkTagWarning.UseAppStyling = false;
            this.lnkTagWarning.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lnkTagWarning.Value = resources.GetString("lnkTagWarning.Value");
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlData);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lnkTagWarning);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(632, 504);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 679;
            this.pnlBasicDetails.TabStop = false;
            this.pnlBasicDetails.Tag = "1";
            // 
            // pnlData
            // 
            this.pnlData.AutoScroll = true;
            // 
            // pnlData.ClientArea
            // 
            this.pnlData.ClientArea.Controls.Add(this.ultraLabel14);
            this.pnlData.ClientArea.Controls.Add(this.ddProductionType);
            this.pnlData.ClientArea.Controls.Add(this.ddPolled);
            this.pnlData.ClientArea.Controls.Add(this.ddColour);
            this.pnlData.ClientArea.Controls.Add(this.ddPedGrade);
            this.pnlData.ClientArea.Controls.Add(this.ddPedRegister);
            this.pnlData.ClientArea.Controls.Add(this.ddPedPrefix);
            this.pnlData.ClientArea.Controls.Add(this.txtPedHbn);
            this.pnlData.ClientArea.Controls.Add(this.numPedPercent);
            this.pnlData.ClientArea.Controls.Add(this.txtPedName);
            this.pnlData.ClientArea.Controls.Add(this.txtSetOnDam);
            this.pnlData.ClientArea.Controls.Add(this.ddAssurance);
            this.pnlData.ClientArea.Controls.Add(this.ddlProductionType);
            this.pnlData.ClientArea.Controls.Add(this.ddlPolled);
            this.pnlData.ClientArea.Controls.Add(this.ddlPedGrade);
            this.pnlData.ClientArea.Controls.Add(this.ddlPedPrefix);
            this.pnlData.ClientArea.Controls.Add(this.ddlPedPercent);
            this.pnlData.ClientArea.Controls.Add(this.ddlPedHbn);
            this.pnlData.ClientArea.Controls.Add(this.ddlColour);
            this.pnlData.ClientArea.Controls.Add(this.ddlAssurance);
            this.pnlData.ClientArea.Controls.Add(this.ddlPedRegister);
            this.pnlData.ClientArea.Controls.Add(this.ddlSetOnDam);
            this.pnlData.ClientArea.Controls.Add(this.ddlPedName);
            this.pnlData.ClientArea.Controls.Add(this.btnCopyProductionType);
            this.pnlData.ClientArea.Controls.Add(this.btnCopyPolled);
            this.pnlData.ClientArea.Controls.Add(this.btnCopyColour);
            this.pnlData.ClientArea.Controls.Add(this.btnCopyPedigreePercentage);
            this.pnlData.ClientArea.Controls.Add(this.btnCopyPedigreeGrade);
            this.pnlData.ClientArea.Controls.Add(this.btnCopyPedigreeRegister);
            this.pnlData.ClientArea.Controls.Add(this.btnCopyPedigreeNumber);
            this.pnlData.ClientArea.Controls.Add(this.btnCopyPedigreeName);
            this.pnlData.ClientArea.Controls.Add(this.btnCopyPedigreePrefix);
            this.pnlData.ClientArea.Controls.Add(this.btnCopySetOnDam);
            this.pnlData.ClientArea.Controls.Add(this.btnCopyAssurance);
            this.pnlData.ClientArea.Controls.Add(this.ultraLabel12);
            this.pnlData.ClientArea.Controls.Add(this.ultraLabel10);
            this.pnlData.ClientArea.Controls.Add(this.lblBottomGap);
            this.pnlData.ClientArea.Controls.Add(this.ultraLabel5);
            this.pnlData.ClientArea.Controls.Add(this.ultraLabel6);
            this.pnlData.ClientArea.Controls.Add(this.ultraLabel8);
            this.pnlData.ClientArea.Controls.Add(this.ultraLabel9);
            this.pnlData.ClientArea.Controls.Add(this.ultraLabel3);
            this.pnlData.ClientArea.Controls.Add(this.ultraLabel4);
            this.pnlData.ClientArea.Controls.Add(this.ultraLabel2);
            this.pnlData.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlData.ClientArea.Controls.Add(this.ddlEartag);
            this.pnlData.ClientArea.Controls.Add(this.ddlOriginalEartag);
            this.pnlData.ClientArea.Controls.Add(this.ddManagementGroup);
            this.pnlData.ClientArea.Controls.Add(this.ddFlock);
            this.pnlData.ClientArea.Controls.Add(this.btnCopySire);
            this.pnlData.ClientArea.Controls.Add(this.btnCopyDam);
            this.pnlData.ClientArea.Controls.Add(this.btnCopyBreed);
            this.pnlData.ClientArea.Controls.Add(this.btnCopyFlock);
            this.pnlData.ClientArea.Controls.Add(this.btnCopySex);
            this.pnlData.ClientArea.Controls.Add(this.btnCopySheepType);
            this.pnlData.ClientArea.Controls.Add(this.btnCopyBirthDate);
            this.pnlData.ClientArea.Controls.Add(this.btnCopyMGroup);
            this.pnlData.ClientArea.Controls.Add(this.btnCopySprayNumber);
            this.pnlData.ClientArea.Controls.Add(this.btnCopyMTag);
            this.pnlData.ClientArea.Controls.Add(this.btnCopyAll);
            this.pnlData.ClientArea.Controls.Add(this.lblCentre);
            this.pnlData.ClientArea.Controls.Add(this.txtSprayNumber);
            this.pnlData.ClientArea.Controls.Add(this.ddSex);
            this.pnlData.ClientArea.Controls.Add(this.txtSire);
            this.pnlData.ClientArea.Controls.Add(this.txtDam);
            this.pnlData.ClientArea.Controls.Add(this.ddBreed);
            this.pnlData.ClientArea.Controls.Add(this.ddSheepType);
            this.pnlData.ClientArea.Controls.Add(this.dtpBirthDate);
            this.pnlData.ClientArea.Controls.Add(this.txtMTag);
            this.pnlData.ClientArea.Controls.Add(this.ddlSire);
            this.pnlData.ClientArea.Controls.Add(this.ddlFlock);
            this.pnlData.ClientArea.Controls.Add(this.ddlManagementGroup);
            this.pnlData.ClientArea.Controls.Add(this.ddlBreed);
            this.pnlData.ClientArea.Controls.Add(this.ddlSheepType);
            this.pnlData.ClientArea.Controls.Add(this.ddlDam);
            this.pnlData.ClientArea.Controls.Add(this.ddlMTag);
            this.pnlData.ClientArea.Controls.Add(this.ddlSex);
            this.pnlData.ClientArea.Controls.Add(this.ddlSprayNumber);
            this.pnlData.ClientArea.Controls.Add(this.ddlBirthDate);
            this.pnlData.ClientArea.Controls.Add(this.ultraLabel63);
            this.pnlData.ClientArea.Controls.Add(this.lblSex);
            this.pnlData.ClientArea.Controls.Add(this.ultraLabel7);
            this.pnlData.ClientArea.Controls.Add(this.lblHerd);
            this.pnlData.ClientArea.Controls.Add(this.lblDam);
            this.pnlData.ClientArea.Controls.Add(this.lblDateOfBirth);
            this.pnlData.ClientArea.Controls.Add(this.lblEartag);
            this.pnlData.ClientArea.Controls.Add(this.ultraLabel17);
            this.pnlData.ClientArea.Controls.Add(this.lblSire);
            this.pnlData.ClientArea.Controls.Add(this.lblSheepStatus);
            this.pnlData.ClientArea.Controls.Add(this.lblBreed);
            this.pnlData.ClientArea.Controls.Add(this.lblGreen);
            this.pnlData.ClientArea.Controls.Add(this.lblRed);
            this.pnlData.ClientArea.Controls.Add(this.pnlHeaders);
            this.pnlData.Location = new System.Drawing.Point(0, 144);
            this.pnlData.Name = "pnlData";
            this.pnlData.Size = new System.Drawing.Size(632, 360);
            this.pnlData.TabIndex = 1;
            this.pnlData.TabStop = false;
            this.pnlData.Tag = "";
            // 
            // ultraLabel14
            // 
            appearance27.BackColor = System.Drawing.Color.Honeydew;
            this.ultraLabel14.Appearance = appearance27;
            this.ultraLabel14.Location = new System.Drawing.Point(576, 584);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(16, 16);
            this.ultraLabel14.TabIndex = 797;
            this.ultraLabel14.UseAppStyling = false;
            this.ultraLabel14.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ddProductionType
            // 
            this.ddProductionType.AutoSize = false;
            this.ddProductionType.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddProductionType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddProductionType.Location = new System.Drawing.Point(368, 568);
            this.ddProductionType.Name = "ddProductionType";
            this.ddProductionType.Size = new System.Drawing.Size(200, 23);
            this.ddProductionType.TabIndex = 21;
            this.ddProductionType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddPolled
            // 
            this.ddPolled.AutoSize = false;
            this.ddPolled.DefaultValue = 0;
            this.ddPolled.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddPolled.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddPolled.Location = new System.Drawing.Point(368, 544);
            this.ddPolled.Name = "ddPolled";
            this.ddPolled.Size = new System.Drawing.Size(200, 23);
            this.ddPolled.TabIndex = 20;
            this.ddPolled.Value = 0;
            this.ddPolled.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddColour
            // 
            this.ddColour.AutoSize = false;
            this.ddColour.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddColour.Key = "RalveLia.Sheep.Colour";
            this.ddColour.Location = new System.Drawing.Point(368, 520);
            this.ddColour.MaxLength = 20;
            this.ddColour.Name = "ddColour";
            this.ddColour.Size = new System.Drawing.Size(200, 23);
            this.ddColour.TabIndex = 19;
            this.ddColour.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddPedGrade
            // 
            this.ddPedGrade.AutoSize = false;
            this.ddPedGrade.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddPedGrade.Key = "RalveLia.Sheep.PedigreeGrade";
            this.ddPedGrade.Location = new System.Drawing.Point(368, 472);
            this.ddPedGrade.MaxLength = 20;
            this.ddPedGrade.Name = "ddPedGrade";
            this.ddPedGrade.Size = new System.Drawing.Size(200, 23);
            this.ddPedGrade.TabIndex = 17;
            this.ddPedGrade.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddPedRegister
            // 
            this.ddPedRegister.AutoSize = false;
            this.ddPedRegister.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddPedRegister.Key = "RalveLia.Sheep.PedigreeRegister";
            this.ddPedRegister.Location = new System.Drawing.Point(368, 448);
            this.ddPedRegister.MaxLength = 20;
            this.ddPedRegister.Name = "ddPedRegister";
            this.ddPedRegister.Size = new System.Drawing.Size(200, 23);
            this.ddPedRegister.TabIndex = 16;
            this.ddPedRegister.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddPedPrefix
            // 
            this.ddPedPrefix.AutoSize = false;
            this.ddPedPrefix.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddPedPrefix.Key = "RalveLia.Sheep.PedigreePrefix";
            this.ddPedPrefix.Location = new System.Drawing.Point(368, 376);
            this.ddPedPrefix.MaxLength = 50;
            this.ddPedPrefix.Name = "ddPedPrefix";
            this.ddPedPrefix.Size = new System.Drawing.Size(200, 23);
            this.ddPedPrefix.TabIndex = 13;
            this.ddPedPrefix.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtPedHbn
            // 
            this.txtPedHbn.AutoSize = false;
            this.txtPedHbn.Location = new System.Drawing.Point(368, 424);
            this.txtPedHbn.MaxLength = 20;
            this.txtPedHbn.Name = "txtPedHbn";
            this.txtPedHbn.Size = new System.Drawing.Size(200, 23);
            this.txtPedHbn.TabIndex = 15;
            this.txtPedHbn.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // numPedPercent
            // 
            appearance57.TextHAlignAsString = "Right";
            this.numPedPercent.Appearance = appearance57;
            this.numPedPercent.AutoSize = false;
            this.numPedPercent.DecimalLength = 3;
            this.numPedPercent.Location = new System.Drawing.Point(368, 496);
            this.numPedPercent.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numPedPercent.Name = "numPedPercent";
            this.numPedPercent.Size = new System.Drawing.Size(200, 23);
            this.numPedPercent.TabIndex = 18;
            this.numPedPercent.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtPedName
            // 
            this.txtPedName.AutoSize = false;
            this.txtPedName.Location = new System.Drawing.Point(368, 400);
            this.txtPedName.MaxLength = 50;
            this.txtPedName.Name = "txtPedName";
            this.txtPedName.Size = new System.Drawing.Size(200, 23);
            this.txtPedName.TabIndex = 14;
            this.txtPedName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtSetOnDam
            // 
            this.txtSetOnDam.AutoSize = false;
            this.txtSetOnDam.Location = new System.Drawing.Point(368, 352);
            this.txtSetOnDam.MaxLength = 20;
            this.txtSetOnDam.Name = "txtSetOnDam";
            this.txtSetOnDam.Size = new System.Drawing.Size(200, 23);
            this.txtSetOnDam.TabIndex = 12;
            this.txtSetOnDam.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddAssurance
            // 
            this.ddAssurance.AutoSize = false;
            this.ddAssurance.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddAssurance.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddAssurance.Location = new System.Drawing.Point(368, 328);
            this.ddAssurance.Name = "ddAssurance";
            this.ddAssurance.Size = new System.Drawing.Size(200, 23);
            this.ddAssurance.TabIndex = 11;
            this.ddAssurance.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddlProductionType
            // 
            this.ddlProductionType.Location = new System.Drawing.Point(128, 568);
            this.ddlProductionType.Name = "ddlProductionType";
            this.ddlProductionType.Size = new System.Drawing.Size(192, 23);
            this.ddlProductionType.TabIndex = 795;
            this.ddlProductionType.Text = "dataDisplayLabel11";
            // 
            // ddlPolled
            // 
            this.ddlPolled.Location = new System.Drawing.Point(128, 544);
            this.ddlPolled.Name = "ddlPolled";
            this.ddlPolled.Size = new System.Drawing.Size(192, 23);
            this.ddlPolled.TabIndex = 785;
            this.ddlPolled.Text = "dataDisplayLabel1";
            // 
            // ddlPedGrade
            // 
            this.ddlPedGrade.Location = new System.Drawing.Point(128, 472);
            this.ddlPedGrade.Name = "ddlPedGrade";
            this.ddlPedGrade.Size = new System.Drawing.Size(192, 23);
            this.ddlPedGrade.TabIndex = 786;
            this.ddlPedGrade.Text = "dataDisplayLabel1";
            // 
            // ddlPedPrefix
            // 
            this.ddlPedPrefix.Location = new System.Drawing.Point(128, 376);
            this.ddlPedPrefix.Name = "ddlPedPrefix";
            this.ddlPedPrefix.Size = new System.Drawing.Size(192, 23);
            this.ddlPedPrefix.TabIndex = 787;
            this.ddlPedPrefix.Text = "dataDisplayLabel1";
            // 
            // ddlPedPercent
            // 
            this.ddlPedPercent.Location = new System.Drawing.Point(128, 496);
            this.ddlPedPercent.Name = "ddlPedPercent";
            this.ddlPedPercent.Size = new System.Drawing.Size(192, 23);
            this.ddlPedPercent.TabIndex = 788;
            this.ddlPedPercent.Text = "dataDisplayLabel1";
            // 
            // ddlPedHbn
            // 
            this.ddlPedHbn.Location = new System.Drawing.Point(128, 424);
            this.ddlPedHbn.Name = "ddlPedHbn";
            this.ddlPedHbn.Size = new System.Drawing.Size(192, 23);
            this.ddlPedHbn.TabIndex = 789;
            this.ddlPedHbn.Text = "dataDisplayLabel1";
            // 
            // ddlColour
            // 
            this.ddlColour.Location = new System.Drawing.Point(128, 520);
            this.ddlColour.Name = "ddlColour";
            this.ddlColour.Size = new System.Drawing.Size(192, 23);
            this.ddlColour.TabIndex = 790;
            this.ddlColour.Text = "dataDisplayLabel1";
            // 
            // ddlAssurance
            // 
            this.ddlAssurance.Location = new System.Drawing.Point(128, 328);
            this.ddlAssurance.Name = "ddlAssurance";
            this.ddlAssurance.Size = new System.Drawing.Size(192, 23);
            this.ddlAssurance.TabIndex = 791;
            this.ddlAssurance.Text = "dataDisplayLabel1";
            // 
            // ddlPedRegister
            // 
            this.ddlPedRegister.Location = new System.Drawing.Point(128, 448);
            this.ddlPedRegister.Name = "ddlPedRegister";
            this.ddlPedRegister.Size = new System.Drawing.Size(192, 23);
            this.ddlPedRegister.TabIndex = 792;
            this.ddlPedRegister.Text = "dataDisplayLabel1";
            // 
            // ddlSetOnDam
            // 
            this.ddlSetOnDam.Location = new System.Drawing.Point(128, 352);
            this.ddlSetOnDam.Name = "ddlSetOnDam";
            this.ddlSetOnDam.Size = new System.Drawing.Size(192, 23);
            this.ddlSetOnDam.TabIndex = 793;
            this.ddlSetOnDam.Text = "dataDisplayLabel1";
            // 
            // ddlPedName
            // 
            this.ddlPedName.Location = new System.Drawing.Point(128, 400);
            this.ddlPedName.Name = "ddlPedName";
            this.ddlPedName.Size = new System.Drawing.Size(192, 23);
            this.ddlPedName.TabIndex = 794;
            this.ddlPedName.Text = "dataDisplayLabel1";
            // 
            // btnCopyProductionType
            // 
            appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance10.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnCopyProductionType.Appearance = appearance10;
            this.btnCopyProductionType.Location = new System.Drawing.Point(328, 568);
            this.btnCopyProductionType.Name = "btnCopyProductionType";
            this.btnCopyProductionType.ShowFocusRect = false;
            this.btnCopyProductionType.ShowOutline = false;
            this.btnCopyProductionType.Size = new System.Drawing.Size(32, 23);
            this.btnCopyProductionType.StyleSetName = "Custom";
            this.btnCopyProductionType.TabIndex = 784;
            this.btnCopyProductionType.TabStop = false;
            this.btnCopyProductionType.Click += new System.EventHandler(this.btnCopyProductionType_Click);
            // 
            // btnCopyPolled
            // 
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance11.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnCopyPolled.Appearance = appearance11;
            this.btnCopyPolled.Location = new System.Drawing.Point(328, 544);
            this.btnCopyPolled.Name = "btnCopyPolled";
            this.btnCopyPolled.ShowFocusRect = false;
            this.btnCopyPolled.ShowOutline = false;
            this.btnCopyPolled.Size = new System.Drawing.Size(32, 23);
            this.btnCopyPolled.StyleSetName = "Custom";
            this.btnCopyPolled.TabIndex = 783;
            this.btnCopyPolled.TabStop = false;
            this.btnCopyPolled.Click += new System.EventHandler(this.btnCopyPolled_Click);
            // 
            // btnCopyColour
            // 
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance9.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnCopyColour.Appearance = appearance9;
            this.btnCopyColour.Location = new System.Drawing.Point(328, 520);
            this.btnCopyColour.Name = "btnCopyColour";
            this.btnCopyColour.ShowFocusRect = false;
            this.btnCopyColour.ShowOutline = false;
            this.btnCopyColour.Size = new System.Drawing.Size(32, 23);
            this.btnCopyColour.StyleSetName = "Custom";
            this.btnCopyColour.TabIndex = 782;
            this.btnCopyColour.TabStop = false;
            this.btnCopyColour.Click += new System.EventHandler(this.btnCopyColour_Click);
            // 
            // btnCopyPedigreePercentage
            // 
            appearance19.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance19.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnCopyPedigreePercentage.Appearance = appearance19;
            this.btnCopyPedigreePercentage.Location = new System.Drawing.Point(328, 496);
            this.btnCopyPedigreePercentage.Name = "btnCopyPedigreePercentage";
            this.btnCopyPedigreePercentage.ShowFocusRect = false;
            this.btnCopyPedigreePercentage.ShowOutline = false;
            this.btnCopyPedigreePercentage.Size = new System.Drawing.Size(32, 23);
            this.btnCopyPedigreePercentage.StyleSetName = "Custom";
            this.btnCopyPedigreePercentage.TabIndex = 781;
            this.btnCopyPedigreePercentage.TabStop = false;
            this.btnCopyPedigreePercentage.Click += new System.EventHandler(this.btnCopyPedigreePercentage_Click);
            // 
            // btnCopyPedigreeGrade
            // 
            appearance20.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance20.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnCopyPedigreeGrade.Appearance = appearance20;
            this.btnCopyPedigreeGrade.Location = new System.Drawing.Point(328, 472);
            this.btnCopyPedigreeGrade.Name = "btnCopyPedigreeGrade";
            this.btnCopyPedigreeGrade.ShowFocusRect = false;
            this.btnCopyPedigreeGrade.ShowOutline = false;
            this.btnCopyPedigreeGrade.Size = new System.Drawing.Size(32, 23);
            this.btnCopyPedigreeGrade.StyleSetName = "Custom";
            this.btnCopyPedigreeGrade.TabIndex = 780;
            this.btnCopyPedigreeGrade.TabStop = false;
            this.btnCopyPedigreeGrade.Click += new System.EventHandler(this.btnCopyPedigreeGrade_Click);
            // 
            // btnCopyPedigreeRegister
            // 
            appearance21.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance21.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnCopyPedigreeRegister.Appearance = appearance21;
            this.btnCopyPedigreeRegister.Location = new System.Drawing.Point(328, 448);
            this.btnCopyPedigreeRegister.Name = "btnCopyPedigreeRegister";
            this.btnCopyPedigreeRegister.ShowFocusRect = false;
            this.btnCopyPedigreeRegister.ShowOutline = false;
            this.btnCopyPedigreeRegister.Size = new System.Drawing.Size(32, 23);
            this.btnCopyPedigreeRegister.StyleSetName = "Custom";
            this.btnCopyPedigreeRegister.TabIndex = 779;
            this.btnCopyPedigreeRegister.TabStop = false;
            this.btnCopyPedigreeRegister.Click += new System.EventHandler(this.btnCopyPedigreeRegister_Click);
            // 
            // btnCopyPedigreeNumber
            // 
            appearance22.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance22.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnCopyPedigreeNumber.Appearance = appearance22;
            this.btnCopyPedigreeNumber.Location = new System.Drawing.Point(328, 424);
            this.btnCopyPedigreeNumber.Name = "btnCopyPedigreeNumber";
            this.btnCopyPedigreeNumber.ShowFocusRect = false;
            this.btnCopyPedigreeNumber.ShowOutline = false;
            this.btnCopyPedigreeNumber.Size = new System.Drawing.Size(32, 23);
            this.btnCopyPedigreeNumber.StyleSetName = "Custom";
            this.btnCopyPedigreeNumber.TabIndex = 778;
            this.btnCopyPedigreeNumber.TabStop = false;
            this.btnCopyPedigreeNumber.Click += new System.EventHandler(this.btnCopyPedigreeNumber_Click);
            // 
            // btnCopyPedigreeName
            // 
            appearance23.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance23.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnCopyPedigreeName.Appearance = appearance23;
            this.btnCopyPedigreeName.Location = new System.Drawing.Point(328, 400);
            this.btnCopyPedigreeName.Name = "btnCopyPedigreeName";
            this.btnCopyPedigreeName.ShowFocusRect = false;
            this.btnCopyPedigreeName.ShowOutline = false;
            this.btnCopyPedigreeName.Size = new System.Drawing.Size(32, 23);
            this.btnCopyPedigreeName.StyleSetName = "Custom";
            this.btnCopyPedigreeName.TabIndex = 777;
            this.btnCopyPedigreeName.TabStop = false;
            this.btnCopyPedigreeName.Click += new System.EventHandler(this.btnCopyPedigreeName_Click);
            // 
            // btnCopyPedigreePrefix
            // 
            appearance24.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance24.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnCopyPedigreePrefix.Appearance = appearance24;
            this.btnCopyPedigreePrefix.Location = new System.Drawing.Point(328, 376);
            this.btnCopyPedigreePrefix.Name = "btnCopyPedigreePrefix";
            this.btnCopyPedigreePrefix.ShowFocusRect = false;
            this.btnCopyPedigreePrefix.ShowOutline = false;
            this.btnCopyPedigreePrefix.Size = new System.Drawing.Size(32, 23);
            this.btnCopyPedigreePrefix.StyleSetName = "Custom";
            this.btnCopyPedigreePrefix.TabIndex = 776;
            this.btnCopyPedigreePrefix.TabStop = false;
            this.btnCopyPedigreePrefix.Click += new System.EventHandler(this.btnCopyPedigreePrefix_Click);
            // 
            // btnCopySetOnDam
            // 
            appearance25.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance25.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnCopySetOnDam.Appearance = appearance25;
            this.btnCopySetOnDam.Location = new System.Drawing.Point(328, 352);
            this.btnCopySetOnDam.Name = "btnCopySetOnDam";
            this.btnCopySetOnDam.ShowFocusRect = false;
            this.btnCopySetOnDam.ShowOutline = false;
            this.btnCopySetOnDam.Size = new System.Drawing.Size(32, 23);
            this.btnCopySetOnDam.StyleSetName = "Custom";
            this.btnCopySetOnDam.TabIndex = 775;
            this.btnCopySetOnDam.TabStop = false;
            this.btnCopySetOnDam.Click += new System.EventHandler(this.btnCopySetOnDam_Click);
            // 
            // btnCopyAssurance
            // 
            appearance26.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance26.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnCopyAssurance.Appearance = appearance26;
            this.btnCopyAssurance.Location = new System.Drawing.Point(328, 328);
            this.btnCopyAssurance.Name = "btnCopyAssurance";
            this.btnCopyAssurance.ShowFocusRect = false;
            this.btnCopyAssurance.ShowOutline = false;
            this.btnCopyAssurance.Size = new System.Drawing.Size(32, 23);
            this.btnCopyAssurance.StyleSetName = "Custom";
            this.btnCopyAssurance.TabIndex = 774;
            this.btnCopyAssurance.TabStop = false;
            this.btnCopyAssurance.Click += new System.EventHandler(this.btnCopyAssurance_Click);
            // 
            // ultraLabel12
            // 
            appearance28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            appearance28.TextHAlignAsString = "Right";
            appearance28.TextVAlignAsString = "Middle";
            this.ultraLabel12.Appearance = appearance28;
            this.ultraLabel12.Location = new System.Drawing.Point(0, 568);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel12.StyleSetName = "OptionalLabel";
            this.ultraLabel12.TabIndex = 773;
            this.ultraLabel12.Text = "Production Type:";
            this.ultraLabel12.UseAppStyling = false;
            this.ultraLabel12.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraLabel10
            // 
            appearance29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            appearance29.TextHAlignAsString = "Right";
            appearance29.TextVAlignAsString = "Middle";
            this.ultraLabel10.Appearance = appearance29;
            this.ultraLabel10.Location = new System.Drawing.Point(16, 544);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel10.StyleSetName = "OptionalLabel";
            this.ultraLabel10.TabIndex = 772;
            this.ultraLabel10.Text = "Polled:";
            this.ultraLabel10.UseAppStyling = false;
            this.ultraLabel10.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblBottomGap
            // 
            appearance30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            appearance30.TextHAlignAsString = "Right";
            appearance30.TextVAlignAsString = "Middle";
            this.lblBottomGap.Appearance = appearance30;
            this.lblBottomGap.Location = new System.Drawing.Point(16, 520);
            this.lblBottomGap.Name = "lblBottomGap";
            this.lblBottomGap.Size = new System.Drawing.Size(104, 23);
            this.lblBottomGap.StyleSetName = "OptionalLabel";
            this.lblBottomGap.TabIndex = 771;
            this.lblBottomGap.Text = "Colour:";
            this.lblBottomGap.UseAppStyling = false;
            this.lblBottomGap.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraLabel5
            // 
            appearance31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            appearance31.TextHAlignAsString = "Right";
            appearance31.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance31;
            this.ultraLabel5.Location = new System.Drawing.Point(16, 496);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel5.StyleSetName = "OptionalLabel";
            this.ultraLabel5.TabIndex = 770;
            this.ultraLabel5.Text = "Percentage:";
            this.ultraLabel5.UseAppStyling = false;
            this.ultraLabel5.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraLabel6
            // 
            appearance32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            appearance32.TextHAlignAsString = "Right";
            appearance32.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance32;
            this.ultraLabel6.Location = new System.Drawing.Point(16, 472);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel6.StyleSetName = "OptionalLabel";
            this.ultraLabel6.TabIndex = 769;
            this.ultraLabel6.Text = "Grade:";
            this.ultraLabel6.UseAppStyling = false;
            this.ultraLabel6.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraLabel8
            // 
            appearance33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            appearance33.TextHAlignAsString = "Right";
            appearance33.TextVAlignAsString = "Middle";
            this.ultraLabel8.Appearance = appearance33;
            this.ultraLabel8.Location = new System.Drawing.Point(16, 448);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel8.StyleSetName = "OptionalLabel";
            this.ultraLabel8.TabIndex = 768;
            this.ultraLabel8.Text = "Register:";
            this.ultraLabel8.UseAppStyling = false;
            this.ultraLabel8.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraLabel9
            // 
            appearance35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            appearance35.TextHAlignAsString = "Right";
            appearance35.TextVAlignAsString = "Middle";
            this.ultraLabel9.Appearance = appearance35;
            this.ultraLabel9.Location = new System.Drawing.Point(16, 424);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel9.StyleSetName = "OptionalLabel";
            this.ultraLabel9.TabIndex = 767;
            this.ultraLabel9.Text = "FBN:";
            this.ultraLabel9.UseAppStyling = false;
            this.ultraLabel9.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraLabel3
            // 
            appearance34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            appearance34.TextHAlignAsString = "Right";
            appearance34.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance34;
            this.ultraLabel3.Location = new System.Drawing.Point(16, 400);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 765;
            this.ultraLabel3.Text = "Name:";
            this.ultraLabel3.UseAppStyling = false;
            this.ultraLabel3.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraLabel4
            // 
            appearance51.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            appearance51.TextHAlignAsString = "Right";
            appearance51.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance51;
            this.ultraLabel4.Location = new System.Drawing.Point(16, 376);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.TabIndex = 764;
            this.ultraLabel4.Text = "Prefix:";
            this.ultraLabel4.UseAppStyling = false;
            this.ultraLabel4.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraLabel2
            // 
            appearance58.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            appearance58.TextHAlignAsString = "Right";
            appearance58.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance58;
            this.ultraLabel2.Location = new System.Drawing.Point(16, 352);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 763;
            this.ultraLabel2.Text = "Set-OnDam:";
            this.ultraLabel2.UseAppStyling = false;
            this.ultraLabel2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraLabel1
            // 
            appearance59.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            appearance59.TextHAlignAsString = "Right";
            appearance59.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance59;
            this.ultraLabel1.Location = new System.Drawing.Point(16, 328);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 762;
            this.ultraLabel1.Text = "Assurance:";
            this.ultraLabel1.UseAppStyling = false;
            this.ultraLabel1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ddlEartag
            // 
            this.ddlEartag.Location = new System.Drawing.Point(368, 64);
            this.ddlEartag.Name = "ddlEartag";
            this.ddlEartag.Size = new System.Drawing.Size(200, 23);
            this.ddlEartag.TabIndex = 761;
            // 
            // ddlOriginalEartag
            // 
            this.ddlOriginalEartag.Location = new System.Drawing.Point(128, 64);
            this.ddlOriginalEartag.Name = "ddlOriginalEartag";
            this.ddlOriginalEartag.Size = new System.Drawing.Size(192, 23);
            this.ddlOriginalEartag.TabIndex = 760;
            // 
            // ddManagementGroup
            // 
            this.ddManagementGroup.FindHidden = true;
            this.ddManagementGroup.Location = new System.Drawing.Point(368, 136);
            this.ddManagementGroup.Name = "ddManagementGroup";
            this.ddManagementGroup.Size = new System.Drawing.Size(232, 23);
            this.ddManagementGroup.TabIndex = 3;
            // 
            // ddFlock
            // 
            this.ddFlock.Location = new System.Drawing.Point(368, 232);
            this.ddFlock.Name = "ddFlock";
            this.ddFlock.NullText = null;
            this.ddFlock.Size = new System.Drawing.Size(200, 23);
            this.ddFlock.TabIndex = 7;
            this.ddFlock.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // btnCopySire
            // 
            appearance36.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance36.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnCopySire.Appearance = appearance36;
            this.btnCopySire.Location = new System.Drawing.Point(328, 304);
            this.btnCopySire.Name = "btnCopySire";
            this.btnCopySire.ShowFocusRect = false;
            this.btnCopySire.ShowOutline = false;
            this.btnCopySire.Size = new System.Drawing.Size(32, 23);
            this.btnCopySire.StyleSetName = "Custom";
            this.btnCopySire.TabIndex = 746;
            this.btnCopySire.TabStop = false;
            this.btnCopySire.Click += new System.EventHandler(this.btnCopySire_Click);
            // 
            // btnCopyDam
            // 
            appearance37.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance37.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnCopyDam.Appearance = appearance37;
            this.btnCopyDam.Location = new System.Drawing.Point(328, 280);
            this.btnCopyDam.Name = "btnCopyDam";
            this.btnCopyDam.ShowFocusRect = false;
            this.btnCopyDam.ShowOutline = false;
            this.btnCopyDam.Size = new System.Drawing.Size(32, 23);
            this.btnCopyDam.StyleSetName = "Custom";
            this.btnCopyDam.TabIndex = 745;
            this.btnCopyDam.TabStop = false;
            this.btnCopyDam.Click += new System.EventHandler(this.btnCopyDam_Click);
            // 
            // btnCopyBreed
            // 
            appearance38.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance38.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnCopyBreed.Appearance = appearance38;
            this.btnCopyBreed.Location = new System.Drawing.Point(328, 256);
            this.btnCopyBreed.Name = "btnCopyBreed";
            this.btnCopyBreed.ShowFocusRect = false;
            this.btnCopyBreed.ShowOutline = false;
            this.btnCopyBreed.Size = new System.Drawing.Size(32, 23);
            this.btnCopyBreed.StyleSetName = "Custom";
            this.btnCopyBreed.TabIndex = 744;
            this.btnCopyBreed.TabStop = false;
            this.btnCopyBreed.Click += new System.EventHandler(this.btnCopyBreed_Click);
            // 
            // btnCopyFlock
            // 
            appearance39.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance39.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnCopyFlock.Appearance = appearance39;
            this.btnCopyFlock.Location = new System.Drawing.Point(328, 232);
            this.btnCopyFlock.Name = "btnCopyFlock";
            this.btnCopyFlock.ShowFocusRect = false;
            this.btnCopyFlock.ShowOutline = false;
            this.btnCopyFlock.Size = new System.Drawing.Size(32, 23);
            this.btnCopyFlock.StyleSetName = "Custom";
            this.btnCopyFlock.TabIndex = 743;
            this.btnCopyFlock.TabStop = false;
            this.btnCopyFlock.Click += new System.EventHandler(this.btnCopyFlock_Click);
            // 
            // btnCopySex
            // 
            appearance40.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance40.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnCopySex.Appearance = appearance40;
            this.btnCopySex.Location = new System.Drawing.Point(328, 208);
            this.btnCopySex.Name = "btnCopySex";
            this.btnCopySex.ShowFocusRect = false;
            this.btnCopySex.ShowOutline = false;
            this.btnCopySex.Size = new System.Drawing.Size(32, 23);
            this.btnCopySex.StyleSetName = "Custom";
            this.btnCopySex.TabIndex = 742;
            this.btnCopySex.TabStop = false;
            this.btnCopySex.Click += new System.EventHandler(this.btnCopySex_Click);
            // 
            // btnCopySheepType
            // 
            appearance41.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance41.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnCopySheepType.Appearance = appearance41;
            this.btnCopySheepType.Location = new System.Drawing.Point(328, 184);
            this.btnCopySheepType.Name = "btnCopySheepType";
            this.btnCopySheepType.ShowFocusRect = false;
            this.btnCopySheepType.ShowOutline = false;
            this.btnCopySheepType.Size = new System.Drawing.Size(32, 23);
            this.btnCopySheepType.StyleSetName = "Custom";
            this.btnCopySheepType.TabIndex = 741;
            this.btnCopySheepType.TabStop = false;
            this.btnCopySheepType.Click += new System.EventHandler(this.btnCopySheepType_Click);
            // 
            // btnCopyBirthDate
            // 
            appearance42.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance42.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnCopyBirthDate.Appearance = appearance42;
            this.btnCopyBirthDate.Location = new System.Drawing.Point(328, 160);
            this.btnCopyBirthDate.Name = "btnCopyBirthDate";
            this.btnCopyBirthDate.ShowFocusRect = false;
            this.btnCopyBirthDate.ShowOutline = false;
            this.btnCopyBirthDate.Size = new System.Drawing.Size(32, 23);
            this.btnCopyBirthDate.StyleSetName = "Custom";
            this.btnCopyBirthDate.TabIndex = 740;
            this.btnCopyBirthDate.TabStop = false;
            this.btnCopyBirthDate.Click += new System.EventHandler(this.btnCopyBirthDate_Click);
            // 
            // btnCopyMGroup
            // 
            appearance43.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance43.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnCopyMGroup.Appearance = appearance43;
            this.btnCopyMGroup.Location = new System.Drawing.Point(328, 136);
            this.btnCopyMGroup.Name = "btnCopyMGroup";
            this.btnCopyMGroup.ShowFocusRect = false;
            this.btnCopyMGroup.ShowOutline = false;
            this.btnCopyMGroup.Size = new System.Drawing.Size(32, 23);
            this.btnCopyMGroup.StyleSetName = "Custom";
            this.btnCopyMGroup.TabIndex = 739;
            this.btnCopyMGroup.TabStop = false;
            this.btnCopyMGroup.Click += new System.EventHandler(this.btnCopyMGroup_Click);
            // 
            // btnCopySprayNumber
            // 
            appearance44.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance44.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnCopySprayNumber.Appearance = appearance44;
            this.btnCopySprayNumber.Location = new System.Drawing.Point(328, 112);
            this.btnCopySprayNumber.Name = "btnCopySprayNumber";
            this.btnCopySprayNumber.ShowFocusRect = false;
            this.btnCopySprayNumber.ShowOutline = false;
            this.btnCopySprayNumber.Size = new System.Drawing.Size(32, 23);
            this.btnCopySprayNumber.StyleSetName = "Custom";
            this.btnCopySprayNumber.TabIndex = 738;
            this.btnCopySprayNumber.TabStop = false;
            this.btnCopySprayNumber.Click += new System.EventHandler(this.btnCopySprayNumber_Click);
            // 
            // btnCopyMTag
            // 
            appearance45.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance45.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnCopyMTag.Appearance = appearance45;
            this.btnCopyMTag.Location = new System.Drawing.Point(328, 88);
            this.btnCopyMTag.Name = "btnCopyMTag";
            this.btnCopyMTag.ShowFocusRect = false;
            this.btnCopyMTag.ShowOutline = false;
            this.btnCopyMTag.Size = new System.Drawing.Size(32, 23);
            this.btnCopyMTag.StyleSetName = "Custom";
            this.btnCopyMTag.TabIndex = 737;
            this.btnCopyMTag.TabStop = false;
            this.btnCopyMTag.Click += new System.EventHandler(this.btnCopyMTag_Click);
            // 
            // btnCopyAll
            // 
            appearance46.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance46.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnCopyAll.Appearance = appearance46;
            this.btnCopyAll.ImageSize = new System.Drawing.Size(32, 16);
            this.btnCopyAll.Location = new System.Drawing.Point(304, 32);
            this.btnCopyAll.Name = "btnCopyAll";
            this.btnCopyAll.ShowFocusRect = false;
            this.btnCopyAll.ShowOutline = false;
            this.btnCopyAll.Size = new System.Drawing.Size(80, 23);
            this.btnCopyAll.StyleSetName = "Custom";
            this.btnCopyAll.TabIndex = 747;
            this.btnCopyAll.TabStop = false;
            ultraToolTipInfo1.ToolTipText = "Copy All";
            this.ToolTipController.SetUltraToolTip(this.btnCopyAll, ultraToolTipInfo1);
            this.btnCopyAll.Click += new System.EventHandler(this.btnCopyAll_Click);
            // 
            // lblCentre
            // 
            appearance47.BackColor = System.Drawing.Color.Blue;
            this.lblCentre.Appearance = appearance47;
            this.lblCentre.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblCentre.Location = new System.Drawing.Point(344, 24);
            this.lblCentre.Name = "lblCentre";
            this.lblCentre.Size = new System.Drawing.Size(1, 576);
            this.lblCentre.StyleSetName = "CustomControlDivider";
            this.lblCentre.TabIndex = 736;
            // 
            // txtSprayNumber
            // 
            this.txtSprayNumber.AutoSize = false;
            this.txtSprayNumber.Location = new System.Drawing.Point(368, 112);
            this.txtSprayNumber.MaxLength = 20;
            this.txtSprayNumber.Name = "txtSprayNumber";
            this.txtSprayNumber.Size = new System.Drawing.Size(200, 23);
            this.txtSprayNumber.TabIndex = 2;
            this.txtSprayNumber.Tag = "";
            this.txtSprayNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddSex
            // 
            this.ddSex.AutoSize = false;
            this.ddSex.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddSex.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddSex.Location = new System.Drawing.Point(368, 208);
            this.ddSex.Name = "ddSex";
            this.ddSex.Size = new System.Drawing.Size(200, 23);
            this.ddSex.TabIndex = 6;
            this.ddSex.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtSire
            // 
            this.txtSire.AutoSize = false;
            this.txtSire.Location = new System.Drawing.Point(368, 304);
            this.txtSire.MaxLength = 20;
            this.txtSire.Name = "txtSire";
            this.txtSire.Size = new System.Drawing.Size(200, 23);
            this.txtSire.TabIndex = 10;
            this.txtSire.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtDam
            // 
            this.txtDam.AutoSize = false;
            this.txtDam.Location = new System.Drawing.Point(368, 280);
            this.txtDam.MaxLength = 20;
            this.txtDam.Name = "txtDam";
            this.txtDam.Size = new System.Drawing.Size(200, 23);
            this.txtDam.TabIndex = 9;
            this.txtDam.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddBreed
            // 
            this.ddBreed.AutoSize = false;
            this.ddBreed.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddBreed.Key = "RalveLia.Sheep.Breed";
            this.ddBreed.Location = new System.Drawing.Point(368, 256);
            this.ddBreed.MaxLength = 20;
            this.ddBreed.Name = "ddBreed";
            this.ddBreed.Size = new System.Drawing.Size(200, 23);
            this.ddBreed.TabIndex = 8;
            this.ddBreed.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddSheepType
            // 
            this.ddSheepType.Location = new System.Drawing.Point(368, 184);
            this.ddSheepType.Name = "ddSheepType";
            this.ddSheepType.Size = new System.Drawing.Size(200, 23);
            this.ddSheepType.TabIndex = 5;
            this.ddSheepType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dtpBirthDate
            // 
            this.dtpBirthDate.AutoSize = false;
            this.dtpBirthDate.DateButtons.Add(dateButton1);
            this.dtpBirthDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpBirthDate.Location = new System.Drawing.Point(368, 160);
            this.dtpBirthDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpBirthDate.Name = "dtpBirthDate";
            this.dtpBirthDate.NonAutoSizeHeight = 23;
            this.dtpBirthDate.Size = new System.Drawing.Size(200, 23);
            this.dtpBirthDate.TabIndex = 4;
            this.dtpBirthDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // txtMTag
            // 
            this.txtMTag.AutoSize = false;
            this.txtMTag.Location = new System.Drawing.Point(368, 88);
            this.txtMTag.MaxLength = 20;
            this.txtMTag.Name = "txtMTag";
            this.txtMTag.Size = new System.Drawing.Size(200, 23);
            this.txtMTag.TabIndex = 1;
            this.txtMTag.Tag = "";
            this.txtMTag.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddlSire
            // 
            this.ddlSire.Location = new System.Drawing.Point(128, 304);
            this.ddlSire.Name = "ddlSire";
            this.ddlSire.Size = new System.Drawing.Size(192, 23);
            this.ddlSire.TabIndex = 722;
            this.ddlSire.Text = "dataDisplayLabel1";
            // 
            // ddlFlock
            // 
            this.ddlFlock.Location = new System.Drawing.Point(128, 232);
            this.ddlFlock.Name = "ddlFlock";
            this.ddlFlock.Size = new System.Drawing.Size(192, 23);
            this.ddlFlock.TabIndex = 722;
            this.ddlFlock.Text = "dataDisplayLabel1";
            // 
            // ddlManagementGroup
            // 
            this.ddlManagementGroup.Location = new System.Drawing.Point(128, 136);
            this.ddlManagementGroup.Name = "ddlManagementGroup";
            this.ddlManagementGroup.Size = new System.Drawing.Size(192, 23);
            this.ddlManagementGroup.TabIndex = 722;
            this.ddlManagementGroup.Text = "dataDisplayLabel1";
            // 
            // ddlBreed
            // 
            this.ddlBreed.Location = new System.Drawing.Point(128, 256);
            this.ddlBreed.Name = "ddlBreed";
            this.ddlBreed.Size = new System.Drawing.Size(192, 23);
            this.ddlBreed.TabIndex = 722;
            this.ddlBreed.Text = "dataDisplayLabel1";
            // 
            // ddlSheepType
            // 
            this.ddlSheepType.Location = new System.Drawing.Point(128, 184);
            this.ddlSheepType.Name = "ddlSheepType";
            this.ddlSheepType.Size = new System.Drawing.Size(192, 23);
            this.ddlSheepType.TabIndex = 722;
            this.ddlSheepType.Text = "dataDisplayLabel1";
            // 
            // ddlDam
            // 
            this.ddlDam.Location = new System.Drawing.Point(128, 280);
            this.ddlDam.Name = "ddlDam";
            this.ddlDam.Size = new System.Drawing.Size(192, 23);
            this.ddlDam.TabIndex = 722;
            this.ddlDam.Text = "dataDisplayLabel1";
            // 
            // ddlMTag
            // 
            this.ddlMTag.Location = new System.Drawing.Point(128, 88);
            this.ddlMTag.Name = "ddlMTag";
            this.ddlMTag.Size = new System.Drawing.Size(192, 23);
            this.ddlMTag.TabIndex = 722;
            this.ddlMTag.Text = "dataDisplayLabel1";
            // 
            // ddlSex
            // 
            this.ddlSex.Location = new System.Drawing.Point(128, 208);
            this.ddlSex.Name = "ddlSex";
            this.ddlSex.Size = new System.Drawing.Size(192, 23);
            this.ddlSex.TabIndex = 722;
            this.ddlSex.Text = "dataDisplayLabel1";
            // 
            // ddlSprayNumber
            // 
            this.ddlSprayNumber.Location = new System.Drawing.Point(128, 112);
            this.ddlSprayNumber.Name = "ddlSprayNumber";
            this.ddlSprayNumber.Size = new System.Drawing.Size(192, 23);
            this.ddlSprayNumber.TabIndex = 722;
            this.ddlSprayNumber.Text = "dataDisplayLabel1";
            // 
            // ddlBirthDate
            // 
            this.ddlBirthDate.Location = new System.Drawing.Point(128, 160);
            this.ddlBirthDate.Name = "ddlBirthDate";
            this.ddlBirthDate.Size = new System.Drawing.Size(192, 23);
            this.ddlBirthDate.TabIndex = 722;
            this.ddlBirthDate.Text = "dataDisplayLabel1";
            // 
            // ultraLabel63
            // 
            appearance49.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            appearance49.TextHAlignAsString = "Right";
            appearance49.TextVAlignAsString = "Middle";
            this.ultraLabel63.Appearance = appearance49;
            this.ultraLabel63.Location = new System.Drawing.Point(8, 112);
            this.ultraLabel63.Name = "ultraLabel63";
            this.ultraLabel63.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel63.StyleSetName = "OptionalLabel";
            this.ultraLabel63.TabIndex = 720;
            this.ultraLabel63.Text = "Spray Number:";
            this.ultraLabel63.UseAppStyling = false;
            this.ultraLabel63.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblSex
            // 
            appearance48.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            appearance48.TextHAlignAsString = "Right";
            appearance48.TextVAlignAsString = "Middle";
            this.lblSex.Appearance = appearance48;
            this.lblSex.Location = new System.Drawing.Point(8, 208);
            this.lblSex.Name = "lblSex";
            this.lblSex.Size = new System.Drawing.Size(112, 23);
            this.lblSex.StyleSetName = "OptionalLabel";
            this.lblSex.TabIndex = 719;
            this.lblSex.Text = "Sex:";
            this.lblSex.UseAppStyling = false;
            this.lblSex.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraLabel7
            // 
            appearance50.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            appearance50.TextHAlignAsString = "Right";
            appearance50.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance50;
            this.ultraLabel7.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel7.Location = new System.Drawing.Point(8, 136);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel7.StyleSetName = "OptionalLabel";
            this.ultraLabel7.TabIndex = 717;
            this.ultraLabel7.Text = "MGroup:";
            ultraToolTipInfo2.ToolTipText = "Management Group";
            this.ToolTipController.SetUltraToolTip(this.ultraLabel7, ultraToolTipInfo2);
            this.ultraLabel7.UseAppStyling = false;
            this.ultraLabel7.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblHerd
            // 
            appearance52.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            appearance52.TextHAlignAsString = "Right";
            appearance52.TextVAlignAsString = "Middle";
            this.lblHerd.Appearance = appearance52;
            this.lblHerd.Location = new System.Drawing.Point(16, 232);
            this.lblHerd.Name = "lblHerd";
            this.lblHerd.Size = new System.Drawing.Size(104, 23);
            this.lblHerd.StyleSetName = "OptionalLabel";
            this.lblHerd.TabIndex = 716;
            this.lblHerd.Text = "Flock:";
            this.lblHerd.UseAppStyling = false;
            this.lblHerd.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblDam
            // 
            appearance53.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            appearance53.TextHAlignAsString = "Right";
            appearance53.TextVAlignAsString = "Middle";
            this.lblDam.Appearance = appearance53;
            this.lblDam.Location = new System.Drawing.Point(8, 280);
            this.lblDam.Name = "lblDam";
            this.lblDam.Size = new System.Drawing.Size(112, 23);
            this.lblDam.StyleSetName = "OptionalLabel";
            this.lblDam.TabIndex = 714;
            this.lblDam.Text = "Dam:";
            this.lblDam.UseAppStyling = false;
            this.lblDam.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblDateOfBirth
            // 
            appearance55.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            appearance55.TextHAlignAsString = "Right";
            appearance55.TextVAlignAsString = "Middle";
            this.lblDateOfBirth.Appearance = appearance55;
            this.lblDateOfBirth.Location = new System.Drawing.Point(16, 160);
            this.lblDateOfBirth.Name = "lblDateOfBirth";
            this.lblDateOfBirth.Size = new System.Drawing.Size(104, 23);
            this.lblDateOfBirth.StyleSetName = "OptionalLabel";
            this.lblDateOfBirth.TabIndex = 706;
            this.lblDateOfBirth.Text = "Date of Birth:";
            this.lblDateOfBirth.UseAppStyling = false;
            this.lblDateOfBirth.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblEartag
            // 
            appearance56.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            appearance56.TextHAlignAsString = "Right";
            appearance56.TextVAlignAsString = "Middle";
            this.lblEartag.Appearance = appearance56;
            this.lblEartag.Location = new System.Drawing.Point(8, 64);
            this.lblEartag.Name = "lblEartag";
            this.lblEartag.Size = new System.Drawing.Size(112, 23);
            this.lblEartag.StyleSetName = "MandatoryLabel";
            this.lblEartag.TabIndex = 707;
            this.lblEartag.Text = "Eartag:";
            this.lblEartag.UseAppStyling = false;
            this.lblEartag.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraLabel17
            // 
            appearance54.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            appearance54.TextHAlignAsString = "Right";
            appearance54.TextVAlignAsString = "Middle";
            this.ultraLabel17.Appearance = appearance54;
            this.ultraLabel17.Location = new System.Drawing.Point(16, 88);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel17.StyleSetName = "OptionalLabel";
            this.ultraLabel17.TabIndex = 711;
            this.ultraLabel17.Text = "MTag:";
            this.ultraLabel17.UseAppStyling = false;
            this.ultraLabel17.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblSire
            // 
            appearance14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            appearance14.TextHAlignAsString = "Right";
            appearance14.TextVAlignAsString = "Middle";
            this.lblSire.Appearance = appearance14;
            this.lblSire.Location = new System.Drawing.Point(24, 304);
            this.lblSire.Name = "lblSire";
            this.lblSire.Size = new System.Drawing.Size(96, 23);
            this.lblSire.StyleSetName = "OptionalLabel";
            this.lblSire.TabIndex = 710;
            this.lblSire.Text = "Sire:";
            this.lblSire.UseAppStyling = false;
            this.lblSire.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblSheepStatus
            // 
            appearance12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            appearance12.TextHAlignAsString = "Right";
            appearance12.TextVAlignAsString = "Middle";
            this.lblSheepStatus.Appearance = appearance12;
            this.lblSheepStatus.Location = new System.Drawing.Point(16, 184);
            this.lblSheepStatus.Name = "lblSheepStatus";
            this.lblSheepStatus.Size = new System.Drawing.Size(104, 23);
            this.lblSheepStatus.StyleSetName = "OptionalLabel";
            this.lblSheepStatus.TabIndex = 708;
            this.lblSheepStatus.Text = "Sheep Type:";
            this.lblSheepStatus.UseAppStyling = false;
            this.lblSheepStatus.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblBreed
            // 
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            appearance13.TextHAlignAsString = "Right";
            appearance13.TextVAlignAsString = "Middle";
            this.lblBreed.Appearance = appearance13;
            this.lblBreed.Location = new System.Drawing.Point(16, 256);
            this.lblBreed.Name = "lblBreed";
            this.lblBreed.Size = new System.Drawing.Size(104, 23);
            this.lblBreed.StyleSetName = "OptionalLabel";
            this.lblBreed.TabIndex = 709;
            this.lblBreed.Text = "Breed:";
            this.lblBreed.UseAppStyling = false;
            this.lblBreed.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblGreen
            // 
            appearance15.BackColor = System.Drawing.Color.Honeydew;
            this.lblGreen.Appearance = appearance15;
            this.lblGreen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblGreen.Location = new System.Drawing.Point(344, 24);
            this.lblGreen.Name = "lblGreen";
            this.lblGreen.Size = new System.Drawing.Size(271, 576);
            this.lblGreen.TabIndex = 733;
            this.lblGreen.UseAppStyling = false;
            this.lblGreen.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // lblRed
            // 
            appearance16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.lblRed.Appearance = appearance16;
            this.lblRed.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblRed.Location = new System.Drawing.Point(0, 24);
            this.lblRed.Name = "lblRed";
            this.lblRed.Size = new System.Drawing.Size(344, 576);
            this.lblRed.TabIndex = 732;
            this.lblRed.UseAppStyling = false;
            this.lblRed.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // pnlHeaders
            // 
            // 
            // pnlHeaders.ClientArea
            // 
            this.pnlHeaders.ClientArea.Controls.Add(this.lblCentreHeaders);
            this.pnlHeaders.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.pnlHeaders.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlHeaders.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeaders.Location = new System.Drawing.Point(0, 0);
            this.pnlHeaders.Name = "pnlHeaders";
            this.pnlHeaders.Size = new System.Drawing.Size(615, 24);
            this.pnlHeaders.TabIndex = 759;
            // 
            // lblCentreHeaders
            // 
            appearance60.BackColor = System.Drawing.Color.Blue;
            this.lblCentreHeaders.Appearance = appearance60;
            this.lblCentreHeaders.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblCentreHeaders.Location = new System.Drawing.Point(344, 0);
            this.lblCentreHeaders.Name = "lblCentreHeaders";
            this.lblCentreHeaders.Size = new System.Drawing.Size(1, 24);
            this.lblCentreHeaders.StyleSetName = "CustomControlDivider";
            this.lblCentreHeaders.TabIndex = 738;
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(344, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(271, 24);
            this.dialogSectionHeader2.TabIndex = 737;
            this.dialogSectionHeader2.Title = "New Tag";
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Left;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(344, 24);
            this.dialogSectionHeader1.TabIndex = 736;
            this.dialogSectionHeader1.Title = "Old Tag";
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(632, 24);
            this.dialogSectionHeader3.TabIndex = 624;
            this.dialogSectionHeader3.Title = "Warning";
            // 
            // frmAddRetagMerge
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(632, 600);
            this.Controls.Add(this.pnlBasicDetails);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.WizardFinish;
            this.Name = "frmAddRetagMerge";
            this.SaveText = "Continue";
            this.Text = "Tag Replacement";
            this.Theme = ValraLin.Data.Enums.Theme.Sheep;
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.pnlData.ClientArea.ResumeLayout(false);
            this.pnlData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddProductionType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPolled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddColour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPedGrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPedRegister)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPedPrefix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPedHbn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPedPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPedName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSetOnDam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddAssurance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSprayNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddSex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSire)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddBreed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBirthDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMTag)).EndInit();
            this.pnlHeaders.ClientArea.ResumeLayout(false);
            this.pnlHeaders.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Docked at the top under the Warning header and 120 high. Its text comes from the form's
        /// resource file under the key lnkTagWarning.Value.
        /// </summary>
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkTagWarning;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.Misc.UltraPanel pnlData;
        private Infragistics.Win.Misc.UltraLabel ultraLabel63;
        private Infragistics.Win.Misc.UltraLabel lblSex;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel lblHerd;
        private Infragistics.Win.Misc.UltraLabel lblDam;
        private Infragistics.Win.Misc.UltraLabel lblDateOfBirth;
        private Infragistics.Win.Misc.UltraLabel lblEartag;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.Misc.UltraLabel lblSire;
        private Infragistics.Win.Misc.UltraLabel lblSheepStatus;
        private Infragistics.Win.Misc.UltraLabel lblBreed;
        private ValraLin.Controls.Labels.DataDisplayLabel ddlSire;
        private ValraLin.Controls.Labels.DataDisplayLabel ddlFlock;
        private ValraLin.Controls.Labels.DataDisplayLabel ddlManagementGroup;
        private ValraLin.Controls.Labels.DataDisplayLabel ddlBreed;
        private ValraLin.Controls.Labels.DataDisplayLabel ddlSheepType;
        private ValraLin.Controls.Labels.DataDisplayLabel ddlDam;
        private ValraLin.Controls.Labels.DataDisplayLabel ddlMTag;
        private ValraLin.Controls.Labels.DataDisplayLabel ddlSex;
        private ValraLin.Controls.Labels.DataDisplayLabel ddlSprayNumber;
        private ValraLin.Controls.Labels.DataDisplayLabel ddlBirthDate;
        /// <summary>
        /// lblRed and lblGreen only paint the two column backgrounds. lblRed is docked left at 344
        /// wide and lblGreen fills the rest. The caption labels reuse lblRed's colour, (255, 240,
        /// 240).
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel lblRed;
        private Infragistics.Win.Misc.UltraLabel lblGreen;
        private Infragistics.Win.Misc.UltraButton btnCopyAll;
        private Infragistics.Win.Misc.UltraButton btnCopySire;
        private Infragistics.Win.Misc.UltraButton btnCopyDam;
        private Infragistics.Win.Misc.UltraButton btnCopyBreed;
        private Infragistics.Win.Misc.UltraButton btnCopyFlock;
        private Infragistics.Win.Misc.UltraButton btnCopySex;
        private Infragistics.Win.Misc.UltraButton btnCopySheepType;
        private Infragistics.Win.Misc.UltraButton btnCopyBirthDate;
        private Infragistics.Win.Misc.UltraButton btnCopyMGroup;
        private Infragistics.Win.Misc.UltraButton btnCopySprayNumber;
        private Infragistics.Win.Misc.UltraButton btnCopyMTag;
        /// <summary>
        /// A 1-pixel divider docked left between the two columns. lblCentreHeaders draws the same
        /// line through the header row.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel lblCentre;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSprayNumber;
        private ValraLin.Controls.DropDowns.IntDropDown ddSex;
        private Controls.EartagTextEditor txtSire;
        private Controls.EartagTextEditor txtDam;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddBreed;
        private SheepTypeItems.SheepTypeDropDown ddSheepType;
        private ValraLin.Controls.Editors.DateEditor dtpBirthDate;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtMTag;
        /// <summary>
        /// Holds the Old Tag and New Tag section headers, which are split at x 344 like the columns
        /// below.
        /// </summary>
        private Infragistics.Win.Misc.UltraPanel pnlHeaders;
        private Common.Sheep.FlockItems.FlockDropDown ddFlock;
        private ManagementGroupItems.ManagementGroupDropDown ddManagementGroup;
        private Common.Sheep.EartagItems.EartagLabel ddlOriginalEartag;
        /// <summary>
        /// Shows the new animal's tag and id. Nothing in the form writes to it after the
        /// constructor, and Copy All leaves it alone.
        /// </summary>
        private Common.Sheep.EartagItems.EartagLabel ddlEartag;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        /// <summary>
        /// Despite its name, this label carries the Colour: caption of the row at y 520.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel lblBottomGap;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private ValraLin.Controls.Labels.DataDisplayLabel ddlProductionType;
        private ValraLin.Controls.Labels.DataDisplayLabel ddlPolled;
        private ValraLin.Controls.Labels.DataDisplayLabel ddlPedGrade;
        private ValraLin.Controls.Labels.DataDisplayLabel ddlPedPrefix;
        private ValraLin.Controls.Labels.DataDisplayLabel ddlPedPercent;
        private ValraLin.Controls.Labels.DataDisplayLabel ddlPedHbn;
        private ValraLin.Controls.Labels.DataDisplayLabel ddlColour;
        private ValraLin.Controls.Labels.DataDisplayLabel ddlAssurance;
        private ValraLin.Controls.Labels.DataDisplayLabel ddlPedRegister;
        private ValraLin.Controls.Labels.DataDisplayLabel ddlSetOnDam;
        private ValraLin.Controls.Labels.DataDisplayLabel ddlPedName;
        private Infragistics.Win.Misc.UltraButton btnCopyProductionType;
        private Infragistics.Win.Misc.UltraButton btnCopyPolled;
        private Infragistics.Win.Misc.UltraButton btnCopyColour;
        private Infragistics.Win.Misc.UltraButton btnCopyPedigreePercentage;
        private Infragistics.Win.Misc.UltraButton btnCopyPedigreeGrade;
        private Infragistics.Win.Misc.UltraButton btnCopyPedigreeRegister;
        private Infragistics.Win.Misc.UltraButton btnCopyPedigreeNumber;
        private Infragistics.Win.Misc.UltraButton btnCopyPedigreeName;
        private Infragistics.Win.Misc.UltraButton btnCopyPedigreePrefix;
        private Infragistics.Win.Misc.UltraButton btnCopySetOnDam;
        private Infragistics.Win.Misc.UltraButton btnCopyAssurance;
        private ValraLin.Controls.DropDowns.IntDropDown ddAssurance;
        private Controls.EartagTextEditor txtSetOnDam;
        private ValraLin.Controls.DropDowns.IntDropDown ddPolled;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddColour;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddPedGrade;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddPedRegister;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddPedPrefix;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPedHbn;
        private ValraLin.Controls.NumberEditors.NumberEditor numPedPercent;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPedName;
        private ValraLin.Controls.DropDowns.IntDropDown ddProductionType;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        /// <summary>
        /// A 16 by 16 Honeydew square at (576, 584). Its bottom edge sits at 600, level with the
        /// bottom of the 576-high column backgrounds that start at y 24.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        /// <summary>
        /// A 1-pixel blue divider docked left inside pnlHeaders at x 344. It lines up with
        /// lblCentre in the data area below.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel lblCentreHeaders;
    }
}
