/*
 * Lets the user pick which sheep fields to take from a handset download: management tag, breed and
 * spray number. It saves those picks to settings and then writes them onto animal records on a
 * background worker. The save click stores the checkboxes, runs the download dialog and hands its
 * data to the worker. The worker reads the saved settings rather than the checkboxes. The
 * completion handler reports the outcome.
 */
using System;
using System.Windows.Forms;
using RalveLia.Data;
using RalveLia.Data.Sheep;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Hardware.Tagie;
using ValraLin.Forms;
using ValraLin.Hardware;

namespace RalveLia.Tagie {
    public partial class frmUpdateSheep : EditForm {
        public frmUpdateSheep() {
            this.InitializeComponent();

            this.SetHeader("Update Sheep");

            this.picLogo.Image = ValraLin.Hardware.Logos.Normal.Tagie130x35;

            this.chkManagementTag.Checked = Settings.Eid.Tagie2.ImportSheepManagementTag;
            this.chkBreed.Checked = Settings.Eid.Tagie2.ImportSheepBreed;
            this.chkSprayNumber.Checked = Settings.Eid.Tagie2.ImportSheepSprayNumber;
            this.chkIncludeEmpty.Checked = Settings.Eid.Tagie2.ImportSheepIncludeEmpty;

            this.ActiveControl = this.chkManagementTag;
        }

        protected override void OnSaveClick(EventArgs e) {
            // A second click during an import is ignored, since calling RunWorkerAsync on a busy
            // BackgroundWorker throws.
            if (this.importWorker.IsBusy) {
                return;
            }

            // Saved before the download because importWorker_DoWork reads these settings, not the
            // checkboxes.
            Settings.Eid.Tagie2.ImportSheepManagementTag = this.chkManagementTag.Checked;
            Settings.Eid.Tagie2.ImportSheepBreed = this.chkBreed.Checked;
            Settings.Eid.Tagie2.ImportSheepSprayNumber = this.chkSprayNumber.Checked;
            Settings.Eid.Tagie2.ImportSheepIncludeEmpty = this.chkIncludeEmpty.Checked;

            Settings.Eid.Save();

            using (var download = new frmDownload()) {
                // If the download dialog does not return OK, the new settings stay saved but
                // nothing is imported.
                if (download.ShowDialog() != DialogResult.OK) {
                    return;
                }

                this.Status = "Importing Data";
                this.SaveText = string.Empty;

                this.importWorker.RunWorkerAsync(download.Data);
            }
        }

        private void importWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e) {
            var data = (TagieData)e.Argument;

            var managementTag = Settings.Eid.Tagie2.ImportSheepManagementTag;
            var breed = Settings.Eid.Tagie2.ImportSheepBreed;
            var sprayNumber = Settings.Eid.Tagie2.ImportSheepSprayNumber;
            var keepEmpty = Settings.Eid.Tagie2.ImportSheepIncludeEmpty;

            // This exception reaches importWorker_RunWorkerCompleted as e.Error and is shown
            // through NotifyError.
            if(data.Handset == 4) {
                throw new Exception("Not compatible with Tag-ie4");
            }

            foreach (var tagieLine in data.Tagie2) {
                // A line whose eartag loads no animal gets a new Animal, so every line ends in an
                // Update call.
                var animal = AnimalFactory.Load(tagieLine.Eartag) ?? new Animal(tagieLine.Eartag);

                if (managementTag) {
                    // With keepEmpty off, a blank incoming tag keeps the stored one. With it on,
                    // the blank overwrites it. Breed and spray number follow the same rule.
                    if (keepEmpty || !tagieLine.ManagementTag.Empty()) {
                        animal.ManagementTag = tagieLine.ManagementTag;
                    }
                }

                if (breed) {
                    if (keepEmpty || !tagieLine.Breed.Empty()) {
                        animal.AnimalBreed = tagieLine.Breed;
                    }
                }

                if (sprayNumber) {
                    if (keepEmpty || !tagieLine.Spray.Empty()) {
                        animal.SprayNumber = tagieLine.Spray;
                    }
                }

                animal.Update();
            }
        }

        private void importWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e) {
            if (e.Error != null) {
                this.NotifyError(e.Error);
            } else {
                this.ProgressComplete("Import Complete");
            }

            // Set on both success and failure.
            this.CancelText = "Close";
        }
        /// <summary>
        /// Key-ups from each checkbox go to the base form's NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e) {
            this.NavigateControl(sender, e);
        }
    }
}
