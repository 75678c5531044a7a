/*
 * Loads one stored tag-replacement record into editors, lets the user change it, checks the input
 * for the chosen mode and writes it back together with its tag links. The constructor copies the
 * record into the controls and keeps a snapshot in preChangeData, and ddMode_ValueChanged decides
 * which single-tag panel, quantity box and Eartags tab are visible. On save, OnSaveClick may run a
 * merge check and leave its result in mergeData before handing over to base.OnSaveClick. Save
 * copies the controls back into Replacement and picks the tag source by mode. On one connection it
 * then updates the record, undoes the old links from the snapshot, creates new ones with mergeData
 * and commits.
 */
using ValraLin.Validation;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Common.Sheep.FlockItems;
using RalveLia.Sheep.SheepTypeItems;
using ValraLin;
using RalveLia.Contacts.LocationItems;
using ValraLin.Data;

namespace RalveLia.Sheep.RetagItems
{
    /// <summary>
    /// This dialog edits one stored tag replacement. The single-tag modes use separate editors, and
    /// the other modes use the multi-line lists on the Eartags tab. A save may undo the event's tag
    /// links and create them again.
    /// </summary>
    public class frmEditRetag : ValraLin.Forms.EditTabForm
    {
        #region Private Variables

        /// <summary>
        /// Set once in the constructor from the mode, ids and tag strings of the loaded record.
        /// Save later assigns new strings and a new mode to Replacement, which does not change the
        /// values copied here, so this keeps the pre-edit state for the whole life of the dialog.
        /// </summary>
        private readonly Data.Sheep.RetagData preChangeData;
        /// <summary>
        /// This is set by the merge check in OnSaveClick and read by Save when the links are
        /// re-created.
        /// </summary>
        private Data.Sheep.RetagMergeData mergeData;
        
        #endregion

        #region Designer Variables

        private IContainer components;
        private Infragistics.Win.Misc.UltraLabel lblQty;
        private ValraLin.Controls.NumberEditors.NumberEditor numQty;
        private Infragistics.Win.Misc.UltraLabel lblSheepType;
        private SheepTypeDropDown ddSheepType;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddBreed;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private FlockDropDown ddFlock;
        private Infragistics.Win.Misc.UltraLabel lblFlock;
        private ValraLin.Controls.Editors.DateEditor dtpTagReplacement;
        private Infragistics.Win.Misc.UltraLabel lblSaleDate;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.Misc.UltraPanel pnlTags;
        private Infragistics.Win.Misc.UltraPanel pnlReplacement;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtReplacementTags;
        private ValraLin.Controls.DialogSectionHeader hdrReplacementCount;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraPanel pnlOriginals;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtOriginalTags;
        private ValraLin.Controls.DialogSectionHeader hdrOriginalCount;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader6;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private LocationPrompt lblLocation;
        private LocationDropDown ddLocation;
        private Infragistics.Win.Misc.UltraPanel pnlLeft;
        private RalveLia.Sheep.Controls.EventNotesPanel pnlNotes;
        private Infragistics.Win.Misc.UltraPanel pnlQty;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
        private Infragistics.Win.Misc.UltraLabel lblMode;
        /// <summary>
        /// Every reader casts this integer value to RetagMode, so the list filled in the
        /// constructor must hold RetagMode values. Its ValueChanged handler controls which mode
        /// panels are shown.
        /// </summary>
        private ValraLin.Controls.DropDowns.IntDropDown ddMode;
        /// <summary>
        /// Placed at the same position as ddMode, so it takes the drop-down's place when the
        /// constructor hides ddMode for multi-tag events with a quantity above one.
        /// </summary>
        private ValraLin.Controls.Labels.DataDisplayLabel lblModeFreeText;
        private Infragistics.Win.Misc.UltraPanel pnlReplaceUnknown;
        private ValraLin.Controls.Labels.DataDisplayLabel dataDisplayLabel1;
        private RalveLia.Common.Sheep.EartagItems.EartagEditor txtUnknownReplacement;
        private Infragistics.Win.Misc.UltraLabel lblUnknownReplacement;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader11;
        private Infragistics.Win.Misc.UltraPanel pnlReplaceSame;
        private RalveLia.Common.Sheep.EartagItems.EartagEditor txtSameEartag;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader9;
        private Infragistics.Win.Misc.UltraLabel lblSameEartag;
        private Infragistics.Win.Misc.UltraPanel pnlReplaceNew;
        private RalveLia.Common.Sheep.EartagItems.EartagEditor txtNewReplacement;
        private RalveLia.Common.Sheep.EartagItems.EartagEditor txtNewOriginal;
        private Infragistics.Win.Misc.UltraLabel lblNewReplacement;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader10;
        private Infragistics.Win.Misc.UltraLabel lblNewOriginal;

        #endregion

        /// <summary>
        /// Takes the record to edit. Nothing is written back to it until Save runs.
        /// </summary>
        public frmEditRetag(Data.Sheep.Retag replacement)
        {
            // Must come first, because every control used below is created there and its event
            // handlers are attached there.
            InitializeComponent();
            // Replacement is a get-only property, so this constructor is the only place it can be
            // set. Save writes into this same object and stores it.
            Replacement = replacement;
            // This snapshot is taken before any edits. Save undoes the old tag links from it, and
            // the validators and OnSaveClick compare the new values against it.
            preChangeData = new Data.Sheep.RetagData
                {
                    Mode = replacement.RetagMode,
                    EventId = replacement.EventId,
                    GroupId = replacement.GroupId,
                    OriginalTags = replacement.OriginalTags,
                    ReplacementTags = replacement.ReplacementTags
                };

            SetHeader("View/Edit Tag Replacement");

            // Tabs are looked up by key. The same "Basic" key is selected again at the end of the
            // constructor, so the dialog opens on this tab.
            tbcTabs.Tabs["Basic"].Text = "Tag Replacement";
            // The list of modes must be filled before ddMode.Value is set below.
            ddMode.Populate(Data.Sheep.Enums.RetagModeHelper.ValuePairs(false, true));
            // The controls are filled from the record here, and Save reads them back field by
            // field. Holding has no control of its own; Save takes it from ddLocation.HoldingId.
            ddFlock.FlockId = replacement.FlockId;
            dtpTagReplacement.Value = replacement.EventDate;
            ddSheepType.TypeId = replacement.SheepTypeId;
            ddLocation.LocationId = replacement.EventLocation;
            numQty.Value = replacement.Qty;
            ddBreed.Text = replacement.Breed;
            ddMode.Value = (int) replacement.RetagMode;
            pnlNotes.EventNotes = replacement.Notes;
            pnlNotes.RegisterNotes = replacement.RegisterNote;

            // Each single-tag editor is filled from the stored tags, so the entered tag stays in
            // place when the user switches between single-tag modes. Replace_Unknown stores no
            // real original tag, so only the replacement is carried over.
            switch (replacement.RetagMode)
            {
                // Replace_New fills all four single-tag editors. The old tag also goes into the
                // Replace_Same editor and the new tag into the Replace_Unknown editor, so either
                // one is already filled if the user switches mode. The multi-line lists stay
                // empty.
                case Data.Sheep.Enums.RetagMode.Replace_New:
                    txtNewOriginal.Eartag = Replacement.OriginalTags;
                    txtNewReplacement.Eartag = Replacement.ReplacementTags;
                    txtSameEartag.Eartag = Replacement.OriginalTags;
                    txtUnknownReplacement.Eartag = Replacement.ReplacementTags;
                    break;

                // In Replace_Same the stored original and replacement are the same tag, so
                // OriginalTags fills both the old-tag and same-tag editors. txtNewReplacement is
                // left empty, so switching to Replace_New needs the new tag to be typed in.
                case Data.Sheep.Enums.RetagMode.Replace_Same:
                    txtNewOriginal.Eartag = Replacement.OriginalTags;
                    txtSameEartag.Eartag = Replacement.OriginalTags;
                    txtUnknownReplacement.Eartag = Replacement.ReplacementTags;
                    break;

                // The replacement tag is copied into every editor that holds a tag that is
                // actually on the sheep, which includes the same-tag editor. txtNewOriginal stays
                // empty.
                case Data.Sheep.Enums.RetagMode.Replace_Unknown:
                    txtNewReplacement.Eartag = Replacement.ReplacementTags;
                    txtSameEartag.Eartag = Replacement.ReplacementTags;                    
                    txtUnknownReplacement.Eartag = Replacement.ReplacementTags;
                    break;

                default:
                    // Setting Text here raises TextChanged, whose handlers are attached in
                    // InitializeComponent, so the line-count headers already show the loaded
                    // counts when the dialog opens.
                    txtOriginalTags.Text = Replacement.OriginalTags;
                    txtReplacementTags.Text = Replacement.ReplacementTags;
                    break;
            }

            // A MultipleTag list with no line break holds just one tag. It is copied into the
            // single-tag editors as well, so switching to a single-tag mode keeps it.
            if (replacement.RetagMode == Data.Sheep.Enums.RetagMode.MultipleTag)
            {
                // Example: an OriginalTags value of "UK123" has no line break and is copied.
                // "UK123" followed by Environment.NewLine and "UK456" has one and is left only in
                // the multi-line list.
                if (replacement.OriginalTags.IndexOf(Environment.NewLine, StringComparison.OrdinalIgnoreCase) == -1)
                {
                    txtNewOriginal.Eartag = Replacement.OriginalTags;
                    txtSameEartag.Eartag = Replacement.OriginalTags;
                }

                if (replacement.ReplacementTags.IndexOf(Environment.NewLine, StringComparison.OrdinalIgnoreCase) == -1)
                {
                    txtNewReplacement.Eartag = Replacement.ReplacementTags;
                    txtUnknownReplacement.Eartag = Replacement.ReplacementTags;
                }
            }

            // A multi-tag event with more than one replacement can't be switched to a single-tag
            // mode, so the mode list is swapped for a "Free Text" label. ddMode still holds
            // MultipleTag, which Save writes back.
            if (Replacement.RetagMode == Data.Sheep.Enums.RetagMode.MultipleTag && Replacement.Qty > 1)
            {
                ddMode.Visible = false;
                lblModeFreeText.Visible = true;
            }

            tbcTabs.SelectedTab = tbcTabs.Tabs["Basic"];
            // The date editor gets focus first. Its designer setting AllowNull = false means it
            // always holds a date.
            ActiveControl = dtpTagReplacement;
        }

        #region Overrides

        /// <summary>
        /// The record being edited. The constructor reads it, and Save writes the edited values
        /// into it before calling Update.
        /// </summary>
        public Data.Sheep.Retag Replacement { get; }

        /// <summary>
        /// Every field check runs on each save. The per-mode checks return early when their mode
        /// isn't selected, so calling all of them is harmless.
        /// </summary>
        protected override bool Validation()
        {
            // Removes every error left from an earlier save attempt before the checks below add
            // new ones. Each check also clears its own control first, so the result depends only
            // on the current values.
            ClearAllErrors();
            Location_Validation();
            Flock_Validation();
            SheepType_Validation();
            Mode_Validation();
            Qty_Validating();
            NewOriginal_Validation();
            NewReplacement_Validation();
            SameEartag_Validation();
            UnknownReplacement_Validation();

            // The multi-line lists have no Validating handler of their own, so they are checked
            // only here and only for MultipleTag.
            if (ddMode.Value == (int)Data.Sheep.Enums.RetagMode.MultipleTag && txtOriginalTags.Empty())
            {
                // These errors are added with no control or label attached, unlike the field
                // checks, which mark the control they belong to.
                AddError(-1,ValidationMessage.MissingEnter("Original tags"));
            }

            if (ddMode.Value == (int)Data.Sheep.Enums.RetagMode.MultipleTag && txtReplacementTags.Empty())
            {
                AddError(-1, ValidationMessage.MissingEnter("Replacement tags"));
            }

            return CheckAllValidation();
        }

        protected override void Save()
        {
            // Status is updated before each stage, so the step in progress is shown if something
            // fails.
            Status = "Preparing Save";
            Replacement.FlockId = ddFlock.FlockId;
            Replacement.EventDate = dtpTagReplacement.Value;
            Replacement.SheepTypeId = ddSheepType.TypeId;
            Replacement.Holding = ddLocation.HoldingId;
            Replacement.Qty = numQty.AsInteger;
            Replacement.Breed = ddBreed.Text;
            Replacement.EventLocation = ddLocation.LocationId;
            // This cast decides both the switch below and whether the relinking block runs.
            Replacement.RetagMode = (Data.Sheep.Enums.RetagMode)ddMode.Value;
            Replacement.Notes = pnlNotes.EventNotes;
            Replacement.RegisterNote = pnlNotes.RegisterNotes;

            // Single-tag modes always save a quantity of 1, overriding the value read from numQty
            // above. Only the remaining modes take the quantity and the multi-line lists.
            switch (Replacement.RetagMode)
            {
                case Data.Sheep.Enums.RetagMode.Replace_New:
                    Replacement.Qty = 1;
                    Replacement.OriginalTags = txtNewOriginal.Eartag;
                    Replacement.ReplacementTags = txtNewReplacement.Eartag;
                    break;

                case Data.Sheep.Enums.RetagMode.Replace_Same:
                    Replacement.Qty = 1;
                    // In Replace_Same mode one tag is saved as both the original and the
                    // replacement.
                    Replacement.OriginalTags = txtSameEartag.Eartag;
                    Replacement.ReplacementTags = txtSameEartag.Eartag;
                    break;

                case Data.Sheep.Enums.RetagMode.Replace_Unknown:
                    Replacement.Qty = 1;
                    // In this mode the original tag is stored as the literal text "Unknown".
                    Replacement.OriginalTags = "Unknown";
                    // Reads the editor's Text property, while the other single-tag modes read
                    // Eartag.
                    Replacement.ReplacementTags = txtUnknownReplacement.Text;
                    break;

                default:
                    Replacement.Qty = numQty.AsInteger;
                    Replacement.OriginalTags = txtOriginalTags.Text;
                    Replacement.ReplacementTags = txtReplacementTags.Text;
                    break;
            }

            // The update, undo and re-create all use this one connection, and Commit comes last.
            // If any step throws, Commit is never reached.
            using (var phsConnection = Data.Db.Farm.Connection.DbConnection)
            {
                phsConnection.Open(true);

                Status = "Updating Tag Replacement";
                // The record is updated first, and the relinking runs on the same open connection.
                // The relinking block is skipped only when the mode is MultipleTag both before and
                // after the edit. For example, MultipleTag to Replace_New enters it, while
                // MultipleTag to MultipleTag does not. Inside it, Undo and Create run only when
                // HasChanged reports that the new mode or tags differ from the snapshot.
                Replacement.Update();

                // if changed AND is a tag replacement basic type operation (is change back)
                if (Replacement.RetagMode != Data.Sheep.Enums.RetagMode.MultipleTag || 
                    preChangeData.Mode != Data.Sheep.Enums.RetagMode.MultipleTag)
                {
                    // Do undo and recreate
                    if (preChangeData.HasChanged(Replacement.RetagMode, Replacement.OriginalTags, Replacement.ReplacementTags))
                    {
                        // The links built from the pre-edit snapshot are undone before new ones
                        // are created from the edited values. Create must come after Undo, since
                        // both can touch the same tags.
                        Data.Sheep.RetagManagement.Undo(preChangeData);

                        // re-write with stored merge actions
                        Data.Sheep.RetagManagement.Create(new Data.Sheep.RetagData
                        {
                            Mode = Replacement.RetagMode,
                            EventId = Replacement.EventId,
                            GroupId = Replacement.GroupId,
                            OriginalTags = Replacement.OriginalTags,
                            ReplacementTags = Replacement.ReplacementTags
                        }, mergeData);
                    }
                }

                // When the relinking block is skipped, this commit stores only the Update above.
                phsConnection.Commit();
            }
        }

        /// <summary>
        /// Save only happens through base.OnSaveClick. The Cannot_change and Merge results return
        /// without calling it, so nothing is stored and the dialog stays open. Replacement still
        /// holds the loaded mode here, because Save copies ddMode into it later.
        /// </summary>
        protected override void OnSaveClick(EventArgs e)
        {
            // No merge check runs when the event is MultipleTag before and after the edit. Save
            // skips the relinking in that case too.
            if ((Data.Sheep.Enums.RetagMode)ddMode.Value == Data.Sheep.Enums.RetagMode.MultipleTag && 
                preChangeData.Mode == Data.Sheep.Enums.RetagMode.MultipleTag)
            {
                // base.OnSaveClick is called with no merge check, and mergeData keeps whatever
                // value it had before.
                base.OnSaveClick(e);
                return;
            }

            // If both lists match the loaded values, ignoring case, the merge check is skipped.
            if (txtOriginalTags.Text.Equals(preChangeData.OriginalTags, StringComparison.OrdinalIgnoreCase) &&
                txtReplacementTags.Text.Equals(preChangeData.ReplacementTags, StringComparison.OrdinalIgnoreCase))
            {
                // Only the multi-line list texts are compared here. The single-tag editors are not
                // read by this check or by MergeCheck.
                base.OnSaveClick(e);
                return;
            }

            // The result is kept in mergeData for Save to pass to Create. If no merge check has
            // run in this dialog, mergeData is still null at that point.
            mergeData = RetagMergeChecker.MergeCheck(txtOriginalTags.Text, txtReplacementTags.Text);
            // NoInstruction and Overwrite go on to save. Any RetagMergeAction not listed here
            // matches no case and also falls through without saving, like Cannot_change and Merge.
            switch (mergeData.MergeAction)
            {
                case Data.Sheep.RetagMergeAction.NoInstruction:
                    base.OnSaveClick(e);
                    break;

                case Data.Sheep.RetagMergeAction.Cannot_change:
                    break;

                case Data.Sheep.RetagMergeAction.Overwrite:
                    base.OnSaveClick(e);
                    break;

                case Data.Sheep.RetagMergeAction.Merge:
                    break;
            }
        }

        /// <summary>
        /// The designer starts every mode panel hidden, and this handler is what shows them. Only
        /// one panel is shown per mode. The Eartags tab and the quantity show only for modes other
        /// than the three single-tag ones.
        /// </summary>
        private void ddMode_ValueChanged(object sender, EventArgs e)
        {
            // The default branch covers MultipleTag and any other value not matched by the three
            // single-tag cases, including the designer's starting value of 0 if it is none of
            // them.
            var mode = (Data.Sheep.Enums.RetagMode) ddMode.Value;
            switch (mode)
            {
                case Data.Sheep.Enums.RetagMode.Replace_New:
                    // "Tags" is the key of the Eartags tab created hidden in InitializeComponent.
                    // This handler is the only code here that changes its visibility.
                    tbcTabs.Tabs["Tags"].Visible = false;
                    pnlQty.Visible = false;
                    pnlReplaceNew.Visible = true;
                    pnlReplaceSame.Visible = false;
                    pnlReplaceUnknown.Visible = false;
                    break;

                case Data.Sheep.Enums.RetagMode.Replace_Same:
                    tbcTabs.Tabs["Tags"].Visible = false;
                    pnlQty.Visible = false;
                    pnlReplaceNew.Visible = false;
                    pnlReplaceSame.Visible = true;
                    pnlReplaceUnknown.Visible = false;
                    break;

                case Data.Sheep.Enums.RetagMode.Replace_Unknown:
                    tbcTabs.Tabs["Tags"].Visible = false;
                    pnlQty.Visible = false;
                    pnlReplaceNew.Visible = false;
                    pnlReplaceSame.Visible = false;
                    pnlReplaceUnknown.Visible = true;
                    break;

                default:
                    tbcTabs.Tabs["Tags"].Visible = true;
                    pnlQty.Visible = true;
                    pnlReplaceNew.Visible = false;
                    pnlReplaceSame.Visible = false;
                    pnlReplaceUnknown.Visible = false;
                    break;
            }
        }

        #endregion

        #region Control Events

        /// <summary>
        /// Runs on every keystroke and whenever the constructor sets Text.
        /// </summary>
        private void txtOriginalTags_TextChanged(object sender, EventArgs e)
        {
            // Editing the list clears any earlier error on it, and the header count is refreshed
            // on every change.
            ClearError(-1, txtOriginalTags);

            // Blank lines are not counted. For example, "A\r\n\r\nB\r\n" splits into "A", "", "B",
            // "" and shows "2 Lines". Only Environment.NewLine separates lines.
            var lineCount = txtOriginalTags.Text.Split(new[] { Environment.NewLine }, StringSplitOptions.None).Count(item => item != string.Empty);
            // The designer title "0 Entries" is replaced by "N Lines" the first time the text
            // changes.
            hdrOriginalCount.Title = (lineCount) + " Lines";
        }

        /// <summary>
        /// Works the same way as the original-tags handler, but for the replacement list and its
        /// header.
        /// </summary>
        private void txtReplacementTags_TextChanged(object sender, EventArgs e)
        {
            ClearError(-1, txtReplacementTags);

            var lineCount = txtReplacementTags.Text.Split(new[] { Environment.NewLine }, StringSplitOptions.None).Count(item => item != string.Empty);
            hdrReplacementCount.Title = (lineCount) + " Lines";
        }

        /// <summary>
        /// These handlers repeat the Validation() checks when focus leaves a control, so errors
        /// show before Save is clicked.
        /// </summary>
        private void ddLocation_Validating(object sender, CancelEventArgs e)
        {
            // None of these handlers sets e.Cancel, so focus can still leave the control when a
            // check adds an error.
            Location_Validation();
        }

        private void ddFlock_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Flock_Validation();
        }

        private void ddSheepType_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            SheepType_Validation();
        }

        private void ddMode_Validating(object sender, CancelEventArgs e)
        {
            Mode_Validation();
        }

        private void numQty_Validating(object sender, CancelEventArgs e)
        {
            Qty_Validating();
        }

        private void txtNewOriginal_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            NewOriginal_Validation();
        }

        private void txtNewReplacement_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            NewReplacement_Validation();
        }

        private void txtSameEartag_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            SameEartag_Validation();
        }

        private void txtUnknownReplacement_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            UnknownReplacement_Validation();
        }
        #endregion

        #region Validations

        private void Location_Validation()
        {
            // Clears this control's earlier error first, so a corrected value removes its message
            // on the next check.
            ClearError(-1, ddLocation);
            if (ddLocation.Empty)
            {
                AddError(-1, ValidationMessage.MissingSelect("Location"), ddLocation, lblLocation);
            }
        }

        private void Flock_Validation()
        {
            ClearError(-1, ddFlock);
            if (ddFlock.Empty)
            {
                AddError(-1, ValidationMessage.MissingSelect("Flock"), ddFlock, lblFlock);
            }
        }

        private void SheepType_Validation()
        {
            ClearError(-1, ddSheepType);
            if (ddSheepType.Empty)
            {
                AddError(-1, ValidationMessage.MissingSelect("Sheep type"), ddSheepType, lblSheepType);
            }
        }

        private void Mode_Validation()
        {
            ClearError(-1, ddMode);
            // Empty is reported by the drop-down itself. The mode-specific checks below read
            // ddMode.Value whether or not this one passes.
            if (ddMode.Empty)
            {
                AddError(-1, ValidationMessage.MissingSelect("Mode"), ddMode, lblMode);
            }
        }

        /// <summary>
        /// Quantity is checked only in MultipleTag mode. A value of zero counts as missing.
        /// </summary>
        private void Qty_Validating()
        {
            ClearError(-1, numQty);
            var mode = (Data.Sheep.Enums.RetagMode)ddMode.Value;
            if (mode != Data.Sheep.Enums.RetagMode.MultipleTag)
            {
                return;
            }

            // Example: in MultipleTag mode a quantity of 0 adds a "Quantity" error. In single-tag
            // modes this line is never reached, and Save stores 1 anyway.
            if (numQty.AsInteger == 0)
            {
                AddError(-1, ValidationMessage.MissingEnter("Quantity"), numQty, lblQty);
            }
        }

        /// <summary>
        /// Only runs its checks in Replace_New. It first runs the editor's own checks. It then
        /// skips the lookup for an empty editor or for the tag loaded with the record, and
        /// otherwise searches for an earlier Replace_New retag of the entered tag.
        /// </summary>
        private void NewOriginal_Validation()
        {
            ClearError(-1, txtNewOriginal);
            var mode = (Data.Sheep.Enums.RetagMode)ddMode.Value;
            if (mode != Data.Sheep.Enums.RetagMode.Replace_New)
            {
                return;
            }

            // check base item first.
            AddErrorRange(-1, txtNewOriginal.Validation(), txtNewOriginal, lblNewOriginal);

            // is different.
            if (txtNewOriginal.Empty || preChangeData.OriginalTags.Equals(txtNewOriginal.Eartag, StringComparison.OrdinalIgnoreCase))
            {
                // Example: a stored original of "uk123" and a typed "UK123" count as the same tag
                // here, so the event's own original tag is never looked up.
                return;
            }

            // this is a different tag, see was it used.
            var eartag = Data.Sheep.RetagFactory.FindReplaceNewTagFromOriginal(txtNewOriginal.Eartag);
            // A null result means no earlier Replace_New retag was found for this tag, so there is
            // nothing to report.
            if (eartag == null)
            {
                return;
            }

            // already been used.
            var item = new ValidationItem(txtNewOriginal.Eartag + " was retagged to " + eartag);
            // The message names both tags, for example "UK123 was retagged to UK456", and is shown
            // on the old-tag editor and its label.
            AddError(-1, item, txtNewOriginal, lblNewOriginal);
        }

        private void NewReplacement_Validation()
        {
            ClearError(-1, txtNewReplacement);
            var mode = (Data.Sheep.Enums.RetagMode)ddMode.Value;
            if (mode != Data.Sheep.Enums.RetagMode.Replace_New)
            {
                return;
            }
            AddErrorRange(-1, txtNewReplacement.Validation(), txtNewReplacement, lblNewReplacement);
            // This is an ordinal, case-sensitive comparison, and the error is shown on the old-tag
            // editor.
            if (!txtNewReplacement.Empty && txtNewReplacement.Eartag.Equals(txtNewOriginal.Eartag))
            {
                // is still original, return error.
                var item = new ValidationItem("Old and new eartags are the same");
                // This error is placed on txtNewOriginal, and NewOriginal_Validation calls
                // ClearError on that editor. For that reason Validation() runs
                // NewOriginal_Validation before this method. When focus leaves the old-tag editor
                // alone, only NewOriginal_Validation runs, and this message stays cleared until
                // the new-tag editor is checked again.
                AddError(-1, item, txtNewOriginal, lblNewOriginal);
            }
        }

        /// <summary>
        /// Only the editor's own checks apply here. There is no conflict lookup like the one in
        /// Replace_New.
        /// </summary>
        private void SameEartag_Validation()
        {
            ClearError(-1, txtSameEartag);
            var mode = (Data.Sheep.Enums.RetagMode) ddMode.Value;
            if (mode != Data.Sheep.Enums.RetagMode.Replace_Same)
            {
                return;
            }
            // Adds whatever the editor's own Validation returns. InitializeComponent sets its
            // BlankSeverity to Error.
            AddErrorRange(-1, txtSameEartag.Validation(), txtSameEartag, lblSameEartag);
        }

        private void UnknownReplacement_Validation()
        {
            ClearError(-1, txtUnknownReplacement);
            var mode = (Data.Sheep.Enums.RetagMode)ddMode.Value;
            if (mode != Data.Sheep.Enums.RetagMode.Replace_Unknown)
            {
                return;
            }
            // Only the new tag is checked, because the old tag is fixed as "Unknown" on save and
            // is shown as a read-only label in this panel.
            AddErrorRange(-1, txtUnknownReplacement.Validation(), txtUnknownReplacement, lblUnknownReplacement);
        }
        #endregion

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            // Attached to the KeyUp event of the date, drop-down, number and single-tag editors.
            // It is not attached to the multi-line lists, which take Return as a new line.
            NavigateControl(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. The controls are released by
            // base.Dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates and lays out the controls and attaches the event handlers used above. The
        /// Eartags tab, the quantity panel and the three mode panels all start hidden. The mode
        /// panels are docked to the top of pnlLeft, so hidden ones take up no space and the visible
        /// one sits right under the event details. ddMode starts at 0 until the constructor
        /// populates it and sets its value.
        /// </summary>
        private void InitializeComponent()
        {
            var ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            var appearance1 = new Infragistics.Win.Appearance();
            var dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            pnlTags = new Infragistics.Win.Misc.UltraPanel();
            pnlReplacement = new Infragistics.Win.Misc.UltraPanel();
            txtReplacementTags = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            hdrReplacementCount = new ValraLin.Controls.DialogSectionHeader();
            dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            pnlOriginals = new Infragistics.Win.Misc.UltraPanel();
            txtOriginalTags = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            hdrOriginalCount = new ValraLin.Controls.DialogSectionHeader();
            dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
            lblQty = new Infragistics.Win.Misc.UltraLabel();
            numQty = new ValraLin.Controls.NumberEditors.NumberEditor();
            lblSheepType = new Infragistics.Win.Misc.UltraLabel();
            ddSheepType = new SheepTypeDropDown();
            ddBreed = new ValraLin.Controls.DropDowns.MemoryDropDown();
            ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            ddFlock = new FlockDropDown();
            lblFlock = new Infragistics.Win.Misc.UltraLabel();
            dtpTagReplacement = new ValraLin.Controls.Editors.DateEditor();
            lblSaleDate = new Infragistics.Win.Misc.UltraLabel();
            hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            lblModeFreeText = new ValraLin.Controls.Labels.DataDisplayLabel();
            ddMode = new ValraLin.Controls.DropDowns.IntDropDown();
            lblMode = new Infragistics.Win.Misc.UltraLabel();
            lblLocation = new LocationPrompt();
            ddLocation = new LocationDropDown();
            pnlLeft = new Infragistics.Win.Misc.UltraPanel();
            pnlQty = new Infragistics.Win.Misc.UltraPanel();
            dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
            pnlNotes = new RalveLia.Sheep.Controls.EventNotesPanel();
            pnlReplaceUnknown = new Infragistics.Win.Misc.UltraPanel();
            dataDisplayLabel1 = new ValraLin.Controls.Labels.DataDisplayLabel();
            txtUnknownReplacement = new RalveLia.Common.Sheep.EartagItems.EartagEditor();
            lblUnknownReplacement = new Infragistics.Win.Misc.UltraLabel();
            ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            dialogSectionHeader11 = new ValraLin.Controls.DialogSectionHeader();
            pnlReplaceSame = new Infragistics.Win.Misc.UltraPanel();
            txtSameEartag = new RalveLia.Common.Sheep.EartagItems.EartagEditor();
            dialogSectionHeader9 = new ValraLin.Controls.DialogSectionHeader();
            lblSameEartag = new Infragistics.Win.Misc.UltraLabel();
            pnlReplaceNew = new Infragistics.Win.Misc.UltraPanel();
            txtNewReplacement = new RalveLia.Common.Sheep.EartagItems.EartagEditor();
            txtNewOriginal = new RalveLia.Common.Sheep.EartagItems.EartagEditor();
            lblNewReplacement = new Infragistics.Win.Misc.UltraLabel();
            dialogSectionHeader10 = new ValraLin.Controls.DialogSectionHeader();
            lblNewOriginal = new Infragistics.Win.Misc.UltraLabel();
            ultraTabPageControl1.SuspendLayout();
            ((ISupportInitialize)tbcTabs).BeginInit();
            tbcTabs.SuspendLayout();
            pnlNavButtons.ClientArea.SuspendLayout();
            pnlNavButtons.SuspendLayout();
            pnlButtons.ClientArea.SuspendLayout();
            pnlButtons.SuspendLayout();
            ultraTabPageControl3.SuspendLayout();
            pnlTags.ClientArea.SuspendLayout();
            pnlTags.SuspendLayout();
            pnlReplacement.ClientArea.SuspendLayout();
            pnlReplacement.SuspendLayout();
            ((ISupportInitialize)txtReplacementTags).BeginInit();
            pnlOriginals.ClientArea.SuspendLayout();
            pnlOriginals.SuspendLayout();
            ((ISupportInitialize)txtOriginalTags).BeginInit();
            ((ISupportInitialize)numQty).BeginInit();
            ((ISupportInitialize)ddBreed).BeginInit();
            ((ISupportInitialize)dtpTagReplacement).BeginInit();
            ultraPanel1.ClientArea.SuspendLayout();
            ultraPanel1.SuspendLayout();
            ((ISupportInitialize)ddMode).BeginInit();
            pnlLeft.ClientArea.SuspendLayout();
            pnlLeft.SuspendLayout();
            pnlQty.ClientArea.SuspendLayout();
            pnlQty.SuspendLayout();
            pnlReplaceUnknown.ClientArea.SuspendLayout();
            pnlReplaceUnknown.SuspendLayout();
            pnlReplaceSame.ClientArea.SuspendLayout();
            pnlReplaceSame.SuspendLayout();
            pnlReplaceNew.ClientArea.SuspendLayout();
            pnlReplaceNew.SuspendLayout();
            SuspendLayout();
            // 
            // ultraTabSharedControlsPage1
            // 
            ultraTabSharedControlsPage1.Size = new System.Drawing.Size(726, 387);
            // 
            // ultraTabPageControl1
            // 
            ultraTabPageControl1.Controls.Add(pnlNotes);
            ultraTabPageControl1.Controls.Add(pnlLeft);
            ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            ultraTabPageControl1.Size = new System.Drawing.Size(726, 387);
            // 
            // tbcTabs
            // 
            tbcTabs.Controls.Add(ultraTabPageControl3);
            tbcTabs.Size = new System.Drawing.Size(730, 414);
            tbcTabs.TabPageMargins.ForceSerialization = true;
            ultraTab1.Key = "Tags";
            ultraTab1.TabPage = ultraTabPageControl3;
            ultraTab1.Text = "Eartags";
            ultraTab1.Visible = false;
            tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { ultraTab1 });
            tbcTabs.Controls.SetChildIndex(ultraTabPageControl3, 0);
            tbcTabs.Controls.SetChildIndex(ultraTabSharedControlsPage1, 0);
            tbcTabs.Controls.SetChildIndex(ultraTabPageControl1, 0);
            // 
            // pnlNavButtons
            // 
            pnlNavButtons.Location = new System.Drawing.Point(540, 0);
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = DialogResult.Cancel;
            // 
            // pnlButtons
            // 
            pnlButtons.Size = new System.Drawing.Size(730, 48);
            // 
            // ultraTabPageControl3
            // 
            ultraTabPageControl3.Controls.Add(pnlTags);
            ultraTabPageControl3.Location = new System.Drawing.Point(1, 24);
            ultraTabPageControl3.Name = "ultraTabPageControl3";
            ultraTabPageControl3.Size = new System.Drawing.Size(726, 387);
            // 
            // pnlTags
            // 
            pnlTags.ClientArea.Controls.Add(pnlReplacement);
            pnlTags.ClientArea.Controls.Add(ultraLabel1);
            pnlTags.ClientArea.Controls.Add(pnlOriginals);
            pnlTags.Dock = DockStyle.Fill;
            pnlTags.Location = new System.Drawing.Point(0, 0);
            pnlTags.Name = "pnlTags";
            pnlTags.Size = new System.Drawing.Size(726, 387);
            pnlTags.StyleSetName = "DialogPanel";
            pnlTags.TabIndex = 677;
            pnlTags.Tag = "1";
            // 
            // pnlReplacement
            // 
            pnlReplacement.ClientArea.Controls.Add(txtReplacementTags);
            pnlReplacement.ClientArea.Controls.Add(hdrReplacementCount);
            pnlReplacement.ClientArea.Controls.Add(dialogSectionHeader1);
            pnlReplacement.Dock = DockStyle.Fill;
            pnlReplacement.Location = new System.Drawing.Point(369, 0);
            pnlReplacement.Name = "pnlReplacement";
            pnlReplacement.Size = new System.Drawing.Size(357, 387);
            pnlReplacement.TabIndex = 651;
            // 
            // txtReplacementTags
            // 
            txtReplacementTags.AcceptsReturn = true;
            txtReplacementTags.Dock = DockStyle.Fill;
            txtReplacementTags.Location = new System.Drawing.Point(0, 24);
            txtReplacementTags.Multiline = true;
            txtReplacementTags.Name = "txtReplacementTags";
            txtReplacementTags.Scrollbars = ScrollBars.Vertical;
            txtReplacementTags.Size = new System.Drawing.Size(357, 339);
            txtReplacementTags.StyleSetName = "Borderless";
            txtReplacementTags.TabIndex = 3;
            txtReplacementTags.TextChanged += new EventHandler(txtReplacementTags_TextChanged);
            // 
            // hdrReplacementCount
            // 
            hdrReplacementCount.BottomLine = false;
            hdrReplacementCount.Dock = DockStyle.Bottom;
            hdrReplacementCount.Location = new System.Drawing.Point(0, 363);
            hdrReplacementCount.Name = "hdrReplacementCount";
            hdrReplacementCount.Size = new System.Drawing.Size(357, 24);
            hdrReplacementCount.TabIndex = 672;
            hdrReplacementCount.Title = "0 Entries";
            // 
            // dialogSectionHeader1
            // 
            dialogSectionHeader1.Dock = DockStyle.Top;
            dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            dialogSectionHeader1.Name = "dialogSectionHeader1";
            dialogSectionHeader1.Size = new System.Drawing.Size(357, 24);
            dialogSectionHeader1.TabIndex = 653;
            dialogSectionHeader1.Title = "Replacement tags";
            dialogSectionHeader1.TopLine = false;
            // 
            // ultraLabel1
            // 
            ultraLabel1.Dock = DockStyle.Left;
            ultraLabel1.Location = new System.Drawing.Point(368, 0);
            ultraLabel1.Name = "ultraLabel1";
            ultraLabel1.Size = new System.Drawing.Size(1, 387);
            ultraLabel1.StyleSetName = "CustomControlDivider";
            ultraLabel1.TabIndex = 652;
            // 
            // pnlOriginals
            // 
            pnlOriginals.ClientArea.Controls.Add(txtOriginalTags);
            pnlOriginals.ClientArea.Controls.Add(hdrOriginalCount);
            pnlOriginals.ClientArea.Controls.Add(dialogSectionHeader6);
            pnlOriginals.Dock = DockStyle.Left;
            pnlOriginals.Location = new System.Drawing.Point(0, 0);
            pnlOriginals.Name = "pnlOriginals";
            pnlOriginals.Size = new System.Drawing.Size(368, 387);
            pnlOriginals.TabIndex = 1;
            // 
            // txtOriginalTags
            // 
            txtOriginalTags.AcceptsReturn = true;
            txtOriginalTags.Dock = DockStyle.Fill;
            txtOriginalTags.Location = new System.Drawing.Point(0, 24);
            txtOriginalTags.Multiline = true;
            txtOriginalTags.Name = "txtOriginalTags";
            txtOriginalTags.Scrollbars = ScrollBars.Vertical;
            txtOriginalTags.Size = new System.Drawing.Size(368, 339);
            txtOriginalTags.StyleSetName = "Borderless";
            txtOriginalTags.TabIndex = 2;
            txtOriginalTags.TextChanged += new EventHandler(txtOriginalTags_TextChanged);
            // 
            // hdrOriginalCount
            // 
            hdrOriginalCount.BottomLine = false;
            hdrOriginalCount.Dock = DockStyle.Bottom;
            hdrOriginalCount.Location = new System.Drawing.Point(0, 363);
            hdrOriginalCount.Name = "hdrOriginalCount";
            hdrOriginalCount.Size = new System.Drawing.Size(368, 24);
            hdrOriginalCount.TabIndex = 672;
            hdrOriginalCount.Title = "0 Entries";
            // 
            // dialogSectionHeader6
            // 
            dialogSectionHeader6.Dock = DockStyle.Top;
            dialogSectionHeader6.Location = new System.Drawing.Point(0, 0);
            dialogSectionHeader6.Name = "dialogSectionHeader6";
            dialogSectionHeader6.Size = new System.Drawing.Size(368, 24);
            dialogSectionHeader6.TabIndex = 651;
            dialogSectionHeader6.Title = "Original tags";
            dialogSectionHeader6.TopLine = false;
            // 
            // lblQty
            // 
            lblQty.Location = new System.Drawing.Point(8, 32);
            lblQty.Name = "lblQty";
            lblQty.Size = new System.Drawing.Size(112, 23);
            lblQty.StyleSetName = "OptionalLabel";
            lblQty.TabIndex = 650;
            lblQty.Text = "Quantity:";
            // 
            // numQty
            // 
            appearance1.TextHAlignAsString = "Right";
            numQty.Appearance = appearance1;
            numQty.AutoSize = false;
            numQty.Location = new System.Drawing.Point(128, 32);
            numQty.Name = "numQty";
            numQty.Size = new System.Drawing.Size(200, 23);
            numQty.TabIndex = 1;
            numQty.KeyUp += new KeyEventHandler(OnNavigateControl);
            numQty.Validating += new CancelEventHandler(numQty_Validating);
            // 
            // lblSheepType
            // 
            lblSheepType.Location = new System.Drawing.Point(8, 80);
            lblSheepType.Name = "lblSheepType";
            lblSheepType.Size = new System.Drawing.Size(112, 23);
            lblSheepType.StyleSetName = "MandatoryLabel";
            lblSheepType.TabIndex = 649;
            lblSheepType.Text = "Sheep Type:";
            // 
            // ddSheepType
            // 
            ddSheepType.Location = new System.Drawing.Point(128, 80);
            ddSheepType.Name = "ddSheepType";
            ddSheepType.Size = new System.Drawing.Size(200, 23);
            ddSheepType.TabIndex = 3;
            ddSheepType.KeyUp += new KeyEventHandler(OnNavigateControl);
            ddSheepType.Validating += new CancelEventHandler(ddSheepType_Validating);
            // 
            // ddBreed
            // 
            ddBreed.AutoSize = false;
            ddBreed.DropDownButtonDisplayStyle = (Infragistics.Win.ButtonDisplayStyle)2;
            ddBreed.Key = "RalveLia.Sheep.Breed";
            ddBreed.Location = new System.Drawing.Point(128, 104);
            ddBreed.MaxLength = 20;
            ddBreed.Name = "ddBreed";
            ddBreed.Size = new System.Drawing.Size(200, 23);
            ddBreed.TabIndex = 5;
            ddBreed.KeyUp += new KeyEventHandler(OnNavigateControl);
            // 
            // ultraLabel7
            // 
            ultraLabel7.Location = new System.Drawing.Point(8, 104);
            ultraLabel7.Name = "ultraLabel7";
            ultraLabel7.Size = new System.Drawing.Size(112, 23);
            ultraLabel7.StyleSetName = "OptionalLabel";
            ultraLabel7.TabIndex = 648;
            ultraLabel7.Text = "Breed:";
            // 
            // ddFlock
            // 
            ddFlock.Location = new System.Drawing.Point(128, 56);
            ddFlock.Name = "ddFlock";
            ddFlock.NullText = null;
            ddFlock.Size = new System.Drawing.Size(200, 23);
            ddFlock.TabIndex = 2;
            ddFlock.KeyUp += new KeyEventHandler(OnNavigateControl);
            ddFlock.Validating += new CancelEventHandler(ddFlock_Validating);
            // 
            // lblFlock
            // 
            lblFlock.Location = new System.Drawing.Point(0, 56);
            lblFlock.Name = "lblFlock";
            lblFlock.Size = new System.Drawing.Size(120, 23);
            lblFlock.StyleSetName = "MandatoryLabel";
            lblFlock.TabIndex = 644;
            lblFlock.Text = "Flock:";
            // 
            // dtpTagReplacement
            // 
            dtpTagReplacement.AllowNull = false;
            dtpTagReplacement.AutoSize = false;
            dtpTagReplacement.DateButtons.Add(dateButton1);
            dtpTagReplacement.Location = new System.Drawing.Point(128, 8);
            dtpTagReplacement.Name = "dtpTagReplacement";
            dtpTagReplacement.NonAutoSizeHeight = 21;
            dtpTagReplacement.Size = new System.Drawing.Size(200, 23);
            dtpTagReplacement.TabIndex = 1;
            dtpTagReplacement.KeyUp += new KeyEventHandler(OnNavigateControl);
            // 
            // lblSaleDate
            // 
            lblSaleDate.Location = new System.Drawing.Point(0, 8);
            lblSaleDate.Name = "lblSaleDate";
            lblSaleDate.Size = new System.Drawing.Size(120, 23);
            lblSaleDate.StyleSetName = "MandatoryLabel";
            lblSaleDate.TabIndex = 587;
            lblSaleDate.Text = "Date Replaced:";
            // 
            // hdrPedigree
            // 
            hdrPedigree.Dock = DockStyle.Top;
            hdrPedigree.Location = new System.Drawing.Point(0, 0);
            hdrPedigree.Name = "hdrPedigree";
            hdrPedigree.Size = new System.Drawing.Size(368, 24);
            hdrPedigree.TabIndex = 657;
            hdrPedigree.Title = "Event details";
            hdrPedigree.TopLine = false;
            // 
            // ultraPanel1
            // 
            ultraPanel1.ClientArea.Controls.Add(lblModeFreeText);
            ultraPanel1.ClientArea.Controls.Add(ddMode);
            ultraPanel1.ClientArea.Controls.Add(lblMode);
            ultraPanel1.ClientArea.Controls.Add(lblLocation);
            ultraPanel1.ClientArea.Controls.Add(ddLocation);
            ultraPanel1.ClientArea.Controls.Add(lblSheepType);
            ultraPanel1.ClientArea.Controls.Add(dtpTagReplacement);
            ultraPanel1.ClientArea.Controls.Add(ddSheepType);
            ultraPanel1.ClientArea.Controls.Add(lblSaleDate);
            ultraPanel1.ClientArea.Controls.Add(ddBreed);
            ultraPanel1.ClientArea.Controls.Add(ddFlock);
            ultraPanel1.ClientArea.Controls.Add(ultraLabel7);
            ultraPanel1.ClientArea.Controls.Add(lblFlock);
            ultraPanel1.Dock = DockStyle.Top;
            ultraPanel1.Location = new System.Drawing.Point(0, 24);
            ultraPanel1.Name = "ultraPanel1";
            ultraPanel1.Size = new System.Drawing.Size(368, 160);
            ultraPanel1.TabIndex = 1;
            // 
            // lblModeFreeText
            // 
            lblModeFreeText.Location = new System.Drawing.Point(128, 128);
            lblModeFreeText.Name = "lblModeFreeText";
            lblModeFreeText.Size = new System.Drawing.Size(200, 23);
            lblModeFreeText.TabIndex = 665;
            lblModeFreeText.Text = "Free Text";
            lblModeFreeText.Visible = false;
            // 
            // ddMode
            // 
            ddMode.AutoSize = false;
            ddMode.DefaultValue = 0;
            ddMode.DropDownButtonDisplayStyle = (Infragistics.Win.ButtonDisplayStyle)2;
            ddMode.DropDownStyle = (Infragistics.Win.DropDownStyle)1;
            ddMode.Location = new System.Drawing.Point(128, 128);
            ddMode.Name = "ddMode";
            ddMode.Size = new System.Drawing.Size(200, 23);
            ddMode.TabIndex = 6;
            ddMode.Value = 0;
            ddMode.ValueChanged += new EventHandler(ddMode_ValueChanged);
            ddMode.KeyUp += new KeyEventHandler(OnNavigateControl);
            ddMode.Validating += new CancelEventHandler(ddMode_Validating);
            // 
            // lblMode
            // 
            lblMode.Location = new System.Drawing.Point(8, 128);
            lblMode.Name = "lblMode";
            lblMode.Size = new System.Drawing.Size(112, 23);
            lblMode.StyleSetName = "MandatoryLabel";
            lblMode.TabIndex = 663;
            lblMode.Text = "Mode:";
            // 
            // lblLocation
            // 
            lblLocation.Location = new System.Drawing.Point(8, 32);
            lblLocation.LocationDropDown = ddLocation;
            lblLocation.Name = "lblLocation";
            lblLocation.Size = new System.Drawing.Size(112, 23);
            lblLocation.StyleSetName = "MandatoryLabel";
            lblLocation.TabIndex = 662;
            lblLocation.Text = "Location:";
            // 
            // ddLocation
            // 
            ddLocation.FilterCategory = Data.Contacts.Enums.LocationFilterCategory.Holdings;
            ddLocation.Location = new System.Drawing.Point(128, 32);
            ddLocation.Name = "ddLocation";
            ddLocation.Size = new System.Drawing.Size(232, 23);
            ddLocation.TabIndex = 2;
            ddLocation.KeyUp += new KeyEventHandler(OnNavigateControl);
            ddLocation.Validating += new CancelEventHandler(ddLocation_Validating);
            // 
            // pnlLeft
            // 
            pnlLeft.ClientArea.Controls.Add(pnlReplaceUnknown);
            pnlLeft.ClientArea.Controls.Add(pnlReplaceSame);
            pnlLeft.ClientArea.Controls.Add(pnlReplaceNew);
            pnlLeft.ClientArea.Controls.Add(pnlQty);
            pnlLeft.ClientArea.Controls.Add(ultraPanel1);
            pnlLeft.ClientArea.Controls.Add(hdrPedigree);
            pnlLeft.Dock = DockStyle.Left;
            pnlLeft.Location = new System.Drawing.Point(0, 0);
            pnlLeft.Name = "pnlLeft";
            pnlLeft.Size = new System.Drawing.Size(368, 387);
            pnlLeft.TabIndex = 658;
            // 
            // pnlQty
            // 
            pnlQty.ClientArea.Controls.Add(lblQty);
            pnlQty.ClientArea.Controls.Add(dialogSectionHeader4);
            pnlQty.ClientArea.Controls.Add(numQty);
            pnlQty.Dock = DockStyle.Top;
            pnlQty.Location = new System.Drawing.Point(0, 184);
            pnlQty.Name = "pnlQty";
            pnlQty.Size = new System.Drawing.Size(368, 64);
            pnlQty.TabIndex = 2;
            pnlQty.Visible = false;
            // 
            // dialogSectionHeader4
            // 
            dialogSectionHeader4.Dock = DockStyle.Top;
            dialogSectionHeader4.Location = new System.Drawing.Point(0, 0);
            dialogSectionHeader4.Name = "dialogSectionHeader4";
            dialogSectionHeader4.Size = new System.Drawing.Size(368, 24);
            dialogSectionHeader4.TabIndex = 648;
            dialogSectionHeader4.Title = "Replacements";
            // 
            // pnlNotes
            // 
            pnlNotes.BackColor = System.Drawing.Color.White;
            pnlNotes.Dock = DockStyle.Fill;
            pnlNotes.EditMode = true;
            pnlNotes.EventTitle = "Replacement Notes";
            pnlNotes.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            pnlNotes.Location = new System.Drawing.Point(368, 0);
            pnlNotes.Margin = new Padding(4);
            pnlNotes.Name = "pnlNotes";
            pnlNotes.ShowFlock = false;
            pnlNotes.Size = new System.Drawing.Size(358, 387);
            pnlNotes.TabIndex = 687;
            // 
            // pnlReplaceUnknown
            // 
            pnlReplaceUnknown.ClientArea.Controls.Add(dataDisplayLabel1);
            pnlReplaceUnknown.ClientArea.Controls.Add(txtUnknownReplacement);
            pnlReplaceUnknown.ClientArea.Controls.Add(lblUnknownReplacement);
            pnlReplaceUnknown.ClientArea.Controls.Add(ultraLabel9);
            pnlReplaceUnknown.ClientArea.Controls.Add(dialogSectionHeader11);
            pnlReplaceUnknown.Dock = DockStyle.Top;
            pnlReplaceUnknown.Location = new System.Drawing.Point(0, 400);
            pnlReplaceUnknown.Name = "pnlReplaceUnknown";
            pnlReplaceUnknown.Size = new System.Drawing.Size(368, 88);
            pnlReplaceUnknown.TabIndex = 5;
            pnlReplaceUnknown.Visible = false;
            // 
            // dataDisplayLabel1
            // 
            dataDisplayLabel1.Location = new System.Drawing.Point(128, 32);
            dataDisplayLabel1.Name = "dataDisplayLabel1";
            dataDisplayLabel1.Size = new System.Drawing.Size(200, 23);
            dataDisplayLabel1.TabIndex = 654;
            dataDisplayLabel1.Text = "Unknown";
            // 
            // txtUnknownReplacement
            // 
            txtUnknownReplacement.BlankSeverity = RalveLia.Common.Sheep.EartagItems.EartagEditor.BlankSeverityLevel.Error;
            txtUnknownReplacement.EartagName = "New eartag";
            txtUnknownReplacement.Location = new System.Drawing.Point(128, 56);
            txtUnknownReplacement.Name = "txtUnknownReplacement";
            txtUnknownReplacement.ShowFindButton = false;
            txtUnknownReplacement.Size = new System.Drawing.Size(234, 23);
            txtUnknownReplacement.TabIndex = 1;
            txtUnknownReplacement.KeyUp += new KeyEventHandler(OnNavigateControl);
            txtUnknownReplacement.Validating += new CancelEventHandler(txtUnknownReplacement_Validating);
            // 
            // lblUnknownReplacement
            // 
            lblUnknownReplacement.Location = new System.Drawing.Point(8, 56);
            lblUnknownReplacement.Name = "lblUnknownReplacement";
            lblUnknownReplacement.Size = new System.Drawing.Size(112, 23);
            lblUnknownReplacement.StyleSetName = "MandatoryLabel";
            lblUnknownReplacement.TabIndex = 653;
            lblUnknownReplacement.Text = "New Eartag:";
            // 
            // ultraLabel9
            // 
            ultraLabel9.Location = new System.Drawing.Point(8, 32);
            ultraLabel9.Name = "ultraLabel9";
            ultraLabel9.Size = new System.Drawing.Size(112, 23);
            ultraLabel9.StyleSetName = "MandatoryLabel";
            ultraLabel9.TabIndex = 652;
            ultraLabel9.Text = "Old Eartag:";
            // 
            // dialogSectionHeader11
            // 
            dialogSectionHeader11.Dock = DockStyle.Top;
            dialogSectionHeader11.Location = new System.Drawing.Point(0, 0);
            dialogSectionHeader11.Name = "dialogSectionHeader11";
            dialogSectionHeader11.Size = new System.Drawing.Size(368, 24);
            dialogSectionHeader11.TabIndex = 648;
            dialogSectionHeader11.Title = "Replacement";
            // 
            // pnlReplaceSame
            // 
            pnlReplaceSame.ClientArea.Controls.Add(txtSameEartag);
            pnlReplaceSame.ClientArea.Controls.Add(dialogSectionHeader9);
            pnlReplaceSame.ClientArea.Controls.Add(lblSameEartag);
            pnlReplaceSame.Dock = DockStyle.Top;
            pnlReplaceSame.Location = new System.Drawing.Point(0, 336);
            pnlReplaceSame.Name = "pnlReplaceSame";
            pnlReplaceSame.Size = new System.Drawing.Size(368, 64);
            pnlReplaceSame.TabIndex = 4;
            pnlReplaceSame.Visible = false;
            // 
            // txtSameEartag
            // 
            txtSameEartag.BlankSeverity = RalveLia.Common.Sheep.EartagItems.EartagEditor.BlankSeverityLevel.Error;
            txtSameEartag.Location = new System.Drawing.Point(128, 32);
            txtSameEartag.Name = "txtSameEartag";
            txtSameEartag.ShowFindButton = false;
            txtSameEartag.Size = new System.Drawing.Size(234, 23);
            txtSameEartag.TabIndex = 1;
            txtSameEartag.KeyUp += new KeyEventHandler(OnNavigateControl);
            txtSameEartag.Validating += new CancelEventHandler(txtSameEartag_Validating);
            // 
            // dialogSectionHeader9
            // 
            dialogSectionHeader9.Dock = DockStyle.Top;
            dialogSectionHeader9.Location = new System.Drawing.Point(0, 0);
            dialogSectionHeader9.Name = "dialogSectionHeader9";
            dialogSectionHeader9.Size = new System.Drawing.Size(368, 24);
            dialogSectionHeader9.TabIndex = 648;
            dialogSectionHeader9.Title = "Replacement";
            // 
            // lblSameEartag
            // 
            lblSameEartag.Location = new System.Drawing.Point(8, 32);
            lblSameEartag.Name = "lblSameEartag";
            lblSameEartag.Size = new System.Drawing.Size(112, 23);
            lblSameEartag.StyleSetName = "MandatoryLabel";
            lblSameEartag.TabIndex = 650;
            lblSameEartag.Text = "Eartag:";
            // 
            // pnlReplaceNew
            // 
            pnlReplaceNew.ClientArea.Controls.Add(txtNewReplacement);
            pnlReplaceNew.ClientArea.Controls.Add(txtNewOriginal);
            pnlReplaceNew.ClientArea.Controls.Add(lblNewReplacement);
            pnlReplaceNew.ClientArea.Controls.Add(dialogSectionHeader10);
            pnlReplaceNew.ClientArea.Controls.Add(lblNewOriginal);
            pnlReplaceNew.Dock = DockStyle.Top;
            pnlReplaceNew.Location = new System.Drawing.Point(0, 248);
            pnlReplaceNew.Name = "pnlReplaceNew";
            pnlReplaceNew.Size = new System.Drawing.Size(368, 88);
            pnlReplaceNew.TabIndex = 3;
            pnlReplaceNew.Visible = false;
            // 
            // txtNewReplacement
            // 
            txtNewReplacement.BlankSeverity = RalveLia.Common.Sheep.EartagItems.EartagEditor.BlankSeverityLevel.Error;
            txtNewReplacement.EartagName = "New eartag";
            txtNewReplacement.Location = new System.Drawing.Point(128, 56);
            txtNewReplacement.Name = "txtNewReplacement";
            txtNewReplacement.ShowFindButton = false;
            txtNewReplacement.Size = new System.Drawing.Size(234, 23);
            txtNewReplacement.TabIndex = 2;
            txtNewReplacement.KeyUp += new KeyEventHandler(OnNavigateControl);
            txtNewReplacement.Validating += new CancelEventHandler(txtNewReplacement_Validating);
            // 
            // txtNewOriginal
            // 
            txtNewOriginal.BlankSeverity = RalveLia.Common.Sheep.EartagItems.EartagEditor.BlankSeverityLevel.Error;
            txtNewOriginal.EartagName = "Old eartag";
            txtNewOriginal.Location = new System.Drawing.Point(128, 32);
            txtNewOriginal.Name = "txtNewOriginal";
            txtNewOriginal.ShowFindButton = false;
            txtNewOriginal.Size = new System.Drawing.Size(234, 23);
            txtNewOriginal.TabIndex = 1;
            txtNewOriginal.KeyUp += new KeyEventHandler(OnNavigateControl);
            txtNewOriginal.Validating += new CancelEventHandler(txtNewOriginal_Validating);
            // 
            // lblNewReplacement
            // 
            lblNewReplacement.Location = new System.Drawing.Point(8, 56);
            lblNewReplacement.Name = "lblNewReplacement";
            lblNewReplacement.Size = new System.Drawing.Size(112, 23);
            lblNewReplacement.StyleSetName = "MandatoryLabel";
            lblNewReplacement.TabIndex = 651;
            lblNewReplacement.Text = "New Eartag:";
            // 
            // dialogSectionHeader10
            // 
            dialogSectionHeader10.Dock = DockStyle.Top;
            dialogSectionHeader10.Location = new System.Drawing.Point(0, 0);
            dialogSectionHeader10.Name = "dialogSectionHeader10";
            dialogSectionHeader10.Size = new System.Drawing.Size(368, 24);
            dialogSectionHeader10.TabIndex = 648;
            dialogSectionHeader10.Title = "Replacement";
            // 
            // lblNewOriginal
            // 
            lblNewOriginal.Location = new System.Drawing.Point(8, 32);
            lblNewOriginal.Name = "lblNewOriginal";
            lblNewOriginal.Size = new System.Drawing.Size(112, 23);
            lblNewOriginal.StyleSetName = "MandatoryLabel";
            lblNewOriginal.TabIndex = 650;
            lblNewOriginal.Text = "Old Eartag:";
            // 
            // frmEditRetag
            // 
            AutoLoadData = true;
            AutoScaleMode = AutoScaleMode.None;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(730, 510);
            Name = "frmEditRetag";
            Text = "View/Edit Tag Replacement";
            ultraTabPageControl1.ResumeLayout(false);
            ((ISupportInitialize)tbcTabs).EndInit();
            tbcTabs.ResumeLayout(false);
            pnlNavButtons.ClientArea.ResumeLayout(false);
            pnlNavButtons.ResumeLayout(false);
            pnlButtons.ClientArea.ResumeLayout(false);
            pnlButtons.ResumeLayout(false);
            ultraTabPageControl3.ResumeLayout(false);
            pnlTags.ClientArea.ResumeLayout(false);
            pnlTags.ResumeLayout(false);
            pnlReplacement.ClientArea.ResumeLayout(false);
            pnlReplacement.ClientArea.PerformLayout();
            pnlReplacement.ResumeLayout(false);
            ((ISupportInitialize)txtReplacementTags).EndInit();
            pnlOriginals.ClientArea.ResumeLayout(false);
            pnlOriginals.ClientArea.PerformLayout();
            pnlOriginals.ResumeLayout(false);
            ((ISupportInitialize)txtOriginalTags).EndInit();
            ((ISupportInitialize)numQty).EndInit();
            ((ISupportInitialize)ddBreed).EndInit();
            ((ISupportInitialize)dtpTagReplacement).EndInit();
            ultraPanel1.ClientArea.ResumeLayout(false);
            ultraPanel1.ResumeLayout(false);
            ((ISupportInitialize)ddMode).EndInit();
            pnlLeft.ClientArea.ResumeLayout(false);
            pnlLeft.ResumeLayout(false);
            pnlQty.ClientArea.ResumeLayout(false);
            pnlQty.ResumeLayout(false);
            pnlReplaceUnknown.ClientArea.ResumeLayout(false);
            pnlReplaceUnknown.ResumeLayout(false);
            pnlReplaceSame.ClientArea.ResumeLayout(false);
            pnlReplaceSame.ResumeLayout(false);
            pnlReplaceNew.ClientArea.ResumeLayout(false);
            pnlReplaceNew.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
