/*
 * Dialog that closes a console session over a list of console items. The constructor shows the
 * item count and weight figures and sets default inputs. Save may build one batch (type 102) plus
 * one animal-batch record per item, copying that item's console readings. It then clears the
 * console items and commits. The name box and the discard box switch panels on or off to match
 * when a batch will be made.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace RalveLia.Cattle.ConsoleItems
{
    public partial class frmFinish : ValraLin.Forms.EditForm
    {
        /// <summary>
        /// Stays -1 unless Save creates a batch.
        /// </summary>
        public int BatchId { get; private set; } = -1;

        private readonly List<Data.Cattle.ConsoleItem> animals;

        public frmFinish(List<Data.Cattle.ConsoleItem> animals)
        {
            InitializeComponent();

            this.animals = animals;

            SetHeader("Finish Console Session");
            ddEvent.Populate(Data.Cattle.Enums.ConsoleEventType.ValuePairs());
            // This timestamped placeholder is also used as the batch name when the box is left
            // blank.
            txtBatchName.NullText = string.Format("Session {0:yyyy-MM-dd hhmmss}", DateTime.Now);
            ddEvent.Value = 0;
            dtpSessionDate.Value = DateTime.Today;
            dtpExpiry.Clear();

            // Weights of zero or less are left out of the average, so weights 0, 400 and 500
            // average 450. Max and Min use every item, so Min can show 0.
            var weights = animals
                            .Where(item => item.ConsoleWeight > 0m)
                            .ToList();

            summaryBox.Fill(animals.Count,
                            string.Format("Avg: {0:#,##0.00}", (weights.Any() ? weights.Average(item => item.ConsoleWeight) : 0m)),
                            string.Format("Max: {0:#,##0.00}", animals.Max(item => item.ConsoleWeight)),
                            string.Format("Min: {0:#,##0.00}", animals.Min(item => item.ConsoleWeight)));
        }

        public int ConsoleEventType => !ddEvent.Empty ? ddEvent.Value : 0;

        protected override void Save()
        {
            Status = "Preparing Save";

            // This reduces to "a name was typed, or discard is unchecked". Only a blank name with
            // discard ticked skips the batch.
            bool createBatch = !txtBatchName.Empty() || (txtBatchName.Empty() && !chkDiscard.Checked);

            Batch batch = null;

            List<Data.Cattle.AnimalBatch> animalBatches = new List<Data.Cattle.AnimalBatch>();

            if (createBatch)
            {
                batch = new Batch
                {
                    BatchName = txtBatchName.Empty() ? txtBatchName.NullText : txtBatchName.Text,
                    BatchType = 102,
                    CreationDate = DateTime.Today,
                    ExpiryDate = dtpExpiry.Value
                };

                animalBatches
                    .AddRange(animals
                                .Select(animal => new Data.Cattle.AnimalBatch
                                {
                                    Animal = animal.Animal,
                                    BatchWeight = animal.ConsoleWeight,
                                    BatchPdResult = animal.ConsolePdResult,
                                    BatchPdDays = animal.ConsolePdDays,
                                    BatchPdPeriod = animal.ConsolePdPeriod,
                                    BatchPdTwinStatus = animal.ConsolePdTwinStatus,
                                    BatchTbAvian = animal.ConsoleTbAvian,
                                    BatchTbBovine = animal.ConsoleTbBovine,
                                    BatchBodyConditionScore = animal.ConsoleBodyConditionScore,
                                    BatchPelvicWidth = animal.ConsolePelvicWidth,
                                    BatchPelvicHeight = animal.ConsolePelvicHeight
                                }
                                ));
            }

            using (var c = Data.Db.Farm.Connection.DbConnection)
            {
                c.Open(true);


                if (createBatch)
                {
                    Status = "Saving Batch";
                    // The batch gets the open connection and the animal ids. BatchId is read after
                    // the update.
                    batch.Update(c, animals.Select(a => a.AnimalId));
                    BatchId = batch.BatchId;

                    foreach (var animalBatch in animalBatches)
                    {
                        // Each record is stamped with the new batch id before it is saved.
                        animalBatch.BatchId = batch.BatchId;

                        animalBatch.Update();
                    }
                }

                // Console items are cleared even when no batch was created, and before the commit.
                Data.Cattle.ConsoleItemFactory.Clear();

                c.Commit();
            }
        }

        private void txtBatchName_TextChanged(object sender, EventArgs e)
        {
            // Same test as createBatch in Save, so the action fields show exactly when a batch
            // will be saved.
            pnlActions.Visible = !txtBatchName.Empty() || !chkDiscard.Checked;
            // Discarding is offered only while the name is blank.
            pnlDiscard.Visible = txtBatchName.Empty();
        }

        private void chkDiscard_CheckedChanged(object sender, EventArgs e)
        {
            pnlActions.Visible = !txtBatchName.Empty() || !chkDiscard.Checked;
        }

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            // Each input's key-up is routed here so the base form can move between controls.
            NavigateControl(sender, e);
        }
    }
}
