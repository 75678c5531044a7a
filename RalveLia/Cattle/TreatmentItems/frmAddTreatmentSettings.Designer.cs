namespace RalveLia.Cattle.TreatmentItems
{
    partial class frmAddTreatmentSettings
    {
        private System.ComponentModel.IContainer components = null;

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel panel2;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddHerd;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkNotes;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private RalveLia.Contacts.PersonItems.PersonDropDown ddAdministeredBy;
        private Infragistics.Win.Misc.UltraLabel lblAdministeredBy;
        private ValraLin.Controls.Editors.YesNoRadio chkMilk;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private RalveLia.Contacts.LocationItems.LocationDropDown ddLocation;
        private RalveLia.Contacts.LocationItems.LocationPrompt lblLocation;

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
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.chkNotes = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.panel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ddLocation = new RalveLia.Contacts.LocationItems.LocationDropDown();
            this.chkMilk = new ValraLin.Controls.Editors.YesNoRadio();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.lblAdministeredBy = new Infragistics.Win.Misc.UltraLabel();
            this.ddAdministeredBy = new RalveLia.Contacts.PersonItems.PersonDropDown();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.ddHerd = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.lblLocation = new RalveLia.Contacts.LocationItems.LocationPrompt();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkNotes)).BeginInit();
            this.panel2.ClientArea.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMilk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddHerd)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 295);
            this.pnlButtons.Size = new System.Drawing.Size(360, 48);
            this.pnlButtons.StyleSetName = "Configuration";
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel2);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(360, 248);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 1;
            this.pnlBasicDetails.TabStop = false;
            this.pnlBasicDetails.Tag = "1";
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.chkNotes);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel3);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 136);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(360, 40);
            this.ultraPanel1.TabIndex = 2;
            this.ultraPanel1.TabStop = false;
            // 
            // chkNotes
            // 
            this.chkNotes.Location = new System.Drawing.Point(128, 8);
            this.chkNotes.Name = "chkNotes";
            this.chkNotes.Size = new System.Drawing.Size(16, 23);
            this.chkNotes.TabIndex = 1;
            this.chkNotes.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(16, 8);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 596;
            this.ultraLabel3.Text = "Notes Page:";
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 112);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(360, 24);
            this.dialogSectionHeader1.TabIndex = 624;
            this.dialogSectionHeader1.Title = "Wizard pages";
            // 
            // panel2
            // 
            // 
            // panel2.ClientArea
            // 
            this.panel2.ClientArea.Controls.Add(this.lblLocation);
            this.panel2.ClientArea.Controls.Add(this.ddLocation);
            this.panel2.ClientArea.Controls.Add(this.chkMilk);
            this.panel2.ClientArea.Controls.Add(this.ultraLabel11);
            this.panel2.ClientArea.Controls.Add(this.lblAdministeredBy);
            this.panel2.ClientArea.Controls.Add(this.ddAdministeredBy);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 24);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(360, 88);
            this.panel2.TabIndex = 1;
            this.panel2.TabStop = false;
            // 
            // ddLocation
            // 
            this.ddLocation.FilterCategory = RalveLia.Data.Contacts.Enums.LocationFilterCategory.AllDefaults;
            this.ddLocation.Location = new System.Drawing.Point(128, 32);
            this.ddLocation.Name = "ddLocation";
            this.ddLocation.Size = new System.Drawing.Size(224, 23);
            this.ddLocation.TabIndex = 2;
            this.ddLocation.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkMilk
            // 
            this.chkMilk.CheckedIndex = 1;
            this.chkMilk.Location = new System.Drawing.Point(128, 56);
            this.chkMilk.Name = "chkMilk";
            this.chkMilk.Size = new System.Drawing.Size(168, 23);
            this.chkMilk.TabIndex = 3;
            this.chkMilk.Text = "No";
            this.chkMilk.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.Location = new System.Drawing.Point(0, 56);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel11.StyleSetName = "OptionalLabel";
            this.ultraLabel11.TabIndex = 665;
            this.ultraLabel11.Text = "Milk Production:";
            // 
            // lblAdministeredBy
            // 
            this.lblAdministeredBy.Location = new System.Drawing.Point(0, 8);
            this.lblAdministeredBy.Name = "lblAdministeredBy";
            this.lblAdministeredBy.Size = new System.Drawing.Size(120, 23);
            this.lblAdministeredBy.StyleSetName = "OptionalLabel";
            this.lblAdministeredBy.TabIndex = 663;
            this.lblAdministeredBy.Text = "Administered By:";
            // 
            // ddAdministeredBy
            // 
            this.ddAdministeredBy.Location = new System.Drawing.Point(128, 8);
            this.ddAdministeredBy.Name = "ddAdministeredBy";
            this.ddAdministeredBy.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Staff;
            this.ddAdministeredBy.Size = new System.Drawing.Size(224, 23);
            this.ddAdministeredBy.TabIndex = 1;
            this.ddAdministeredBy.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(360, 24);
            this.dialogSectionHeader3.TabIndex = 623;
            this.dialogSectionHeader3.Title = "Treatment defaults";
            // 
            // ddHerd
            // 
			this.ddHerd.AutoSize = false;
			this.ddHerd.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.ddHerd.Key = "RalveLia.Cattle.Herd";
            this.ddHerd.Location = new System.Drawing.Point(128, 24);
            this.ddHerd.MaxLength = 20;
            this.ddHerd.Name = "ddHerd";
            this.ddHerd.Size = new System.Drawing.Size(200, 23);
            this.ddHerd.TabIndex = 2;
            // 
            // lblLocation
            // 
            this.lblLocation.Location = new System.Drawing.Point(8, 32);
            this.lblLocation.LocationDropDown = this.ddLocation;
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(112, 23);
            this.lblLocation.StyleSetName = "OptionalLabel";
            this.lblLocation.TabIndex = 672;
            this.lblLocation.Text = "Location:";
            // 
            // frmAddTreatmentSettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(360, 343);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmAddTreatmentSettings";
            this.SaveText = "OK";
            this.Text = "Settings";
            this.Theme = ValraLin.Data.Enums.Theme.Green;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkNotes)).EndInit();
            this.panel2.ClientArea.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkMilk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddHerd)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
