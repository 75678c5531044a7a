/*
 * Imports a kill sheet file. The constructor fills the format drop-down and selects the saved
 * format. OnSaveClick validates the form, asks for a file filtered by that format, stores the file
 * name and a new Killsheet in fields, and starts importWorker. DoWork runs Killsheet.Import on
 * that pair. RunWorkerCompleted either reports completion or, when some cattle were not matched,
 * swaps pnlBasicDetails for pnlResults. The chosen format is saved to settings whenever the form
 * closes.
 */
using System;
using Enums = RalveLia.Data.Cattle.Enums;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Validation;

using RalveLia.Data;
using RalveLia.Data.Cattle;

namespace RalveLia.Cattle.SaleItems
{
    public partial class frmKillSheet : ValraLin.Forms.EditForm
    {
        public frmKillSheet() : base()
        {
            InitializeComponent();

            SetHeader("Import Kill Sheet");

            // The drop-down is filled before the saved format is assigned as its value.
            ddFormat.Populate(Enums.KillsheetFormat.ValuePairs());
            ddFormat.Value = Settings.Cattle.KillSheetFormat;

            ActiveControl = ddFormat;
        }

        #region Properties

        /// <summary>
        /// Written in OnSaveClick just before RunWorkerAsync and read by both worker handlers, so
        /// they must be set before the worker starts.
        /// </summary>
        Killsheet killsheet;

        string filename;

        /// <summary>
        /// Assigned only when the import finishes without error; it stays null until then or after
        /// a failed import.
        /// </summary>
        public List<Sale> Imported { get; private set; }

        /// <summary>
        /// Reads the check box, which the designer leaves checked by default.
        /// </summary>
        public bool ShowEditor
        {
            get { return chkPostSale.Checked; }
        }

        #endregion

        #region Validation controls
        /// <summary>
        /// Clears every error, re-runs the format check, then returns the base class's overall
        /// result.
        /// </summary>
        protected override bool Validation()
        {
            ClearAllErrors();

            Format_Validation();

            return base.CheckAllValidation();
        }
        #endregion

        #region Events

        protected override void OnSaveClick(EventArgs e)
        {
            // Returns early while the base class reports a save in progress, so no second import
            // starts.
            if (IsSaving)
            {
                return;
            }

            if (Validation())
            {
                using (var dlg = new OpenFileDialog())
                {
                    dlg.Title = "Import Kill Sheet";
                    dlg.Filter = Enums.KillsheetFormat.ToFilter(ddFormat.Value);

                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        Status = "Importing Kill Sheet";
                        // Both button texts are blanked while the import runs; a successful
                        // completion sets CancelText to Close.
                        SaveText = string.Empty;
                        CancelText = string.Empty;

                        // The format is taken from the drop-down at click time, not when the
                        // worker runs.
                        killsheet = new Killsheet { Format = ddFormat.Value };
                        filename = dlg.FileName;

                        importWorker.RunWorkerAsync();
                    }
                }
            }
            else
            {
                Status = string.Empty;
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            Settings.Cattle.KillSheetFormat = ddFormat.Value;
            Settings.Cattle.Save();
        }

        private void importWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Status = "Importing Killsheet Data";

            // The result is passed on to RunWorkerCompleted, which casts it to List<Sale>.
            e.Result = killsheet.Import(filename);
        }

        private void importWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                // An exception thrown by Import arrives here through e.Error.
                NotifyError(Properties.Resources.Sale_KillsheetError, e.Error);                
            }
            else
            {
                // For example, 10 sales imported with 3 unmatched eartags shows "10 cattle sales
                // update" above "Sales for the 3 cattle below could not be found". The success
                // strip is hidden when the import count is 0.
                if (killsheet.Unknown.Any())
                {
                    Imported = (List<Sale>)e.Result;
                    pnlResultSuccess.Visible = Imported.Count > 0;
                    lblSuccess.Value = string.Format("<p style=\"text-align:Center;\"><span style=\"color:Black; font-family:Arial; font-weight:normal; font-size:10pt;\">{0} cattle sales update</span><br/></p>", Imported.Count);
                    lblFailure.Value = string.Format("<p style=\"text-align:Center;\"><span style=\"color:Black; font-family:Arial; font-weight:normal; font-size:10pt;\">Sales for the {0} cattle below could not be found</span><br/></p>", killsheet.Unknown.Count);

                    // The grid binds directly to Unknown; gridFailure_InitializeLayout then
                    // captions the first column.
                    gridFailure.DataSource = killsheet.Unknown;

                    pnlBasicDetails.Visible = false;
                    pnlResults.Visible = true;
                    Status = string.Empty;

                    CancelText = "Close";
                }
                else
                {
                    Imported = (List<Sale>)e.Result;

                    ProgressComplete("Import Complete");
                    CancelText = "Close";
                }
            }
        }

        /// <summary>
        /// Labels column 0 "Eartag" and stretches the last column to fill the grid's width.
        /// </summary>
        private void gridFailure_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Handler for our UltraGrid's InitializeLayout event
            // Set the caption for the first column
            e.Layout.Bands[0].Columns[0].Header.Caption = "Eartag";

            // Extend the last column so the columns fill the entire width
            // of the grid.
            e.Layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
        }

        private void ddFormat_Validating(object sender, CancelEventArgs e)
        {
            Format_Validation();
        }

        #endregion

        #region Validation logic

        private void Format_Validation()
        {
            // The old error is cleared first, so a corrected selection no longer shows it;
            // AddError uses the same -1 key.
            ClearError(-1, ddFormat);
            if (ddFormat.Empty)
            {
                AddError(
                    -1,
                    ValidationMessage.MissingSelect("Format", 0),
                    ddFormat,
                    lblFormat);
            }
        }


        /// <summary>
        /// Passes KeyUp events from the drop-down and the check box to the base class's
        /// NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

        #endregion
    }
}
