/*
 * Lets the user pick a tag bucket format, then gathers chip and official-tag pairs from a file
 * chosen through dialogs or from a manual-entry dialog, and writes them to the farm database on a
 * BackgroundWorker. OnSaveClick validates the format, saves the chosen options to the cattle
 * settings, copies the format and file name into fields and starts the worker. importer_DoWork
 * reads those fields, parses by format, saves a record per chip, resyncs animals and commits.
 * Results go into the Bucket and Animals properties, not the worker result, and
 * importer_RunWorkerCompleted only reports success or an error message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using ValraLin;
using ValraLin.Data;
using ValraLin.Validation;

namespace RalveLia.Cattle.TagBucketItems
{
    /// <summary>
    /// Dialog that imports chip-to-official-tag pairs from a reader file or manual entry, saves
    /// each pair and resyncs the animal holding that official tag.
    /// </summary>
    public class frmAddTagBucketLegacy : ValraLin.Forms.EditForm
    {
        /// <summary>
        /// Set on the UI thread by the file branches of OnSaveClick and read by importer_DoWork on
        /// the worker thread. A manual run leaves the previous value in place, but DoWork does not
        /// read it for that format.
        /// </summary>
        private string filename;
        /// <summary>
        /// Holds the TagBucketFormat value as an int, copied from the dropdown before each run so
        /// the worker thread never touches the control.
        /// </summary>
        private int format;

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlFormat;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader6;
        private System.Windows.Forms.PictureBox picLoading;
        /// <summary>
        /// DoWork and RunWorkerCompleted are wired in InitializeComponent, and IsBusy is what
        /// OnFormClosing checks to refuse closing.
        /// </summary>
        private System.ComponentModel.BackgroundWorker importer;
        private Infragistics.Win.Misc.UltraPanel pnlDevice;
        private ValraLin.Controls.DropDowns.IntDropDown ddFormat;
        private Infragistics.Win.Misc.UltraLabel lblFormat;
        private Infragistics.Win.Misc.UltraPanel pnlLiquidWarning;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraPanel pnlAllflex;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAllflexHeader;
        private Infragistics.Win.Misc.UltraPanel pnlCaisley;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCaisleyOldFormat;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;

        /// <summary>
        /// Restores the format and the Allflex and Caisley options last saved in the cattle
        /// settings.
        /// </summary>
        public frmAddTagBucketLegacy()
        {
            this.InitializeComponent();

            this.SetHeader("Cattle Tag Buckets");

            // The list is populated before Value is assigned, so it already holds the saved
            // format's item when the value is set.
            this.ddFormat.Populate(TagBucketFormat.ValuePairs());
            this.ddFormat.Value = Data.Settings.Cattle.TagBucketFormat;
            this.chkAllflexHeader.Checked = Data.Settings.Cattle.TagBucketAllflexHeaders;
            this.chkCaisleyOldFormat.Checked = Data.Settings.Cattle.TagBucketCaisleyOld;
        }

        /// <summary>
        /// Both lists are replaced with new ones at the start of each import run and stay null
        /// until the first run starts.
        /// </summary>
        public List<TagBucket> Bucket { get; private set; }
        /// <summary>
        /// An animal can appear more than once. If chips A and B both map to official tag X, the
        /// loop loads, resyncs and adds the animal for X twice.
        /// </summary>
        public List<Animal> Animals { get; private set; }

        /// <summary>
        /// Clears every error, reruns the format check and returns the combined result, so an empty
        /// dropdown makes this false.
        /// </summary>
        protected override bool Validation()
        {
            this.ClearAllErrors();

            this.Format_Validation();

            return this.CheckAllValidation();
        }

        /// <summary>
        /// Closing is refused while the importer runs, because the worker still holds a database
        /// connection and is filling Bucket and Animals. Only the format is saved here, and it is
        /// saved even when the close is refused.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Cancel is set after base raises FormClosing, so FormClosing handlers run before the
            // busy check changes it.
            base.OnFormClosing(e);
            if (this.importer.IsBusy)
            {
                e.Cancel = true;
            }
            Data.Settings.Cattle.TagBucketFormat = this.ddFormat.Value;
            Data.Settings.Cattle.Save();
        }

        protected override void OnSaveClick(EventArgs e)
        {
            // A failed check stops here, before any setting is saved or dialog is shown.
            if (this.Validation() == false)
            {
                return;
            }

            // The options are saved before any dialog opens, so cancelling a later dialog still
            // keeps them in the settings.
            Data.Settings.Cattle.TagBucketFormat = this.ddFormat.Value;
            Data.Settings.Cattle.TagBucketAllflexHeaders = this.chkAllflexHeader.Checked;
            Data.Settings.Cattle.TagBucketCaisleyOld = this.chkCaisleyOldFormat.Checked;
            Data.Settings.Cattle.Save();

            // The format is copied into a field because DoWork runs on a worker thread and reads
            // this field, not the dropdown control.
            this.format = this.ddFormat.Value;
            // Manual uses the entry dialog. Csv and TruTestDataLink use the file dialog plus
            // frmCsvFormat, and every other value uses the file dialog alone. A value that DoWork
            // does not list reaches its default case and fails there.
            switch (this.ddFormat.Value)
            {
                case (int)TagBucketFormat.Manual:
                    using (frmAddManual addBucket = new frmAddManual())
                    {
                        if (addBucket.ShowDialog() == DialogResult.OK)
                        {
                            // The button text stays empty while the import runs. It is set back to
                            // "Import" only when the import fails.
                            this.SaveText = String.Empty;
                            this.Status = "Importing";
                            // The manual tags go to the worker as its argument. DoWork casts them
                            // to Dictionary<string, string>, so any other type throws there and is
                            // reported as a format error.
                            this.importer.RunWorkerAsync(addBucket.Tags);
                        }
                    }
                    break;
                case (int)TagBucketFormat.Csv:
                case (int)TagBucketFormat.TruTestDataLink:
                    using (OpenFileDialog openFileDialog = new OpenFileDialog())
                    {
                        openFileDialog.Title = "Cattle Tag Bucket";
                        // The filter depends on the format field copied just above, not on a value
                        // read again from the dropdown.
                        openFileDialog.Filter = TagBucketFormat.FileFilter(this.format);
                        if (openFileDialog.ShowDialog() == DialogResult.OK)
                        {
                            this.filename = openFileDialog.FileName;
                            // The CSV-style formats need this extra dialog for the chosen file.
                            // Cancelling it, or any earlier dialog, starts nothing and leaves the
                            // form idle.
                            using (frmCsvFormat csvForm = new frmCsvFormat(this.filename, this.ddFormat.Value))
                            {
                                // Only the OK result of frmCsvFormat is checked here. Nothing is
                                // read back from it before the worker starts.
                                if (csvForm.ShowDialog() == DialogResult.OK)
                                {
                                    this.SaveText = String.Empty;
                                    this.Status = "Importing";
                                    this.importer.RunWorkerAsync();
                                }
                            }
                        }
                    }
                    break;

                default:
                    using (OpenFileDialog openFileDialog = new OpenFileDialog())
                    {
                        openFileDialog.Title = "Cattle Tag Bucket";
                        openFileDialog.Filter = TagBucketFormat.FileFilter(this.format);
                        if (openFileDialog.ShowDialog() == DialogResult.OK)
                        {
                            this.filename = openFileDialog.FileName;
                            this.SaveText = String.Empty;
                            this.Status = "Importing";
                            // RunWorkerAsync is called without an argument, so e.Argument is null
                            // in DoWork. File formats do not read it. BackgroundWorker throws
                            // InvalidOperationException if it is started while still busy.
                            this.importer.RunWorkerAsync();
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Runs on the worker thread. Any exception here, from parsing, the cast or the database,
        /// ends the run and reaches RunWorkerCompleted as e.Error.
        /// </summary>
        private void importer_DoWork(object sender, DoWorkEventArgs e)
        {
            Dictionary<string, string> data;
            // Each parser returns a dictionary keyed by chip number with the official tag as the
            // value, as the loop below uses it.
            switch (this.format)
            {
                case (int)TagBucketFormat.Generic:
                    data = TagBucketFactory.ParseGenetic(this.filename);
                    break;
                case (int)TagBucketFormat.Renvalia:
                    data = TagBucketFactory.ParseRenvalia(this.filename);
                    break;
                case (int)TagBucketFormat.Manual:
                    data = (Dictionary<string, string>)e.Argument;
                    break;
                case (int)TagBucketFormat.QuickTag:
                    data = TagBucketFactory.ParseQuickTag(this.filename);
                    break;
                case (int)TagBucketFormat.Allflex:
                    data = TagBucketFactory.ParseAllflex(this.filename);
                    break;
                case (int)TagBucketFormat.Caisley:
                    data = TagBucketFactory.ParseCaisley(this.filename);
                    break;
                case (int)TagBucketFormat.Csv:
                    data = TagBucketFactory.ParseCsv(this.filename);
                    break;
                case (int)TagBucketFormat.Datamars:
                    data = TagBucketFactory.ParseDatamars(this.filename);
                    break;
                case (int)TagBucketFormat.TruTestDataLink:
                    data = TagBucketFactory.ParseTruTestDataLink(this.filename);
                    break;
                default:
                    // This exception reaches RunWorkerCompleted and is shown to the user as the
                    // wrong-format message.
                    throw new Exception("Format not supported");
            }

            // Both lists are replaced only after parsing succeeds. A parse failure leaves the
            // previous run's lists, or null, in place, and a failure inside the loop leaves them
            // partly filled.
            this.Bucket = new List<TagBucket>();
            this.Animals = new List<Animal>();

            // The using block disposes the connection on both success and failure. Commit is only
            // reached on success.
            using (CyvirenConnection connection = Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                // The count comes from the parsed dictionary, so each chip number is imported at
                // most once per run. An empty file still opens the connection and commits with no
                // rows.
                this.ProgressStart(data.Count);

                foreach (KeyValuePair<string, string> item in data)
                {
                    // An existing record for the chip is reused and has its official tag
                    // overwritten. Otherwise a new record is created.
                    TagBucket newBucket = TagBucketFactory.LoadEidChip(item.Key) ?? new TagBucket();
                    // Both fields are assigned even for a reused record. The chip number is
                    // rewritten with the same key it was loaded by.
                    newBucket.OfficialTag = item.Value;
                    newBucket.EidChipNumber = item.Key;
                    newBucket.Update();
                    this.Bucket.Add(newBucket);

                    // Only animals found by the official tag are resynced and collected. Unmatched
                    // tags are still saved in the bucket.
                    Animal tagChild = AnimalFactory.Load(newBucket.OfficialTag);
                    if (tagChild != null)
                    {
                        tagChild.ReSync();
                        this.Animals.Add(tagChild);
                    }

                    // Progress advances once per pair, whether or not an animal was found. Three
                    // pairs give three steps after ProgressStart(3).
                    this.ProgressOne();
                }

                // Commit is reached only after every row has been processed. An exception in any
                // row leaves the method before this line.
                connection.Commit();
            }
        }

        /// <summary>
        /// Runs after DoWork returns or throws. e.Error is non-null only when DoWork threw.
        /// </summary>
        private void importer_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                // A locked file is recognised only by the start of the IOException message text.
                // Every other error, including database errors, gets the format message.
                if (e.Error is System.IO.IOException && e.Error.Message.StartsWith("The process cannot access the file"))
                {
                    // The exception goes along with the message in both branches, so the details
                    // are not lost.
                    this.NotifyError("The tag bucket file is open in another program,<br/>please close it and try again", e.Error);
                }
                else
                {
                    this.NotifyError("The tag bucket file wasn't what we were expecting,<br/>please check you've selected the correct format", e.Error);
                }
                // Restores the button text so the user can pick another file or format and retry.
                this.SaveText = "Import";
            }
            else
            {
                // Also shown when the parsed data was empty and no rows were saved.
                this.ProgressComplete("Tag Bucket Imported");
            }
        }

        private void ddFormat_ValueChanged(object sender, EventArgs e)
        {
            // Each options panel is shown only while its own format is selected.
            this.pnlAllflex.Visible = this.ddFormat.Value == (int)TagBucketFormat.Allflex;
            // Because the handler is wired before the constructor sets Value, a restored Allflex
            // or Caisley format shows its panel at startup only if the control raises ValueChanged
            // for that assignment.
            this.pnlCaisley.Visible = this.ddFormat.Value == (int)TagBucketFormat.Caisley;
        }

        private void ddFormat_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Runs when focus leaves the dropdown. e.Cancel is never set, so focus can move on
            // even while the error is shown.
            this.Format_Validation();
        }

        private void Format_Validation()
        {
            // Clears the dropdown's earlier error first, so a filled dropdown drops a
            // missing-select message left from a previous check.
            this.ClearError(-1, this.ddFormat);
            if (this.ddFormat.Empty)
            {
                this.AddError(-1, ValidationMessage.MissingSelect("File format"), this.ddFormat, this.lblFormat);
                return;
            }
        }

        /// <summary>
        /// Shared by the format dropdown and both option checkboxes through their KeyUp events.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e) => this.NavigateControl(sender, e);

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docks pnlDevice, pnlAllflex and pnlCaisley to the top under the section header, and
        /// docks the warning panel to the bottom. The option panels start hidden. The warning text
        /// is loaded from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddTagBucketLegacy));
            this.pnlFormat = new Infragistics.Win.Misc.UltraPanel();
            this.pnlAllflex = new Infragistics.Win.Misc.UltraPanel();
            this.chkAllflexHeader = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlLiquidWarning = new Infragistics.Win.Misc.UltraPanel();
            this.ultraFormattedLinkLabel2 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlDevice = new Infragistics.Win.Misc.UltraPanel();
            this.ddFormat = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblFormat = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
            this.picLoading = new System.Windows.Forms.PictureBox();
            this.importer = new System.ComponentModel.BackgroundWorker();
            this.pnlCaisley = new Infragistics.Win.Misc.UltraPanel();
            this.chkCaisleyOldFormat = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlFormat.ClientArea.SuspendLayout();
            this.pnlFormat.SuspendLayout();
            this.pnlAllflex.ClientArea.SuspendLayout();
            this.pnlAllflex.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllflexHeader)).BeginInit();
            this.pnlLiquidWarning.ClientArea.SuspendLayout();
            this.pnlLiquidWarning.SuspendLayout();
            this.pnlDevice.ClientArea.SuspendLayout();
            this.pnlDevice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).BeginInit();
            this.pnlCaisley.ClientArea.SuspendLayout();
            this.pnlCaisley.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCaisleyOldFormat)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 215);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlFormat
            // 
            this.pnlFormat.ClientArea.Controls.Add(this.pnlCaisley);
            this.pnlFormat.ClientArea.Controls.Add(this.pnlAllflex);
            this.pnlFormat.ClientArea.Controls.Add(this.pnlLiquidWarning);
            this.pnlFormat.ClientArea.Controls.Add(this.pnlDevice);
            this.pnlFormat.ClientArea.Controls.Add(this.dialogSectionHeader6);
            this.pnlFormat.Location = new System.Drawing.Point(0, 47);
            this.pnlFormat.Name = "pnlFormat";
            this.pnlFormat.Size = new System.Drawing.Size(368, 217);
            this.pnlFormat.StyleSetName = "DialogPanel";
            this.pnlFormat.TabIndex = 670;
            this.pnlFormat.TabStop = false;
            this.pnlFormat.Tag = "1";
            // 
            // pnlAllflex
            // 
            this.pnlAllflex.ClientArea.Controls.Add(this.chkAllflexHeader);
            this.pnlAllflex.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlAllflex.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlAllflex.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAllflex.Location = new System.Drawing.Point(0, 64);
            this.pnlAllflex.Name = "pnlAllflex";
            this.pnlAllflex.Size = new System.Drawing.Size(368, 64);
            this.pnlAllflex.TabIndex = 2;
            this.pnlAllflex.Visible = false;
            // 
            // chkAllflexHeader
            // 
            this.chkAllflexHeader.Location = new System.Drawing.Point(128, 32);
            this.chkAllflexHeader.Name = "chkAllflexHeader";
            this.chkAllflexHeader.Size = new System.Drawing.Size(16, 23);
            this.chkAllflexHeader.TabIndex = 1;
            this.chkAllflexHeader.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 653;
            this.dialogSectionHeader1.Title = "Allflex format settings";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 587;
            this.ultraLabel1.Text = "Includes Header:";
            // 
            // pnlLiquidWarning
            // 
            this.pnlLiquidWarning.ClientArea.Controls.Add(this.ultraFormattedLinkLabel2);
            this.pnlLiquidWarning.ClientArea.Controls.Add(this.ultraLabel3);
            this.pnlLiquidWarning.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlLiquidWarning.Location = new System.Drawing.Point(0, 169);
            this.pnlLiquidWarning.Name = "pnlLiquidWarning";
            this.pnlLiquidWarning.Size = new System.Drawing.Size(368, 48);
            this.pnlLiquidWarning.TabIndex = 649;
            // 
            // ultraFormattedLinkLabel2
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(170)))));
            appearance1.FontData.BoldAsString = "False";
            appearance1.FontData.ItalicAsString = "False";
            appearance1.FontData.Name = "Arial";
            appearance1.FontData.SizeInPoints = 9.75F;
            appearance1.FontData.StrikeoutAsString = "False";
            appearance1.FontData.UnderlineAsString = "False";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraFormattedLinkLabel2.Appearance = appearance1;
            this.ultraFormattedLinkLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraFormattedLinkLabel2.Location = new System.Drawing.Point(0, 1);
            this.ultraFormattedLinkLabel2.Name = "ultraFormattedLinkLabel2";
            this.ultraFormattedLinkLabel2.Padding = new System.Drawing.Size(5, 0);
            this.ultraFormattedLinkLabel2.Size = new System.Drawing.Size(368, 47);
            this.ultraFormattedLinkLabel2.StyleSetName = "Custom";
            this.ultraFormattedLinkLabel2.TabIndex = 652;
            this.ultraFormattedLinkLabel2.TabStop = true;
            this.ultraFormattedLinkLabel2.Value = resources.GetString("ultraFormattedLinkLabel2.Value");
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel3.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(368, 1);
            this.ultraLabel3.StyleSetName = "CustomControlDivider";
            this.ultraLabel3.TabIndex = 654;
            // 
            // pnlDevice
            // 
            this.pnlDevice.ClientArea.Controls.Add(this.ddFormat);
            this.pnlDevice.ClientArea.Controls.Add(this.lblFormat);
            this.pnlDevice.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDevice.Location = new System.Drawing.Point(0, 24);
            this.pnlDevice.Name = "pnlDevice";
            this.pnlDevice.Size = new System.Drawing.Size(368, 40);
            this.pnlDevice.TabIndex = 1;
            // 
            // ddFormat
            // 
            this.ddFormat.AutoSize = false;
            this.ddFormat.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddFormat.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ddFormat.Location = new System.Drawing.Point(128, 8);
            this.ddFormat.Name = "ddFormat";
            this.ddFormat.Size = new System.Drawing.Size(200, 23);
            this.ddFormat.TabIndex = 652;
            this.ddFormat.ValueChanged += new System.EventHandler(this.ddFormat_ValueChanged);
            this.ddFormat.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddFormat.Validating += new System.ComponentModel.CancelEventHandler(this.ddFormat_Validating);
            // 
            // lblFormat
            // 
            this.lblFormat.Location = new System.Drawing.Point(0, 8);
            this.lblFormat.Name = "lblFormat";
            this.lblFormat.Size = new System.Drawing.Size(120, 23);
            this.lblFormat.StyleSetName = "MandatoryLabel";
            this.lblFormat.TabIndex = 587;
            this.lblFormat.Text = "File Format:";
            // 
            // dialogSectionHeader6
            // 
            this.dialogSectionHeader6.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader6.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader6.Name = "dialogSectionHeader6";
            this.dialogSectionHeader6.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader6.TabIndex = 624;
            this.dialogSectionHeader6.Title = "Select tag bucket settings";
            // 
            // picLoading
            // 
            this.picLoading.Location = new System.Drawing.Point(36, 64);
            this.picLoading.Name = "picLoading";
            this.picLoading.Size = new System.Drawing.Size(48, 48);
            this.picLoading.TabIndex = 111;
            this.picLoading.TabStop = false;
            // 
            // importer
            // 
            this.importer.DoWork += new System.ComponentModel.DoWorkEventHandler(this.importer_DoWork);
            this.importer.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.importer_RunWorkerCompleted);
            // 
            // pnlCaisley
            // 
            this.pnlCaisley.ClientArea.Controls.Add(this.chkCaisleyOldFormat);
            this.pnlCaisley.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.pnlCaisley.ClientArea.Controls.Add(this.ultraLabel2);
            this.pnlCaisley.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCaisley.Location = new System.Drawing.Point(0, 128);
            this.pnlCaisley.Name = "pnlCaisley";
            this.pnlCaisley.Size = new System.Drawing.Size(368, 64);
            this.pnlCaisley.TabIndex = 650;
            this.pnlCaisley.Visible = false;
            // 
            // chkCaisleyOldFormat
            // 
            this.chkCaisleyOldFormat.Location = new System.Drawing.Point(128, 32);
            this.chkCaisleyOldFormat.Name = "chkCaisleyOldFormat";
            this.chkCaisleyOldFormat.Size = new System.Drawing.Size(16, 23);
            this.chkCaisleyOldFormat.TabIndex = 1;
            this.chkCaisleyOldFormat.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader2.TabIndex = 653;
            this.dialogSectionHeader2.Title = "Caisley format settings";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 587;
            this.ultraLabel2.Text = "Old Format:";
            // 
            // frmAddTagBucketLegacy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelText = "Close";
            this.ClientSize = new System.Drawing.Size(368, 311);
            this.Controls.Add(this.pnlFormat);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Import;
            this.Name = "frmAddTagBucket";
            this.SaveText = "Import";
            this.Text = "Tag Bucket";
            this.Theme = ValraLin.Data.Enums.Theme.Cattle;
            this.Controls.SetChildIndex(this.pnlFormat, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlFormat.ClientArea.ResumeLayout(false);
            this.pnlFormat.ResumeLayout(false);
            this.pnlAllflex.ClientArea.ResumeLayout(false);
            this.pnlAllflex.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkAllflexHeader)).EndInit();
            this.pnlLiquidWarning.ClientArea.ResumeLayout(false);
            this.pnlLiquidWarning.ResumeLayout(false);
            this.pnlDevice.ClientArea.ResumeLayout(false);
            this.pnlDevice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).EndInit();
            this.pnlCaisley.ClientArea.ResumeLayout(false);
            this.pnlCaisley.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkCaisleyOldFormat)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
