/*
 * Lets the user fix an animal's date of birth when the ScotMoves register and the farm record
 * disagree. The constructor takes a cross-check difference, shows the register's date read-only
 * and starts the editor at the farm's date. Save writes the chosen date onto the difference's
 * animal object and updates it. If the date changed and the animal was born on the farm, it also
 * moves the birth event. It then resyncs the animal and its dam, and commits, all inside one
 * connection block.
 */
using RalveLia.Cattle.IE.Errors;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Db;
using RalveLia.Data.WebServices.ScotEid.ScotMoves;
using ValraLin.Data;
using ValraLin.Data.Enums;
using static ValraLin.Extensions;
using static ValraLin.Forms.BaseDialog;
using ValraLin.Validation;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.ScotEid.ScotMoves
{
    /// <summary>
	/// Summary description for frmSmBirthDate
    /// </summary>
    public class frmSmBirthDate : ValraLin.Forms.EditForm
    {
        /// <summary>
        /// The cross-check row being resolved. Save changes the animal object held here in place,
        /// so any other code holding this difference sees the edited date.
        /// </summary>
        readonly SmCrossCheckDifference difference;

        #region Constructors

        /// <summary>
        /// Create New
        /// </summary>
        public frmSmBirthDate(SmCrossCheckDifference difference)
        {
            InitializeComponent();

            this.difference = difference;

            SetHeader("Edit Date of Birth");

            // Shows the register's date as day/month/year, e.g. 5 March 2019 as "05/03/2019". The
            // editor below starts at the farm's own date.
            lblDateOfBirth.Text = difference.SmBirthDate.ToString("dd/MM/yyyy");

            // The designer sets AllowNull to false on this editor, so it always holds a date for
            // Save to compare and store.
            dtpBirth.Value = difference.FmBirthDate;

            ActiveControl = dtpBirth;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Save
        /// </summary>
        protected override void Save()
        {
			Status = "Preparing Save";
            // Compare before the assignment below overwrites the animal's date. Otherwise the
            // change would never be detected and the birth event would not move.
            var updateComments = difference.RalveLiaAnimal.DateOfBirth != dtpBirth.Value;

            // Setting the date on the shared animal object means the Update call below writes it.
            // The birth event later copies it from here, not from the editor.
            difference.RalveLiaAnimal.DateOfBirth = dtpBirth.Value;

            using (var cn = Farm.Connection.DbConnection)
            {
                cn.Open();

				Status = "Updating Animal";
                difference.RalveLiaAnimal.Update();

                // Only animals born on the farm have a birth event to move, and it is touched only
                // when the date actually changed.
                if (updateComments && difference.RalveLiaAnimal.BornOnFarm)
                {
                    // The birth event is loaded by animal id, so its event date ends up the same
                    // as the animal's new date of birth.
                    var birth = BirthFactory.LoadAnimal(difference.RalveLiaAnimal.AnimalId);

                    birth.EventDate = difference.RalveLiaAnimal.DateOfBirth;
                    birth.Update();
                }

                // Runs after the updates, so it works from the saved date.
                difference.RalveLiaAnimal.ReSync();

                // The dam is found through the animal's BirthDam reference. This happens after the
                // animal's own resync.
                var dam = AnimalFactory.Load(difference.RalveLiaAnimal.BirthDam);
                // The dam may not load. In that case the null-conditional call skips her.
                dam?.ReSync();

                // Nothing is committed until every step above has completed. An exception before
                // this line leaves the commit unreached.
                cn.Commit();
            }
        }

        /// <summary>
        /// Navigate to next field
        /// </summary>
        private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

        #endregion

        #region Windows Forms Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

		/// <summary>
		/// The text set here for lblDateOfBirth is replaced in the constructor by the register's
		/// date.
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.pnlDifferences = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.lblDateOfBirth = new Infragistics.Win.Misc.UltraLabel();
            this.dtpBirth = new ValraLin.Controls.Editors.DateEditor();
            this.lblFmBreed = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlDifferences.ClientArea.SuspendLayout();
            this.pnlDifferences.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBirth)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 319);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlDifferences
            // 
            this.pnlDifferences.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlDifferences.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlDifferences.Location = new System.Drawing.Point(0, 48);
            this.pnlDifferences.Name = "pnlDifferences";
            this.pnlDifferences.Size = new System.Drawing.Size(368, 272);
            this.pnlDifferences.StyleSetName = "DialogPanel";
            this.pnlDifferences.TabIndex = 109;
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.lblDateOfBirth);
            this.ultraPanel1.ClientArea.Controls.Add(this.dtpBirth);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblFmBreed);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel5);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 88);
            this.ultraPanel1.TabIndex = 1;
            // 
            // lblDateOfBirth
            // 
            this.lblDateOfBirth.Location = new System.Drawing.Point(128, 8);
            this.lblDateOfBirth.Name = "lblDateOfBirth";
            this.lblDateOfBirth.Size = new System.Drawing.Size(200, 23);
            this.lblDateOfBirth.StyleSetName = "DataDisplayLabel";
            this.lblDateOfBirth.TabIndex = 652;
            this.lblDateOfBirth.Text = "Breed:";
            // 
            // dtpBirth
            // 
			this.dtpBirth.AllowNull = false;
            this.dtpBirth.AutoSize = false;
            this.dtpBirth.DateButtons.Add(dateButton1);
            this.dtpBirth.Location = new System.Drawing.Point(128, 32);
            this.dtpBirth.Name = "dtpBirth";
			this.dtpBirth.NonAutoSizeHeight = 21;
            this.dtpBirth.Size = new System.Drawing.Size(200, 23);
            this.dtpBirth.TabIndex = 3;
            this.dtpBirth.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblFmBreed
            // 
            this.lblFmBreed.Location = new System.Drawing.Point(16, 32);
            this.lblFmBreed.Name = "lblFmBreed";
            this.lblFmBreed.Size = new System.Drawing.Size(104, 23);
            this.lblFmBreed.StyleSetName = "MandatoryLabel";
            this.lblFmBreed.TabIndex = 644;
            this.lblFmBreed.Text = "RalveLia:";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(16, 8);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel5.StyleSetName = "OptionalLabel";
            this.ultraLabel5.TabIndex = 647;
            this.ultraLabel5.Text = "Scot Moves:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 648;
            this.hdrPedigree.Title = "Date of Birth";
            // 
            // frmSmBirthDate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(366, 367);
            this.Controls.Add(this.pnlDifferences);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Work;
			this.Name = "frmSmBirthDate";
			this.Text = "ScotMoves Cross Check";
            this.Theme = ValraLin.Data.Enums.Theme.Default;
			this.Controls.SetChildIndex(this.pnlDifferences, 0);
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.pnlButtons.ClientArea.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
            this.pnlDifferences.ClientArea.ResumeLayout(false);
            this.pnlDifferences.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpBirth)).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlDifferences;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel lblFmBreed;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel lblDateOfBirth;
        private ValraLin.Controls.Editors.DateEditor dtpBirth;

        #endregion
    }
}
