/*
 * Loads a retainment record and its partner record in the background, fills the controls once
 * loading completes, checks input for tag or quantity mode, and writes the shared event fields to
 * both records over one database connection. OnLoadData resolves whichever record the constructor
 * did not supply and loads the tag bundle. OnLoadDataComplete then sets the layout, fills the
 * eartag panel and builds the label appearances before filling fields, so the before-and-after
 * counts can recalculate. The tagStorage field is read by layout, validation and saving, and only
 * the mode button changes it after construction. Each field check is shared between Validation and
 * that control's Validating event.
 */
#region Using
using Db = RalveLia.Data.Db;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ValraLin;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Validation;
using RalveLia.Common;
using RalveLia.Common.Images.Other;
using RalveLia.Data;
using RalveLia.Data.Contacts.Enums;
using RalveLia.Data.Sheep;
using RalveLia.Data.Sheep.Enums;
using RalveLia.Sheep.EartagItems;
#endregion

namespace RalveLia.Sheep.RetainItems
{
    /// <summary>
    /// Edits a retainment together with its paired RetainmentDummy, either by individual ear tags
    /// or by quantity, as chosen by tagStorage.
    /// </summary>
    public class frmEditRetainment : EditTabForm
    {
        #region Fields

        /// <summary>
        /// Row key handed to pnlEartags.HighlightRow once loading completes. It is null when either
        /// one-argument constructor is used.
        /// </summary>
        readonly string highlight;
        /// <summary>
        /// Shared by the four count labels. CalculateFrom and CalculateTo switch each label between
        /// this and negative.
        /// </summary>
        private Infragistics.Win.Appearance positive;
        private Infragistics.Win.Appearance negative;

        /// <summary>
        /// 0 means tag mode and 1 means quantity mode. It is seeded from the record passed to the
        /// constructor, changed only by btnChangeMode, and saved onto both records.
        /// </summary>
        private int tagStorage;

        #endregion

        #region Constructor

        /// <summary>
        /// Overload with no row to highlight.
        /// </summary>
        public frmEditRetainment(Retainment retainment): this(retainment, null) {  }
        /// <summary>
        /// Starts from the retainment, and its partner is loaded in OnLoadData. highlight is passed
        /// on to the eartag panel to mark a row.
        /// </summary>
        public frmEditRetainment(Retainment retainment, string highlight)
        {
            InitializeComponent();
            this.highlight = highlight;
            SetHeader("View/Edit Retainment");
            tbcTabs.Tabs["Basic"].Text = "Retainment";
            // Partner stays null here until OnLoadData fills it in.
            Retainment = retainment;
            // The mode comes from the record passed in, so the form opens in the mode that record
            // was saved in.
            tagStorage = retainment.TagStorage;
        }

        public frmEditRetainment(RetainmentDummy dummy) : this(dummy, null) {  }
        /// <summary>
        /// Starts from the dummy, and the retainment is loaded through its PartnerId in OnLoadData.
        /// </summary>
        public frmEditRetainment(RetainmentDummy dummy, string highlight)
        {
            InitializeComponent();
            this.highlight = highlight;
            SetHeader("View/Edit Retainment");
            tbcTabs.Tabs["Basic"].Text = "Retainment";
            // Retainment stays null until OnLoadData loads it through this dummy's PartnerId.
            Partner = dummy;
            tagStorage = dummy.TagStorage;
        }


        #endregion

        #region Properties

        /// <summary>
        /// Save and OnLoadDataComplete read both properties without null checks, so they rely on
        /// OnLoadData having filled both.
        /// </summary>
        public Retainment Retainment { get; private set; }
        public RetainmentDummy Partner { get; private set; }

        /// <summary>
        /// Shows the source type's head count in the chosen flock and holding, before and after
        /// removing numQty. Example: 12 before with 5 retained gives 7 after, and 15 retained gives
        /// -3, shown with the red appearance. Nothing happens until flock, location and source type
        /// are all chosen, so the labels keep their last values.
        /// </summary>
        private void CalculateFrom()
        {
            if(ddFlock.Empty || ddLocation.Empty || ddFromQty.Empty) return;
            int before = FlockFactory.CountSheepType(ddFromQty.TypeId, ddFlock.FlockId, ddLocation.HoldingId);
            lblFromBefore.Text = before.ToString();
            // numQty is used whatever the mode. In tag mode pnlQty is hidden, but these labels
            // still update whenever flock or location changes.
            lblFromAfter.Text = (before - numQty.AsInteger).ToString();
            lblFromBefore.Appearance = before < 0 ? negative : positive;
            // The after label is tested by the sign of its text, which matches the number, since
            // an int's string starts with a minus only when it is negative.
            lblFromAfter.Appearance = lblFromAfter.Text.StartsWith("-") ? negative : positive;
        }

        /// <summary>
        /// Works like CalculateFrom for the target type but adds numQty: 4 before with 5 retained
        /// gives 9 after.
        /// </summary>
        private void CalculateTo()
        {
            if(ddFlock.Empty || ddLocation.Empty || ddToQty.Empty) return;
            int before = FlockFactory.CountSheepType(ddToQty.TypeId, ddFlock.FlockId, ddLocation.HoldingId);
            lblToBefore.Text = before.ToString();
            // Adding means the after value exceeds the before value whenever numQty is positive.
            lblToAfter.Text = (before + numQty.AsInteger).ToString();
            lblToBefore.Appearance = before < 0 ? negative : positive;
            lblToAfter.Appearance = lblToAfter.Text.StartsWith("-") ? negative : positive;
        }

        #endregion

        #region Overrides of BaseDialogForm

        protected override bool Validation()
        {
            // Each field check also clears its own error first, so the same checks can run again
            // from the controls' Validating events without stacking messages.
            ClearAllErrors();

            // All seven checks run every time, so every error is listed at once. The checks for
            // the inactive mode add nothing because each of them tests tagStorage first. Location
            // and flock are checked in both modes.
            Location_Validation();
            Flock_Validation();
            FromTags_Validation();
            ToTags_Validation();
            FromQty_Validation();
            Qty_Validation();
            ToQty_Validation();
            
            // The eartag panel's own checks apply only in tag mode.
            if(tagStorage == 0)
                AddErrorRange(-1, pnlEartags.Validation());

            return CheckAllValidation();
        }

        protected override void Save()
        {
            Status = "Preparing Save";

            // In tag mode the quantity is the number of animals in the eartag panel and the types
            // come from the tag dropdowns. In quantity mode all three come from the quantity
            // panel. Both records get the same quantity.
            int _qty = tagStorage == 0 ? pnlEartags.TotalAnimals : numQty.AsInteger;
            int _from = tagStorage == 0 ? ddFromTags.TypeId : ddFromQty.TypeId;
            int _to = tagStorage == 0 ? ddToTags.TypeId : ddToQty.TypeId;

            // Chained assignments keep the shared event fields identical on both records.
            Partner.FlockId = Retainment.FlockId = ddFlock.FlockId;
            Partner.EventDate = Retainment.EventDate = dtpRetain.Value;
            Partner.Holding = Retainment.Holding = ddLocation.HoldingId;
            Partner.Breed = Retainment.Breed = ddBreed.Text;
            Partner.EventLocation = Retainment.EventLocation = ddLocation.LocationId;
            Partner.TagStorage = Retainment.TagStorage = tagStorage;
            // Example: converting 5 animals from type 3 to type 7 stores Retainment with
            // SheepTypeId 7, OriginalType 3 and Qty 5, and Partner with SheepTypeId 3, ChangedTo 7
            // and Qty 5.
            Retainment.SheepTypeId = _to;
            Retainment.Qty = _qty;
            Retainment.OriginalType = _from;
            // Notes are written only to Retainment. The partner's notes are not set by this
            // method.
            Retainment.Notes = pnlNotes.Notes;

            // The partner record holds the change the other way round. Its own type is the source
            // type and ChangedTo holds the target, while Retainment holds the target type and
            // keeps the source in OriginalType.
            Partner.SheepTypeId = _from;
            Partner.Qty = _qty;
            Partner.ChangedTo = _to;

            // Both records and the animal changes go through one connection. Commit is reached
            // only after Retainment, Partner and the eartag panel have all saved, so a failure in
            // any of them skips it.
            using (PhsConnection cn = Db.Farm.Connection.DbConnection)
            {
                cn.Open(true);
                Status = "Updating Retainment";
                Retainment.Update();
                Partner.Update();

                Status = "Updating Animals";
                // The panel writes its animal changes under Retainment's GroupId, the same group
                // the tags were loaded from, and reports progress through ProgressSet.
                pnlEartags.Save(Retainment.GroupId, ProgressSet);
                cn.Commit();
            }
        }

        /// <summary>
        /// Loads data for the edit form.
        /// </summary>
        protected override void OnLoadData(DoWorkEventArgs e)
        {
            base.OnLoadData(e);
            Status = "Loading Retainment";
            // The constructor supplies exactly one of the pair. The retainment is resolved first
            // because the partner lookup needs Retainment.EventId. When the form is built from a
            // dummy, the retainment is found through Partner.PartnerId.
            Retainment = Retainment ?? RetainmentFactory.Load(Partner.PartnerId);
            Partner = Partner ?? RetainmentDummyFactory.LoadPartner(Retainment.EventId);
            // Tags are loaded with the retainment's stored TagStorage. At this point it equals the
            // form's tagStorage, which only the mode button changes afterwards.
            e.Result = TagBundleFactory.Load(Retainment.GroupId, Retainment.TagStorage, true);
        }

        /// <summary>
        /// Loads data and initialises form after the data is loaded
        /// </summary>
        protected override void OnLoadDataComplete(RunWorkerCompletedEventArgs e)
        {
            base.OnLoadDataComplete(e);
            // Layout is set from tagStorage before the panel is filled, so the Identification tab
            // and the right type panel are correct from the start.
            RefreshEditorLayout();
            pnlEartags.Preparation(5, 0);
            // The panel gets a one-item event list holding only Retainment, together with the tag
            // bundle that OnLoadData passed through e.Result.
            pnlEartags.Populate(new List<Event> { Retainment }, (TagBundle)e.Result);
            // ddFromTags is given its type only further down. The later ddToTags assignment
            // re-applies the panel mode through ddToTags_ValueChanged, using the target type.
            pnlEartags.ChangeMode(EartagPanelDataMode.SheepType, ddFromTags.SelectedSheepType());
            // highlight may be null here when a one-argument constructor was used.
            pnlEartags.HighlightRow(highlight);

            picArrow.Image = RalveLia.Common.Images.Other.Manager.ArrowDownGreen31x64;
            // Both appearances must exist before the fields below are filled, because those
            // assignments raise ValueChanged, which runs CalculateFrom and CalculateTo and assigns
            // these appearances to the labels.
            positive = new Infragistics.Win.Appearance {BackColor = System.Drawing.Color.White, ForeColor = System.Drawing.Color.Black, TextHAlign = Infragistics.Win.HAlign.Center};
            negative = new Infragistics.Win.Appearance {BackColor = System.Drawing.Color.Red, ForeColor = System.Drawing.Color.White, TextHAlign = Infragistics.Win.HAlign.Center};
            // All four labels start with the plain look until a count is calculated.
            lblFromBefore.Appearance = positive;
            lblToBefore.Appearance = positive;
            lblFromAfter.Appearance = positive;
            lblToAfter.Appearance = positive;

            // Flock and location are set before the type dropdowns and numQty. When those later
            // assignments trigger CalculateFrom and CalculateTo, both selections are already
            // present, so the counts are filled in rather than skipped.
            ddFlock.FlockId = Retainment.FlockId;
            dtpRetain.Value = Retainment.EventDate;
            ddLocation.LocationId = Retainment.EventLocation;
            ddBreed.Text = Retainment.Breed;

            ddFromTags.TypeId = Retainment.OriginalType;
            ddToTags.TypeId = Retainment.SheepTypeId;
            ddFromQty.TypeId = Retainment.OriginalType;
            ddToQty.TypeId = Retainment.SheepTypeId;
            // numQty is filled even in tag mode, where Save ignores it and uses the panel's animal
            // count instead.
            numQty.Value = Retainment.Qty;
            pnlNotes.Notes = Retainment.Notes;

            btnChangeMode.LoadImages(RalveLia.Common.Images.Size24x24.Normal.TabControl, RalveLia.Common.Images.Size24x24.Hot.TabControl);
            btnChangeMode.Visible = true; // needed to have the images load

            Status = string.Empty;
            // Focus starts on the date editor.
            ActiveControl = dtpRetain;
        }

        protected override void OnDispose(bool disposing)
        {
            base.OnDispose(disposing);
            // The appearances are created only in OnLoadDataComplete, so they are null if the form
            // is disposed before loading finishes.
            positive?.Dispose();
            negative?.Dispose();
        }

        #endregion

        #region Instance Methods

        /// <summary>
        /// Called at load and after every mode switch. It only toggles visibility and leaves
        /// control values alone.
        /// </summary>
        private void RefreshEditorLayout()
        {
            // Only values 0 and 1 show a panel. The designer starts both panels hidden.
            pnlTypes.Visible = tagStorage == 0;
            pnlQty.Visible = tagStorage == 1;

            // The Identification tab holds pnlEartags, so hiding it hides the eartag panel in
            // quantity mode.
            tbcTabs.Tabs["Identification"].Visible = tagStorage == 0;
        }

        #endregion

        #region Event Handlers

        #region Mode Button

        /// <summary>
        /// A tagStorage value other than 0 or 1 matches neither branch, so the button then does
        /// nothing.
        /// </summary>
        private void btnChangeMode_Click(object sender, EventArgs e)
        {
            // Cancelling either prompt leaves the mode as it was. A mode change stays on the form
            // until Save writes it to both records.
            if (tagStorage == 1)
            {
                if(PhsMessageDialog.Show("Change Mode", "Are you sure you want to switch to tag mode?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
                tagStorage = 0;
                RefreshEditorLayout();
            }
            else if (tagStorage == 0)
            {
                // The warning about removing tags is added only when the panel holds animals.
                string extra = pnlEartags.TotalAnimals == 0 ? string.Empty : "<br/><br/>Please note all tags will be removed from this event";
                if (PhsMessageDialog.Show("Change Mode", $"Are you sure you want to switch to quantity mode?{extra}", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
                // Tags are cleared when leaving tag mode, and nothing in this form repopulates
                // them if the user switches back.
                pnlEartags.ClearTags();
                tagStorage = 1;
                RefreshEditorLayout();
            }
        }

        #endregion

        #region Calculation

        /// <summary>
        /// Flock and location feed both counts, so both sides are recalculated.
        /// </summary>
        private void ddFlock_ValueChanged(object sender, EventArgs e)
        {
            CalculateFrom();
            CalculateTo();
        }

        private void ddLocation_ValueChanged(object sender, EventArgs e)
        {
            CalculateFrom();
            CalculateTo();
        }

        private void ddToTags_ValueChanged(object sender, EventArgs e)
        {
            // The eartag panel's sheep-type mode follows the target type.
            pnlEartags.ChangeMode(EartagPanelDataMode.SheepType, ddToTags.SelectedSheepType());
        }

        /// <summary>
        /// Each quantity-mode type dropdown affects only its own side.
        /// </summary>
        private void ddFromQty_ValueChanged(object sender, EventArgs e)
        {
            CalculateFrom();
        }

        private void ddToQty_ValueChanged(object sender, EventArgs e)
        {
            CalculateTo();
        }

        /// <summary>
        /// The quantity changes both after values. For example, with 12 and 4 before, raising
        /// numQty from 5 to 6 changes the after values from 7 and 9 to 6 and 10.
        /// </summary>
        private void numQty_ValueChanged(object sender, EventArgs e)
        {
            CalculateFrom();
            CalculateTo();
        }

        #endregion

        #region Validation

        /// <summary>
        /// Each Validating handler re-runs the same check that Validation uses, so an error shows
        /// as soon as the user leaves that field.
        /// </summary>
        private void ddLocation_Validating(object sender, CancelEventArgs e)
        {
            Location_Validation();
        }

        private void Location_Validation()
        {
            // Every error here uses key -1, the same key Validation passes to AddErrorRange for
            // the eartag panel's errors.
            ClearError(-1, ddLocation);

            if (ddLocation.Empty)
                AddError(-1, ValidationMessage.MissingSelect("Location"), ddLocation, lblLocation);
        }

        private void ddFlock_Validating(object sender, CancelEventArgs e)
        {
            Flock_Validation();
        }

        private void Flock_Validation()
        {
            ClearError(-1, ddFlock);

            // The error is attached to lblSheepType, which the designer captions "Flock:".
            if (ddFlock.Empty)
                AddError(-1, ValidationMessage.MissingSelect("Flock"), ddFlock, lblSheepType);
        }

        private void ddFromTags_Validating(object sender, CancelEventArgs e)
        {
            FromTags_Validation();
        }

        private void FromTags_Validation()
        {
            ClearError(-1, ddFromTags);

            // In quantity mode this only clears any earlier error and adds none.
            if (tagStorage == 0 && ddFromTags.Empty)
                AddError(-1, ValidationMessage.MissingSelect("Type from"), ddFromTags, lblFromTags);
        }

        private void ddToTags_Validating(object sender, CancelEventArgs e)
        {
            ToTags_Validation();
        }

        private void ToTags_Validation()
        {
            ClearError(-1, ddToTags);

            // The same-type check runs only when a target type is chosen.
            if (tagStorage == 0 && ddToTags.Empty)
                AddError(-1, ValidationMessage.MissingSelect("Type to"), ddToTags, lblToTags);
            else if (tagStorage == 0 && ddFromTags.TypeId == ddToTags.TypeId)
                AddError(-1, new ValidationItem("Cannot retain to same type"), ddToTags, lblToTags);
        }

        private void ddFromQty_Validating(object sender, CancelEventArgs e)
        {
            FromQty_Validation();
        }

        private void FromQty_Validation()
        {
            ClearError(-1, ddFromQty);

            // Quantity-mode errors are anchored to lblFlock, which the designer captions "Sheep
            // Type" in pnlQty.
            if (tagStorage == 1 && ddFromQty.Empty)
                AddError(-1, ValidationMessage.MissingSelect("Sheep type converted from"), ddFromQty, lblFlock);
        }

        private void numQty_Validating(object sender, CancelEventArgs e)
        {
            Qty_Validation();
        }

        private void Qty_Validation()
        {
            ClearError(-1, numQty);

            if (tagStorage == 1)
            {
                // Zero counts as missing, the same as an empty field.
                if (numQty.Empty() || numQty.AsInteger == 0)
                    AddError(-1, ValidationMessage.MissingSelect("Number of sheep retained"), numQty, lblFlock);
            }
        }

        private void ddToQty_Validating(object sender, CancelEventArgs e)
        {
            ToQty_Validation();
        }

        private void ToQty_Validation()
        {
            ClearError(-1, ddToQty);

            // Like the other quantity checks, this adds nothing in tag mode, so switching modes
            // and re-validating drops stale errors.
            if (tagStorage == 1 && ddToQty.Empty)
                AddError(-1, ValidationMessage.MissingSelect("Sheep type converted to"), ddToQty, lblFlock);
        }

        #endregion

        #region Keyboard navigation

        /// <summary>
        /// KeyUp from the dropdowns, the date editor and numQty is routed here and handed to
        /// NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

        #endregion

        #endregion

        #region Designer

        /// <summary>
        /// Container for designer components, released in Dispose below when it exists.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// pnlQty holds the quantity-mode controls and the before-and-after labels, while pnlTypes
        /// holds the tag-mode type dropdowns.
        /// </summary>
        private Infragistics.Win.Misc.UltraPanel pnlQty;
        private RalveLia.Sheep.SheepTypeItems.SheepTypeDropDown ddFromQty;
        private ValraLin.Controls.NumberEditors.NumberEditor numQty;
        private Infragistics.Win.Misc.UltraLabel lblSheepType;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picArrow;
        private RalveLia.Sheep.SheepTypeItems.SheepTypeDropDown ddToQty;
        private Infragistics.Win.Misc.UltraLabel lblToAfter;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel lblFromAfter;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel lblToBefore;
        private Infragistics.Win.Misc.UltraLabel lblFromBefore;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddBreed;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private RalveLia.Common.Sheep.FlockItems.FlockDropDown ddFlock;
        private Infragistics.Win.Misc.UltraLabel lblFlock;
        private ValraLin.Controls.Editors.DateEditor dtpRetain;
        private Infragistics.Win.Misc.UltraLabel lblSaleDate;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private RalveLia.Contacts.LocationItems.LocationPrompt lblLocation;
        private RalveLia.Contacts.LocationItems.LocationDropDown ddLocation;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private RalveLia.Sheep.EartagItems.EartagPanel pnlEartags;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private Infragistics.Win.Misc.UltraPanel ultraPanel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private ValraLin.Panels.NotesSingle pnlNotes;
        private Infragistics.Win.Misc.UltraPanel pnlTypes;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader6;
        private RalveLia.Sheep.SheepTypeItems.SheepTypeDropDown ddFromTags;
        private RalveLia.Sheep.SheepTypeItems.SheepTypeDropDown ddToTags;
        private Infragistics.Win.Misc.UltraLabel lblToTags;
        private Infragistics.Win.Misc.UltraLabel lblFromTags;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private ValraLin.Controls.Buttons.ImageButton btnChangeMode;

        /// <summary>
        /// Releases the designer container. The two label appearances are released separately in
        /// OnDispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. pnlQty, pnlTypes and btnChangeMode start hidden, and
        /// RefreshEditorLayout and OnLoadDataComplete make them visible as needed. The
        /// Identification tab is added here with the eartag panel docked to fill it.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Change Between Quantity Mode and Tag Mode", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlEartags = new RalveLia.Sheep.EartagItems.EartagPanel();
            this.pnlQty = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.ddFromQty = new RalveLia.Sheep.SheepTypeItems.SheepTypeDropDown();
            this.numQty = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.lblFlock = new Infragistics.Win.Misc.UltraLabel();
            this.picArrow = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ddToQty = new RalveLia.Sheep.SheepTypeItems.SheepTypeDropDown();
            this.lblToAfter = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblFromAfter = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblToBefore = new Infragistics.Win.Misc.UltraLabel();
            this.lblFromBefore = new Infragistics.Win.Misc.UltraLabel();
            this.ddBreed = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ddFlock = new RalveLia.Common.Sheep.FlockItems.FlockDropDown();
            this.lblSheepType = new Infragistics.Win.Misc.UltraLabel();
            this.dtpRetain = new ValraLin.Controls.Editors.DateEditor();
            this.lblSaleDate = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.lblLocation = new RalveLia.Contacts.LocationItems.LocationPrompt();
            this.ddLocation = new RalveLia.Contacts.LocationItems.LocationDropDown();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.pnlTypes = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
            this.ddFromTags = new RalveLia.Sheep.SheepTypeItems.SheepTypeDropDown();
            this.ddToTags = new RalveLia.Sheep.SheepTypeItems.SheepTypeDropDown();
            this.lblToTags = new Infragistics.Win.Misc.UltraLabel();
            this.lblFromTags = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
            this.pnlNotes = new ValraLin.Panels.NotesSingle();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.btnChangeMode = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
            this.tbcTabs.SuspendLayout();
            this.pnlNavButtons.ClientArea.SuspendLayout();
            this.pnlNavButtons.SuspendLayout();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.pnlQty.ClientArea.SuspendLayout();
            this.pnlQty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddBreed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpRetain)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            this.pnlTypes.ClientArea.SuspendLayout();
            this.pnlTypes.SuspendLayout();
            this.ultraPanel4.ClientArea.SuspendLayout();
            this.ultraPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(746, 387);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ultraPanel4);
            this.ultraTabPageControl1.Controls.Add(this.ultraPanel3);
            this.ultraTabPageControl1.Size = new System.Drawing.Size(746, 387);
            // 
            // tbcTabs
            // 
            this.tbcTabs.Controls.Add(this.ultraTabPageControl3);
            this.tbcTabs.Size = new System.Drawing.Size(750, 414);
            this.tbcTabs.TabPageMargins.ForceSerialization = true;
            ultraTab1.Key = "Identification";
            ultraTab1.TabPage = this.ultraTabPageControl3;
            ultraTab1.Text = "Identification";
            this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1});
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl3, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabSharedControlsPage1, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl1, 0);
            // 
            // pnlNavButtons
            // 
            this.pnlNavButtons.Location = new System.Drawing.Point(560, 0);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // pnlButtons
            // 
            this.pnlButtons.ClientArea.Controls.Add(this.btnChangeMode);
            this.pnlButtons.Size = new System.Drawing.Size(750, 48);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.pnlEartags);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(746, 387);
            // 
            // pnlEartags
            // 
            this.pnlEartags.BackColor = System.Drawing.Color.White;
            this.pnlEartags.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlEartags.Font = new System.Drawing.Font("Arial", 10F);
            this.pnlEartags.Location = new System.Drawing.Point(0, 0);
            this.pnlEartags.Name = "pnlEartags";
            this.pnlEartags.Size = new System.Drawing.Size(746, 387);
            this.pnlEartags.TabIndex = 680;
            this.pnlEartags.TopLine = false;
            // 
            // pnlQty
            // 
            this.pnlQty.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlQty.ClientArea.Controls.Add(this.ddFromQty);
            this.pnlQty.ClientArea.Controls.Add(this.numQty);
            this.pnlQty.ClientArea.Controls.Add(this.lblFlock);
            this.pnlQty.ClientArea.Controls.Add(this.picArrow);
            this.pnlQty.ClientArea.Controls.Add(this.ddToQty);
            this.pnlQty.ClientArea.Controls.Add(this.lblToAfter);
            this.pnlQty.ClientArea.Controls.Add(this.ultraLabel2);
            this.pnlQty.ClientArea.Controls.Add(this.lblFromAfter);
            this.pnlQty.ClientArea.Controls.Add(this.ultraLabel3);
            this.pnlQty.ClientArea.Controls.Add(this.lblToBefore);
            this.pnlQty.ClientArea.Controls.Add(this.lblFromBefore);
            this.pnlQty.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlQty.Location = new System.Drawing.Point(0, 136);
            this.pnlQty.Name = "pnlQty";
            this.pnlQty.Size = new System.Drawing.Size(374, 168);
            this.pnlQty.TabIndex = 2;
            this.pnlQty.Visible = false;
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(374, 24);
            this.dialogSectionHeader1.TabIndex = 657;
            this.dialogSectionHeader1.Title = "Retainment";
            // 
            // ddFromQty
            // 
            this.ddFromQty.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddFromQty.Location = new System.Drawing.Point(96, 56);
            this.ddFromQty.Name = "ddFromQty";
            this.ddFromQty.Size = new System.Drawing.Size(176, 23);
            this.ddFromQty.StyleSetName = "Custom";
            this.ddFromQty.TabIndex = 1;
            this.ddFromQty.ValueChanged += new System.EventHandler(this.ddFromQty_ValueChanged);
            this.ddFromQty.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddFromQty.Validating += new System.ComponentModel.CancelEventHandler(this.ddFromQty_Validating);
            // 
            // numQty
            // 
            appearance1.TextHAlignAsString = "Center";
            this.numQty.Appearance = appearance1;
            this.numQty.AutoSize = false;
            this.numQty.Location = new System.Drawing.Point(148, 88);
            this.numQty.Name = "numQty";
            this.numQty.Size = new System.Drawing.Size(72, 23);
            this.numQty.TabIndex = 2;
            this.numQty.ValueChanged += new System.EventHandler(this.numQty_ValueChanged);
            this.numQty.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.numQty.Validating += new System.ComponentModel.CancelEventHandler(this.numQty_Validating);
            // 
            // lblFlock
            // 
            this.lblFlock.Location = new System.Drawing.Point(96, 32);
            this.lblFlock.Name = "lblFlock";
            this.lblFlock.Size = new System.Drawing.Size(176, 23);
            this.lblFlock.StyleSetName = "CentreLabel";
            this.lblFlock.TabIndex = 588;
            this.lblFlock.Text = "Sheep Type";
            // 
            // picArrow
            // 
            this.picArrow.BorderShadowColor = System.Drawing.Color.Empty;
            this.picArrow.Location = new System.Drawing.Point(168, 72);
            this.picArrow.Name = "picArrow";
            this.picArrow.Size = new System.Drawing.Size(31, 64);
            this.picArrow.StyleSetName = "Borderless";
            this.picArrow.TabIndex = 596;
            // 
            // ddToQty
            // 
            this.ddToQty.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddToQty.Location = new System.Drawing.Point(96, 136);
            this.ddToQty.Name = "ddToQty";
            this.ddToQty.Size = new System.Drawing.Size(176, 23);
            this.ddToQty.StyleSetName = "Custom";
            this.ddToQty.TabIndex = 3;
            this.ddToQty.ValueChanged += new System.EventHandler(this.ddToQty_ValueChanged);
            this.ddToQty.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddToQty.Validating += new System.ComponentModel.CancelEventHandler(this.ddToQty_Validating);
            // 
            // lblToAfter
            // 
            this.lblToAfter.Location = new System.Drawing.Point(280, 136);
            this.lblToAfter.Name = "lblToAfter";
            this.lblToAfter.Size = new System.Drawing.Size(80, 23);
            this.lblToAfter.StyleSetName = "DataDisplayLabelCentre";
            this.lblToAfter.TabIndex = 595;
            this.lblToAfter.Text = "-";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(80, 23);
            this.ultraLabel2.StyleSetName = "CentreLabel";
            this.ultraLabel2.TabIndex = 589;
            this.ultraLabel2.Text = "Before";
            // 
            // lblFromAfter
            // 
            this.lblFromAfter.Location = new System.Drawing.Point(280, 56);
            this.lblFromAfter.Name = "lblFromAfter";
            this.lblFromAfter.Size = new System.Drawing.Size(80, 23);
            this.lblFromAfter.StyleSetName = "DataDisplayLabelCustom";
            this.lblFromAfter.TabIndex = 594;
            this.lblFromAfter.Text = "-";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(280, 32);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(80, 23);
            this.ultraLabel3.StyleSetName = "CentreLabel";
            this.ultraLabel3.TabIndex = 590;
            this.ultraLabel3.Text = "After";
            // 
            // lblToBefore
            // 
            this.lblToBefore.Location = new System.Drawing.Point(8, 136);
            this.lblToBefore.Name = "lblToBefore";
            this.lblToBefore.Size = new System.Drawing.Size(80, 23);
            this.lblToBefore.StyleSetName = "DataDisplayLabelCentre";
            this.lblToBefore.TabIndex = 593;
            this.lblToBefore.Text = "-";
            // 
            // lblFromBefore
            // 
            this.lblFromBefore.Location = new System.Drawing.Point(8, 56);
            this.lblFromBefore.Name = "lblFromBefore";
            this.lblFromBefore.Size = new System.Drawing.Size(80, 23);
            this.lblFromBefore.StyleSetName = "DataDisplayLabelCustom";
            this.lblFromBefore.TabIndex = 592;
            this.lblFromBefore.Text = "-";
            // 
            // ddBreed
            // 
            this.ddBreed.AutoSize = false;
            this.ddBreed.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnFocus;
            this.ddBreed.Key = "RalveLia.Sheep.Breed";
            this.ddBreed.Location = new System.Drawing.Point(128, 80);
            this.ddBreed.MaxLength = 20;
            this.ddBreed.Name = "ddBreed";
            this.ddBreed.Size = new System.Drawing.Size(200, 23);
            this.ddBreed.TabIndex = 4;
            this.ddBreed.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(8, 80);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel7.StyleSetName = "OptionalLabel";
            this.ultraLabel7.TabIndex = 648;
            this.ultraLabel7.Text = "Breed:";
            // 
            // ddFlock
            // 
            this.ddFlock.Location = new System.Drawing.Point(128, 56);
            this.ddFlock.Name = "ddFlock";
            this.ddFlock.NullText = null;
            this.ddFlock.Size = new System.Drawing.Size(200, 23);
            this.ddFlock.TabIndex = 3;
            this.ddFlock.ValueChanged += new System.EventHandler(this.ddFlock_ValueChanged);
            this.ddFlock.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddFlock.Validating += new System.ComponentModel.CancelEventHandler(this.ddFlock_Validating);
            // 
            // lblSheepType
            // 
            this.lblSheepType.Location = new System.Drawing.Point(0, 56);
            this.lblSheepType.Name = "lblSheepType";
            this.lblSheepType.Size = new System.Drawing.Size(120, 23);
            this.lblSheepType.StyleSetName = "MandatoryLabel";
            this.lblSheepType.TabIndex = 644;
            this.lblSheepType.Text = "Flock:";
            // 
            // dtpRetain
            // 
            this.dtpRetain.AllowNull = false;
            this.dtpRetain.AutoSize = false;
            this.dtpRetain.DateButtons.Add(dateButton1);
            this.dtpRetain.Location = new System.Drawing.Point(128, 8);
            this.dtpRetain.Name = "dtpRetain";
            this.dtpRetain.NonAutoSizeHeight = 21;
            this.dtpRetain.Size = new System.Drawing.Size(200, 23);
            this.dtpRetain.TabIndex = 1;
            this.dtpRetain.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblSaleDate
            // 
            this.lblSaleDate.Location = new System.Drawing.Point(0, 8);
            this.lblSaleDate.Name = "lblSaleDate";
            this.lblSaleDate.Size = new System.Drawing.Size(120, 23);
            this.lblSaleDate.StyleSetName = "MandatoryLabel";
            this.lblSaleDate.TabIndex = 587;
            this.lblSaleDate.Text = "Change Date:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(374, 24);
            this.hdrPedigree.TabIndex = 655;
            this.hdrPedigree.Title = "Event details";
            this.hdrPedigree.TopLine = false;
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.lblLocation);
            this.ultraPanel2.ClientArea.Controls.Add(this.ddLocation);
            this.ultraPanel2.ClientArea.Controls.Add(this.ddBreed);
            this.ultraPanel2.ClientArea.Controls.Add(this.dtpRetain);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel7);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblSaleDate);
            this.ultraPanel2.ClientArea.Controls.Add(this.ddFlock);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblSheepType);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(374, 112);
            this.ultraPanel2.TabIndex = 1;
            // 
            // lblLocation
            // 
            this.lblLocation.Location = new System.Drawing.Point(8, 32);
            this.lblLocation.LocationDropDown = this.ddLocation;
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(112, 23);
            this.lblLocation.StyleSetName = "MandatoryLabel";
            this.lblLocation.TabIndex = 666;
            this.lblLocation.Text = "Location:";
            // 
            // ddLocation
            // 
            this.ddLocation.FilterCategory = LocationFilterCategory.Holdings;
            this.ddLocation.Location = new System.Drawing.Point(128, 32);
            this.ddLocation.Name = "ddLocation";
            this.ddLocation.Size = new System.Drawing.Size(232, 23);
            this.ddLocation.TabIndex = 2;
            this.ddLocation.ValueChanged += new System.EventHandler(this.ddLocation_ValueChanged);
            this.ddLocation.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddLocation.Validating += new System.ComponentModel.CancelEventHandler(this.ddLocation_Validating);
            // 
            // ultraPanel3
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.pnlTypes);
            this.ultraPanel3.ClientArea.Controls.Add(this.pnlQty);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraPanel2);
            this.ultraPanel3.ClientArea.Controls.Add(this.hdrPedigree);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(374, 387);
            this.ultraPanel3.TabIndex = 657;
            // 
            // pnlTypes
            // 
            this.pnlTypes.ClientArea.Controls.Add(this.dialogSectionHeader6);
            this.pnlTypes.ClientArea.Controls.Add(this.ddFromTags);
            this.pnlTypes.ClientArea.Controls.Add(this.ddToTags);
            this.pnlTypes.ClientArea.Controls.Add(this.lblToTags);
            this.pnlTypes.ClientArea.Controls.Add(this.lblFromTags);
            this.pnlTypes.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTypes.Location = new System.Drawing.Point(0, 304);
            this.pnlTypes.Name = "pnlTypes";
            this.pnlTypes.Size = new System.Drawing.Size(374, 88);
            this.pnlTypes.TabIndex = 657;
            this.pnlTypes.Visible = false;
            // 
            // dialogSectionHeader6
            // 
            this.dialogSectionHeader6.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader6.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader6.Name = "dialogSectionHeader6";
            this.dialogSectionHeader6.Size = new System.Drawing.Size(374, 24);
            this.dialogSectionHeader6.TabIndex = 667;
            this.dialogSectionHeader6.Title = "Retainment";
            // 
            // ddFromTags
            // 
            this.ddFromTags.Location = new System.Drawing.Point(128, 32);
            this.ddFromTags.Name = "ddFromTags";
            this.ddFromTags.Size = new System.Drawing.Size(200, 23);
            this.ddFromTags.TabIndex = 1;
            this.ddFromTags.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddFromTags.Validating += new System.ComponentModel.CancelEventHandler(this.ddFromTags_Validating);
            // 
            // ddToTags
            // 
            this.ddToTags.Location = new System.Drawing.Point(128, 56);
            this.ddToTags.Name = "ddToTags";
            this.ddToTags.Size = new System.Drawing.Size(200, 23);
            this.ddToTags.TabIndex = 2;
            this.ddToTags.ValueChanged += new System.EventHandler(this.ddToTags_ValueChanged);
            this.ddToTags.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddToTags.Validating += new System.ComponentModel.CancelEventHandler(this.ddToTags_Validating);
            // 
            // lblToTags
            // 
            this.lblToTags.Location = new System.Drawing.Point(0, 56);
            this.lblToTags.Name = "lblToTags";
            this.lblToTags.Size = new System.Drawing.Size(120, 23);
            this.lblToTags.StyleSetName = "MandatoryLabel";
            this.lblToTags.TabIndex = 587;
            this.lblToTags.Text = "Type To:";
            // 
            // lblFromTags
            // 
            this.lblFromTags.Location = new System.Drawing.Point(0, 32);
            this.lblFromTags.Name = "lblFromTags";
            this.lblFromTags.Size = new System.Drawing.Size(120, 23);
            this.lblFromTags.StyleSetName = "MandatoryLabel";
            this.lblFromTags.TabIndex = 587;
            this.lblFromTags.Text = "Type From:";
            // 
            // ultraPanel4
            // 
            this.ultraPanel4.ClientArea.Controls.Add(this.pnlNotes);
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraPanel4.Location = new System.Drawing.Point(374, 0);
            this.ultraPanel4.Name = "ultraPanel4";
            this.ultraPanel4.Size = new System.Drawing.Size(374, 387);
            this.ultraPanel4.TabIndex = 658;
            // 
            // pnlNotes
            // 
            this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNotes.Location = new System.Drawing.Point(1, 0);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(373, 387);
            this.pnlNotes.TabIndex = 664;
            this.pnlNotes.TopVisible = false;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(1, 387);
            this.ultraLabel1.StyleSetName = "CustomControlDivider";
            this.ultraLabel1.TabIndex = 663;
            // 
            // btnChangeMode
            // 
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnChangeMode.Appearance = appearance2;
            this.btnChangeMode.ImageSize = new System.Drawing.Size(24, 24);
            this.btnChangeMode.Location = new System.Drawing.Point(8, 8);
            this.btnChangeMode.Name = "btnChangeMode";
            this.btnChangeMode.Size = new System.Drawing.Size(32, 32);
            this.btnChangeMode.StyleSetName = "SettingsButtonDark";
            this.btnChangeMode.TabIndex = 675;
            this.btnChangeMode.TabStop = false;
            ultraToolTipInfo1.ToolTipText = "Change Between Quantity Mode and Tag Mode";
            this.ToolTipController.SetUltraToolTip(this.btnChangeMode, ultraToolTipInfo1);
            this.btnChangeMode.Visible = false;
            this.btnChangeMode.Click += new System.EventHandler(this.btnChangeMode_Click);
            // 
            // frmEditRetainment
            // 
            this.AutoLoadData = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(750, 510);
            this.Motif = BaseDialog.MotifType.Standard;
            this.Name = "frmEditRetainment";
            this.Text = "View/Edit Retainment";
            this.Theme = ValraLin.Data.Enums.Theme.Default;
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
            this.tbcTabs.ResumeLayout(false);
            this.pnlNavButtons.ClientArea.ResumeLayout(false);
            this.pnlNavButtons.ResumeLayout(false);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.pnlQty.ClientArea.ResumeLayout(false);
            this.pnlQty.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddBreed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpRetain)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            this.pnlTypes.ClientArea.ResumeLayout(false);
            this.pnlTypes.ResumeLayout(false);
            this.ultraPanel4.ClientArea.ResumeLayout(false);
            this.ultraPanel4.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
