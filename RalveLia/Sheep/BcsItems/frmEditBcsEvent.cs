/*
 * Edits one body condition score event: its date, reference and notes, plus the per-animal scores
 * for its group. The constructor fills the controls from the event and binds a BindingList of that
 * group's scores to the grid, so grid edits change the list's objects directly. Validation, the
 * summary labels, the save and the tag-batch export all read that shared list. Save writes the
 * header and then every score on one connection, committing only at the end. Save's Min and Max
 * throw on an empty list, and Validation reports an empty list as an error.
 */
using Db = RalveLia.Data.Db;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Controls.DrawFilters;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using ValraLin.Images;
using ValraLin.Validation;
using RalveLia.Data.Sheep;
using Infragistics.Win;
using RalveLia.Data;
using RalveLia.Sheep.TagBatchItems;
using Size24x24 = RalveLia.Common.Images.Size24x24;

namespace RalveLia.Sheep.BcsItems
{
    public partial class frmEditBcsEvent : EditForm
    {
        // Private data for the dialog
        private readonly BindingList<Bcs> scores;
        /// <summary>
        /// The event being edited. Save writes the form's values back into this object.
        /// </summary>
        public BcsEvent BcsEvent { get; }
        /// <summary>
        /// True only while ValidateIndividual runs. AfterExitEditMode skips re-validation while it
        /// is set.
        /// </summary>
        private bool validating;

        public frmEditBcsEvent(BcsEvent bcsEvent)
        {
            InitializeComponent();

            BcsEvent = bcsEvent;

            // Toolbar
            SetHeader("View/Edit Body Condition Scores");
            validating = false;

            // Toolbar icons
            btnSaveAs.LoadImages(ValraLin.Images.Size24x24.Normal.Save, ValraLin.Images.Size24x24.Hot.Save);
            
            // These controls exist only after InitializeComponent, so this step must stay after
            // it.
            dtpSessionDate.Value = BcsEvent.EventDate;
            txtReference.Text = BcsEvent.Reference;
            pnlNotes.Notes = BcsEvent.Notes;
            
            // Grid data sources
            gridIndividual.DataSource = scores = new BindingList<Bcs>(BcsFactory.LoadGroup(BcsEvent.GroupId));

            // Load summary values
            LoadSummary();

            // Remove focus rectangles from tabs
            tbcTabs.DrawFilter = new NoFocusRect();

            // Set first control
            ActiveControl = dtpSessionDate;
        }

        /// <summary>
        /// ToList returns a new list each call, holding the same Bcs objects as the grid.
        /// </summary>
        public List<Bcs> Scores => scores.ToList();

        #region Save Functions

        protected override bool Validation()
        {
            // Clear all errors on forms
            ClearAllErrors();
            // Clears the tips from the previous run in the "Errors" column before the rows are
            // checked again.
            gridIndividual.ClearErrors("Errors");

            // Verify the individuals are valid
            foreach (var score in scores)
            {
                ValidateIndividual(score);
            }

            // There must be individuals
            if (!scores.Any())
            {
                // An event with no scores is rejected here. This keeps Save's Min and Max off an
                // empty list.
                AddError(-1, new ValidationItem("There are no individual scores", ValraLin.Data.Validation.Severity.Error));
            }

            // Check for scores out of range
            var oor = gridIndividual.CountErrors(3, "Errors");

            // The 3 matches the value ValidateIndividual passes to AddError, so oor is the number
            // of rows flagged there. For scores 0.5, 3 and 6, oor is 2.
            if (oor > 0)
            {
                AddError(-1, new ValidationItem($"There are {oor} scores outside the valid range fo 1-5", ValraLin.Data.Validation.Severity.Error));
            }

            // Return if valid
            return CheckAllValidation();
        }

        /// <summary>
        /// For scores 2.5, 3 and 3.5, Qty is 3, the minimum 2.5, the maximum 3.5 and the total 9.0.
        /// </summary>
        protected override void Save()
        {
            Status = "Preparing Save";

            BcsEvent.EventDate = dtpSessionDate.Value;
            BcsEvent.Qty = scores.Count;
            BcsEvent.Notes = pnlNotes.Notes;

            BcsEvent.Reference = txtReference.Text;

            BcsEvent.ScoreMinimum = scores.Min(item => item.Score);
            BcsEvent.ScoreMaximum = scores.Max(item => item.Score);
            BcsEvent.ScoreTotal = scores.Sum(item => item.Score);

            foreach (Bcs score in scores)
            {
                // Every score is tied to the event's group before it is written.
                score.GroupId = BcsEvent.GroupId;
            }

            // Commit is reached only after the header and every score have been updated.
            using (var conn = Db.Farm.Connection.DbConnection)
            {
                conn.Open(true);

                // Update Header
                Status = "Updating Scores";

                BcsEvent.Update();

                // Save all the individuals
                ProgressStart(scores.Count);

                foreach (var score in scores.ToList())
                {
                    score.Update();

                    // Each animal is resynced by its tag once its score is written.
                    AnimalFactory.Resync(score.VisualTag);

                    ProgressOne();
                }

                ProgressEnd();

                conn.Commit();
            }
        }

        #endregion Save Functions

        #region Validation

        /// <summary>
        /// Finds the grid row bound to this score. First throws if no row holds it.
        /// </summary>
        private void ValidateIndividual(Bcs row)
        {
            ValidateIndividual(gridIndividual.Rows.First(item => item.ListObject == row));
        }

        /// <summary>
        /// The bounds are inclusive: 0.9 is flagged, and 1.0 and 5.0 pass.
        /// </summary>
        private void ValidateIndividual(UltraGridRow row)
        {
            try
            {
                validating = true;

                var ind = (Bcs)row.ListObject;

                gridIndividual.RemoveTip(row, "Errors");

                if (ind.Score < 1M || ind.Score > 5M)
                {
                    gridIndividual.AddError(row, ValraLin.Data.Validation.Severity.Error, "Body condition score must be in the range 1 to 5", 3, "Errors");
                }
            }
            finally
            {
                validating = false;
            }
        }

        #endregion Validation

        /// <summary>
        /// Totals are shown with one decimal. For 4 scores totalling 12, the counter reads "4
        /// animals - 3.0 average".
        /// </summary>
        private void LoadSummary()
        {
            if (scores.Any())
            {
                var count = scores.Count;
                var total = scores.Sum(item => item.Score);
                
                lblCount.Text = count.ToString();
                
                lblAverage.Text = scores.Average(item => item.Score).ToString("#,##0.0");
                lblMinimum.Text = scores.Min(item => item.Score).ToString("#,##0.0");
                lblMaximum.Text = scores.Max(item => item.Score).ToString("#,##0.0");
                lblTotal.Text = total.ToString("#,##0.0");

                lblCounter.Text = $"{count} animals - {(total / count):#,##0.0} average";
            }
            else
            {
                // Without this branch, Average on an empty list and total / count would both fail.
                lblCount.Text = "-";
                lblAverage.Text = "-";
                lblMinimum.Text = "-";
                lblMaximum.Text = "-";
                lblTotal.Text = "-";

                lblCounter.Text = "No scores";
            }
        }

        #region Events

        private void btnSaveAs_Click(object sender, EventArgs e)
        {
            // Pushes any pending cell edit into the list before the tags are read.
            gridIndividual.UpdateData();

            using (var dialog = new frmBatchName(string.Empty))
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // Non-empty tags are joined one per line. For tags A1, "" and B2, the batch
                    // text is "A1" and "B2" on two lines.
                    TagBatch.CreateAndSave(dialog.BatchName, string.Join(Environment.NewLine, scores.Where(item => item.VisualTag != string.Empty).Select(item => item.VisualTag)));
                }
            }
        }

        private void gridIndividual_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // These bounds feed the score editor. ValidateIndividual keeps its own copy of the
            // same range.
            int scoreMinimum = 1;
            int scoreMaximum = 5;

            // Get the band
            var band = e.Layout.Bands[0];

            // Add columns on the fly
            band.AddColumnErrors();

            // Show columns
            band.ColumnsShowInOrder(
                "Errors",
                "VisualTag",
                "Score"
                );

            // Score
            band.Columns["Score"].EditorComponent = band.CreateDecimalEditor(false, 2, false, scoreMinimum, scoreMaximum, false);
            // Keeps the Score column at 70 pixels while AutoFitStyle resizes the others.
            band.Columns["Score"].StaticWidth(70);

            // Set the column headers
            band.Columns["VisualTag"].Header.Caption = "Eartag";
            band.Columns["Score"].Header.Caption = "Score";

            // Set cell appearances
            band.CellAppearance(Settings.Application.EditColour, HAlign.Right,
                "Score"
                );

            // View only columns
            band.ViewOnly(
                "VisualTag"
                );

            // Layout
            e.Layout.Override.HeaderClickAction = HeaderClickAction.Select;
            // Headers select nothing and columns cannot be moved or swapped, so the order set
            // above stays fixed.
            e.Layout.Override.SelectTypeCol = SelectType.None;
            e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        private void gridIndividual_AfterExitEditMode(object sender, EventArgs e)
        {
            // With no active cell there is no column key to switch on.
            if (gridIndividual.ActiveCell == null)
            {
                return;
            }

            switch (gridIndividual.ActiveCell.Column.Key)
            {
                case "Score":
                    {
                        if (!validating)
                        {
                            // Revalidates only the edited row. The summary below is rebuilt after
                            // every score edit, even when validation was skipped.
                            ValidateIndividual(gridIndividual.ActiveCell.Row);
                        }

                        // Update the Summary
                        LoadSummary();
                        break;
                    }
            }
        }

        private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Hands the key event to NavigateControl for the two header editors.
            this.NavigateControl(sender, e);
        }

        #endregion Events
    }
}
