/*
 * Confirms, then converts a set of weight events into weaning events. Clicking Yes starts
 * taskWorker. For each event, its DoWork saves a new Weaning that copies the event's fields,
 * deletes the source event and resyncs the animal, all on one connection that is committed after
 * the loop. RunWorkerCompleted either reports the error or sets closeResult to OK. OnFormClosing
 * blocks closing while the worker runs and otherwise hands back closeResult.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using ValraLin;
using ph = ValraLin.Controls;
using pf = ValraLin.Forms;
using Db = RalveLia.Data.Db;

namespace RalveLia.Cattle.WeightItems
{
    public partial class frmConvertToWeaning : pf.EditForm
    {
        readonly List<Event> convertList;

        public frmConvertToWeaning(IEnumerable<Event> toConvert)
        {
            this.InitializeComponent();

            convertList = toConvert.ToList();

            SetHeader("Convert Weights");

            // With 5 events, the [QTY] placeholder becomes "5 Weights".
            lblConfirmation.Replace("[QTY]", $"{convertList.Count} Weights");

            // This stays Cancel unless the conversion finishes without error, so a close before
            // that reports Cancel.
            closeResult = DialogResult.Cancel;
        }

        public List<Weaning> Weanings { get; set; }

        DialogResult closeResult;

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // Closing is refused while the worker is still converting.
            if (taskWorker.IsBusy)
            {
                e.Cancel = true;
            }
            else
            {
                DialogResult = closeResult;
            }
        }

        protected override void OnSaveClick(EventArgs e)
        {
            if (!taskWorker.IsBusy)
            {
                taskWorker.RunWorkerAsync();
            }
        }

        private void taskWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Status = "Converting Weights";
            SaveText = string.Empty;
            CancelText = string.Empty;

            Weanings = new List<Weaning>();

            ProgressStart(convertList.Count);
            using (var pc = Db.Farm.Connection.DbConnection)
            {
                pc.Open(true);

                // Each Weaning gets its own group id, counting up from this value. If it returns
                // 40, three events get 40, 41 and 42.
                var nextGroupId = EventFactory.NextGroupId();

                foreach (var item in convertList)
                {
                    var weaning = new Weaning
                    {
                        Animal = item.Animal,
                        Weight = item.Weight,
                        EventDate = item.EventDate,
                        EventGroup = nextGroupId,
                        EventNotes = item.EventNotes,
                        CattleStatusAtEvent = item.CattleStatusAtEvent
                    };

                    weaning.Update();
                    item.DeleteAndUpdate();

                    weaning.Animal.ReSync();

                    Weanings.Add(weaning);

                    nextGroupId++;

                    ProgressOne();
                }

                // Commit is reached only when every event in the loop converted without throwing.
                // An exception skips it and reaches RunWorkerCompleted as e.Error.
                pc.Commit();
            }
        }

        private void taskWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                NotifyError(e.Error);
            }
            else
            {
                closeResult = DialogResult.OK;
                SetAcceptButton(false);
                ProgressComplete($"Successfully Converted {convertList.Count} Weights", "Close");
            }
        }
    }
}
