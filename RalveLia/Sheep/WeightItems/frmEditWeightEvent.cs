/*
 * Shows one weight event's individual weights in an editable grid, with a count, average, minimum,
 * maximum and total summary, and writes the changes back. The constructor copies the event's date,
 * reference and notes into the editors, binds the weights loaded for the event's group id to the
 * grid, and fills the summary. Leaving a tag or weight cell re-checks that row and refreshes the
 * summary. Validation rejects zero weights and an empty list; Save copies the editors and
 * aggregates onto the event and then updates each weight on one connection.
 */
using Farm = RalveLia.Data.Db.Farm;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Grid;
using RalveLia.Data;
using RalveLia.Data.Db;
using RalveLia.Data.Sheep;
using Images = RalveLia.Common.Images;

namespace RalveLia.Sheep.WeightItems {
    /// <summary>Dialog to view/edit a weight event.</summary>
    public partial class frmEditWeightEvent : EditForm {
        #region Constructor
        /// <summary>Constructor</summary>
        /// <param name="weightEvent">The weights event to be edited.</param>
        public frmEditWeightEvent(WeightEvent weightEvent) {
            // Must run first, because every control used below is created here.
            InitializeComponent();
            WeightEvent = weightEvent;
            SetHeader("View/Edit Weights");
            validating = false;

            // Load Images
            ValraLin.Extensions.LoadImages(btnSaveAs, ValraLin.Images.Size24x24.Normal.Save, ValraLin.Images.Size24x24.Hot.Save);

            // Setup Date Edit
            dtpSessionDate.Value = WeightEvent.EventDate;
            // Setup Reference Edit
            txtReference.Text = WeightEvent.Reference;
            //Setup Notes
            pnlNotes.Notes = WeightEvent.Notes;

            // Feed Weights into grid
            gridIndividual.DataSource = weights = new BindingList<Weight>(WeightFactory.LoadGroup(WeightEvent.GroupId));
            // Runs after the weights field is assigned, because LoadSummary reads that list.
            LoadSummary();

            tbcTabs.DrawFilter = new ValraLin.Controls.DrawFilters.NoFocusRect();

            // Set focus to the date when shown
            ActiveControl = dtpSessionDate;
        }
        #endregion

        #region Class Properties

        /// <summary>Gets the weights event</summary>
        /// <value>The weights event.</value>
        public WeightEvent WeightEvent { get; }

        /// <summary>Gets the weights</summary>
        /// <value>List of weights.</value>
        public List<Weight> Weights => weights.ToList();

        #endregion

        #region Class Overrides

        /// <summary>Performs the validation of the edit form.</summary>
        protected override Boolean Validation() {
            // Errors from an earlier run are cleared first so that they do not pile up across
            // repeated saves.
            ClearAllErrors();
            gridIndividual.ClearErrors("Errors");

            foreach (Weight w in weights) {
                ValidateIndividual(w);
            }

            // Uses the same 3 and "Errors" arguments that ValidateIndividual passes to AddError,
            // so this counts the zero-weight rows, e.g. two zero rows give "There are 2 weights
            // that cannot be zero".
            Int32 count = gridIndividual.CountErrors(3, "Errors");
            if (count > 0) {
                AddError(-1, new ValraLin.Validation.ValidationItem($"There are {count} weights that cannot be zero"));
            }

            // Save calls Min and Max, which throw on an empty list, so this case is reported as an
            // error here.
            if (!weights.Any()) {
                AddError(-1, new ValraLin.Validation.ValidationItem("There are no weights to save"));
            }

            return CheckAllValidation();
        }

        /// <summary>Saves the data that was entered on the form.</summary>
        protected override void Save() {
            this.Status = "Preparing Save";

            // WeightEvent
            WeightEvent.EventDate = dtpSessionDate.Value;
            // The stored quantity and aggregates are worked out again from the current list rather
            // than taken from the summary labels.
            WeightEvent.Qty = weights.Count;
            WeightEvent.Notes = pnlNotes.Notes;
            WeightEvent.Reference = txtReference.Text;
            WeightEvent.WeightMinimum = weights.Min(item => item.WeightValue);
            WeightEvent.WeightMaximum = weights.Max(item => item.WeightValue);
            WeightEvent.WeightTotal = weights.Sum(item => item.WeightValue);

            // Every weight is stamped with the event's group id so it stays in the group that
            // LoadGroup reads.
            foreach (var item in weights.ToList()) {
                item.GroupId = WeightEvent.GroupId;
            }

            // The event and every weight are updated on this one connection, and Commit is reached
            // only after each weight has been updated and its animal resynced.
            using (PhsConnection conn = Farm.Connection.DbConnection) {
                conn.Open(true);
                this.Status = "Updating Weights";
                WeightEvent.Update();
                ProgressStart(weights.Count);
                foreach (Weight w in weights.ToList()) {
                    w.Update();
                    AnimalFactory.Resync(w.VisualTag);
                    ProgressOne();
                }
                ProgressEnd();
                conn.Commit();
            }
        }
        #endregion

        #region Individual Grid Events / Functions

        private void ValidateIndividual(Weight row) {
            // Each weight must have a bound grid row, because First throws when no row's
            // ListObject is that weight.
            ValidateIndividual(gridIndividual.Rows.First(item => item.ListObject == row));
        }

        private void ValidateIndividual(UltraGridRow row) {
            try {
                // The flag stops gridIndividual_AfterExitEditMode from starting a second
                // validation while this one runs, and the finally block clears it even if adding
                // the error throws.
                validating = true;
                Weight w = (Weight)row.ListObject;
                // The row's old tip is removed first so that a row whose weight is no longer zero
                // loses its error.
                gridIndividual.RemoveTip(row, "Errors");

                if (w.WeightValue == 0) {
                    gridIndividual.AddError(row, 0, "Weight cannot be zero", 3, "Errors");
                }
            } finally {
                validating = false;
            }
        }

        /// <summary>
        /// For weights 30.5 and 40 this shows count 2, average 35.25, minimum 30.50, maximum 40.00,
        /// total 70.50 and "2 animals - 35.25kg average".
        /// </summary>
        private void LoadSummary() {
            // Summary
            if (weights.Any()) {
                Int32 count = weights.Count;
                decimal tota = weights.Sum(item => item.WeightValue);
                lblCount.Text = count.ToString();
                lblAverage.Text = weights.Average(item => item.WeightValue).ToString("#,##0.00");
                lblMinimum.Text = weights.Min(item => item.WeightValue).ToString("#,##0.00");
                lblMaximum.Text = weights.Max(item => item.WeightValue).ToString("#,##0.00");
                lblTotal.Text = tota.ToString("#,##0.00");
                lblCounter.Text = $"{count} animals - {tota / count:#,##0.00}kg average";
            } else {
                // Average, Min and Max throw on an empty list, and the counter would divide by
                // zero, so an empty list shows dashes instead.
                lblCount.Text = "-";
                lblAverage.Text = "-";
                lblMinimum.Text = "-";
                lblMaximum.Text = "-";
                lblTotal.Text = "-";
                lblCounter.Text = "No weights";
            }
        }
        #endregion

        private void btnSaveAs_Click(object sender, EventArgs e) {
            // Pushes any cell still being edited into the bound list so that the tags written out
            // are current.
            gridIndividual.UpdateData();

            using (Sheep.TagBatchItems.frmBatchName frm = new Sheep.TagBatchItems.frmBatchName(string.Empty)) {
                if (frm.ShowDialog() == DialogResult.OK) {
                    // Tags are joined one per line, and empty tags are skipped.
                    TagBatch.CreateAndSave(frm.BatchName, string.Join(Environment.NewLine, weights.Where(item => item.VisualTag != string.Empty).Select(item => item.VisualTag)));
                }
            }
        }

        private void OnNavigateControl(object sender, KeyEventArgs e) {
            NavigateControl(sender, e);
        }

        private void gridIndividual_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
            UltraGridBand band = e.Layout.Bands[0];

            band.AddColumnErrors();
            band.ColumnsShowInOrder("Errors", "VisualTag", "WeightValue");
            band.Columns["WeightValue"].EditorComponent = band.CreateDecimalEditor(false, 2, false);
            band.Columns["WeightValue"].StaticWidth(75);
            band.Columns["VisualTag"].Header.Caption = "Eartag";
            band.Columns["WeightValue"].Header.Caption = "Weight";

            // Set edit column's appearance
            band.CellAppearance(RalveLia.Data.Settings.Application.EditColour, Infragistics.Win.HAlign.Right, "WeightValue");

            band.ViewOnly("VisualTag");

            // Replaces the designer's multi-column sort on header click, so clicking a header no
            // longer sorts.
            e.Layout.Override.HeaderClickAction = HeaderClickAction.Select;
            e.Layout.Override.SelectTypeCol = SelectType.None;
            e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        private void gridIndividual_AfterExitEditMode(object sender, EventArgs e) {
            // Edit mode can end with no active cell, and the Column lookup below needs one.
            if (gridIndividual.ActiveCell == null) {
                return;
            }

            if (gridIndividual.ActiveCell.Column.Key == "VisualTag" || gridIndividual.ActiveCell.Column.Key == "WeightValue") {
                if (!validating) {
                    ValidateIndividual(gridIndividual.ActiveCell.Row);
                }
                // The summary is refreshed even while validating is set, so the labels always
                // follow the latest edit.
                LoadSummary();
            }
        }

        #region Private Fields
        /// <summary>
        /// The grid binds to this same list, so cell edits change these Weight objects directly,
        /// and Save, Validation and LoadSummary all read it.
        /// </summary>
        private readonly BindingList<Weight> weights;
        private bool validating;
        #endregion
    }
}
