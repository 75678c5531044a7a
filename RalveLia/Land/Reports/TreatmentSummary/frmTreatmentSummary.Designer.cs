namespace RalveLia.Land.Reports.TreatmentSummary {
    partial class frmTreatmentSummary {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.panel6 = new Infragistics.Win.Misc.UltraPanel();
            this.ddFormat = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblFormat = new Infragistics.Win.Misc.UltraLabel();
            this.dtpTo = new ValraLin.Controls.Editors.DateEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.dtpFrom = new ValraLin.Controls.Editors.DateEditor();
            this.lblFrom = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.panel6.ClientArea.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 295);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel6);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlBasicDetails.Location = new System.Drawing.Point(-1, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 248);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 2;
            this.pnlBasicDetails.TabStop = false;
            this.pnlBasicDetails.Tag = "1";
            // 
            // panel6.ClientArea
            // 
            this.panel6.ClientArea.Controls.Add(this.ddFormat);
            this.panel6.ClientArea.Controls.Add(this.lblFormat);
            this.panel6.ClientArea.Controls.Add(this.dtpTo);
            this.panel6.ClientArea.Controls.Add(this.ultraLabel1);
            this.panel6.ClientArea.Controls.Add(this.dtpFrom);
            this.panel6.ClientArea.Controls.Add(this.lblFrom);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 24);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(368, 112);
            this.panel6.TabIndex = 1;
            this.panel6.TabStop = false;
            // 
            // ddFormat
            // 
            this.ddFormat.AutoSize = false;
            this.ddFormat.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.ddFormat.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddFormat.Location = new System.Drawing.Point(128, 8);
            this.ddFormat.Name = "ddFormat";
            this.ddFormat.Size = new System.Drawing.Size(200, 23);
            this.ddFormat.TabIndex = 1;
            this.ddFormat.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            this.ddFormat.Validating += new System.ComponentModel.CancelEventHandler(this.ddFormat_Validating);
            // 
            // lblFormat
            // 
            this.lblFormat.Location = new System.Drawing.Point(24, 8);
            this.lblFormat.Name = "lblFormat";
            this.lblFormat.Size = new System.Drawing.Size(96, 23);
            this.lblFormat.StyleSetName = "MandatoryLabel";
            this.lblFormat.TabIndex = 714;
            this.lblFormat.Text = "Format:";
            // 
            // dtpTo
            // 
            this.dtpTo.AllowNull = false;
            this.dtpTo.AutoSize = false;
            this.dtpTo.DateButtons.Add(dateButton1);
            this.dtpTo.Location = new System.Drawing.Point(128, 56);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.NonAutoSizeHeight = 21;
            this.dtpTo.Size = new System.Drawing.Size(200, 23);
            this.dtpTo.TabIndex = 3;
            this.dtpTo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(16, 56);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel1.StyleSetName = "MandatoryLabel";
            this.ultraLabel1.TabIndex = 641;
            this.ultraLabel1.Text = "To:";
            // 
            // dtpFrom
            // 
            this.dtpFrom.AllowNull = false;
            this.dtpFrom.AutoSize = false;
            this.dtpFrom.DateButtons.Add(dateButton2);
            this.dtpFrom.Location = new System.Drawing.Point(128, 32);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.NonAutoSizeHeight = 21;
            this.dtpFrom.Size = new System.Drawing.Size(200, 23);
            this.dtpFrom.TabIndex = 2;
            this.dtpFrom.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblFrom
            // 
            this.lblFrom.Location = new System.Drawing.Point(16, 32);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(104, 23);
            this.lblFrom.StyleSetName = "MandatoryLabel";
            this.lblFrom.TabIndex = 601;
            this.lblFrom.Text = "From:";
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader3.TabIndex = 622;
            this.dialogSectionHeader3.Title = "Settings";
            // 
            // frmTreatmentSummary
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(366, 343);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmTreatmentSummary";
            this.SaveText = "Preview";
            this.Text = "Print";
            this.Theme = global::ValraLin.Data.Enums.Theme.Tools;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.panel6.ClientArea.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFrom)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel panel6;
        private Infragistics.Win.Misc.UltraLabel lblFrom;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private ValraLin.Controls.Editors.DateEditor dtpFrom;
        private ValraLin.Controls.Editors.DateEditor dtpTo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private ValraLin.Controls.DropDowns.IntDropDown ddFormat;
        private Infragistics.Win.Misc.UltraLabel lblFormat;
    }
}
