/*
 * A dialog for viewing and editing one body condition score record. The constructor loads the
 * record's tag, date, score, reference and notes into editors. Save writes the edited values back
 * onto the same record and, on one opened connection, updates it, refreshes its animal, recounts
 * its group if one loads, and commits. Keys released in the date and reference editors go to the
 * base form's navigation.
 */
using Farm = RalveLia.Data.Db.Farm;
using System.ComponentModel;
using System.Windows.Forms;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Controls.Editors;
using RalveLia.Sheep.Controls;
using RalveLia.Data;
using RalveLia.Data.Db;
using RalveLia.Data.Sheep;
using RalveLia.Data.Sheep.Bases;

namespace RalveLia.Sheep.BcsItems
{
    /// <summary>
    /// Editing a single body condition score.
    /// </summary>
    public class frmEditBcs : EditForm
    {
        /// <summary>designer variable</summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel panel8;
        private DateEditor dtpScore;
        private Infragistics.Win.Misc.UltraLabel lblBirthDate;
        private DialogSectionHeader hdrPedigree;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtReference;
        /// <summary>Tool tip manager</summary>
        protected Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        /// <summary>Tooltip manager</summary>
        protected Infragistics.Win.UltraWinToolTip.UltraToolTipManager GridToolTipManager;
        private ValraLin.Panels.NotesSingle pnlNotes;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private BcsEditor bcsScore;
        private DialogSectionHeader dialogSectionHeader1;
        /// <summary>
        /// Shows the record's visual tag only. Save never reads it back, so the animal cannot be
        /// changed from this form.
        /// </summary>
        private ValraLin.Controls.Labels.DataDisplayLabel ddlEartag;

        /// <summary>
        /// Construction
        /// </summary>
        public frmEditBcs(Data.Sheep.Bcs score)
        {
            InitializeComponent();
            Score = score;
            SetHeader($"View/Edit Body Condition Score");

            // Controls are filled from the score as passed in. The score itself is not touched
            // until Save copies the values back.
            ddlEartag.Text = score.VisualTag;
            dtpScore.Value = score.BcsDate;
            bcsScore.Value = score.Score;
            txtReference.Text = score.Reference;
            pnlNotes.Notes = score.BcsNotes;

            // The form opens with focus in the date editor, the first editable field.
            ActiveControl = dtpScore;
        }
        /// <summary>Get the score</summary>
        public Data.Sheep.Bcs Score { get; }

        /// <summary>Save</summary>
        protected override void Save()
        {
            Status = "Preparing Save";
            // The edited values are copied onto Score before the connection opens, so Update
            // writes them. If a later step throws, Score still holds these edits in memory.
            Score.BcsDate = dtpScore.Value;
            Score.Score = bcsScore.Value;
            Score.Reference = txtReference.Text;
            Score.BcsNotes = pnlNotes.Notes;

            // Farm here is the alias declared at the top of the file for RalveLia.Data.Db.Farm.
            using (PhsConnection cn = Farm.Connection.DbConnection)
            {
                cn.Open(true);
                Status = "Updating Score";
                Score.Update();
                // The animal is refreshed only after the score has been updated, on the same
                // connection.
                Score.Animal.ReSync();

                // The group is looked up from the record's GroupId, which Save does not change.
                var group = BcsEventFactory.LoadGroup(Score.GroupId);

                // A null group skips the recount. Otherwise the group is recounted after the
                // update and before Commit.
                group?.Recount(true);

                // This runs only if the update, refresh and recount all complete. An exception in
                // any of them leaves the method without committing.
                cn.Commit();
            }
        }

        /// <summary>
        /// Wired to KeyUp on the date and reference editors.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            // Passes the key event unchanged to the base form's NavigateControl, for whichever
            // editor raised it.
            NavigateControl(sender, e);
        }

        /// <summary>Dispose of resources</summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container, which owns both tooltip managers, is released only on an
            // explicit dispose. The base class is disposed either way.
            if (disposing)
                components?.Dispose();

            base.Dispose(disposing);
        }

        #region Designed Code
        /// <summary>
        /// Sets txtReference to a 255-character limit, which caps the Reference that Save stores.
        /// The button panel sits below the 416-pixel details panel, at 463 on a 511-pixel client
        /// area.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 =
                new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.pnlNotes = new ValraLin.Panels.NotesSingle();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.bcsScore = new RalveLia.Sheep.Controls.BcsEditor();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.txtReference = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.dtpScore = new ValraLin.Controls.Editors.DateEditor();
            this.lblBirthDate = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.GridToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.ddlEartag = new ValraLin.Controls.Labels.DataDisplayLabel();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtReference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpScore)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 463);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlNotes);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel8);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 678;
            this.pnlBasicDetails.Tag = "1";
            // 
            // pnlNotes
            // 
            this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNotes.Location = new System.Drawing.Point(0, 200);
            this.pnlNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(368, 216);
            this.pnlNotes.TabIndex = 3;
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.bcsScore);
            this.ultraPanel1.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 112);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 88);
            this.ultraPanel1.TabIndex = 2;
            // 
            // bcsScore
            // 
            this.bcsScore.Location = new System.Drawing.Point(8, 32);
            this.bcsScore.Name = "bcsScore";
            this.bcsScore.Size = new System.Drawing.Size(280, 46);
            this.bcsScore.TabIndex = 1;
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 648;
            this.dialogSectionHeader1.Title = "Score";
            // 
            // panel8
            // 
            this.panel8.ClientArea.Controls.Add(this.ddlEartag);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel4);
            this.panel8.ClientArea.Controls.Add(this.txtReference);
            this.panel8.ClientArea.Controls.Add(this.ultraLabel1);
            this.panel8.ClientArea.Controls.Add(this.dtpScore);
            this.panel8.ClientArea.Controls.Add(this.lblBirthDate);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(368, 88);
            this.panel8.TabIndex = 1;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(0, 8);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel4.StyleSetName = "MandatoryLabel";
            this.ultraLabel4.TabIndex = 664;
            this.ultraLabel4.Text = "Animal:";
            // 
            // txtReference
            // 
            this.txtReference.AutoSize = false;
            this.txtReference.Location = new System.Drawing.Point(128, 56);
            this.txtReference.MaxLength = 255;
            this.txtReference.Name = "txtReference";
            this.txtReference.Size = new System.Drawing.Size(200, 23);
            this.txtReference.TabIndex = 2;
            this.txtReference.Tag = "";
            this.txtReference.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(0, 56);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 588;
            this.ultraLabel1.Text = "Reference:";
            // 
            // dtpScore
            // 
            this.dtpScore.AllowNull = false;
            this.dtpScore.AutoSize = false;
            this.dtpScore.DateButtons.Add(dateButton2);
            this.dtpScore.Location = new System.Drawing.Point(128, 32);
            this.dtpScore.Name = "dtpScore";
            this.dtpScore.NonAutoSizeHeight = 21;
            this.dtpScore.Size = new System.Drawing.Size(200, 23);
            this.dtpScore.TabIndex = 1;
            this.dtpScore.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblBirthDate
            // 
            this.lblBirthDate.Location = new System.Drawing.Point(0, 32);
            this.lblBirthDate.Name = "lblBirthDate";
            this.lblBirthDate.Size = new System.Drawing.Size(120, 23);
            this.lblBirthDate.StyleSetName = "MandatoryLabel";
            this.lblBirthDate.TabIndex = 587;
            this.lblBirthDate.Text = "Score Date:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(368, 24);
            this.hdrPedigree.TabIndex = 647;
            this.hdrPedigree.Title = "Body condition score details";
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
            this.ultraToolTipManager1.InitialDelay = 200;
            // 
            // GridToolTipManager
            // 
            this.GridToolTipManager.AutoPopDelay = 20000;
            this.GridToolTipManager.ContainingControl = this;
            this.GridToolTipManager.InitialDelay = 50;
            // 
            // ddlEartag
            // 
            this.ddlEartag.Location = new System.Drawing.Point(128, 8);
            this.ddlEartag.Name = "ddlEartag";
            this.ddlEartag.Size = new System.Drawing.Size(200, 23);
            this.ddlEartag.TabIndex = 685;
            // 
            // frmEditBcs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 511);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmEditBcs";
            this.Text = "View/Edit Body Condition Score";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtReference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpScore)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
