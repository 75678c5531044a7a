/*
 * Clears one management field on a list of animals in the background after the user confirms. The
 * constructor fills the confirmation text. The Yes button starts removeWorker, whose DoWork blanks
 * the chosen field and saves each animal in chunks. RunWorkerCompleted then either reports the
 * error or records OK and shows completion. closeResult carries that outcome to OnFormClosing,
 * which blocks closing while the worker runs.
 */
using Db = RalveLia.Data.Db;
using RalveLia.Data;
using RalveLia.Data.Sheep;
using RalveLia.Sheep.Properties;
using ValraLin.Data;
using ValraLin.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ManagementType = RalveLia.Data.Sheep.Enums.ManagementType;

namespace RalveLia.Sheep.ManagementGroupItems
{
    public partial class frmRemoveManagement : EditForm
    {
        #region Fields

        private readonly List<Animal> animals;

        private readonly int managementType;

        /// <summary>
        /// Stays Cancel unless the worker finishes without error; OnFormClosing copies it into
        /// DialogResult.
        /// </summary>
        private DialogResult closeResult;

        #endregion

        #region Construction and Destruction

        public frmRemoveManagement(List<Animal> animals, int managementType)
            : base()
        {
            this.InitializeComponent();

            this.animals = animals;

            this.managementType = managementType;

            this.SetHeader("Remove " + ManagementType.ToString(managementType));

            // Fills the [QTY] and [MANAGEMENT_TYPE] placeholders of the resource text; for 3
            // animals, [QTY] becomes "3 Animals".
            this.lblConfirmation.Value = Resources.RemoveManagementConfirmation.Replace(
                "[QTY]",
                string.Format(
                    "{0} Animals",
                    animals.Count
                )
            ).Replace(
                "[MANAGEMENT_TYPE]",
                ManagementType.ToString(managementType)
            );

            this.closeResult = DialogResult.Cancel;
        }

        #endregion

        #region Event Handling

        protected override void OnSaveClick(System.EventArgs e)
        {
            // RunWorkerAsync throws if the worker is already running, so clicks made while it runs
            // are ignored.
            if (!this.removeWorker.IsBusy)
            {
                this.removeWorker.RunWorkerAsync();
            }
        }

        protected override void OnFormClosing(System.Windows.Forms.FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // Cancelling the close keeps the form and the worker alive until the updates finish.
            if (this.removeWorker.IsBusy)
            {
                e.Cancel = true;
            }
            else
            {
                this.DialogResult = this.closeResult;
            }
        }

        #endregion

        #region Background Worker

        private void removeWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            this.Status = string.Format(
                "Removing {0}",
                ManagementType.ToPlural(this.managementType)
            );

            this.SaveText = string.Empty;

            this.CancelText = string.Empty;

            // Each chunk of at most 250 animals shares one connection and one commit; 600 animals
            // give chunks of 250, 250 and 100, so three commits.
            foreach (var chunk in this.animals.ChunkBy(250))
            {
                using (var db = Db.Farm.Connection.DbConnection)
                {
                    db.Open(true);

                    foreach (var animal in chunk)
                    {
                        // Any other managementType leaves the animal unchanged but still calls
                        // Update on it.
                        switch (this.managementType)
                        {
                            case 0:
                                animal.ManagementTag = string.Empty;
                                break;
                            case 1:
                                animal.ManagementGroup = -1;
                                break;
                            case 2:
                                animal.SprayNumber = string.Empty;
                                break;
                        }

                        animal.Update();
                    }

                    db.Commit();
                }
            }
        }

        private void removeWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On error closeResult stays Cancel, so closing the form reports the dialog as
            // cancelled.
            if(e.Error != null)
            {
                this.NotifyError(e.Error);
            }
            else
            {
                this.closeResult = DialogResult.OK;

                this.ProgressComplete(
                    ManagementType.ToPlural(this.managementType) + " Removed",
                    "Close"
                );
            }
        }

        #endregion
    }
}
