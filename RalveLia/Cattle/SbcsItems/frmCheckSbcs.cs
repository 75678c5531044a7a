namespace RalveLia.Cattle.SbcsItems
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    using RalveLia.Data;
    using RalveLia.Data.Cattle;
    using RalveLia.Data.Cattle.Enums;

    using ValraLin;
    using ValraLin.Data.EntityList;

    using Exception = System.Exception;
    using Db = RalveLia.Data.Db;

    /// <summary>
    /// This form validates the entire herd against sbcs criteria.
    /// </summary>
    /// <remarks>
    /// Processing is carried out on a background worker thread to ensure UI responsiveness.
    /// However the the main DbConnection used to load the data must be used, as datasets 
    /// need to preserve their state for update.
    /// </remarks>
    public partial class frmCheckSbcs : ValraLin.Forms.EditForm
    {
        #region Constructors
        /// <summary>
        /// Initialises a new instance of the <see cref="frmCheckSbcs"/> class.
        /// </summary>
        public frmCheckSbcs()
        {
            InitializeComponent();
            this.SetHeader("Support Scheme");
        }
        #endregion

        #region Properties and Indexers

        /// <summary>
        /// Gets or sets the animals found to be in SBCS
        /// </summary>
        public BatchableList<RalveLia.Data.Cattle.Animal> Proposals { get; set; }

        #endregion

        #region Methods

        /// <summary>The on shown.</summary>
        /// <param name="e">The e.</param>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            this.sbcsWorker.RunWorkerAsync();
        }

        #endregion

        #region Overrides

        /// <summary>The on form closing.</summary>
        /// <param name="e">The e.</param>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // While the worker runs, every close is refused, including Cancel, so DoWork cannot
            // outlive the form while it still holds the connection and is saving animals.
            if (this.sbcsWorker.IsBusy)
            {
                e.Cancel = true;
            }
        }

        #endregion

        /// <summary>
        ///     Performs all processing to add animals onto a background thread.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void sbcsWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            this.Status = "Preparing";
            var proposals = new BatchableList<Animal>();

            //We need to connect the entities that are being updated to the context of the background thread!
            using (ValraLin.Data.CyvirenConnection connection = Db.Farm.Connection.DbConnection)
            {
                // The using block disposes the connection even if loading or an Update throws. The
                // exception then reaches RunWorkerCompleted as e.Error, and animals saved before
                // it stay saved.
                connection.Open();
                BatchableList<Animal> candidates = AnimalFactory.LoadSbcsCandidates();
                this.ProgressStart(candidates.Count);
                foreach (Animal animal in candidates)
                {
                    // Animals already Ineligible are returned without being reassessed or saved.
                    if (animal.ScottishCalfScheme == ScottishBeefCalfScheme.Ineligible)
                    {
                        proposals.Add(animal);
                    }
                    else
                    {
                        // Only the others are reassessed and saved, and only those now Ineligible
                        // are added, so the result holds every Ineligible candidate.
                        animal.ScottishCalfScheme = ScottishBeefCalfScheme.Eligibility(animal);
                        animal.Update();

                        if (animal.ScottishCalfScheme == ScottishBeefCalfScheme.Ineligible)
                        {
                            proposals.Add(animal);
                        }
                    }

                    // This runs once per candidate on both branches, so progress reaches the count
                    // given to ProgressStart.
                    this.ProgressOne();
                }
            }
        
            this.Status = "Finalising";
            e.Result = proposals;
        }

        /// <summary>
        /// The sbcs worker_ run worker completed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void sbcsWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On error, Proposals is left unset and the dialog stays open until the user closes
            // it.
            if (e.Error != null)
            {
                this.NotifyError(e.Error);
                this.CancelText = "Close";
            }
            else
            {
                this.Proposals = (BatchableList<Animal>)e.Result;
                // IsBusy is already false here, so OnFormClosing lets this result close the
                // dialog.
                this.DialogResult = DialogResult.OK;
            }
        }
    }
}
