/*
 * Edits one existing diary entry in a modal dialog. The constructor copies the entry's date and
 * description into the controls, and Validation requires a description. Save copies the control
 * values back into the same Diary object and persists it, so the listing sees the changes after a
 * refresh.
 */
using RalveLia.Data.Common;
using RalveLia.Statics;
using ValraLin;
using ValraLin.Controls.Editors;
using ValraLin.Controls.Helpers;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Grid.Editors;
using ValraLin.Panels;
using ValraLin.Validation;
using System.ComponentModel;
using System.Windows.Forms;

namespace RalveLia.Common.DiaryItems
{
    public class frmEditDiary : EditForm
    {

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlComplaint;
        private ValraLin.Controls.Editors.DateEditor dtpDate;
        private Infragistics.Win.Misc.UltraLabel lblDate;
        private Infragistics.Win.Misc.UltraPanel panel8;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader13;
        private NotesSingle pnlDescription;

        public frmEditDiary(Diary diary)
        {

            InitializeComponent();

            Diary = diary;

            SetHeader("View/Edit Diary Event");

            dtpDate.Value = Diary.EventDate;
            pnlDescription.Notes = Diary.Description;

            // Puts the cursor in the date field when the dialog opens.
            ActiveControl = dtpDate;
        }

        /// <summary>
        /// Kept exactly as passed in, so Save changes that object in place.
        /// </summary>
        public Diary Diary { get; }

        /// <summary>
        /// Starts from a clean error list, so only the current description check decides the
        /// result.
        /// </summary>
        protected override bool Validation()
        {

            ClearAllErrors();


            this.Description_Validation();


            return CheckAllValidation();
        }

        protected override void Save()
        {

            Status = "Updating Diary Event";

            Diary.EventDate = dtpDate.Value;
            Diary.Description = pnlDescription.Notes;

            Diary.Update();
        }

        private void pnlDescription_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.Description_Validation();
        }
        /// <summary>
        /// Clears the description's error before checking again, so repeated Validating events
        /// leave at most one missing-description error.
        /// </summary>
        private void Description_Validation()
        {

            ClearError(-1, pnlDescription);
            if (pnlDescription.Notes.Empty())
            {
                AddError(-1, ValidationMessage.MissingEnter("Description"), pnlDescription);
            }
        }

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            this.NavigateControl(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.pnlComplaint = new System.Windows.Forms.Panel();
            this.pnlDescription = new ValraLin.Panels.NotesSingle();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.dtpDate = new ValraLin.Controls.Editors.DateEditor();
            this.lblDate = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader13 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlComplaint.SuspendLayout();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDate)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 461);
            // 
            // pnlComplaint
            // 
            this.pnlComplaint.Controls.Add(this.pnlDescription);
            this.pnlComplaint.Controls.Add(this.panel8);
            this.pnlComplaint.Controls.Add(this.dialogSectionHeader13);
            this.pnlComplaint.Location = new System.Drawing.Point(0, 48);
            this.pnlComplaint.Name = "pnlComplaint";
            this.pnlComplaint.Size = new System.Drawing.Size(368, 416);
            this.pnlComplaint.TabIndex = 151;
            this.pnlComplaint.Tag = "1";
            // 
            // pnlDescription
            // 
            this.pnlDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDescription.Location = new System.Drawing.Point(0, 64);
            this.pnlDescription.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlDescription.Name = "pnlDescription";
            this.pnlDescription.Size = new System.Drawing.Size(368, 352);
            this.pnlDescription.TabIndex = 650;
            this.pnlDescription.Title = "Description";
            this.pnlDescription.Validating += new System.ComponentModel.CancelEventHandler(this.pnlDescription_Validating);
            // 
            // panel8
            // 
            // 
            // panel8.ClientArea
            // 
            this.panel8.ClientArea.Controls.Add(this.dtpDate);
            this.panel8.ClientArea.Controls.Add(this.lblDate);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(368, 40);
            this.panel8.TabIndex = 1;
            // 
            // dtpDate
            // 
            this.dtpDate.AllowNull = false;
            this.dtpDate.AutoSize = false;
            this.dtpDate.DateButtons.Add(dateButton1);
            this.dtpDate.Location = new System.Drawing.Point(128, 8);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.NonAutoSizeHeight = 21;
            this.dtpDate.NullDateLabel = "";
            this.dtpDate.Size = new System.Drawing.Size(200, 23);
            this.dtpDate.TabIndex = 1;
            this.dtpDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(0, 8);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(116, 23);
            this.lblDate.StyleSetName = "MandatoryLabel";
            this.lblDate.TabIndex = 586;
            this.lblDate.Text = "Event Date:";
            // 
            // dialogSectionHeader13
            // 
            this.dialogSectionHeader13.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader13.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader13.Name = "dialogSectionHeader13";
            this.dialogSectionHeader13.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader13.TabIndex = 649;
            this.dialogSectionHeader13.Title = "Details";
            // 
            // frmEditDiary
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(366, 509);
            this.Controls.Add(this.pnlComplaint);
            this.Name = "frmEditDiary";
            this.Text = "View/Edit Diary Event";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlComplaint, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlComplaint.ResumeLayout(false);
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpDate)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
