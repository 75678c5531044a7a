/*
 * Drives the Cropdata import dialog in two background steps. The start link lets the user pick a
 * zip backup. readWorker extracts it into a temporary folder owned by this form and reads every
 * ARABLE.MDB found, and the results fill the business drop-down. Save then runs importWorker on
 * the chosen business's file, after which the temporary folder is deleted. While either worker is
 * busy, the start link is ignored and the form will not close.
 */
using RalveLia.Data.Contacts;
using RalveLia.Data.Land;
using ValraLin.Backup;
using ValraLin.Data;
using ValraLin.Validation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;

namespace RalveLia.Land.FieldItems
{
    public partial class frmImportCropdata : ValraLin.Forms.EditForm
    {
        /// <summary>
        /// Kept parallel to the ddBusiness items: each item's value and its position equal its list
        /// index, so SelectedIndex picks the matching database.
        /// </summary>
        private readonly List<CropdataDatabase> databases;
        /// <summary>
        /// Names this form's own folder under the user Temp folder, so two open import forms never
        /// share extracted files.
        /// </summary>
        private readonly string uniqueId;
        private IContainer components;

        public frmImportCropdata()
        {
            InitializeComponent();

            SetHeader("Cropdata Import");

            uniqueId = ShortGuid.NewGuid().ToString();

            databases = new List<CropdataDatabase>();
        }

        protected override bool Validation()
        {
            ClearAllErrors();

            Business_Validation();

            return CheckAllValidation();
        }

        protected override void OnSaveClick(EventArgs e)
        {
            // Save does nothing while a backup is still being read or while no business is
            // selected.
            if (readWorker.IsBusy || !Validation())
            {
                return;
            }

            Status = "Preparing";

            // Both button texts are blanked during the import. On success CancelText becomes
            // Close; on failure NotifyError is given Retry.
            SaveText = string.Empty;
            CancelText = string.Empty;

            // The busy check stops a repeated click from starting a worker that is already
            // running, which would throw.
            if (!importWorker.IsBusy)
            {
                importWorker.RunWorkerAsync(databases[ddBusiness.SelectedIndex].Filename);
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // The close is cancelled after the base handler has run, so the form stays open until
            // both workers finish.
            if (readWorker.IsBusy || importWorker.IsBusy)
            {
                e.Cancel = true;
            }
        }

        private void lnkStart_Click(object sender, EventArgs e)
        {
            if (readWorker.IsBusy || importWorker.IsBusy)
            {
                return;
            }

            using (var dialog = new OpenFileDialog())
            {
                dialog.Title = "Cropdata Backup";
                dialog.Filter = "Compressed Zip File (*.zip)|*.zip|All Files (*.*)|*.*";
                dialog.DefaultExt = "zip";
                dialog.AddExtension = true;

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // The zip path becomes the worker's argument, so extraction and reading happen
                    // off the UI thread.
                    readWorker.RunWorkerAsync(dialog.FileName);
                }
            }
        }

        private void ddBusiness_ValueChanged(object sender, EventArgs e)
        {
            if (ddBusiness.Empty)
            {
                ddlHoldingNumber.Text = string.Empty;

                ddlAddress1.Text = string.Empty;
                ddlAddress2.Text = string.Empty;
                ddlAddress3.Text = string.Empty;
                ddlAddress4.Text = string.Empty;
                ddlPostcode.Text = string.Empty;

                ddlVersion.Text = string.Empty;
            }
            else
            {
                var database = databases[ddBusiness.SelectedIndex];

                ddlHoldingNumber.Text = HoldingNumber.Format(database.HoldingNumber, '/');

                ddlAddress1.Text = database.Address1;
                ddlAddress2.Text = database.Address2;
                ddlAddress3.Text = database.Address3;
                ddlAddress4.Text = database.Address4;
                ddlPostcode.Text = database.Postcode;

                ddlVersion.Text = database.VersionNumber.ToString();
            }
        }

        private void readWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Status = "Decompressing Backup";

            var tempPath = Path.Combine(Constants.UserDataFolder, "Temp", uniqueId);

            // Any folder left from an earlier read on this form is removed first, so files from a
            // second backup are not mixed with the first.
            PhsIO.DirectorySafeDelete(tempPath, true);

            Directory.CreateDirectory(tempPath);

            Compression.Decompress((string)e.Argument, tempPath);

            // Searches all subfolders. Each match becomes one business entry, so a backup holding
            // several databases offers several choices.
            var files = Directory.GetFiles(tempPath, "ARABLE.MDB", SearchOption.AllDirectories);

            if (files.Length == 0)
            {
                // Thrown on the worker thread, it arrives as e.Error in
                // readWorker_RunWorkerCompleted, which shows the not-a-backup message for it.
                throw new CropdataDatabaseFileMissingException();
            }

            Status = "Reading Databases";

            // Collected into a new list; the completed handler replaces the earlier list with it
            // on the UI thread.
            var readDatabases = new List<CropdataDatabase>();

            foreach (var file in files)
            {
                readDatabases.Add(CropdataDatabase.ReadDatabase(file));
            }

            e.Result = readDatabases;
        }

        private void readWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Has an error been encountered?
            if (e.Error != null)
            {
                // Other errors, such as an empty Business Parameters table, take the second branch
                // and show their own message with Retry.
                if (e.Error is CropdataDatabaseFileMissingException)
                {
                    NotifyError("The selected zip file is not a Cropdata backup", e.Error);
                }
                else
                {
                    NotifyError(e.Error.Message, e.Error, "Retry");
                }
            }
            else
            {
                // The drop-down and the databases list are rebuilt together so their indexes stay
                // aligned. For example, the second file read becomes item value 1 and
                // databases[1].
                ddBusiness.SuspendLayout();

                ddBusiness.Items.Clear();

                databases.Clear();
                databases.AddRange((List<CropdataDatabase>)e.Result);

                for (var index = 0; index < databases.Count; index++)
                {
                    ddBusiness.Items.Add(index, databases[index].BusinessName);
                }

                ddBusiness.ResumeLayout(true);

                // If there is only one business then select the only item
                if (ddBusiness.Items.Count == 1)
                {
                    ddBusiness.SelectedIndex = 0;
                }

                // Once a backup is loaded, the link shows the follow-up prompt, the business panel
                // (hidden until now) appears and Save gets its Import text.
                lnkStart.Value = RalveLia.Land.Properties.Resources.CropdataImportPrompt;
                pnlBusiness.Visible = true;

                SaveText = "Import";
                Status = string.Empty;
            }
        }

        private void importWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Status = "Importing";

            var import = new CropdataImport();

            import.Run((string)e.Argument);
        }

        private void importWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Status = "Cleaning Up";

            // The extracted files are removed whether the import succeeded or failed.
            PhsIO.DirectorySafeDelete(Path.Combine(Constants.UserDataFolder, "Temp", uniqueId), true);

            // Has an error been encountered?
            if (e.Error != null)
            {
                if (e.Error is CropdataDatabaseFileMissingException)
                {
                    NotifyError("The selected zip file is not a Cropdata backup", e.Error);
                }
                else
                {
                    NotifyError(e.Error.Message, e.Error, "Retry");
                }
            }
            else
            {
                ProgressComplete("Import Complete");
                CancelText = "Close";
            }
        }

        private void ddBusiness_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Business_Validation();
        }

        private void Business_Validation()
        {
            // The same column index is used to clear and to add the error, so each check replaces
            // its own earlier message.
            const int columnIndex = -1;

            ClearError(columnIndex, ddBusiness);

            if (ddBusiness.Empty)
            {
                AddError(columnIndex, ValidationMessage.MissingSelect("Business", 0), ddBusiness, lblBusiness);
            }
        }

        /// <summary>
        /// Splits a Cropdata OS Number into a grid reference and a field number, padding short
        /// parts with a zero. Slash-separated forms are tried first. Anything else is stripped of
        /// spaces, slashes, dashes and backslashes and then cut by length. Empty input gives two
        /// empty strings.
        /// </summary>
        private static (string OsGridRef, string NgFieldNumber) ParseOsMapReference(string fullReference)
        {
            if (string.IsNullOrEmpty(fullReference))
            {
                return (string.Empty, string.Empty);
            }

            // Reference should consist of <osGridRef>/<ngReference> so if we have two parts then we expect one isn't wrong

            var parts = fullReference.Split('/');

            // Three parts: the two-character prefix is joined to the map part, e.g.
            // SO/12345/654321 gives SO012345 and 654321. A five-character field number gets a zero
            // appended, e.g. SO/123456/65432 gives SO123456 and 654320.
            if (parts.Length == 3)
            {
                // Shift OS Map and NG Field Number
                if ((parts[0].Length == 2) && (parts[1].Length == 6) && (parts[2].Length == 6))
                {
                    return (parts[0] + parts[1], parts[2]);
                }

                if ((parts[0].Length == 2) && (parts[1].Length == 5) && (parts[2].Length == 6))
                {
                    return (parts[0] + "0" + parts[1], parts[2]);
                }

                // Shift NG Field Number
                if ((parts[0].Length == 2) && (parts[1].Length == 6) && (parts[2].Length == 5))
                {
                    return (parts[0] + parts[1], parts[2] + "0");
                }

                if ((parts[0].Length == 2) && (parts[1].Length == 5) && (parts[2].Length == 5))
                {
                    return (parts[0] + "0" + parts[1], parts[2] + "0");
                }
            }

            // Two parts: a seven-character grid reference gets a zero inserted after its second
            // character, e.g. SO12345 becomes SO012345. A five-character field number gets a zero
            // put in front, unlike in the three-part case.
            if (parts.Length == 2)
            {
                if ((parts[0].Length == 6) && (parts[1].Length == 6))
                {
                    return (parts[0], parts[1]);
                }

                if ((parts[0].Length == 7) && (parts[1].Length == 6))
                {
                    return (parts[0].Insert(2, "0"), parts[1]);
                }

                if ((parts[0].Length == 6) && (parts[1].Length == 5))
                {
                    return (parts[0], "0" + parts[1]);
                }

                if ((parts[0].Length == 7) && (parts[1].Length == 5))
                {
                    return (parts[0].Insert(2, "0"), "0" + parts[1]);
                }
            }

            // Same as above but no slashes

            var cleanReference = fullReference
                .Replace(" ", "")
                .Replace("/", "")
                .Replace("-", "")
                .Replace("\\", "");

            // Slash forms that matched no length rule above also reach this point. Over 14
            // characters, the string splits in half, e.g. 16 gives 8 and 8.
            if (cleanReference.Length > 14)
            {
                return (cleanReference.Substring(0, cleanReference.Length / 2), cleanReference.Substring(cleanReference.Length / 2));
            }

            // 14 characters give an 8-character grid reference and a 6-character field number; 13
            // give 8 and 5, and 12 give 7 and 5.
            if (cleanReference.Length == 14)
            {
                return (cleanReference.Substring(0, 8), cleanReference.Substring(8));
            }

            if (cleanReference.Length == 13)
            {
                return (cleanReference.Substring(0, 8), cleanReference.Substring(8));
            }

            if (cleanReference.Length == 12)
            {
                return (cleanReference.Substring(0, 7), cleanReference.Substring(7));
            }

            // Up to 8 characters are all taken as the grid reference, with no field number.
            if (cleanReference.Length <= 8)
            {
                return (cleanReference, string.Empty);
            }

            // 9 to 11 characters split at half the length, rounded down, e.g. 11 gives 5 and 6.
            return (cleanReference.Substring(0, cleanReference.Length / 2), cleanReference.Substring(cleanReference.Length / 2));
        }
    }
}
