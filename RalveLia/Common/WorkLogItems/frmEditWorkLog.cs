/*
 * Dialog that edits one work log. The constructor copies its date, reference, description and
 * notes into editors. Save copies them back and calls Update on the same object, so the caller's
 * WorkLog reflects the edits.
 */
using RalveLia.Data.Common;
using ValraLin.Forms;
using System.ComponentModel;
using System.Windows.Forms;

namespace RalveLia.Common.WorkLogItems
{
    public class frmEditWorkLog : EditForm
    {
        #region Declarations

        private IContainer components = null;
        private Panel pnlComplaint;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescription;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNotes;
        private ValraLin.Controls.Editors.DateEditor dtpDate;
        private Infragistics.Win.Misc.UltraLabel lblComplainant;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtReference;
        private Infragistics.Win.Misc.UltraLabel lblDate;
        private Infragistics.Win.Misc.UltraPanel panel8;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader13;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;

        #endregion

        #region Constructor

        public frmEditWorkLog(WorkLog workLog) : base()
        {
            InitializeComponent();

            #region Setup Screen

            WorkLog = workLog;

            SetHeader("View/Edit Work Log");

            dtpDate.Value = WorkLog.WorkDate;
            txtReference.Text = WorkLog.Reference;
            txtDescription.Text = WorkLog.Description;
            txtNotes.Text = WorkLog.WorkNotes;

            #endregion

            // Focus starts on the date, the first field of the Details section.
            ActiveControl = dtpDate;
        }

        #endregion

        #region Properties

        public WorkLog WorkLog { get; }

        #endregion

        #region Methods

        protected override void Save()
        {
            Status = "Updating Work Log";

            // Values are written back without checks here; the date editor itself is set to
            // disallow null.
            WorkLog.WorkDate = dtpDate.Value;
            WorkLog.Reference = txtReference.Text;
            WorkLog.Description = txtDescription.Text;
            WorkLog.WorkNotes = txtNotes.Text;

            WorkLog.Update();
        }

        /// <summary>
        /// Wired to KeyUp of the date and reference editors, passing the key on to the base form's
        /// NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e) => NavigateControl(sender, e);

        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Designer

        /// <summary>
        /// The sections in pnlComplaint are added bottom-first because docking starts from the last
        /// added control. dialogSectionHeader13 ends at the top (y 0), then panel8 (24), the
        /// Description header (88), txtDescription (112) and the Notes header (240), and txtNotes
        /// fills what is left from 264.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.pnlComplaint = new System.Windows.Forms.Panel();
            this.txtNotes = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.txtDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.dtpDate = new ValraLin.Controls.Editors.DateEditor();
            this.lblDate = new Infragistics.Win.Misc.UltraLabel();
            this.txtReference = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblComplainant = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader13 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlComplaint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReference)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            // 
            // pnlButtons.ClientArea
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 461);
            // 
            // pnlComplaint
            // 
            this.pnlComplaint.Controls.Add(this.txtNotes);
            this.pnlComplaint.Controls.Add(this.dialogSectionHeader2);
            this.pnlComplaint.Controls.Add(this.txtDescription);
            this.pnlComplaint.Controls.Add(this.dialogSectionHeader1);
            this.pnlComplaint.Controls.Add(this.panel8);
            this.pnlComplaint.Controls.Add(this.dialogSectionHeader13);
            this.pnlComplaint.Location = new System.Drawing.Point(0, 48);
            this.pnlComplaint.Name = "pnlComplaint";
            this.pnlComplaint.Size = new System.Drawing.Size(368, 416);
            this.pnlComplaint.TabIndex = 151;
            this.pnlComplaint.Tag = "1";
            // 
            // txtNotes
            // 
            this.txtNotes.AcceptsReturn = true;
            this.txtNotes.AutoSize = false;
            this.txtNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNotes.Location = new System.Drawing.Point(0, 264);
            this.txtNotes.Multiline = true;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Size = new System.Drawing.Size(368, 152);
            this.txtNotes.StyleSetName = "Borderless";
            this.txtNotes.TabIndex = 3;
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 240);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader2.TabIndex = 3;
            this.dialogSectionHeader2.Title = "Notes";
            // 
            // txtDescription
            // 
            this.txtDescription.AcceptsReturn = true;
            this.txtDescription.AutoSize = false;
            this.txtDescription.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtDescription.Location = new System.Drawing.Point(0, 112);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(368, 128);
            this.txtDescription.StyleSetName = "Borderless";
            this.txtDescription.TabIndex = 2;
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 88);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 650;
            this.dialogSectionHeader1.Title = "Description";
            // 
            // panel8
            // 
            // 
            // panel8.ClientArea
            // 
            this.panel8.ClientArea.Controls.Add(this.dtpDate);
            this.panel8.ClientArea.Controls.Add(this.lblDate);
            this.panel8.ClientArea.Controls.Add(this.txtReference);
            this.panel8.ClientArea.Controls.Add(this.lblComplainant);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(368, 64);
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
            this.lblDate.Text = "Work Date:";
            // 
            // txtReference
            // 
            this.txtReference.AutoSize = false;
            this.txtReference.Location = new System.Drawing.Point(128, 32);
            this.txtReference.MaxLength = 80;
            this.txtReference.Name = "txtReference";
            this.txtReference.Size = new System.Drawing.Size(200, 23);
            this.txtReference.TabIndex = 2;
            this.txtReference.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblComplainant
            // 
            this.lblComplainant.Location = new System.Drawing.Point(8, 32);
            this.lblComplainant.Name = "lblComplainant";
            this.lblComplainant.Size = new System.Drawing.Size(112, 23);
            this.lblComplainant.StyleSetName = "OptionalLabel";
            this.lblComplainant.TabIndex = 595;
            this.lblComplainant.Text = "Reference:";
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
            // frmEditWorkLog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(366, 509);
            this.Controls.Add(this.pnlComplaint);
            this.Name = "frmEditWorkLog";
            this.Text = "View/Edit Work Log";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlComplaint, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlComplaint.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReference)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
