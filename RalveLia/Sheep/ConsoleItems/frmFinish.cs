/*
 * A dialog that closes out a console session. It summarises the captured animals' weights, then
 * lets the user pick a date, a name and an event type, or choose to discard the session. Save
 * builds one Session and one SessionItem per animal. It writes them on a single connection, clears
 * the console items and commits.
 */
using Farm = RalveLia.Data.Db.Farm;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Forms;
using RalveLia.Data.Db;
using RalveLia.Data.Sheep;
using Enums = RalveLia.Data.Sheep.Enums;

namespace RalveLia.Sheep.ConsoleItems
{
    public partial class frmFinish : EditForm
    {
        /// <summary>
        /// These are the console items being finished. The constructor summary and Save both read
        /// them.
        /// </summary>
        private readonly List<ConsoleItem> animals;

        /// <summary>
        /// This stays -1 unless Save inserts a session.
        /// </summary>
        public int SessionId { get; private set; } = -1;

        public frmFinish(List<ConsoleItem> animals)
        {
            InitializeComponent();
            this.animals = animals;
            SetHeader("Finish Console Session");

            ddEvent.Populate(Enums.ConsoleEventType.ValuePairs());

            // The timestamped placeholder doubles as the stored session name when the user leaves
            // the name blank.
            txtBatchName.NullText = $"Session {DateTime.Now:yyyy-MM-dd hhmmss}";
            ddEvent.Value = 0;
            dtpSessionDate.Value = DateTime.Today;

            // Only positive weights count toward the average, while Max and Min include zeros. For
            // example, weights 0, 40 and 50 give an average of 45.00 and a minimum of 0.00.
            var weighed = animals.Where(item => item.ConsoleWeight > 0).ToList();
            summaryBox.Fill(animals.Count, $"Avg: {(weighed.Any() ? weighed.Average(item => item.ConsoleWeight) : 0M):#,##0.00}",
                $"Max: {animals.Max(item => item.ConsoleWeight):#,##0.00}", $"Min: {animals.Min(item => item.ConsoleWeight):#,##0.00}");
        }

        /// <summary>
        /// This returns 0 when nothing is selected.
        /// </summary>
        public int ConsoleEventType => ddEvent.Empty ? 0 : ddEvent.Value;

        protected override void Save()
        {
            Status = "Preparing Save";

            // The session is stored unless the name is blank and Discard is ticked. A typed name
            // always saves, even if Discard was ticked earlier.
            var insertSession = !txtBatchName.Empty() || txtBatchName.Empty() && !chkDiscard.Checked;
            var session = (Session)null;
            var sessionItems = new List<SessionItem>();

            if (insertSession)
            {
                session = new Session
                {
                    SessionDate = dtpSessionDate.Value,
                    SessionName = txtBatchName.Empty() ? txtBatchName.NullText : txtBatchName.Text,
                    SessionCount = animals.Count,
                    WeightTotal = animals.Sum(item => item.ConsoleWeight),
                    WeightMinimum = animals.Min(item => item.ConsoleWeight),
                    WeightMaximum = animals.Max(item => item.ConsoleWeight),
                    ScanTotal = animals.Sum(item => item.ConsoleScanQty),
                    ScanMinimum = animals.Min(item => item.ConsoleScanQty),
                    ScanMaximum = animals.Max(item => item.ConsoleScanQty),
                    IsAnonymous = false,
                };

                sessionItems.AddRange(animals.Select(animal => new SessionItem
                {
                    Animal = animal.Animal,
                    SessionEartag = animal.ConsoleEartag,
                    SessionWeight = animal.ConsoleWeight,
                    SessionScanQty = animal.ConsoleScanQty,
                    SessionBodyConditionScore = animal.ConsoleBodyConditionScore
                }));
            }

            using (var connection = Farm.Connection.DbConnection)
            {
                connection.Open(true);

                // Session and items are written before Commit, so a failure partway leaves nothing
                // committed.
                if (insertSession)
                {
                    Status = "Saving Batch";
                    session.Update();
                    // The key is read after Update, which supplies it for the items below.
                    SessionId = session.SessionId;

                    foreach (var sessionItem in sessionItems)
                    {
                        sessionItem.SessionId = session.SessionId;
                        sessionItem.Update();
                    }
                }

                // The console is cleared whether or not a session was saved.
                ConsoleItemFactory.Clear();

                connection.Commit();
            }
        }

        private void txtBatchName_TextChanged(object sender, EventArgs e)
        {
            // Discard applies only when the name is blank, so the option is shown only then.
            pnlDiscard.Visible = txtBatchName.Empty();
        }

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }
    }
}
