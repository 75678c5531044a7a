/*
 * Takes a list of animals, relabels the three flag rows with the business's configured flag names,
 * and on save clears whichever flags the user ticked on every animal in the list. Save first
 * changes the Animal objects in memory, then opens a connection, updates each animal and commits
 * once. Key-up events on the four checkboxes are routed to NavigateControl.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Db;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.FlagItems
{
    /// <summary>
    /// frmClearFlags
    /// 
    /// <para>Allows the user to clear flags for animals</para>
    /// </summary>
    public partial class frmClearFlags : ValraLin.Forms.EditForm
    {
        /// <summary>
        /// Holds the caller's list reference, so Save changes the same Animal objects the caller
        /// holds.
        /// </summary>
        private readonly List<Animal> animals;

        #region Public Constructors
        public frmClearFlags(List<Animal> animals)
        {
            this.InitializeComponent();
            this.animals = animals;

            SetHeader("Clear Flags");
            // Replaces the designer's placeholder label text with the configured flag names,
            // adding a trailing colon.
            this.lblFlag1.Text = Globals.BusinessDetails.Cattle.Flags.Flag1Name + ":";
            this.lblFlag2.Text = Globals.BusinessDetails.Cattle.Flags.Flag2Name + ":";
            this.lblFlag3.Text = Globals.BusinessDetails.Cattle.Flags.Flag3Name + ":";
        }
        #endregion

        //--------------------------------------------------------------------------------------
        #region Methods
        /// <summary>
        /// Save the record
        /// </summary>
        protected override void Save()
        {
            Status = "Preparing Save";
            // Each ticked box sets its flag to false and blanks its reason; an unticked box leaves
            // both values unchanged. For example, with only To Cull ticked, each animal's three
            // numbered flags keep their current values.
            foreach(Animal animal in this.animals)
            {
                if(this.chkToCull.Checked)
                {
                    animal.ToCull = false;
                    animal.ToCullReason = string.Empty;
                }
                if (this.chkFlag1.Checked)
                {
                    animal.AnimalFlag1 = false;
                    animal.AnimalFlag1Reason = string.Empty;
                }
                if (this.chkFlag2.Checked)
                {
                    animal.AnimalFlag2 = false;
                    animal.AnimalFlag2Reason = string.Empty;
                }
                if (this.chkFlag3.Checked)
                {
                    animal.AnimalFlag3 = false;
                    animal.AnimalFlag3Reason = string.Empty;
                }
            }

            // The database work starts only after every animal has been changed in memory. All
            // updates run on this one connection, followed by a single Commit. An empty list still
            // opens the connection and commits.
            using (var connection = Farm.Connection.DbConnection)
            {
                connection.Open(true);
                Status = "Updating Animals";
                foreach (var animal in this.animals)
                    animal.Update();
                connection.Commit();
            }
        }

        /// <summary>
        /// Arrow keys navigate columns
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            // Shared by all four checkboxes through their KeyUp handlers.
            NavigateControl(sender, e);
        }
        #endregion

        #region Dispose
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null) this.components.Dispose();
            base.Dispose(disposing);
        }
        #endregion
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel panel4;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private RalveLia.Common.Controls.CheckboxEnabler chkFlag3;
        private Infragistics.Win.Misc.UltraLabel lblFlag1;
        private Infragistics.Win.Misc.UltraLabel lblFlag2;
        private RalveLia.Common.Controls.CheckboxEnabler chkFlag2;
        private Infragistics.Win.Misc.UltraLabel lblFlag3;
        private RalveLia.Common.Controls.CheckboxEnabler chkFlag1;
        private RalveLia.Common.Controls.CheckboxEnabler chkToCull;
        private Infragistics.Win.Misc.UltraLabel ultraLabel51;
    }
}
