/*
 * Edits an existing scan event and its individual scans. The constructor copies the event's date,
 * reference and notes into the editors, binds the group's scans to the grid through one binding
 * list, and fills the summary labels. Grid edits write straight into that list: a quantity change
 * refreshes the summary and a sire entry is normalised by the tag parser. Validation checks each
 * row and rejects an empty list. Save writes the editors and the aggregates back to the event,
 * stamps every scan with the event's group id, and updates the event and then each scan on one
 * connection before committing.
 */
using Farm = RalveLia.Data.Db.Farm;
using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using System.ComponentModel;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using ValraLin.Forms;
using ValraLin.Controls.DrawFilters;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Eartag;
using ValraLin.Validation;
using RalveLia.Data.Sheep;
using ValraLin.Data.Xpo;
using RalveLia.Data.Db;
using static RalveLia.Data.Settings;
using RalveLia.Sheep.TagBatchItems;
using Images = RalveLia.Common.Images;

namespace RalveLia.Sheep.ScanItems
{
    /// <summary>
    /// Implements a form to enable the editing of a Scan Event
    /// </summary>
    public partial class frmEditScanEvent : EditForm
    {
        /// <summary>
        /// Grid data source; bound editing changes these Scan objects in place, so Save,
        /// LoadSummary and the save-as button read current values without copying them back.
        /// </summary>
        private readonly BindingList<Scan> scans;
        /// <summary>
        /// True while ValidateIndividual runs, so AfterExitEditMode starts no nested validation
        /// during it.
        /// </summary>
        private bool validating;

        /// <summary>
        /// Create an instance of the Scan Event Edit Form
        /// </summary>
        /// <param name="scanEvent">Scan event to edit</param>
        public frmEditScanEvent(ScanEvent scanEvent)
        {
            this.InitializeComponent();
            this.ScanEvent = scanEvent;
            this.SetHeader("View/Edit Scan");
            this.validating = false;
            btnSaveAs.LoadImages(ValraLin.Images.Size24x24.Normal.Save, ValraLin.Images.Size24x24.Hot.Save);

            dtpSessionDate.Value = scanEvent.EventDate;
            txtReference.Text = scanEvent.Reference;
            pnlNotes.Notes = scanEvent.Notes;

            // The assignment both keeps the list in the field and binds it to the grid; it must
            // come before LoadSummary, which reads the field.
            gridIndividual.DataSource = scans = new BindingList<Scan>(ScanFactory.LoadGroup(scanEvent.GroupId));

            this.LoadSummary();

            tbcTabs.DrawFilter = new NoFocusRect();

            this.ActiveControl = dtpSessionDate;
        }

        /// <summary>
        /// Gets the scan event being edited
        /// </summary>
        public ScanEvent ScanEvent { get; }

        /// <summary>
        /// Gets the list of scans entered
        /// </summary>
        public List<Scan> Scans => this.scans.ToList();

        /// <summary>
        /// Clears form errors and the grid's "Errors" tips, validates each row, then adds an error
        /// under key -1 when there are no scans; the result comes from CheckAllValidation.
        /// </summary>
        protected override bool Validation()
        {
            this.ClearAllErrors();
            gridIndividual.ClearErrors("Errors");
            foreach (Scan item in scans)
            {
                this.ValidateIndividual(item);
            }
            if (!scans.Any())
            {
                this.AddError(-1, new ValidationItem("There are no individual scans", ValraLin.Data.Validation.Severity.Error));
            }
            return this.CheckAllValidation();
        }

        protected override void Save()
        {
            this.Status = "Preparing Save";

            this.ScanEvent.EventDate = dtpSessionDate.Value;
            // Qty is the row count. Min and Max are guarded because they throw on an empty
            // sequence. Example: quantities 1, 2, 2 give Qty 3, minimum 1, maximum 2, total 5.
            this.ScanEvent.Qty = scans.Count;
            this.ScanEvent.Notes = pnlNotes.Notes;
            this.ScanEvent.Reference = txtReference.Text;
            this.ScanEvent.ScanMinimum = scans.Any() ? scans.Min(item => item.QtyScanned) : 0;
            this.ScanEvent.ScanMaximum = scans.Any() ? scans.Max(item => item.QtyScanned) : 0;
            this.ScanEvent.ScanTotal = scans.Any() ? scans.Sum(item => item.QtyScanned) : 0;

            foreach (Scan item in scans)
            {
                // Every scan row is written under the event's group id.
                item.GroupId = this.ScanEvent.GroupId;
            }

            // The event and all scans are written after Open(true), and Commit is reached only if
            // every update succeeds.
            using (PhsConnection cn = Farm.Connection.DbConnection)
            {
                cn.Open(true);

                this.Status = "Updating Scan";
                this.ScanEvent.Update();

                this.ProgressStart(scans.Count);
                foreach (Scan item in scans)
                {
                    item.Update();
                    // Resync runs for each scan's tag after that scan is updated; ProgressOne
                    // advances once per scan, matching the count given to ProgressStart.
                    AnimalFactory.Resync(item.VisualTag);
                    this.ProgressOne();
                }
                this.ProgressEnd();

                cn.Commit();
            }
        }

        /// <summary>
        /// Maps a scan to its grid row by ListObject identity; First throws if no row holds it.
        /// </summary>
        private void ValidateIndividual(Scan row)
        {
            this.ValidateIndividual(gridIndividual.Rows.First(item => (Scan)item.ListObject == row));
        }

        /// <summary>
        /// The flag is reset in finally, so an exception from RemoveTip cannot leave
        /// AfterExitEditMode's validation blocked.
        /// </summary>
        private void ValidateIndividual(UltraGridRow row)
        {
            try
            {
                this.validating = true;
                Scan scan = (Scan)row.ListObject;
                gridIndividual.RemoveTip(row, "Errors");
            }
            finally
            {
                this.validating = false;
            }
        }

        /// <summary>
        /// Example: quantities 2, 1, 2, 3 show count 4, average "2.00", minimum 1, maximum 3, total
        /// 8. The else branch avoids dividing by a zero ewe count and the throwing Min/Max calls.
        /// </summary>
        private void LoadSummary()
        {
            if (scans.Any())
            {
                int ewe = scans.Count;
                int sheep = scans.Sum(item => item.QtyScanned);

                lblCount.Text = ewe.ToString();
                lblAverage.Text = scans.Average(item => item.QtyScanned).ToString("#,##0.00");
                lblMinimum.Text = scans.Min(item => item.QtyScanned).ToString("#,##0");
                lblMaximum.Text = scans.Max(item => item.QtyScanned).ToString("#,##0");
                lblTotal.Text = sheep.ToString("#,##0");
                // Percentage uses decimal division: 8 / 4 * 100 = 200, shown as "4 ewes && 8 lambs
                // (200%)".
                lblCounter.Text = $"{ewe} ewes && {sheep} lambs ({((decimal)sheep / (decimal)ewe) * 100m:#,##0}%)";
            }
            else
            {
                lblCount.Text = "-";
                lblAverage.Text = "-";
                lblMinimum.Text = "-";
                lblMaximum.Text = "-";
                lblTotal.Text = "-";
                lblCounter.Text = "No scans";
            }
        }

        private void btnSaveAs_Click(object sender, EventArgs e)
        {
            // Commits any cell still being edited, so the tag list below includes it.
            gridIndividual.UpdateData();

            using (frmBatchName form = new frmBatchName(string.Empty))
            {
                if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Saves the scans' non-empty dam tags, one per line, as a batch under the
                    // entered name.
                    TagBatch.CreateAndSave(form.BatchName, string.Join(Environment.NewLine, scans.Where(item => item.VisualTag != string.Empty).Select(item => item.VisualTag)));
                }
            }
        }

        /// <summary>
        /// Shows Errors, dam tag, quantity and sire in that order; the dam tag is read-only, and
        /// the quantity editor comes from CreateIntegerEditor. Tag columns are limited to 17
        /// characters and store empty strings rather than null.
        /// </summary>
        private void gridIndividual_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];

            band.AddColumnErrors();
            band.ColumnsShowInOrder("Errors", nameof(Scan.VisualTag), nameof(Scan.QtyScanned), nameof(Scan.Ram));
            band.Columns[nameof(Scan.QtyScanned)].EditorComponent = band.CreateIntegerEditor(false, false);
            band.Columns[nameof(Scan.QtyScanned)].StaticWidth(60);
            band.Columns[nameof(Scan.Ram)].StaticWidth(129);

            band.Columns[nameof(Scan.VisualTag)].Header.Caption = "Dam Eartag";
            band.Columns[nameof(Scan.QtyScanned)].Header.Caption = "Qty";
            band.Columns[nameof(Scan.Ram)].Header.Caption = "Sire";

            band.Columns[nameof(Scan.VisualTag)].MaxLength = 17;
            band.Columns[nameof(Scan.Ram)].MaxLength = 17;
            band.Columns[nameof(Scan.VisualTag)].Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
            band.Columns[nameof(Scan.Ram)].Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;

            band.CellAppearance(Application.EditColour, Infragistics.Win.HAlign.Left, nameof(Scan.Ram));
            band.CellAppearance(Application.EditColour, Infragistics.Win.HAlign.Right, nameof(Scan.QtyScanned));
            band.ViewOnly(nameof(Scan.VisualTag));

            e.Layout.Override.HeaderClickAction = HeaderClickAction.Select;
            e.Layout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        private void gridIndividual_AfterExitEditMode(object sender, EventArgs e)
        {
            // Leaving edit mode can happen with no active cell, so return early.
            if (gridIndividual.ActiveCell == null) return;

            if (gridIndividual.ActiveCell.Column.Key == nameof(Scan.VisualTag))
            {
                if (!this.validating)
                {
                    // Skipped while a validation is already running, so it does not re-enter.
                    this.ValidateIndividual(gridIndividual.ActiveCell.Row);
                }
            }
            else if (gridIndividual.ActiveCell.Column.Key == nameof(Scan.Ram))
            {
                Scan scan = (Scan)gridIndividual.ActiveCell.Row.ListObject;
                // Replaces the typed sire with the parser's Wysiwyg form of the tag.
                scan.Ram = TagParser.ParseTag(scan.Ram).Wysiwyg;
            }
            else if (gridIndividual.ActiveCell.Column.Key == nameof(Scan.QtyScanned))
            {
                // Quantities feed every summary figure, so a change refreshes all the labels and
                // the counter.
                this.LoadSummary();
            }
        }

        private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyUp from the date and reference editors is passed to the base NavigateControl.
            this.NavigateControl(sender, e);
        }
    }
}
