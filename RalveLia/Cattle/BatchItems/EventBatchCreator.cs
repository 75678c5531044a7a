/*
 * Lets the user choose to create an animal batch, an event batch, or both. Preparation must run
 * before Save, because it sets the batch type used for the event batch and relabels that checkbox.
 * DefaultBatchNames sets placeholder names, and each name box is shown only while its checkbox is
 * ticked. Save builds one Batch per ticked box and stores it with the ids that box's callback
 * returns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ValraLin;
using ValraLin.Data;
using RalveLia.Data;
using Globals = RalveLia.Data.Globals;
using System.Windows.Forms;

namespace RalveLia.Cattle.BatchItems
{
    public partial class EventBatchCreator : UserControl
    {
        private int eventType;
        /// <summary>
        /// Stays 0 until Preparation runs, and Save writes it as the event batch's type.
        /// </summary>
        private int batchType;

        public EventBatchCreator()
        {
            InitializeComponent();
        }

        public void Preparation(int targetEventType, int targetBatchType)
        {
            eventType = targetEventType;
            batchType = targetBatchType;

            lblEventBatch.Text = RalveLia.Data.Cattle.Enums.EventType.ToString(eventType) + " Batch";
        }

        [DefaultValue(false)]
        public bool AnimalChecked
        {
            get => chkAnimalBatch.Checked;
            set => chkAnimalBatch.Checked = value;
        }

        [DefaultValue(false)]
        public bool EventChecked
        {
            get => chkEventBatch.Checked;
            set => chkEventBatch.Checked = value;
        }

        public void DefaultBatchNames(string animalBatch, string eventBatch)
        {
            // Cut to 60 characters, the same as the boxes' MaxLength, so a placeholder that
            // becomes the saved name fits the same limit as typed text.
            txtAnimalBatchName.NullText = animalBatch.Truncate(60);
            txtEventBatchName.NullText = eventBatch.Truncate(60);
        }

        public void Save(PhsConnection connection, Func<IEnumerable<int>> animalIds, Func<IEnumerable<int>> eventIds)
        {
            if (chkAnimalBatch.Checked)
            {
                // An empty box saves the grey placeholder from DefaultBatchNames as the batch
                // name.
                var batch = new Batch
                            {
                                BatchName = txtAnimalBatchName.Empty() ? txtAnimalBatchName.NullText : txtAnimalBatchName.Text,
                                BatchType = 102,
                                CreationDate = DateTime.Today,
                                ExpiryDate = Globals.BusinessDetails.BatchExpiryDate
                            };

                // The ids come from a callback, so they are gathered only when this batch is
                // actually saved.
                batch.Update(connection, animalIds());
            }

            if (chkEventBatch.Checked)
            {
                var batch = new Batch
                            {
                                BatchName = txtEventBatchName.Empty() ? txtEventBatchName.NullText : txtEventBatchName.Text,
                                BatchType = batchType,
                                CreationDate = DateTime.Today,
                                ExpiryDate = Globals.BusinessDetails.BatchExpiryDate
                            };

                batch.Update(connection, eventIds());
            }
        }

        private void chkAnimalBatch_CheckedChanged(object sender, EventArgs e)
        {
            txtAnimalBatchName.Visible = chkAnimalBatch.Checked;
        }

        private void chkEventBatch_CheckedChanged(object sender, EventArgs e)
        {
            txtEventBatchName.Visible = chkEventBatch.Checked;
        }

        protected virtual void NavigateControl(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Return moves focus forward, Shift+Return moves it back, wrapping past the last
                // or first tab stop.
                SelectNextControl((Control) sender, !e.Shift, true, true, false);
            }
        }
    }
}
