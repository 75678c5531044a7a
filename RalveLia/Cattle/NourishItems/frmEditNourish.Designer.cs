namespace RalveLia.Cattle.NourishItems
{
    partial class frmEditNourish
    {
        private System.ComponentModel.IContainer components = null;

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
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Treatment cost excluding the\r\ncosts for medicines entered into\r\nthe medicine cupboard", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlNotes = new ValraLin.Panels.NotesDouble();
            this.panel6 = new Infragistics.Win.Misc.UltraPanel();
            this.numTemperature = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblEndDate = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ddAdministeredBy = new RalveLia.Contacts.PersonItems.PersonDropDown();
            this.lblAdministeredBy = new Infragistics.Win.Misc.UltraLabel();
            this.lblDose = new ValraLin.Controls.Labels.QtyLabel();
            this.lblMedicineName = new Infragistics.Win.Misc.UltraLabel();
            this.numWeight = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTreatmentDate = new Infragistics.Win.Misc.UltraLabel();
            this.lblWeight = new Infragistics.Win.Misc.UltraLabel();
            this.dtpTreatmentDate = new ValraLin.Controls.Editors.DateEditor();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
            this.tbcTabs.SuspendLayout();
            this.pnlNavButtons.ClientArea.SuspendLayout();
            this.pnlNavButtons.SuspendLayout();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.panel6.ClientArea.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTreatmentDate)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(364, 388);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.panel6);
            this.ultraTabPageControl1.Controls.Add(this.dialogSectionHeader3);
            this.ultraTabPageControl1.Size = new System.Drawing.Size(364, 388);
            // 
            // tbcTabs
            // 
            this.tbcTabs.Controls.Add(this.ultraTabPageControl3);
            this.tbcTabs.Size = new System.Drawing.Size(368, 415);
            this.tbcTabs.TabPageMargins.ForceSerialization = true;
            ultraTab1.Key = "Notes";
            ultraTab1.TabPage = this.ultraTabPageControl3;
            ultraTab1.Text = "Notes";
            this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1});
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl3, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabSharedControlsPage1, 0);
            this.tbcTabs.Controls.SetChildIndex(this.ultraTabPageControl1, 0);
            // 
            // pnlNavButtons
            // 
            this.pnlNavButtons.Location = new System.Drawing.Point(178, 0);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 463);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.pnlNotes);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(364, 388);
            // 
            // pnlNotes
            // 
            this.pnlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNotes.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlNotes.Location = new System.Drawing.Point(0, 0);
            this.pnlNotes.Name = "pnlNotes";
            this.pnlNotes.Size = new System.Drawing.Size(364, 388);
            this.pnlNotes.TabIndex = 1;
            this.pnlNotes.Title1 = "Feed notes";
            this.pnlNotes.Title2 = "Animal notes";
            this.pnlNotes.TopVisible = false;
            // 
            // panel6
            // 
            this.panel6.ClientArea.Controls.Add(this.numTemperature);
            this.panel6.ClientArea.Controls.Add(this.ultraLabel2);
            this.panel6.ClientArea.Controls.Add(this.lblEndDate);
            this.panel6.ClientArea.Controls.Add(this.ultraLabel6);
            this.panel6.ClientArea.Controls.Add(this.ddAdministeredBy);
            this.panel6.ClientArea.Controls.Add(this.lblAdministeredBy);
            this.panel6.ClientArea.Controls.Add(this.lblDose);
            this.panel6.ClientArea.Controls.Add(this.lblMedicineName);
            this.panel6.ClientArea.Controls.Add(this.numWeight);
            this.panel6.ClientArea.Controls.Add(this.ultraLabel3);
            this.panel6.ClientArea.Controls.Add(this.ultraLabel1);
            this.panel6.ClientArea.Controls.Add(this.lblTreatmentDate);
            this.panel6.ClientArea.Controls.Add(this.lblWeight);
            this.panel6.ClientArea.Controls.Add(this.dtpTreatmentDate);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 24);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(364, 184);
            this.panel6.TabIndex = 1;
            this.panel6.TabStop = false;
            // 
            // numTemperature
            // 
            this.numTemperature.DecimalLength = 1;
            this.numTemperature.Location = new System.Drawing.Point(128, 152);
            this.numTemperature.Name = "numTemperature";
            this.numTemperature.RightText = "°C";
            this.numTemperature.Size = new System.Drawing.Size(200, 23);
            this.numTemperature.TabIndex = 5;
            this.numTemperature.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(8, 152);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 687;
            this.ultraLabel2.Text = "Temperature:";
            // 
            // lblEndDate
            // 
            this.lblEndDate.Location = new System.Drawing.Point(128, 32);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Padding = new System.Drawing.Size(4, 0);
            this.lblEndDate.Size = new System.Drawing.Size(200, 23);
            this.lblEndDate.StyleSetName = "DataDisplayLabel";
            this.lblEndDate.TabIndex = 685;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel6.StyleSetName = "OptionalLabel";
            this.ultraLabel6.TabIndex = 684;
            this.ultraLabel6.Text = "End Date:";
            // 
            // ddAdministeredBy
            // 
            this.ddAdministeredBy.Location = new System.Drawing.Point(128, 104);
            this.ddAdministeredBy.Name = "ddAdministeredBy";
            this.ddAdministeredBy.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Employees | RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Vets;
            this.ddAdministeredBy.Size = new System.Drawing.Size(232, 23);
            this.ddAdministeredBy.TabIndex = 2;
            this.ddAdministeredBy.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblAdministeredBy
            // 
            this.lblAdministeredBy.Location = new System.Drawing.Point(0, 104);
            this.lblAdministeredBy.Name = "lblAdministeredBy";
            this.lblAdministeredBy.Size = new System.Drawing.Size(120, 23);
            this.lblAdministeredBy.StyleSetName = "OptionalLabel";
            this.lblAdministeredBy.TabIndex = 601;
            this.lblAdministeredBy.Text = "Administered By:";
            // 
            // lblDose
            // 
            this.lblDose.BackColor = System.Drawing.Color.White;
            this.lblDose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDose.Location = new System.Drawing.Point(128, 80);
            this.lblDose.Name = "lblDose";
            this.lblDose.Size = new System.Drawing.Size(200, 23);
            this.lblDose.TabIndex = 681;
            this.lblDose.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // lblMedicineName
            // 
            this.lblMedicineName.Location = new System.Drawing.Point(128, 56);
            this.lblMedicineName.Name = "lblMedicineName";
            this.lblMedicineName.Padding = new System.Drawing.Size(4, 0);
            this.lblMedicineName.Size = new System.Drawing.Size(200, 23);
            this.lblMedicineName.StyleSetName = "DataDisplayLabel";
            this.lblMedicineName.TabIndex = 680;
            // 
            // numWeight
            // 
            this.numWeight.Location = new System.Drawing.Point(128, 128);
            this.numWeight.Name = "numWeight";
            this.numWeight.RightText = "kg";
            this.numWeight.Size = new System.Drawing.Size(200, 23);
            this.numWeight.TabIndex = 4;
            this.numWeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(8, 80);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 675;
            this.ultraLabel3.Text = "Daily Qty:";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 674;
            this.ultraLabel1.Text = "Feed:";
            // 
            // lblTreatmentDate
            // 
            this.lblTreatmentDate.Location = new System.Drawing.Point(8, 8);
            this.lblTreatmentDate.Name = "lblTreatmentDate";
            this.lblTreatmentDate.Size = new System.Drawing.Size(112, 23);
            this.lblTreatmentDate.StyleSetName = "MandatoryLabel";
            this.lblTreatmentDate.TabIndex = 640;
            this.lblTreatmentDate.Text = "Start Date:";
            // 
            // lblWeight
            // 
            this.lblWeight.Location = new System.Drawing.Point(0, 128);
            this.lblWeight.Name = "lblWeight";
            this.lblWeight.Size = new System.Drawing.Size(120, 23);
            this.lblWeight.StyleSetName = "OptionalLabel";
            this.lblWeight.TabIndex = 604;
            this.lblWeight.Text = "Weight:";
            ultraToolTipInfo1.ToolTipText = "Treatment cost excluding the\r\ncosts for medicines entered into\r\nthe medicine cupboard";
            this.ToolTipController.SetUltraToolTip(this.lblWeight, ultraToolTipInfo1);
            // 
            // dtpTreatmentDate
            // 
            this.dtpTreatmentDate.AllowNull = false;
            this.dtpTreatmentDate.AutoSize = false;
            this.dtpTreatmentDate.DateButtons.Add(dateButton1);
            this.dtpTreatmentDate.Location = new System.Drawing.Point(128, 8);
            this.dtpTreatmentDate.Name = "dtpTreatmentDate";
            this.dtpTreatmentDate.NonAutoSizeHeight = 21;
            this.dtpTreatmentDate.Size = new System.Drawing.Size(200, 23);
            this.dtpTreatmentDate.TabIndex = 1;
            this.dtpTreatmentDate.ValueChanged += new System.EventHandler(this.dtpTreatmentDate_ValueChanged);
            this.dtpTreatmentDate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(364, 24);
            this.dialogSectionHeader3.TabIndex = 649;
            this.dialogSectionHeader3.Title = "Feed details";
            this.dialogSectionHeader3.TopLine = false;
            // 
            // frmEditNourish
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(368, 511);
            this.Name = "frmEditNourish";
            this.Text = "View/Edit Feed";
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
            this.tbcTabs.ResumeLayout(false);
            this.pnlNavButtons.ClientArea.ResumeLayout(false);
            this.pnlNavButtons.ResumeLayout(false);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.panel6.ClientArea.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpTreatmentDate)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.Misc.UltraPanel panel6;
        private RalveLia.Contacts.PersonItems.PersonDropDown ddAdministeredBy;
        private Infragistics.Win.Misc.UltraLabel lblTreatmentDate;
        private ValraLin.Controls.Editors.DateEditor dtpTreatmentDate;
        private Infragistics.Win.Misc.UltraLabel lblAdministeredBy;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel lblMedicineName;
        private ValraLin.Controls.Labels.QtyLabel lblDose;
        private ValraLin.Panels.NotesDouble pnlNotes;
        private ValraLin.Controls.NumberEditors.PaddedEditor numWeight;
        private Infragistics.Win.Misc.UltraLabel lblWeight;
        private Infragistics.Win.Misc.UltraLabel lblEndDate;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private ValraLin.Controls.NumberEditors.PaddedEditor numTemperature;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
    }
}
