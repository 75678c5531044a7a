/*
 * Lets the user choose which CSV columns hold the official eartag and the EID chip number, and
 * stores those choices in the cattle settings. When the form is shown, a background worker reads
 * the file's first record and returns each field's index and upper-cased text. The completed
 * handler then fills both drop-downs with these values and restores the column names saved
 * earlier. Validation requires both drop-downs to have a value, and Save writes their text to the
 * settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

using RalveLia.Data;

using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

using ValraLin.Controls;
using ValraLin.Controls.DropDowns;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Validation;

namespace RalveLia.Cattle.TagBucketItems
{
    public class frmCsvFormat : EditForm
    {
        private readonly string filename;
        /// <summary>
        /// Checked against 8 when the file is read, to decide whether the lines before the CSV
        /// header are skipped.
        /// </summary>
        private readonly int format;

        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private UltraPanel pnlColumn;
        private DialogSectionHeader dialogSectionHeader8;
        private UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        private IntDropDown ddOfficial;
        private UltraLabel lblOfficial;
        private UltraPanel pnlBasicDetails;
        private BackgroundWorker readWorker;
        private UltraLabel ultraLabel1;
        private UltraLabel lblEid;
        private IntDropDown ddEid;

        #endregion

        public frmCsvFormat(string filename, int format)
        {
            this.InitializeComponent();

            this.filename = filename;
            this.format = format;

            this.SetHeader("CSV Format");
        }

        protected override bool Validation()
        {
            ClearAllErrors();

            Official_Validation();
            Eid_Validation();

            return CheckAllValidation();
        }


        protected override void Save()
        {
            Status = "Saving Settings";

            Settings.Cattle.TagBucketCsv.OfficialColumn = this.ddOfficial.Text;
            Settings.Cattle.TagBucketCsv.EidColumn = this.ddEid.Text;
            Settings.Cattle.Save();
        }

        protected override void OnShown(System.EventArgs e)
        {
            base.OnShown(e);

            // RunWorkerAsync throws if the worker is still running, so a repeat Shown event while
            // reading does not start a second read.
            if (!this.readWorker.IsBusy)
            {
                this.readWorker.RunWorkerAsync(this.filename);
            }
        }

        private void readWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Status = "Reading File";
            string content;

            List<Tuple<int, string>> columns = new List<Tuple<int, string>>();

            // The whole file is read into memory so its opening text can be checked before CSV
            // parsing starts.
            using (StreamReader sr = File.OpenText(e.Argument as string))
            {
                content = sr.ReadToEnd();
            }

            bool needFix = content.StartsWith("FileNo:");

            // Open reader
            using (StringReader sr = new StringReader(content))
            {
                // Both conditions must hold: a format 8 file without the "FileNo:" start has its
                // header on the first line.
                if ((this.format == 8) && needFix)
                {
                    // Skip first 4 lines, CSV header is on row 5;
                    sr.ReadLine(); // FileNo
                    sr.ReadLine(); // InFileName
                    sr.ReadLine(); // Date
                    sr.ReadLine(); // Samples
                }

                using (CsvReader reader = new CsvReader(sr, false))
                {
                    reader.MissingFieldAction = MissingFieldAction.ReplaceByEmpty;

                    // Only the first record is read, and its fields become the column list; for
                    // example, "Tag,eid" gives (0,"TAG") and (1,"EID").
                    reader.ReadNextRecord();

                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        columns.Add(Tuple.Create(i, reader[i].ToUpper()));
                    }
                }
            }
            
            // The list is handed to readWorker_RunWorkerCompleted, which runs on the UI thread.
            e.Result = columns;
        }

        private void readWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On a read error the user is notified and the drop-downs and Status are left as they
            // were.
            if (e.Error != null)
            {
                this.NotifyError(Properties.Resources.TagBucket_CsvFormat_Error, e.Error);
                return;
            }

            // Clearing first means a second read replaces the items instead of adding duplicates.
            this.ddOfficial.Items.Clear();
            this.ddEid.Items.Clear();

            foreach (var column in (e.Result as List<Tuple<int, string>>))
            {
                this.ddOfficial.Items.Add(column.Item1, column.Item2);
                this.ddEid.Items.Add(column.Item1, column.Item2);
            }

            // Assigning Text selects the saved column when its name matches an item read from this
            // file.
            this.ddOfficial.Text = Settings.Cattle.TagBucketCsv.OfficialColumn;
            this.ddEid.Text = Settings.Cattle.TagBucketCsv.EidColumn;

            this.Status = string.Empty;
        }


        #region Validation

        private void Official_Validation()
        {
            // Any earlier error is cleared before the check, so a corrected selection no longer
            // shows a stale error.
            ClearError(-1, ddOfficial);

            if (ddOfficial.Empty)
            {
                this.AddError(-1, ValidationMessage.MissingSelect("Official eartag", 0), ddOfficial, lblOfficial);
            }
        }

        private void Eid_Validation()
        {
            ClearError(-1, ddEid);

            if (ddEid.Empty)
            {
                this.AddError(-1, ValidationMessage.MissingSelect("EID chip number", 0), ddEid, lblEid);
            }
        }

        #region Error Handling Type 2

        /// <summary>
        /// Runs the same check as Validation when focus leaves the drop-down, so a missing choice
        /// is flagged at once rather than only on Continue.
        /// </summary>
        private void ddOfficial_Validating(object sender, CancelEventArgs e)
        {
            Official_Validation();
        }

        private void ddEid_Validating(object sender, CancelEventArgs e)
        {
            Eid_Validation();
        }

        #endregion

        #region Event Handling Code (Not to be altered by developer unless required)

        private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // required for enter and shift-enter functionality
            NavigateControl(sender, e);
        }

        #endregion

        #endregion

        #region Tidy up any resouces being used

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Tidy up any resouces being used

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCsvFormat));
            this.pnlColumn = new Infragistics.Win.Misc.UltraPanel();
            this.ddEid = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblEid = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ddOfficial = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblOfficial = new Infragistics.Win.Misc.UltraLabel();
            this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.dialogSectionHeader8 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.readWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlColumn.ClientArea.SuspendLayout();
            this.pnlColumn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddEid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddOfficial)).BeginInit();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 303);
            this.pnlButtons.Size = new System.Drawing.Size(360, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlColumn.ClientArea
            // 
            this.pnlColumn.ClientArea.Controls.Add(this.ddEid);
            this.pnlColumn.ClientArea.Controls.Add(this.lblEid);
            this.pnlColumn.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlColumn.ClientArea.Controls.Add(this.ddOfficial);
            this.pnlColumn.ClientArea.Controls.Add(this.lblOfficial);
            this.pnlColumn.ClientArea.Controls.Add(this.ultraFormattedLinkLabel1);
            this.pnlColumn.ClientArea.Controls.Add(this.dialogSectionHeader8);
            this.pnlColumn.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlColumn.Location = new System.Drawing.Point(0, 0);
            this.pnlColumn.Name = "pnlColumn";
            this.pnlColumn.Size = new System.Drawing.Size(360, 168);
            this.pnlColumn.StyleSetName = "DialogPanel";
            this.pnlColumn.TabIndex = 1;
            // 
            // ddEid
            // 
            this.ddEid.AutoSize = false;
            this.ddEid.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.ddEid.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ddEid.Location = new System.Drawing.Point(128, 120);
            this.ddEid.Name = "ddEid";
            this.ddEid.Size = new System.Drawing.Size(200, 23);
            this.ddEid.TabIndex = 2;
            this.ddEid.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddEid.Validating += new System.ComponentModel.CancelEventHandler(this.ddEid_Validating);
            // 
            // lblEid
            // 
            this.lblEid.Location = new System.Drawing.Point(-8, 120);
            this.lblEid.Name = "lblEid";
            this.lblEid.Size = new System.Drawing.Size(128, 23);
            this.lblEid.StyleSetName = "MandatoryLabel";
            this.lblEid.TabIndex = 671;
            this.lblEid.Text = "EID Chip Number:";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 87);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(360, 1);
            this.ultraLabel1.StyleSetName = "CustomControlDivider";
            this.ultraLabel1.TabIndex = 670;
            // 
            // ddOfficial
            // 
            this.ddOfficial.AutoSize = false;
            this.ddOfficial.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.ddOfficial.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ddOfficial.Location = new System.Drawing.Point(128, 96);
            this.ddOfficial.Name = "ddOfficial";
            this.ddOfficial.Size = new System.Drawing.Size(200, 23);
            this.ddOfficial.TabIndex = 1;
            this.ddOfficial.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddOfficial.Validating += new System.ComponentModel.CancelEventHandler(this.ddOfficial_Validating);
            // 
            // lblOfficial
            // 
            this.lblOfficial.Location = new System.Drawing.Point(0, 96);
            this.lblOfficial.Name = "lblOfficial";
            this.lblOfficial.Size = new System.Drawing.Size(120, 23);
            this.lblOfficial.StyleSetName = "MandatoryLabel";
            this.lblOfficial.TabIndex = 669;
            this.lblOfficial.Text = "Official Eartag:";
            // 
            // ultraFormattedLinkLabel1
            // 
            appearance1.BackColor = System.Drawing.Color.PaleGreen;
            this.ultraFormattedLinkLabel1.Appearance = appearance1;
            this.ultraFormattedLinkLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(0, 24);
            this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(360, 63);
            this.ultraFormattedLinkLabel1.StyleSetName = "Custom";
            this.ultraFormattedLinkLabel1.TabIndex = 665;
            this.ultraFormattedLinkLabel1.TabStop = true;
            this.ultraFormattedLinkLabel1.Value = resources.GetString("ultraFormattedLinkLabel1.Value");
            // 
            // dialogSectionHeader8
            // 
            this.dialogSectionHeader8.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader8.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader8.Name = "dialogSectionHeader8";
            this.dialogSectionHeader8.Size = new System.Drawing.Size(360, 24);
            this.dialogSectionHeader8.TabIndex = 664;
            this.dialogSectionHeader8.Title = "Identification Column";
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlColumn);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(360, 256);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 1;
            // 
            // readWorker
            // 
            this.readWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.readWorker_DoWork);
            this.readWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.readWorker_RunWorkerCompleted);
            // 
            // frmCsvFormat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(360, 351);
            this.Controls.Add(this.pnlBasicDetails);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.CancelContinue;
            this.Name = "frmCsvFormat";
            this.SaveText = "Continue";
            this.Text = "Tag Bucket";
            this.Theme = ValraLin.Data.Enums.Theme.LightGreen;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlColumn.ClientArea.ResumeLayout(false);
            this.pnlColumn.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddEid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddOfficial)).EndInit();
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
