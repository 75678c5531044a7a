/*
 * Lets the user set an animal's cattle status when the ScotMoves register's sex differs from the
 * farm record. The constructor shows the register's sex as text and fills a drop-down with the
 * cattle statuses, preselecting the animal's current one. One shared check requires a selection.
 * It runs when focus leaves the drop-down and again through the form's Validation override. Save
 * stores the choice on the difference's animal and updates it. It writes a status-change record
 * only when the value changed, then resyncs and commits inside one connection block.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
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
	/// Summary description for frmSmSex
    /// </summary>
    public class frmSmSex : ValraLin.Forms.EditForm
    {
        /// <summary>
        /// The cross-check row being resolved. Save writes the new status straight onto its animal
        /// object.
        /// </summary>
        readonly SmCrossCheckDifference difference;

        #region Constructors

        /// <summary>
        /// Create New
        /// </summary>
        public frmSmSex(SmCrossCheckDifference difference)
        {
            InitializeComponent();

            this.difference = difference;

            SetHeader("Edit Sex");

            // Populate the list before setting Value, so the animal's current status matches an
            // existing item.
            ddCattleStatus.Populate(CattleStatus.ValuePairs());

            // The label shows the register's sex, while the editable field below holds the farm's
            // cattle status, so the user maps one onto the other.
            lblCattleStatus.Text = CyvirenSex.ToString(difference.SmSex);

            ddCattleStatus.Value = difference.RalveLiaAnimal.CattleStatus;

            ActiveControl = ddCattleStatus;
        }

        #endregion

        #region Methods

        #region Validation

        /// <summary>
        /// Validation
        /// </summary>
        protected override bool Validation()
        {
            // Clear errors first, so a status that failed earlier does not block the save once it
            // is corrected.
            ClearAllErrors();

            // This is the only field check. Any other field added to the form needs its own call
            // here.
            CattleStatus_Validation();

            // The result depends on the errors that the check above has just added, if any.
            return CheckAllValidation();
        }

        #endregion

        /// <summary>
        /// Save
        /// </summary>
        protected override void Save()
        {
			Status = "Preparing Save";
            // Compare before the assignment below overwrites the stored status, so a change is
            // recorded only when the chosen value differs.
            var recordStatusChange = difference.RalveLiaAnimal.CattleStatus != ddCattleStatus.Value;
		
            // The value comes from a list-only drop-down, and Validation has already rejected an
            // empty choice.
            difference.RalveLiaAnimal.CattleStatus = ddCattleStatus.Value;
			
            using (var cn = Farm.Connection.DbConnection)
            {
                cn.Open();

				Status = "Updating Animal";
                difference.RalveLiaAnimal.Update();

                // Saving an unchanged status still updates and resyncs the animal, but writes no
                // status-change record.
                if (recordStatusChange)
                {
                    // The change is dated today, not on any register date, and is tagged as coming
                    // from a ScotMoves load.
                    StatusAlteration.RecordStatusChange(difference.RalveLiaAnimal.AnimalId, DateTime.Today, difference.RalveLiaAnimal.CattleStatus, RalveLia.Data.Cattle.Enums.StatusAlterationReason.ScotMovesCrossCheck);
                }

                // Runs after the status record is written and while the same connection is still
                // open, before the commit.
                difference.RalveLiaAnimal.ReSync();

                // Commit only after the update, the status record and the resync have all
                // succeeded.
                cn.Commit();
            }
        }

        /// <summary>
        /// Runs the same check when focus leaves the drop-down, so the error appears before Save is
        /// pressed.
        /// </summary>
        private void ddCattleStatus_Validating(object sender, CancelEventArgs e)
        {
            CattleStatus_Validation();
        }

        /// <summary>
        /// Both validation paths call this check. It clears only this control's error, then adds it
        /// back if the selection is still empty, so running it again does not leave an old message
        /// behind.
        /// </summary>
        private void CattleStatus_Validation()
        {
            ClearError(ddCattleStatus);

            // The status is mandatory. An empty selection places the error beside the mandatory
            // label.
            if (ddCattleStatus.Empty)
            {
                AddError(ValidationMessage.MissingSelect("Cattle status"), ddCattleStatus, lblFmStatus);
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
		/// The drop-down uses the DropDownList style, so only the listed statuses can be chosen.
		/// Its Validating and KeyUp handlers are wired here. lblCattleStatus's text set here is
		/// replaced in the constructor.
		/// </summary>
		private void InitializeComponent()
		{
            this.pnlDifferences = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ddCattleStatus = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblCattleStatus = new Infragistics.Win.Misc.UltraLabel();
            this.lblFmStatus = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlDifferences.ClientArea.SuspendLayout();
            this.pnlDifferences.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddCattleStatus)).BeginInit();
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
            this.ultraPanel1.ClientArea.Controls.Add(this.ddCattleStatus);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblCattleStatus);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblFmStatus);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel5);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 88);
            this.ultraPanel1.TabIndex = 1;
            // 
            // ddCattleStatus
            // 
            this.ddCattleStatus.AutoSize = false;
            this.ddCattleStatus.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddCattleStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddCattleStatus.Location = new System.Drawing.Point(128, 32);
            this.ddCattleStatus.Name = "ddCattleStatus";
            this.ddCattleStatus.Size = new System.Drawing.Size(200, 23);
            this.ddCattleStatus.TabIndex = 2;
            this.ddCattleStatus.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddCattleStatus.Validating += new System.ComponentModel.CancelEventHandler(this.ddCattleStatus_Validating);
            // 
            // lblCattleStatus
            // 
            this.lblCattleStatus.Location = new System.Drawing.Point(128, 8);
            this.lblCattleStatus.Name = "lblCattleStatus";
            this.lblCattleStatus.Size = new System.Drawing.Size(200, 23);
            this.lblCattleStatus.StyleSetName = "DataDisplayLabel";
            this.lblCattleStatus.TabIndex = 651;
            this.lblCattleStatus.Text = "Breed:";
            // 
            // lblFmStatus
            // 
            this.lblFmStatus.Location = new System.Drawing.Point(16, 32);
            this.lblFmStatus.Name = "lblFmStatus";
            this.lblFmStatus.Size = new System.Drawing.Size(104, 23);
            this.lblFmStatus.StyleSetName = "MandatoryLabel";
            this.lblFmStatus.TabIndex = 644;
            this.lblFmStatus.Text = "RalveLia:";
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
            this.hdrPedigree.Title = "Sex";
            // 
            // frmSmSex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(366, 367);
            this.Controls.Add(this.pnlDifferences);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Work;
			this.Name = "frmSmSex";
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
            ((System.ComponentModel.ISupportInitialize)(this.ddCattleStatus)).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlDifferences;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel lblFmStatus;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel lblCattleStatus;
        private ValraLin.Controls.DropDowns.IntDropDown ddCattleStatus;

        #endregion
    }
}
