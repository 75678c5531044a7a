/*
 * Imports an ABRI file for the chosen breed. Once Validation passes, Save asks for a file and
 * Import runs one of two readers on a worker task: ImportRegistrations for import type 1, or
 * ImportExtract for any other type. Both readers parse eartags with TagParser, create or update
 * animals through AnimalFactory and Animal.Update, and split names with SplitName. Each then loads
 * every animal, calls ReSync, and reports each phase through Status and the progress methods. The
 * isImporting flag, guarded by lockObj, and the shared CancellationTokenSource link the worker to
 * OnFormClosing: closing mid-import asks for confirmation and cancels the token, and the readers'
 * ThrowIfCancellationRequested checks end the task.
 */
using Infragistics.Win.Misc;
using ValraLin;
using ValraLin.Cattle.BreedItems;
using ValraLin.Controls;
using ValraLin.Controls.DropDowns;
using ValraLin.Data;
using ValraLin.Data.Eartag;
using ValraLin.Forms;
using ValraLin.Validation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using RalveLia.Common;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Common;
using RalveLia.Data.Db;
using static RalveLia.Data.Globals;
using RalveLia.Data.WebServices.Abri.Enums;
using RalveLia.Common.Cattle.BreedItems;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.BreedSocietyItems.AbriItems
{
    public partial class frmAbriImport : EditForm
    {
        /// <summary>
        /// Guards isImporting, which Import writes from the UI thread and OnFormClosing reads.
        /// </summary>
        private readonly object lockObj = new object();

        /// <summary>
        /// Replaced on every Import call. Each reader loop checks its token, and OnFormClosing
        /// cancels it. It stays null until the first import, hence the null-conditional call in
        /// OnFormClosing.
        /// </summary>
        private CancellationTokenSource cancellationToken;

        /// <summary>
        /// True while a reader task runs. While it is true, OnFormClosing refuses every close.
        /// </summary>
        private bool isImporting;

        public frmAbriImport()
        {
            this.InitializeComponent();
            this.SetHeader("ABRI Import");

            // Value 0 runs the extract reader and shows the create-animals option, value 1 runs
            // the registrations reader.
            this.ddImportType.Populate(AbriImportType.ValuePairs());
            this.ddImportType.Value = 0;

            this.isImporting = false;
            this.Complete = false;
        }

        /// <summary>
        /// Set only after a reader returns without an exception, so a caller can tell whether a
        /// whole import finished.
        /// </summary>
        public bool Complete { get; set; }

        #region Validation Methods

        /// <summary>
        /// All errors are cleared before both field checks run again, so messages left by earlier
        /// Validating events don't linger. The result comes from CheckAllValidation.
        /// </summary>
        protected override bool Validation()
        {
            this.ClearAllErrors();

            this.ImportType_Validation();
            this.Breed_Validation();

            return this.CheckAllValidation();
        }

        #endregion Validation Methods

        #region Event Handling

        protected override void OnSaveClick(EventArgs e)
        {
            // An invalid form stops here, before any file dialog opens.
            if (!this.Validation()) return;

            using(var location = new OpenFileDialog())
            {
                location.Title      = "ABRI Import";
                location.DefaultExt = "csv";
                location.Filter     = "CSV File (*.csv,*.txt)|*.csv;*.txt|All Files (*.*)|*.*";

                // Import is async void and is not awaited, so this returns while the import runs
                // in the background. Dismissing the dialog imports nothing.
                if(location.ShowDialog() == DialogResult.OK) Import(location.FileName);
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            lock(lockObj)
                if(this.isImporting)
                {
                    if(PhsMessageDialog.Show("Cancel",
                        "Are you sure you want to cancel the import?<br/><br/>Note: Some data may already be committed to the database",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Exclamation) == DialogResult.Yes)
                        this.cancellationToken?.Cancel();

                    // The close is refused even after Yes. The OperationCanceledException branch
                    // in Import then clears isImporting and calls Close, which gets through this
                    // check.
                    e.Cancel = true;
                }
        }

        #region Validation Methods

        /// <summary>
        /// Only ImportExtract reads the create checkbox, so its panel is shown just for type 0.
        /// </summary>
        private void ddImportType_ValueChanged(object sender,
            EventArgs e) =>
            this.pnlCreateAnimals.Visible = this.ddImportType.Value == 0;

        private void ddImportType_Validating(object sender,
            CancelEventArgs e) =>
            this.ImportType_Validation();

        private void ddBreed_Validating(object sender,
            CancelEventArgs e) =>
            this.Breed_Validation();

        /// <summary>
        /// This control's error is cleared first so that a corrected selection drops the message. A
        /// new error under key -1 is added only when nothing is selected.
        /// </summary>
        private void ImportType_Validation()
        {
            this.ClearError(-1, this.ddImportType);

            if(this.ddImportType.Empty)
                this.AddError(-1,
                    ValraLin.Validation.ValidationMessage.MissingSelect("Import type",
                        0),
                    this.ddImportType,
                    this.lblImportType);
        }

        /// <summary>
        /// Same pattern as ImportType_Validation, for the breed drop-down.
        /// </summary>
        private void Breed_Validation()
        {
            this.ClearError(-1, this.ddBreed);

            if(this.ddBreed.Empty)
                this.AddError(-1,
                    ValraLin.Validation.ValidationMessage.MissingSelect("Breed",
                        0),
                    this.ddBreed,
                    this.lblBreed);
        }

        #endregion Validation Methods

        /// <summary>
        /// Shared KeyUp handler for the input controls, handing the key to NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender,
            KeyEventArgs e) =>
            this.NavigateControl(sender, e);

        #endregion Event Handling

        #region Private Methods

        /// <summary>
        /// Runs the chosen reader off the UI thread and waits for it. Success sets Complete and
        /// shows the completion prompt, cancellation closes the form, and any other exception goes
        /// to NotifyError. The finally block always clears isImporting, so a failed import leaves
        /// the form closable.
        /// </summary>
        private async void Import(string filename)
        {
            this.cancellationToken = new CancellationTokenSource();

            try
            {
                // Set inside the try so that the finally block clears it on every exit path.
                lock(lockObj) this.isImporting = true;

                // Type 1 reads the headered registration CSV, and every other value reads the
                // tab-separated extract.
                if(this.ddImportType.Value == 1)
                    await Task.Run(() => this.ImportRegistrations(filename,
                            this.ddBreed.BreedCode,
                            this.txtPrefixName.Text.Trim().ToUpper()),
                        this.cancellationToken.Token);
                else
                    await Task.Run(() => this.ImportExtract(filename,
                            this.ddBreed.BreedCode,
                            this.txtPrefixName.Text.Trim().ToUpper(),
                            this.chkCreateNew.Checked),
                        this.cancellationToken.Token);

                this.Complete = true;
                this.ProgressComplete("Import Completed Successfully", "Close");
            }
            catch(OperationCanceledException) {
                // Cleared here as well as in finally because Close runs before the finally block.
                // If the flag were still true, OnFormClosing would refuse this close too.
                lock (lockObj) this.isImporting = false;

                this.Close();
            }
            catch(Exception e)                 { this.NotifyError(e); }
            finally                            { lock(lockObj) this.isImporting = false; }
        }

        /// <summary>
        /// Reads a headered ABRI registration CSV in three passes. The first pass counts rows, the
        /// second maps each animals_key to a parsed eartag so that sire_key and dam_key can be
        /// resolved, and the third creates or updates registered animals. Every animal is then
        /// resynced, and one commit covers the work done on the connection.
        /// </summary>
        private void ImportRegistrations(string filename,
            string breedCode,
            string namePrefix)
        {
            // Blanks the Save and Cancel captions while the worker runs.
            this.Status       = "Checking File";
            this.SaveText     = string.Empty;
            this.CancelText   = string.Empty;
            //
            // Check total lines.
            //
            int count;

            var eartags = new Dictionary<string, string>();

            // This pass only counts records, to size the progress bar for the next two passes.
            using(var sr = new StreamReader(filename))
            using(var csv = new CsvReader(sr, true)) count = csv.Count();
            //
            // Create data set of eartags so we can populate sire and dam.
            //
            this.Status = "Creating Eartag Matrix (1/4)";

            using(var sr = new StreamReader(filename))
            using(var csv = new CsvReader(sr, true))
            {
                // Short rows give empty strings instead of failing the read.
                csv.MissingFieldAction = MissingFieldAction.ReplaceByEmpty;

                this.ProgressStart(count);

                while(csv.ReadNextRecord())
                {
                    this.cancellationToken.Token.ThrowIfCancellationRequested();

                    // A repeated animals_key makes Add throw, which ends the import through
                    // NotifyError.
                    eartags.Add(csv["animals_key"],
                        TagParser.ParseTag(csv["uk_tag"],
                            csv["anim_ident"])
                            .Wysiwyg);

                    this.ProgressOne();
                }
            }
            //
            // Importing Animals
            //
            this.Status = "Importing Animals (2/4)";
            //
            // We're wrapping in a transaction for speed.
            //
            using(var connection = Farm.Connection.DbConnection)
            {
                connection.Open(true);

                using(var sr = new StreamReader(filename))
                using(var csv = new CsvReader(sr, true))
                {
                    csv.MissingFieldAction = MissingFieldAction.ReplaceByEmpty;

                    this.ProgressStart(count);

                    while(csv.ReadNextRecord())
                    {
                        this.cancellationToken.Token.ThrowIfCancellationRequested();

                        // Only rows with status R are imported. Other rows still advance the
                        // progress bar.
                        if(csv["rego_status"] == "R")
                        {
                            var tagData = TagParser.ParseTag(csv["uk_tag"],
                                    csv["anim_ident"]);
                            var name = this.SplitName(csv["anim_name"],
                                    namePrefix);

                            // A null result means no animal has this eartag yet, so a new one is
                            // built from the row.
                            var animal = AnimalFactory.Load(tagData.Wysiwyg);

                            if(animal == null)
                            {
                                var ws = new CultureInfo("en-GB");
                                // The date is read as yyyyMMdd, so "20190315" becomes 15 March
                                // 2019, and an unparseable date becomes BLANK_DATE. A sex_abbrev
                                // of S gives status 3, M gives 4, and anything else gives 102.
                                animal = new Animal

                                {
                                    Eartag = tagData.Wysiwyg,
                                    PedigreePrefix = name.Item1,
                                    PedigreeName = name.Item2,
                                    DateOfBirth =
                                        DateTime.TryParseExact(csv["date_of_birth"],
                                            "yyyyMMdd",
                                            ws,
                                            DateTimeStyles.None,
                                            out var dob)
                                            ? dob
                                            : Constants.BLANK_DATE,
                                    CattleStatus = csv["sex_abbrev"] == "S"
                                        ? 3
                                        : csv["sex_abbrev"] == "M"
                                            ? 4
                                            : 102,
                                    Breed = breedCode,
                                    BreedSocietyStatus = 1, // We're always importing registrations
                                    Colour = csv["colour"],
                                    PedigreeGrade = csv["grade"],
                                    TwinStatus =
                                        TwinStatus.Parse(csv["num_in_birth"]),
                                    Ai = csv["by_ai"].Equals("Y",
                                        StringComparison.OrdinalIgnoreCase)
                                };

                                // Keys missing from the pass-one map, such as parents absent from
                                // the file, leave Sire or GeneticDam unset.
                                if(eartags.TryGetValue(csv["sire_key"],
                                    out var sire)) animal.Sire = sire;

                                if(eartags.TryGetValue(csv["dam_key"],
                                    out var dam)) animal.GeneticDam = dam;

                                animal.Update();
                            }
                            else
                            {
                                // For an existing animal the registration status is always set,
                                // but the other fields are only filled when blank. Ai can change
                                // only from false to true, while Sire and GeneticDam are
                                // overwritten whenever their key resolves.
                                animal.BreedSocietyStatus = 1;

                                if(animal.PedigreePrefix.Empty())
                                    animal.PedigreePrefix = name.Item1;

                                if(animal.PedigreeName.Empty())
                                    animal.PedigreeName = name.Item2;

                                if(animal.Colour.Empty())
                                    animal.Colour = csv["colour"];

                                if(animal.PedigreeGrade.Empty())
                                    animal.PedigreeGrade = csv["grade"];

                                if(animal.TwinStatus == 0)
                                    animal.TwinStatus = TwinStatus.Parse(csv["num_in_birth"]);

                                if(!animal.Ai)
                                    animal.Ai = csv["by_ai"].Equals("Y",
                                        StringComparison.OrdinalIgnoreCase);

                                if(eartags.TryGetValue(csv["sire_key"],
                                    out var sire)) animal.Sire = sire;

                                if(eartags.TryGetValue(csv["dam_key"],
                                    out var dam)) animal.GeneticDam = dam;

                                animal.Update();
                            }
                        }

                        this.ProgressOne();
                    }
                }
                //
                // Check Data
                //
                this.Status = "Checking Data (3/4)";

                // Every animal on the farm is loaded and resynced, not only those in the file.
                var animals = AnimalFactory.LoadAll();
                //
                // Final resync.
                //
                this.Status = "Finalising Data (4/4)";
                this.ProgressStart(animals.Count);

                foreach(var animal in animals)
                {
                    this.cancellationToken.Token.ThrowIfCancellationRequested();

                    animal.ReSync();

                    this.ProgressOne();
                }

                // This single commit follows passes two to four. An exception or cancellation
                // before this point skips it.
                connection.Commit();
            }
        }

        /// <summary>
        ///     Import the data from the extract (ie. herd to ABRI)
        /// </summary>
        private void ImportExtract(string filename,
            string breedCode,
            string namePrefix,
            bool createNew)
        {
            this.Status       = "Checking File";
            this.SaveText     = string.Empty;
            this.CancelText   = string.Empty;

            int count;

            var newAnimals = new List<Animal>();

            var sires = new List<string>();

            // Status values given to created animals, male when the eartag appears as a sire and
            // female otherwise.
            var maleStatus   = BusinessDetails.Cattle.DecodeStatus.DefaultMale;
            var femaleStatus = BusinessDetails.Cattle.DecodeStatus.DefaultFemale;

            // Counted with a header and the default delimiter. The count only sizes the progress
            // bars.
            using(var sr = new StreamReader(filename))
            using(var csv =
                new CsvReader(sr, true)) count = csv.Count();

            this.Status = "Reading Animals (1/4)";
            //
            // Get Animal Data
            //
            using(var connection = Farm.Connection.DbConnection)
            {
                connection.Open(true);

                // Columns are read by position: 0 is the eartag, 1 the pedigree number, 2 the
                // name, 4 the sire and 5 the dam.
                using(var sr = new StreamReader(filename))
                using(var csv =
                    new CsvReader(sr, false, '\t'))
                {
                    csv.MissingFieldAction = MissingFieldAction.ReplaceByEmpty;

                    this.ProgressStart(count);

                    while(csv.ReadNextRecord())
                    {
                        this.cancellationToken.Token.ThrowIfCancellationRequested();

                        var eartag = TagParser.ParseTag(csv[0]).Wysiwyg;

                        // Rows whose eartag parses to empty are skipped, but they still advance
                        // the progress bar.
                        if(!eartag.Empty())
                        {
                            var animal = AnimalFactory.Load(eartag);

                            // When the animal is missing and createNew is false, the row updates
                            // nothing.
                            if(animal == null && createNew)
                            {
                                // The sex status here is provisional: male only if an earlier row
                                // already named this eartag as a sire. Phase 2 recomputes it once
                                // every row has been read.
                                animal = new Animal { Eartag      = eartag,
                                                      Breed       = breedCode,
                                                      DateOfBirth = Constants.BLANK_DATE,
                                                      CattleStatus = sires.Any(item => item == eartag)
                                                          ? maleStatus
                                                          : femaleStatus};

                                newAnimals.Add(animal);
                            }

                            if(animal != null)
                            {
                                // Unlike the registrations reader, the extract overwrites pedigree
                                // number, prefix and name even when they already hold values.
                                animal.PedigreeNumber = csv[1] // Pedigree Number
                                   .Trim();

                                var name = this.SplitName(csv[2], // Name
                                    namePrefix);

                                animal.PedigreePrefix = name.Item1;
                                animal.PedigreeName   = name.Item2;

                                var sire = TagParser.ParseTag(csv[4]).Wysiwyg;

                                // A blank parent column leaves the stored parent unchanged.
                                if(!sire.Empty()) animal.Sire = sire;

                                var dam = TagParser.ParseTag(csv[5]).Wysiwyg;

                                if(!dam.Empty()) animal.GeneticDam = dam;

                                animal.Update();

                                // Ensure we set the male status correctly on animals we created
                                if(!sire.Empty()) sires.Add(sire);
                            }
                        }

                        this.ProgressOne();
                    }
                }

                this.ProgressEnd();
                // Phase 1 is committed on its own connection before the sire cross-check opens
                // another.
                connection.Commit();
            }

            this.Status = "Cross Referencing Sires (2/4)";
            this.ProgressStart(count);

            using(var connection = Farm.Connection.DbConnection)
            {
                connection.Open(true);

                foreach(var animal in newAnimals)
                {
                    this.cancellationToken.Token.ThrowIfCancellationRequested();

                    // An example of the correction: if bull B's row comes before the row of a calf
                    // naming B as sire, B is first created female. B is now in sires, so it
                    // becomes male here.
                    animal.CattleStatus = sires.Any(item => item == animal.Eartag)
                        ? maleStatus
                        : femaleStatus;

                    animal.Update();
                    this.ProgressOne();
                }

                connection.Commit();
            }

            this.ProgressEnd();
            this.Status = "Checking Data (3/4)";

            var animals = AnimalFactory.LoadAll();

            this.Status = "Resyncing Data (4/4)";
            this.ProgressStart(animals.Count);

            // The resync is committed in batches, each on its own connection: 2000 animals give
            // batches of 800, 800 and 400. Batches committed before a cancellation stay committed.
            foreach(var animalList in animals.ChunkBy(800))
                using(var connection = Farm.Connection.DbConnection)
                {
                    connection.Open(true);

                    foreach(var animal in animalList)
                    {
                        this.cancellationToken.Token.ThrowIfCancellationRequested();

                        animal.ReSync();
                        this.ProgressOne();
                    }

                    connection.Commit();
                }
        }

        /// <summary>
        /// Returns a (prefix, name) pair. The typed prefix wins when the full name is, or begins
        /// with, that prefix. For example, prefix "HILLVIEW" and name "HILLVIEW ROSE 12" give
        /// ("HILLVIEW", "ROSE 12"). Other names are split by NameTools.
        /// </summary>
        private Tuple<string, string> SplitName(string fullName,
            string namePrefix)
        {
            // A name equal to the prefix becomes prefix only. An empty name with an empty prefix
            // matches here too and gives two empty strings.
            if(fullName.Equals(namePrefix,
                StringComparison.OrdinalIgnoreCase))
                return Tuple.Create(namePrefix, string.Empty);

            // An empty prefix skips this step, since every string starts with an empty string. The
            // prefix returned is the typed upper-case prefix, not the casing found in the file.
            if(!namePrefix.Empty() && fullName.StartsWith(namePrefix,
                StringComparison.OrdinalIgnoreCase))
                return Tuple.Create(namePrefix,
                    fullName.Substring(namePrefix.Length)
                        .Trim());

            // When no typed prefix applies, NameTools works out the split from the full name
            // alone.
            return NameTools.SplitName(fullName);
        }

        #endregion Private Methods
    }
}
