/*
 * Lets the user pick a purchase sheet format and an Excel file, then applies each sheet line to
 * the most recent purchase of the animal with that eartag. OnSaveClick validates the format,
 * copies the file name and format into fields and starts importWorker. importWorker_DoWork loads
 * every line inside one opened connection, collects an ImportResult per line and commits once at
 * the end. An exception escaping the loop skips the commit and reaches
 * importWorker_RunWorkerCompleted as e.Error. On success, the completion handler binds the results
 * to gridAnimals, whose InitializeRow handler colours each row by outcome.
 */
using RalveLia.Common.Contacts;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Common;
using ValraLin;
using ValraLin.Forms;
using ValraLin.Validation;
using ValraLin.Controls.DropDowns;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValraLin.Data;
using ValraLin.Data.Eartag;
using ValraLin.Grid;
using Db = RalveLia.Data.Db;

namespace RalveLia.Cattle.PurchaseItems
{

    /// <summary>
    /// Imports a purchase sheet for a number of animals from an Excel file.
    /// </summary>
    public partial class frmImportPurchaseSheet : EditForm
    {

        /// <summary>
        /// One row of the results grid: the parsed eartag, whether the sheet line was applied, and
        /// the reason shown as the row tooltip when it was not.
        /// </summary>
        private class ImportResult
        {
            #region Constructors

            /// <summary>
            /// Constructor for a success entry.
            /// </summary>
            public ImportResult(string eartag, bool success)
            {
                // A success row has an empty Reason, so its tooltip is blank.
                Eartag = eartag;
                Success = success;
                Reason = string.Empty;
            }

            /// <summary>
            /// Constructor for a failed entry.
            /// </summary>
            public ImportResult(string eartag, bool success, string reason)
            {
                Eartag = eartag;
                Success = success;
                Reason = reason;
            }
            #endregion

            public string Eartag { get; set; }
            public bool Success { get; set; }
            public string Reason { get; set; }
        };

        /// <summary>
        ///   Constructs the import sheet dialog.
        /// </summary>
        public frmImportPurchaseSheet()
        {
            InitializeComponent();
            SetHeader("Import Purchase Sheet");

            // Preselects the format last saved by OnFormClosing.
            ddFormat.Populate(PurchaseSheetFormat.ValuePairs());
            ddFormat.Value = Settings.Cattle.PurchaseSheetFormat;

            // These appearance names must match the keys looked up in gridAnimals_InitializeRow.
            gridAnimals.CreateAppearance("Success", Color.PaleGreen);
            gridAnimals.CreateAppearance("Unknown", Color.FromArgb(255, 200, 200));

            ActiveControl = ddFormat;
        }


        #region Private fields

        /// <summary>
        /// Set on the UI thread in OnSaveClick before the worker starts, so importWorker_DoWork
        /// reads these fields rather than the dropdown.
        /// </summary>
        private string filename;
        private int format;

        #endregion

        #region Properties

        /// <summary>
        /// Filled by importWorker_DoWork with each purchase it updated. Complete becomes true only
        /// when the worker finished without an error.
        /// </summary>
        public List<Purchase> Purchases { get; set; }
        public bool Complete { get; set; }

        #endregion

        #region Validation

        protected override bool Validation()
        {
            ClearAllErrors();
            Format_Validation();
            return CheckAllValidation();
        }

        #endregion

        #region Save Logic

        protected override void OnSaveClick(EventArgs e)
        {
            // Ignores a second click while a save is already running.
            if (IsSaving)
                return;
            if (Validation())
            {
                using (OpenFileDialog fileDialog = new OpenFileDialog())
                {
                    fileDialog.Title = "Import Purchase Sheet";
                    fileDialog.Filter = @"Excel Files (*.xls, *.xlsx)|*.xls;*.xlsx|All Files (*.*)|*.*";
                    if (fileDialog.ShowDialog() == DialogResult.OK)
                    {
                        Status = "Importing Purchase Sheet";
                        // Blanks both button captions while the import runs. Only CancelText is
                        // restored, as "Close", when the import completes.
                        SaveText = string.Empty;
                        CancelText = string.Empty;
                        filename = fileDialog.FileName;
                        format = ddFormat.Value;
                        importWorker.RunWorkerAsync();
                    }
                }
            }
            else
            {
                // Validation failed, so the error markers explain the problem and any previous
                // status text is cleared.
                Status = string.Empty;
            }
        }
        #region Import Animals

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // Runs after the base handler whatever the value of e.Cancel, so the chosen format is
            // remembered even when the dialog is cancelled.
            Settings.Cattle.PurchaseSheetFormat = ddFormat.Value;
            Settings.Cattle.Save();
        }

        private void importWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Status = "Importing Purchase Sheet Data";

            var ret = new List<ImportResult>();

            // Reads every line of the chosen file using the layout selected in ddFormat.
            var lines = PurchaseSheetLine.Import(format, filename);

            Purchases = new List<Purchase>();

            ProgressStart(lines.Count);
            using (var conn = Db.Farm.Connection.DbConnection)
            {

                conn.Open(true);

                // for each line in the purchase sheet, find the animal with that eartag in the database,
                // and update its latest purchase from the other data on the line
                foreach (var line in lines)
                {
                    // The normalised Wysiwyg form of the tag is used both to find the animal and
                    // as the eartag in the results.
                    var parsed = TagParser.ParseTag(line.Eartag);

                    var animal = AnimalFactory.Load(parsed.Wysiwyg);

                    // A line whose animal is missing produces a failure row and updates nothing.
                    if (animal == null)
                        ret.Add(new ImportResult(parsed.Wysiwyg, false, @"Animal unknown"));
                    else
                    {
                        var purchase = PurchaseFactory.LoadAnimalMostRecent(animal.AnimalId);

                        // An animal with no recorded purchase is reported as a failure and left
                        // unchanged.
                        if (purchase == null)
                            ret.Add(new ImportResult(parsed.Wysiwyg, false, @"No purchase found"));
                        else
                        {
                            // The sheet overwrites the sire tag, notes (from the grade), price and
                            // weight on every matched line.
                            purchase.Animal.Sire = TagParser.ParseTag(line.SireEartag).Wysiwyg;
                            purchase.Animal.AnimalNotes = line.Grade;
                            purchase.Price = line.Price;
                            purchase.Weight = line.Weight;
                            // The sire is loaded by its tag, or created as a new bull with the
                            // line's breed if absent. Each part of its split name is cut to 50
                            // characters before saving.
                            if (!line.SireName.Empty())
                            {
                                var splitName = NameTools.SplitName(line.SireName);
                                var sire = AnimalFactory.Load(purchase.Animal.Sire);
                                if (sire == null)
                                {
                                    sire = new Animal {Eartag = purchase.Animal.Sire, Breed = line.Breed, CattleStatus = (int) CattleStatus.Bull};
                                }
                                sire.PedigreePrefix = splitName.Item1.Truncate(50);
                                sire.PedigreeName = splitName.Item2.Truncate(50);

                                sire.Update();
                            }
                            // The purchase is saved before its animal, and the animal is then
                            // re-synced.
                            purchase.Update();
                            purchase.Animal.Update();
                            purchase.Animal.ReSync();

                            ret.Add(new ImportResult(parsed.Wysiwyg, true));
                            Purchases.Add(purchase);
                        }
                    }

                    // Progress advances once per line, failures included, so it ends at
                    // lines.Count.
                    ProgressOne();
                }

                // Single commit for the whole sheet, reached only if no line threw.
                conn.Commit();
            }

            // Handed to importWorker_RunWorkerCompleted as e.Result.
            e.Result = ret;
        }

        private void importWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On error the input panel stays visible, Complete stays false and the button captions
            // remain blank.
            if (e.Error != null)
            {
                NotifyError(Properties.Resources.Purchase_PurchaseSheetError, e.Error);
                return;
            }

            var list = (List<ImportResult>) e.Result;


            Complete = true;

            // Swaps the format panel for the results panel, which shares its position and size.
            gridAnimals.DataSource = list;
            pnlUnknown.Visible = true;
            pnlBasicDetails.Visible = false;

            CancelText = @"Close";
            Status = string.Empty;
        }

        #endregion
        #endregion

        #region Model Event Handlers

        private void gridAnimals_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];
            band.ColHeadersVisible = false;

            // Headers are hidden. The ascending indicator on the boolean Success column lists
            // failed lines (false) before successful ones.
            band.ColumnsShowInOrder("Eartag");
            band.ViewOnly();

            band.Columns["Success"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Ascending;

            e.Layout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            e.Layout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
        }

        private void gridAnimals_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            var record = (ImportResult)e.Row.ListObject;
            // Green for applied lines, pink for failures, using the appearances created in the
            // constructor.
            e.Row.Appearance = gridAnimals.DisplayLayout.Appearances[record.Success ? "Success" : "Unknown"];

            e.Row.ToolTipText = record.Reason;

        }

        #endregion
        #region Validation

        private void ddFormat_Validating(object sender, CancelEventArgs e)
        {
            Format_Validation();
        }

        private void Format_Validation()
        {
            // Clears this dropdown's previous error first so a corrected selection does not keep a
            // stale marker.
            ClearError(-1, ddFormat);
            if(ddFormat.Empty)
                AddError(-1, ValidationMessage.MissingSelect("Format"), ddFormat, lblFormat);
        }


        /// <summary>
        /// Forwards key presses in the dropdown to the form's shared keyboard navigation.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

        #endregion
    }

}
