/*
 * Shows a one-question dialog that asks whether a list of ScotMoves applications should be marked
 * as returned. The dialog requires an answer to the yes/no radio. It checks this when the radio
 * loses focus and again in the form's Validation override. On Save, a Yes answer sets every
 * application's status to 100 and updates each one. All of these updates run on one opened
 * connection, with a single commit at the end.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using RalveLia.Data.Db;
using RalveLia.Data.WebServices.ScotEid.ScotMoves;
using RalveLia.Data.WebServices.ScotEid.ScotMoves.Interfaces;
using ValraLin.Data;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.ScotEid.ScotMoves
{
	public class frmPrintDeath : ValraLin.Forms.EditForm
	{



		System.ComponentModel.IContainer components = null;
		private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
		private Infragistics.Win.Misc.UltraPanel ultraPanel1;
		private Infragistics.Win.Misc.UltraLabel lblReturned;
		private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private ValraLin.Controls.Editors.YesNoRadio radReturned;

        /// <summary>
        /// Kept by reference from the caller, so the status changes made in Save show in the
        /// caller's objects.
        /// </summary>
        private readonly List<SmApplication> applications;

		#region Constructors.......................................................


        public frmPrintDeath(
            List<SmApplication> applications)
		{
			InitializeComponent();
            this.applications = applications;
            SetHeader("Death Notification");
            // Puts the focus on the only input so the user can answer straight away.
            ActiveControl = this.radReturned;

		}
		#endregion

		#region Validation()........................................................

		protected override bool Validation()
		{
			// Clears earlier errors so only the current checks decide the result.
			ClearAllErrors();
			
            //Validation for any Not Null fields and other Custom Validation
            this.Returned_Validation();

			return CheckAllValidation();
		}
		#endregion

		#region Save()..............................................................
        protected override void Save()
		{
            // A No answer writes nothing and returns without touching any application.
            if (this.radReturned.Value == false)
            {
                return;
            }
            this.Status = "Updating Applications";
            using (PhsConnection connection = Farm.Connection.DbConnection)
            {
                connection.Open(true);
                foreach (SmApplication application in this.applications)
                {
                    application.ApplicationStatus = 100;
                    application.Update();
                }
                // Reached only if every Update returns without throwing. An exception skips the
                // commit, and the using block still disposes the connection.
                connection.Commit();
            }
		}
		#endregion

        #region Event Handlers......................................................
        private void radReturned_Validating(object sender, CancelEventArgs e)
        {
            this.Returned_Validation();
        }
        #endregion

        #region Validation Methods..................................................
        private void Returned_Validation()
        {
            // Uses the same -1 key as the AddError below, so fixing the selection removes the old
            // error.
            this.ClearError(-1, this.radReturned);
            if (this.radReturned.IsEmpty == true)
            {
                this.AddError(-1, ValraLin.Validation.ValidationMessage.MissingSelect("Marked as returned", 0), this.radReturned, this.lblReturned);
            }
        }
        #endregion

        #region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose, not from a finalizer.
			if( disposing && ( components != null ) )
				components.Dispose();
			base.Dispose( disposing );
		}
		#endregion
        #region Designer Generated Code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.radReturned = new ValraLin.Controls.Editors.YesNoRadio();
            this.lblReturned = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radReturned)).BeginInit();
            this.SuspendLayout();
            // 
            // PosPanel
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 343);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 296);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 1;
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.radReturned);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblReturned);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 88);
            this.ultraPanel1.TabIndex = 649;
            // 
            // radReturned
            // 
            this.radReturned.Location = new System.Drawing.Point(136, 8);
            this.radReturned.Name = "radReturned";
            this.radReturned.Size = new System.Drawing.Size(184, 23);
            this.radReturned.TabIndex = 1;
            this.radReturned.Validating += new System.ComponentModel.CancelEventHandler(this.radReturned_Validating);
            // 
            // lblReturned
            // 
            this.lblReturned.Location = new System.Drawing.Point(0, 8);
            this.lblReturned.Name = "lblReturned";
            this.lblReturned.Size = new System.Drawing.Size(128, 23);
            this.lblReturned.StyleSetName = "OptionalLabel";
            this.lblReturned.TabIndex = 647;
            this.lblReturned.Text = "Mark as Returned:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 650;
            this.hdrPedigree.Title = "Deaths";
            // 
            // frmPrintDeath
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 391);
            this.Controls.Add(this.pnlBasicDetails);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.Simple;
            this.Name = "frmPrintDeath";
            this.SaveText = "Preview";
            this.Text = "Print";
            this.Theme = ValraLin.Data.Enums.Theme.Modern;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radReturned)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
	}
}
