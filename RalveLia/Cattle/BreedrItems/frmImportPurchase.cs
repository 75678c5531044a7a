/*
 * Reads a Breedr CSV file on a background worker as soon as the form is shown, and turns each row
 * into a PurchaseExtension collected in Purchases. The worker opens a farm database connection and
 * peeks at the first character of the file to choose between two column layouts. It then parses
 * every record with the matching importer. Each row reuses an existing animal when its tag loads,
 * or else starts a new purchase from the tag. Breed, birth date, weight, status and parentage are
 * filled in before the defaulter completes the row. The form refuses to close while reading and
 * reports OK only when the read ends without an error.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using RalveLia.Cattle.PurchaseItems;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Cattle;
using ValraLin.Data.Eartag;
using ValraLin.Data.Enums;
using ValraLin.Forms;
using RalveLia.Cattle.Properties;
using RalveLia.Data;
using RalveLia.Data.Db;
using CInfra = Infragistics.Win.Misc;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.BreedrItems
{
    /// <summary>
    /// Import purchased cattle from a Breedr CSV file
    /// </summary>
    public class frmImportPurchase : EditForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Runs readWorker_DoWork off the UI thread; its busy state also decides whether the form
        /// may close.
        /// </summary>
        private BackgroundWorker readWorker;
        private readonly string filename;
        private readonly PurchaseDefaulter defaulter;

        /// <inheritdoc/>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.readWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 402);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // readWorker
            // 
            this.readWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.readWorker_DoWork);
            this.readWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.readWorker_RunWorkerCompleted);
            // 
            // frmImportBreedr
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelText = "";
            this.ClientSize = new System.Drawing.Size(368, 450);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Light;
            this.Name = "frmImportBreedr";
            this.SaveText = "";
            this.Text = "Import Breedr";
            this.Theme = ValraLin.Data.Enums.Theme.Light;
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The file is only stored here; nothing is read until the form is shown.
        /// </summary>
        public frmImportPurchase(string filename, PurchaseDefaulter defaulter)
        {
            InitializeComponent();
            this.filename = filename;
            this.defaulter = defaulter;
            SetHeader("Breedr Import");
            Purchases = new List<PurchaseExtension>();
        }

        /// <summary>
        /// Filled row by row by the worker; a read that fails partway leaves the rows already added
        /// in place.
        /// </summary>
        public List<PurchaseExtension> Purchases { get; }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (!readWorker.IsBusy)
            {
                readWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Cancelling the close while the worker runs keeps the form, and the list it is filling,
        /// alive until the read completes.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (readWorker.IsBusy)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Matches the classification text without regard to case: heifer gives 103, steer 3 and
        /// bull 1; any other text, including an empty field, gives -1.
        /// </summary>
        private int ToStatus(string status)
        {
            if (status.Equals("heifer", StringComparison.OrdinalIgnoreCase))
            {
                return 103;
            }

            if (status.Equals("steer", StringComparison.OrdinalIgnoreCase))
            {
                return 3;
            }

            if (status.Equals("bull", StringComparison.OrdinalIgnoreCase))
            {
                return 1;
            }

            return -1;
        }

        /// <summary>
        /// Uses the same fixed matches as the one-argument overload, but unmatched text falls back
        /// to a status derived from the birth date and the sex. For example, a blank classification
        /// with a sex that parses to 1 goes to CattleStatus.Decode with its second argument true.
        /// </summary>
        private int ToStatus(string sex, string status, DateTime birthDate)
        {
            if (status.Equals("heifer", StringComparison.OrdinalIgnoreCase))
            {
                return 103;
            }

            if (status.Equals("steer", StringComparison.OrdinalIgnoreCase))
            {
                return 3;
            }

            if (status.Equals("bull", StringComparison.OrdinalIgnoreCase))
            {
                return 1;
            }

            return CattleStatus.Decode(birthDate, PhsSex.Parse(sex) == 1);
        }

        /// <summary>
        /// Layout with a Passport Number column; the breed is matched by name and the previous
        /// keeper by contact name.
        /// </summary>
        private void ImportFormatA(StreamReader reader)
        {
            // Loaded once per file, so the breed name of every row is matched against the same
            // list.
            Breeds breeds = new Breeds(string.Empty);
            using (CsvReader csv = new CsvReader(reader, true))
            {
                // Rows with fewer fields than the header yield empty strings instead of failing,
                // so the parsing and name lookups below see empty text.
                csv.MissingFieldAction = MissingFieldAction.ReplaceByEmpty;
                while (csv.ReadNextRecord())
                {
                    PurchaseExtension purchase;
                    // The Wysiwyg form of the parsed tag is the key both for loading an existing
                    // animal and for creating a new purchase.
                    TagData tag = TagParser.ParseTag(csv["Passport Number"]);
                    Animal animal = AnimalFactory.Load(tag.Wysiwyg);
                    if (animal is null)
                    {
                        purchase = new PurchaseExtension(tag.Wysiwyg);
                    }
                    else
                    {
                        purchase = new PurchaseExtension(animal);
                    }

                    // An unmatched breed name leaves an empty code rather than failing the row.
                    purchase.Breed = breeds.Find(item => item.Name.Equals(csv["Breed"], StringComparison.OrdinalIgnoreCase))?.Code ?? string.Empty;
                    // An empty or unparsable DOB is stored as null.
                    if (DateTime.TryParse(csv["DOB"], out DateTime dateOfBirth))
                    {
                        purchase.DateOfBirth = dateOfBirth;
                    }
                    else
                    {
                        purchase.DateOfBirth = null;
                    }

                    // Weight falls back to zero when the estimate cannot be parsed.
                    purchase.Weight = decimal.TryParse(csv["Current Weight - Estimated"], out decimal weight) ? weight : decimal.Zero;
                    purchase.CattleStatus = ToStatus(csv["Sex - Classification"]);
                    purchase.GeneticDam = TagParser.ParseTag(csv["Dam"]).Wysiwyg;
                    purchase.Sire = TagParser.ParseTag(csv["Sire"]).Wysiwyg;
                    // -1 marks a keeper name that matches no contact.
                    purchase.PreviousOwner = Globals.Contacts.Find(item => item.ContactName.Equals(csv["Previous Keeper"], StringComparison.OrdinalIgnoreCase))?.ContactId ?? -1;
                    // Called only after every parsed field on the purchase is set.
                    defaulter.Populate(purchase, 5);
                    Purchases.Add(purchase);
                }
            }
        }

        /// <summary>
        /// Layout with an Animal ID column; the breed code is taken as written and no previous
        /// keeper is set.
        /// </summary>
        private void ImportFormatB(StreamReader reader)
        {
            using (CsvReader csv = new CsvReader(reader, true))
            {
                csv.MissingFieldAction = MissingFieldAction.ReplaceByEmpty;
                while (csv.ReadNextRecord())
                {
                    PurchaseExtension purchase;
                    TagData tag = TagParser.ParseTag(csv["Animal ID"]);
                    Animal animal = AnimalFactory.Load(tag.Wysiwyg);
                    if (animal is null)
                    {
                        purchase = new PurchaseExtension(tag.Wysiwyg);
                    }
                    else
                    {
                        purchase = new PurchaseExtension(animal);
                    }

                    purchase.Breed = csv["Breed Code"];
                    if (DateTime.TryParse(csv["DOB"], out DateTime dateOfBirth))
                    {
                        purchase.DateOfBirth = dateOfBirth;
                    }
                    else
                    {
                        purchase.DateOfBirth = null;
                    }

                    purchase.Weight = decimal.TryParse(csv["Weight"], out decimal weight) ? weight : decimal.Zero;
                    // When there is no birth date, today is used to derive the status, but
                    // DateOfBirth itself stays null.
                    purchase.CattleStatus = ToStatus(csv["Sex"], csv["Sex classification"], purchase.DateOfBirth ?? DateTime.Today);
                    purchase.GeneticDam = TagParser.ParseTag(csv["Dam"]).Wysiwyg;
                    purchase.Sire = TagParser.ParseTag(csv["Sire"]).Wysiwyg;
                    defaulter.Populate(purchase, 5);
                    Purchases.Add(purchase);
                }
            }
        }

        private void readWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Status = "Reading File";
            // The connection is opened before the file and disposed after it, so it stays open
            // while every row is loaded.
            using (PhsConnection connection = Farm.Connection.DbConnection)
            {
                connection.Open();
                using (StreamReader reader = new StreamReader(filename))
                {
                    // Peek looks at the first character of the header without consuming it, so the
                    // chosen importer's CsvReader still reads the full header row; 'P' selects
                    // format A and anything else selects format B.
                    if (reader.Peek() == 'P')
                    {
                        ImportFormatA(reader);
                        return;
                    }

                    ImportFormatB(reader);
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread; on error the dialog result is left unset, so the form does not
        /// report success.
        /// </summary>
        private void readWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                NotifyError(Resources.Purchase_BreedrImportError, e.Error);
                return;
            }

            // Setting DialogResult to OK reports success, and for a form shown modally it also
            // closes the form.
            DialogResult = DialogResult.OK;
        }
    }
}
