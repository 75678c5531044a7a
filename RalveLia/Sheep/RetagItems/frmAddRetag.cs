/*
 * A wizard dialog that records one tag replacement event over pages for event details, paired
 * lists of original and replacement tags, an optional notes page and a summary. Both constructors
 * build the controls and call Preparation, which fills defaults from settings and registers the
 * pages; the list constructor then prefills the fields from reader records. The same per-field
 * checks run when a control loses focus and again when the wizard validates a page. Save builds
 * the Retag, appends flock notes, and writes both records on one connection, committing only after
 * both updates.
 */
using RalveLia.Contacts.LocationItems;
using RalveLia.Data.Hardware.Agrident.Awr300;
using RalveLia.Sheep.Controls;
using RalveLia.Sheep.SheepTypeItems;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinSchedule.CalendarCombo;
using ValraLin;
using ValraLin.Controls.NumberEditors;
using ValraLin.Forms;
using ValraLin.Forms.Wizard;
using ValraLin.Validation;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace RalveLia.Sheep.RetagItems
{
    public partial class frmAddRetag : WizardForm
    {
        public frmAddRetag()
        {
            InitializeComponent();
            Preparation();
        }

        public frmAddRetag(List<Awr300Retag> awrRetags)
        {
            InitializeComponent();

            // A null list gives a null first record, and the date then falls back to today.
            var firstRetag = awrRetags?.FirstOrDefault();

            Preparation();

            // The records' day is used only when every timestamp falls on the first record's
            // calendar day: records at 09:00 and 16:00 on one day give that day, while one record
            // on the next day gives today.
            dtpRetag.Value = firstRetag != null && awrRetags.All(item => item.TimeStamp.Date == firstRetag.TimeStamp.Date)
                ? firstRetag.TimeStamp.Date
                : DateTime.Today;

            ddBreed.Text = Data.Settings.Sheep.Breed;
            // A null list leaves the quantity at 0, which Qty_Validation rejects.
            numQty.Value = awrRetags?.Count ?? 0;
            // Both boxes are joined from the same list in the same order, so line n of the
            // originals pairs with line n of the replacements; a null list joins one empty string
            // and leaves the box empty.
            txtOriginalTags.Text = string.Join(Environment.NewLine, awrRetags?.Select(item => item.OriginalTag) ?? new[] { "" });
            txtReplacementTags.Text = string.Join(Environment.NewLine, awrRetags?.Select(item => item.Eartag) ?? new[] { "" });
        }

        /// <summary>
        /// Stays null until Save assigns it.
        /// </summary>
        public Data.Sheep.Retag Retag
        {
            get;
            private set;
        }

        #region Private Routines

        private void Preparation()
        {
            SetHeader("Add Tag Replacement");

            dtpRetag.Value = DateTime.Today;
            ddLocation.LocationId = Data.Settings.Sheep.Farm;
            ddFlock.FlockId = Data.Settings.Sheep.Flock;
            ddBreed.Text = Data.Settings.Sheep.Breed;

            // Pages are added in display order; the Notes page is included only while its setting
            // is on.
            wizard.AddPanel(Page.BasicDetails, pnlBasicDetails);
            wizard.AddPanel(Page.Tags, pnlTags);

            if (Data.Settings.Sheep.WizardPage.RetagNotes)
            {
                wizard.AddPanel(Page.Notes, pnlNotes);
            }

            wizard.AddPanel(Page.Summary, pnlSummary);

            // All page panels sit at the same position, so the first page must be brought to the
            // front to be the one shown.
            pnlBasicDetails.BringToFront();

            ActiveControl = dtpRetag;
        }

        private bool ValidationBasicDetails()
        {
            // Clearing first drops errors left from an earlier pass, so only the checks below
            // decide whether the page passes.
            ClearErrors(Page.BasicDetails);

            Location_Validation();
            Flock_Validation();
            SheepType_Validation();
            Qty_Validation();

            return CheckValidation(Page.BasicDetails);
        }

        private bool ValidationTags()
        {
            ClearErrors(Page.Tags);

            OriginalTags_Validation();
            ReplacementTags_Validation();

            return CheckValidation(Page.Tags);
        }

        protected override void Save()
        {
            Status = "Preparing Save";

            // GroupId is a fresh GUID in "N" form, 32 hex digits with no hyphens; both tag boxes
            // are stored as raw text, blank lines included.
            Retag = new Data.Sheep.Retag
            {
                FlockId = ddFlock.FlockId,
                GroupId = Guid.NewGuid().ToString("N"),
                EventDate = dtpRetag.Value,
                SheepTypeId = ddSheepType.TypeId,
                Holding = ddLocation.HoldingId,
                Notes = pnlNotes.EventNotes,
                Breed = ddBreed.Text,
                EventLocation = ddLocation.LocationId,
                Qty = numQty.AsInteger,
                Multiplier = 0,
                OriginalTags = txtOriginalTags.Text,
                ReplacementTags = txtReplacementTags.Text,
                RegisterNote = pnlNotes.RegisterNotes,
            };

            // Flock notes are appended in memory first, so the flock update inside the connection
            // writes them together with the retag.
            var flock = ddFlock.SelectedFlock();
            flock.AppendNotes(pnlNotes.FlockNotes);

            using (var cn = Data.Db.Farm.Connection.DbConnection)
            {
                cn.Open(true);

                Status = "Recording Tag Replacements";
                Retag.Update();
                flock.Update();

                cn.Commit();
            }
        }

        #endregion

        protected override void OnClickSettings(EventArgs e)
        {
            base.OnClickSettings(e);

            using (var frm = new frmAddRetagSettings())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // A field takes the new default only if it still holds the value it had before
                    // the settings dialog: a farm left at default A becomes new default B, but a
                    // farm the user changed to C stays C.
                    if (ddLocation.LocationId == frm.OriginalFarm)
                    {
                        ddLocation.LocationId = Data.Settings.Sheep.Farm;
                    }
                    if (ddFlock.FlockId == frm.OriginalFlock)
                    {
                        ddFlock.FlockId = Data.Settings.Sheep.Flock;
                    }
                    if (ddBreed.Text == frm.OriginalBreed)
                    {
                        ddBreed.Text = Data.Settings.Sheep.Breed;
                    }

                    // Adds or removes the Notes page to match the setting just saved.
                    PageVisibility(Page.Notes, Data.Settings.Sheep.WizardPage.RetagNotes, pnlNotes);
                }
            }
        }

        protected override void OnWizardValidation(WizardValidationEventArgs e)
        {
            base.OnWizardValidation(e);

            // Only the details and tags pages have checks; the Notes and Summary pages keep
            // whatever result the base handler set.
            switch (e.Index)
            {
                case Page.BasicDetails:
                    e.Passed = ValidationBasicDetails();
                    break;

                case Page.Tags:
                    e.Passed = ValidationTags();
                    break;
            }
        }

        protected override void OnWizardAfterNavigation(WizardAfterNavigationEventArgs e)
        {
            base.OnWizardAfterNavigation(e);

            switch (e.Index)
            {
                case Page.BasicDetails:
                    // Single-column pages use 384 wide, while the tags page needs 742 to show its
                    // 736-wide panel with both tag columns.
                    ReSizeForm(384);
                    ActiveControl = dtpRetag;
                    break;

                case Page.Tags:
                    ReSizeForm(742);
                    ActiveControl = txtOriginalTags;
                    break;

                case Page.Notes:
                    ReSizeForm(384);
                    ActiveControl = pnlNotes;
                    break;

                case Page.Summary:
                    ReSizeForm(384);
                    // The summary shows the entered quantity, not the number of tag lines.
                    summaryBox.Fill(
                        numQty.AsInteger,
                        "Date: " + dtpRetag.ShortDate,
                        "Location: " + ddLocation.Text,
                        "Flock: " + ddFlock.Text
                    );
                    break;
            }
        }

        /// <summary>
        /// Keys passed to wizard.AddPanel and compared with the index in the validation and
        /// navigation events.
        /// </summary>
        private static class Page
        {
            public const int BasicDetails = 0;
            public const int Tags = 1;
            public const int Notes = 2;
            public const int Summary = 3;
        }

        private void txtOriginalTags_TextChanged(object sender, EventArgs e)
        {
            ClearError(Page.Tags, txtOriginalTags);

            // Blank lines are not counted: "A\r\n\r\nB\r\n" splits into "A", "", "B", "" and shows
            // "2 Lines".
            hdrOriginalCount.Title = txtOriginalTags
                .Text
                .Split(new[] { Environment.NewLine }, StringSplitOptions.None)
                .Count(item => item != string.Empty)
                .ToString() + " Lines";
        }

        private void txtOriginalTags_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Tab)
            {
                return;
            }

            // Marking the key handled stops the box, which accepts tabs, from inserting a tab
            // character.
            e.Handled = true;

            // Starting a new line in the other box only when it has text lets the user alternate
            // Tab between original and replacement, entering one pair at a time without a leading
            // blank line.
            if (!txtReplacementTags.Empty())
            {
                txtReplacementTags.AppendText(Environment.NewLine);
            }

            // The caret goes to the end so typing continues on the new line.
            txtReplacementTags.Focus();
            txtReplacementTags.SelectionStart = txtReplacementTags.TextLength;
        }

        private void txtReplacementTags_TextChanged(object sender, EventArgs e)
        {
            ClearError(Page.Tags, txtReplacementTags);

            hdrReplacementCount.Title = txtReplacementTags
                .Text
                .Split(new[] { Environment.NewLine }, StringSplitOptions.None)
                .Count(item => item != string.Empty)
                .ToString() + " Lines";
        }

        /// <summary>
        /// Mirrors txtOriginalTags_KeyDown, moving back to the originals box.
        /// </summary>
        private void txtReplacementTags_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Tab)
            {
                return;
            }

            e.Handled = true;

            if (!txtOriginalTags.Empty())
            {
                txtOriginalTags.AppendText(Environment.NewLine);
            }

            txtOriginalTags.Focus();
            txtOriginalTags.SelectionStart = txtOriginalTags.TextLength;
        }

        /// <summary>
        /// Each Validating handler only runs the shared check, so focus is never held; errors are
        /// collected and enforced when the page is validated.
        /// </summary>
        private void ddLocation_Validating(object sender, CancelEventArgs e)
        {
            Location_Validation();
        }

        private void ddFlock_Validating(object sender, CancelEventArgs e)
        {
            Flock_Validation();
        }

        private void ddSheepType_Validating(object sender, CancelEventArgs e)
        {
            SheepType_Validation();
        }

        private void numQty_Validating(object sender, CancelEventArgs e)
        {
            Qty_Validation();
        }

        private void txtOriginalTags_Validating(object sender, CancelEventArgs e)
        {
            OriginalTags_Validation();
        }

        private void txtReplacementTags_Validating(object sender, CancelEventArgs e)
        {
            ReplacementTags_Validation();
        }

        private void Location_Validation()
        {
            // Each check clears only its own control's error before re-adding it, so running it
            // repeatedly never duplicates an entry.
            ClearError(Page.BasicDetails, ddLocation);

            if (ddLocation.Empty)
            {
                AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Location"), ddLocation, lblLocation);
            }
        }

        private void Flock_Validation()
        {
            ClearError(Page.BasicDetails, ddFlock);

            if (ddFlock.Empty)
            {
                AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Flock"), ddFlock, lblFlock);
            }
        }

        private void SheepType_Validation()
        {
            ClearError(Page.BasicDetails, ddSheepType);

            if (ddSheepType.Empty)
            {
                AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Sheep type"), ddSheepType, lblSheepType);
            }
        }

        private void Qty_Validation()
        {
            ClearError(Page.BasicDetails, numQty);

            // Only zero is treated as missing; no other range is checked here.
            if (numQty.AsInteger == 0)
            {
                AddError(Page.BasicDetails, ValidationMessage.MissingEnter("Number of replacement"), numQty, lblQty);
            }
        }

        private void OriginalTags_Validation()
        {
            ClearError(Page.Tags, txtOriginalTags);

            if (txtOriginalTags.Empty())
            {
                AddError(Page.Tags, ValidationMessage.MissingEnter("Original tags"), txtOriginalTags);
            }
        }

        private void ReplacementTags_Validation()
        {
            ClearError(Page.Tags, txtReplacementTags);

            if (txtReplacementTags.Empty())
            {
                AddError(Page.Tags, ValidationMessage.MissingEnter("Replacement tags"), txtReplacementTags);
            }
        }

        /// <summary>
        /// Shared KeyUp handler for the detail fields, delegating key navigation to the base form.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

        /// <summary>
        /// Disposes the designer container, if one was created, before the base form's cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
