/*
 * Checks each weight event for breed-society eligibility on a background worker once the dialog is
 * shown, then shows either a success panel with the number of weights or a grid of the failed
 * animals with their reasons. The worker opens a database connection and runs each event through
 * the scheme manager's check, which gives back an integer code where zero means a pass. It commits
 * only when every code is zero. The completion handler repeats the same all-zero test to pick
 * which panel to show, and closing is blocked while the worker is still running.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Data.Db;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Data;
using ValraLin.Forms;
using RalveLia.Data.Cattle;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.BreedSocietyItems
{
    
    public partial class frmResendWeight : EditForm
    {
        private readonly List<Event> weights;

        public frmResendWeight(List<Event> weights)
        {
            InitializeComponent();
            this.weights = weights;
            SetHeader("Weight");

            this.lnkMessage.Appearance.BackColor = Common.ColourCache.C1Background;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // RunWorkerAsync throws if the worker is already running, so a second Shown event must
            // not restart it.
            if (!checkWorker.IsBusy)
                checkWorker.RunWorkerAsync();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // Keeps the dialog open until the check finishes and the completion handler can fill
            // in the panels.
            if (checkWorker.IsBusy)
                e.Cancel = true;
        }

        private void checkWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Status = "Checking Eligibility";

            var results = new List<Tuple<Event, int>>();

            using (var connection = Farm.Connection.DbConnection)
            {
                connection.Open(true);

                foreach (var weight in weights)
                {
                    // Each event is paired with its result code, so for codes 0, 0 and 3 the list
                    // holds three pairs and the test below gives false.
                    results.Add(Tuple.Create(weight, RalveLia.Data.Globals.SchemeManager.BreedSocietyCheckWeight(weight)));
                }

                var valid = results.All(item => item.Item2 == 0);

                // When any code is non-zero, the using block disposes the connection without
                // committing.
                if (valid)
                    connection.Commit();
            }

            e.Result = results;
        }

        private void checkWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                NotifyError(e.Error);
                return;
            }

            // The cast comes after the Error check because reading Result on a failed worker
            // throws.
            var result = (List<Tuple<Event, int>>)e.Result;

            var valid = result.All(item => item.Item2 == 0);

            if (valid)
            {
                this.picStatus.Image = ValraLin.Images.Size32x32.Normal.Info;
                // The placeholder becomes the number of events checked, for example "3" for three
                // weights.
                this.lnkMessage.Replace("[COUNT]", result.Count().ToString());

                pnlSuccess.Visible = true;
            }
            else
            {
                var items = new List<WeighFail>();

                foreach(var item in result.Where(item => item.Item2 != 0))
                {
                    items.Add(new WeighFail()
                    {
                        Eartag = item.Item1.Eartag,
                        Breed = item.Item1.Breed,
                        Reason = RalveLia.Data.Cattle.Enums.BreedSocietyWeightValidity.ToString(item.Item2)
                    });
                }

                gridAnimals.DataSource = items;
                pnlFailed.Visible = true;
            }

            // Clears the save text and renames cancel to "Close", since there is nothing left to
            // save.
            SaveText = string.Empty;
            CancelText = "Close";
            Status = string.Empty;
        }

        private void gridAnimals_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];

            band.ColumnsShowInOrder("Eartag", "Breed", "Reason");

            band.Columns["Eartag"].StaticWidth(130);
            band.Columns["Breed"].StaticWidth(70);

            band.ViewOnly();

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        /// <summary>
        /// This is the row type for the failure grid, and its property names are the column keys
        /// used in gridAnimals_InitializeLayout.
        /// </summary>
        private class WeighFail
        {
            public string Eartag { get; set; }
            public string Breed { get; set; }
            public string Reason { get; set; }
        }
    }
}
