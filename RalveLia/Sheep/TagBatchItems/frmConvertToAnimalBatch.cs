/*
 * Turns a newline-separated list of eartags into an animal batch. When the form is shown,
 * convertWorker looks up each tag and splits the input into found animals and unknown tags. Its
 * completion handler picks one of three messages, and when at least one animal was found it labels
 * the save button "Create". Saving runs saveWorker, which builds a batch from the found animals'
 * primary keys, reloads it into Batch and closes the form with OK. Both workers share the found
 * and unknown lists, so saving relies on the convert run having filled them.
 */
using Db = RalveLia.Data.Db;
using RalveLia.Data;
using RalveLia.Data.Sheep;

using ValraLin;
using ValraLin.Data;
using ValraLin.Grid;
using ValraLin.Grid.Layout;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace RalveLia.Sheep.TagBatchItems
{
    public partial class frmConvertToAnimalBatch : ValraLin.Forms.EditForm
    {
        #region Fields
        /// <summary>
        /// The raw tag text from the caller, which convertWorker_DoWork splits on
        /// Environment.NewLine.
        /// </summary>
        private readonly string freeText;
        private readonly string name;
        /// <summary>
        /// Filled by convertWorker_DoWork and read by both completion paths and by saveWorker, so
        /// it stays null until the convert run starts.
        /// </summary>
        private List<Animal> found;
        private List<string> unknown;
        #endregion

        #region Constructors

        public frmConvertToAnimalBatch(string tags, string batchName)
        {
            InitializeComponent();

            freeText = tags;

            name = batchName;

            SetHeader("Convert");
        }
        #endregion

        #region Properties

        /// <summary>
        /// Set by saveWorker_DoWork to the batch reloaded after the write, so a caller can read it
        /// once the dialog returns OK.
        /// </summary>
        public Batch Batch { get; set; }

        #endregion

        #region Event Handlers

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // The IsBusy check stops RunWorkerAsync from being called on a worker that is already
            // running, which would throw.
            if (!convertWorker.IsBusy)
            {
                convertWorker.RunWorkerAsync();
            }
        }

        protected override void OnSaveClick(EventArgs e)
        {
            if (!saveWorker.IsBusy)
            {
                saveWorker.RunWorkerAsync();
            }
        }

        private void convertWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Status = "Searching for Animals";

            found = new List<Animal>();
            unknown = new List<string>();

            // Splitting with None keeps empty entries, and the Where drops them, so "A\r\nB\r\n"
            // becomes ["A", "B", ""] and then ["A", "B"].
            string[] eartags = freeText
                .Split(new string[] { Environment.NewLine }, StringSplitOptions.None)
                .Where(item => !item.Empty())
                .ToArray();

            using (PhsConnection connection = Db.Farm.Connection.DbConnection)
            {
                connection.Open();

                // Progress advances one step per tag: three tags give ProgressStart(3) and then
                // three ProgressOne calls.
                ProgressStart(eartags.Length);

                foreach (string eartag in eartags)
                {
                    Animal animal = AnimalFactory.Load(eartag);

                    if (animal != null)
                    {
                        found.Add(animal);
                    }
                    else
                    {
                        unknown.Add(eartag);
                    }

                    ProgressOne();
                }
            }
        }

        private void convertWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On error the lists may be only partly filled, so the handler returns before any
            // message or SaveText is set.
            if (e.Error != null)
            {
                NotifyError(e.Error);
                return;
            }

            // For example, with 5 tags of which 3 are found, the third branch runs and formats
            // {0}=3, {1}=2 and {2}=3.
            if (!found.Any())
            {
                lnkMessage.Value =
                    string.Format(@"<p style=""text-align:Center;""><span style=""font-family:Arial; font-size:10pt;"">" +
                              String.Concat("None of the {0} eartags could be found", "<br/>", "in the database, therefore an Animal", "<br/>", "Batch cannot be created", "<br/>") +
                              @"</span></p>", unknown.Count);
            }
            else if (!unknown.Any())
            {
                lnkMessage.Value =
                    string.Format(@"<p style=""text-align:Center;""><span style=""font-family:Arial; font-size:10pt;"">" +
                              String.Concat("All {0} eartags have been found in the", "<br/>", "database. To create the Animal Batch", "<br/>", "click 'Create' below", "<br/>") +
                              @"</span></p>", found.Count);

                SaveText = "Create";
            }
            else
            {
                // Projecting into an anonymous type gives the grid a single Eartag column.
                gridUnknown.DataSource = unknown.Select(item => new { Eartag = item }).ToList();
                pnlUnknown.Visible = true;

                lnkMessage.Value =
                    string.Format(@"<p style=""text-align:Center;""><span style=""font-family:Arial; font-size:10pt;"">" +
                              String.Concat("{0} eartags have been found in the database,", "<br/>", "however the {1} shown below could not be", "<br/>", "found. If you would like to create an Animal", "<br/>",
                              "Batch containing the {2} records found, click", "<br/>", "'Create' below. Note: The eartags below will", "<br/>",
                              "<span style=\"font-weight:bold;text-decoration: underline;\">not</span> be included in the Animal Batch.", "<br/>") +
                              @"</span></p>", found.Count, unknown.Count, found.Count);

                SaveText = "Create";
            }

            Status = string.Empty;
        }

        private void saveWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Status = "Creating Batch";

            Batch = new Batch {  BatchName = name, BatchType = 313, CreationDate = DateTime.Today };

            using (PhsConnection connection = Db.Farm.Connection.DbConnection)
            {
                // Update and the reload by BatchId both run on this connection before Commit.
                connection.Open(true);

                Batch.Update(connection, found.Select(item => item.PrimaryKey));
                Batch = BatchFactory.Load(Batch.BatchId, connection);

                connection.Commit();
            }
        }

        private void saveWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                NotifyError(e.Error);
                return;
            }

            // Setting DialogResult closes the form when it is shown modally.
            DialogResult = DialogResult.OK;
        }

        private void gridUnknown_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // The grid holds a single column, so its header is hidden and the column is resized to
            // fill the width.
            e.Layout.Bands[0].ColHeadersVisible = false;
            e.Layout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
        }

        #endregion
    }
}
