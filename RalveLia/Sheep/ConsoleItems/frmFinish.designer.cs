using System.ComponentModel;

namespace RalveLia.Sheep.ConsoleItems
{
    partial class frmFinish
    {
        private IContainer components;
        private Infragistics.Win.Misc.UltraPanel pnlSummary;
        private ValraLin.Controls.SummaryBox summaryBox;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.Misc.UltraPanel pnlActions;
        private Infragistics.Win.Misc.UltraLabel lblEvent;
        private Infragistics.Win.Misc.UltraLabel lblBatchName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtBatchName;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel2;
        private ValraLin.Controls.DropDowns.IntDropDown ddEvent;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraPanel pnlDiscard;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDiscard;
        private ValraLin.Controls.Editors.DateEditor dtpSessionDate;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var appearance1 = new Infragistics.Win.Appearance();
            var resources = new ComponentResourceManager(typeof(frmFinish));
            var dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.pnlSummary = new Infragistics.Win.Misc.UltraPanel();
            this.pnlDiscard = new Infragistics.Win.Misc.UltraPanel();
            this.chkDiscard = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraFormattedLinkLabel2 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.pnlActions = new Infragistics.Win.Misc.UltraPanel();
            this.dtpSessionDate = new ValraLin.Controls.Editors.DateEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ddEvent = new ValraLin.Controls.DropDowns.IntDropDown();
            this.txtBatchName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblEvent = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblBatchName = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.summaryBox = new ValraLin.Controls.SummaryBox();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlSummary.ClientArea.SuspendLayout();
            this.pnlSummary.SuspendLayout();
            this.pnlDiscard.ClientArea.SuspendLayout();
            this.pnlDiscard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDiscard)).BeginInit();
            this.pnlActions.ClientArea.SuspendLayout();
            this.pnlActions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpSessionDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBatchName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).BeginInit();
            this.SuspendLayout();
            //
            // pnlButtons
            //
            this.pnlButtons.Location = new System.Drawing.Point(0, 415);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            //
            // pnlSummary.ClientArea
            //
            this.pnlSummary.ClientArea.Controls.Add(this.pnlDiscard);
            this.pnlSummary.ClientArea.Controls.Add(this.ultraLabel2);
            this.pnlSummary.ClientArea.Controls.Add(this.ultraFormattedLinkLabel2);
            this.pnlSummary.ClientArea.Controls.Add(this.pnlActions);
            this.pnlSummary.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlSummary.ClientArea.Controls.Add(this.summaryBox);
            this.pnlSummary.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlSummary.Location = new System.Drawing.Point(0, 48);
            this.pnlSummary.Name = "pnlSummary";
            this.pnlSummary.Size = new System.Drawing.Size(368, 416);
            this.pnlSummary.StyleSetName = "DialogPanel";
            this.pnlSummary.TabIndex = 678;
            //
            // pnlDiscard.ClientArea
            //
            this.pnlDiscard.ClientArea.Controls.Add(this.chkDiscard);
            this.pnlDiscard.ClientArea.Controls.Add(this.ultraLabel5);
            this.pnlDiscard.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDiscard.Location = new System.Drawing.Point(0, 216);
            this.pnlDiscard.Name = "pnlDiscard";
            this.pnlDiscard.Size = new System.Drawing.Size(368, 32);
            this.pnlDiscard.TabIndex = 2;
            //
            // chkDiscard
            //
            this.chkDiscard.Location = new System.Drawing.Point(128, 0);
            this.chkDiscard.Name = "chkDiscard";
            this.chkDiscard.Size = new System.Drawing.Size(16, 24);
            this.chkDiscard.TabIndex = 1;
            this.chkDiscard.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            //
            // ultraLabel5
            //
            this.ultraLabel5.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel5.StyleSetName = "OptionalLabel";
            this.ultraLabel5.TabIndex = 643;
            this.ultraLabel5.Text = "Discard Session:";
            //
            // ultraLabel2
            //
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraLabel2.Location = new System.Drawing.Point(0, 287);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(368, 1);
            this.ultraLabel2.StyleSetName = "CustomControlDivider";
            this.ultraLabel2.TabIndex = 657;
            //
            // ultraFormattedLinkLabel2
            //
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(170)))));
            appearance1.FontData.BoldAsString = "False";
            appearance1.FontData.ItalicAsString = "False";
            appearance1.FontData.Name = "Arial";
            appearance1.FontData.SizeInPoints = 9.75F;
            appearance1.FontData.StrikeoutAsString = "False";
            appearance1.FontData.UnderlineAsString = "False";
            appearance1.TextVAlignAsString = "Top";
            this.ultraFormattedLinkLabel2.Appearance = appearance1;
            this.ultraFormattedLinkLabel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraFormattedLinkLabel2.Location = new System.Drawing.Point(0, 288);
            this.ultraFormattedLinkLabel2.Name = "ultraFormattedLinkLabel2";
            this.ultraFormattedLinkLabel2.Padding = new System.Drawing.Size(5, 0);
            this.ultraFormattedLinkLabel2.Size = new System.Drawing.Size(368, 128);
            this.ultraFormattedLinkLabel2.StyleSetName = "Custom";
            this.ultraFormattedLinkLabel2.TabIndex = 656;
            this.ultraFormattedLinkLabel2.TabStop = true;
            this.ultraFormattedLinkLabel2.Value = resources.GetString("ultraFormattedLinkLabel2.Value");
            //
            // pnlActions.ClientArea
            //
            this.pnlActions.ClientArea.Controls.Add(this.dtpSessionDate);
            this.pnlActions.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlActions.ClientArea.Controls.Add(this.ddEvent);
            this.pnlActions.ClientArea.Controls.Add(this.txtBatchName);
            this.pnlActions.ClientArea.Controls.Add(this.lblEvent);
            this.pnlActions.ClientArea.Controls.Add(this.ultraTextEditor1);
            this.pnlActions.ClientArea.Controls.Add(this.lblBatchName);
            this.pnlActions.ClientArea.Controls.Add(this.ultraLabel4);
            this.pnlActions.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlActions.Location = new System.Drawing.Point(0, 135);
            this.pnlActions.Name = "pnlActions";
            this.pnlActions.Size = new System.Drawing.Size(368, 81);
            this.pnlActions.TabIndex = 1;
            //
            // dtpSessionDate
            //
            this.dtpSessionDate.AllowNull = false;
            this.dtpSessionDate.AutoSize = false;
            this.dtpSessionDate.DateButtons.Add(dateButton1);
            this.dtpSessionDate.Location = new System.Drawing.Point(128, 8);
            this.dtpSessionDate.Name = "dtpSessionDate";
            this.dtpSessionDate.NonAutoSizeHeight = 23;
            this.dtpSessionDate.NullDateLabel = "";
            this.dtpSessionDate.Size = new System.Drawing.Size(200, 23);
            this.dtpSessionDate.TabIndex = 1;
            this.dtpSessionDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            //
            // ultraLabel1
            //
            this.ultraLabel1.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 646;
            this.ultraLabel1.Text = "Session Date:";
            //
            // ddEvent
            //
            this.ddEvent.AutoSize = false;
            this.ddEvent.DefaultValue = 0;
            this.ddEvent.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddEvent.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddEvent.Location = new System.Drawing.Point(128, 56);
            this.ddEvent.Name = "ddEvent";
            this.ddEvent.Size = new System.Drawing.Size(200, 23);
            this.ddEvent.TabIndex = 3;
            this.ddEvent.Value = 0;
            this.ddEvent.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            //
            // txtBatchName
            //
            this.txtBatchName.AutoSize = false;
            this.txtBatchName.Location = new System.Drawing.Point(128, 32);
            this.txtBatchName.MaxLength = 30;
            this.txtBatchName.Name = "txtBatchName";
            this.txtBatchName.Size = new System.Drawing.Size(200, 23);
            this.txtBatchName.TabIndex = 2;
            this.txtBatchName.TextChanged += new System.EventHandler(this.txtBatchName_TextChanged);
            this.txtBatchName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            //
            // lblEvent
            //
            this.lblEvent.Location = new System.Drawing.Point(8, 56);
            this.lblEvent.Name = "lblEvent";
            this.lblEvent.Size = new System.Drawing.Size(112, 23);
            this.lblEvent.StyleSetName = "OptionalLabel";
            this.lblEvent.TabIndex = 643;
            this.lblEvent.Text = "Record Event:";
            //
            // ultraTextEditor1
            //
            this.ultraTextEditor1.AutoSize = false;
            this.ultraTextEditor1.Location = new System.Drawing.Point(128, 32);
            this.ultraTextEditor1.MaxLength = 30;
            this.ultraTextEditor1.Name = "ultraTextEditor1";
            this.ultraTextEditor1.Size = new System.Drawing.Size(200, 23);
            this.ultraTextEditor1.TabIndex = 1;
            this.ultraTextEditor1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            //
            // lblBatchName
            //
            this.lblBatchName.Location = new System.Drawing.Point(0, 32);
            this.lblBatchName.Name = "lblBatchName";
            this.lblBatchName.Size = new System.Drawing.Size(120, 23);
            this.lblBatchName.StyleSetName = "OptionalLabel";
            this.lblBatchName.TabIndex = 643;
            this.lblBatchName.Text = "Session Name:";
            //
            // ultraLabel4
            //
            this.ultraLabel4.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.TabIndex = 643;
            this.ultraLabel4.Text = "Batch Name:";
            //
            // dialogSectionHeader1
            //
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 111);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader1.TabIndex = 9;
            this.dialogSectionHeader1.Title = "Actions";
            //
            // summaryBox
            //
            this.summaryBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.summaryBox.Location = new System.Drawing.Point(0, 24);
            this.summaryBox.Name = "summaryBox";
            this.summaryBox.QtyFontSize = 20F;
            this.summaryBox.Size = new System.Drawing.Size(368, 87);
            this.summaryBox.TabIndex = 0;
            //
            // dialogSectionHeader3
            //
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 8;
            this.dialogSectionHeader3.Title = "Summary";
            //
            // frmFinish
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 511);
            this.Controls.Add(this.pnlSummary);
            this.Name = "frmFinish";
            this.Text = "Finish Console Session";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlSummary, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlSummary.ClientArea.ResumeLayout(false);
            this.pnlSummary.ResumeLayout(false);
            this.pnlDiscard.ClientArea.ResumeLayout(false);
            this.pnlDiscard.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkDiscard)).EndInit();
            this.pnlActions.ClientArea.ResumeLayout(false);
            this.pnlActions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpSessionDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBatchName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
