namespace RalveLia.Sheep.MissingItems
{
    partial class frmAddMissingSettings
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
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.lblDateOfBirth = new Infragistics.Win.Misc.UltraLabel();
            this.chkPageNotes = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.lblBreed = new Infragistics.Win.Misc.UltraLabel();
            this.ddBreed = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ddFlock = new RalveLia.Common.Sheep.FlockItems.FlockDropDown();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.lblFlock = new Infragistics.Win.Misc.UltraLabel();
            this.ddIdentification = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblIdentification = new Infragistics.Win.Misc.UltraLabel();
            this.lblFarm = new RalveLia.Contacts.LocationItems.LocationPrompt();
            this.ddFarm = new RalveLia.Contacts.LocationItems.LocationDropDown();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPageNotes)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddBreed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddIdentification)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 295);
            this.pnlButtons.Size = new System.Drawing.Size(352, 48);
            this.pnlButtons.StyleSetName = "Configuration";
            // 
            // pnlBasicDetails
            // 
            // 
            // pnlBasicDetails.ClientArea
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(352, 248);
            this.pnlBasicDetails.TabIndex = 1;
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.lblDateOfBirth);
            this.ultraPanel1.ClientArea.Controls.Add(this.chkPageNotes);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 160);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(352, 40);
            this.ultraPanel1.TabIndex = 673;
            this.ultraPanel1.TabStop = false;
            // 
            // lblDateOfBirth
            // 
            this.lblDateOfBirth.Location = new System.Drawing.Point(8, 8);
            this.lblDateOfBirth.Name = "lblDateOfBirth";
            this.lblDateOfBirth.Size = new System.Drawing.Size(112, 23);
            this.lblDateOfBirth.StyleSetName = "OptionalLabel";
            this.lblDateOfBirth.TabIndex = 592;
            this.lblDateOfBirth.Text = "Notes Page:";
            // 
            // chkPageNotes
            // 
            this.chkPageNotes.Location = new System.Drawing.Point(128, 8);
            this.chkPageNotes.Name = "chkPageNotes";
            this.chkPageNotes.Size = new System.Drawing.Size(16, 23);
            this.chkPageNotes.TabIndex = 1;
            this.chkPageNotes.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 136);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(352, 24);
            this.dialogSectionHeader2.TabIndex = 674;
            this.dialogSectionHeader2.Title = "Wizard pages";
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.lblBreed);
            this.ultraPanel2.ClientArea.Controls.Add(this.ddBreed);
            this.ultraPanel2.ClientArea.Controls.Add(this.ddFlock);
            this.ultraPanel2.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblFlock);
            this.ultraPanel2.ClientArea.Controls.Add(this.ddIdentification);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblIdentification);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblFarm);
            this.ultraPanel2.ClientArea.Controls.Add(this.ddFarm);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(352, 136);
            this.ultraPanel2.TabIndex = 1;
            this.ultraPanel2.TabStop = false;
            // 
            // lblBreed
            // 
            this.lblBreed.Location = new System.Drawing.Point(8, 104);
            this.lblBreed.Name = "lblBreed";
            this.lblBreed.Size = new System.Drawing.Size(112, 23);
            this.lblBreed.StyleSetName = "OptionalLabel";
            this.lblBreed.TabIndex = 684;
            this.lblBreed.Text = "Breed:";
            // 
            // ddBreed
            // 
            this.ddBreed.AutoSize = false;
            this.ddBreed.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddBreed.Key = "RalveLia.Sheep.Breed";
            this.ddBreed.Location = new System.Drawing.Point(128, 104);
            this.ddBreed.MaxLength = 20;
            this.ddBreed.Name = "ddBreed";
            this.ddBreed.Size = new System.Drawing.Size(184, 23);
            this.ddBreed.TabIndex = 4;
            this.ddBreed.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddFlock
            // 
            this.ddFlock.Location = new System.Drawing.Point(128, 80);
            this.ddFlock.Name = "ddFlock";
            this.ddFlock.NullText = null;
            this.ddFlock.Size = new System.Drawing.Size(184, 23);
            this.ddFlock.TabIndex = 3;
            this.ddFlock.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(352, 24);
            this.dialogSectionHeader1.TabIndex = 681;
            this.dialogSectionHeader1.Title = "General settings";
            // 
            // lblFlock
            // 
            this.lblFlock.Location = new System.Drawing.Point(8, 80);
            this.lblFlock.Name = "lblFlock";
            this.lblFlock.Size = new System.Drawing.Size(112, 23);
            this.lblFlock.StyleSetName = "OptionalLabel";
            this.lblFlock.TabIndex = 680;
            this.lblFlock.Text = "Flock:";
            // 
            // ddIdentification
            // 
            this.ddIdentification.AutoSize = false;
            this.ddIdentification.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddIdentification.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ddIdentification.Location = new System.Drawing.Point(128, 32);
            this.ddIdentification.Name = "ddIdentification";
            this.ddIdentification.Size = new System.Drawing.Size(184, 23);
            this.ddIdentification.TabIndex = 1;
            this.ddIdentification.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblIdentification
            // 
            this.lblIdentification.Location = new System.Drawing.Point(8, 32);
            this.lblIdentification.Name = "lblIdentification";
            this.lblIdentification.Size = new System.Drawing.Size(112, 23);
            this.lblIdentification.StyleSetName = "OptionalLabel";
            this.lblIdentification.TabIndex = 680;
            this.lblIdentification.Text = "Identify Using:";
            // 
            // lblFarm
            // 
            this.lblFarm.Location = new System.Drawing.Point(8, 56);
            this.lblFarm.LocationDropDown = this.ddFarm;
            this.lblFarm.Name = "lblFarm";
            this.lblFarm.Size = new System.Drawing.Size(112, 23);
            this.lblFarm.StyleSetName = "OptionalLabel";
            this.lblFarm.TabIndex = 686;
            this.lblFarm.Text = "Farm:";
            // 
            // ddFarm
            // 
            this.ddFarm.FilterCategory = RalveLia.Data.Contacts.Enums.LocationFilterCategory.Farm;
            this.ddFarm.Location = new System.Drawing.Point(128, 56);
            this.ddFarm.Name = "ddFarm";
            this.ddFarm.Size = new System.Drawing.Size(216, 23);
            this.ddFarm.TabIndex = 2;
            this.ddFarm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // frmAddMissingSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(352, 343);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmAddMissingSettings";
            this.SaveText = "OK";
            this.Text = "Settings";
            this.Theme = ValraLin.Data.Enums.Theme.Configuration;
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkPageNotes)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddBreed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddIdentification)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private RalveLia.Contacts.LocationItems.LocationDropDown ddFarm;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.Misc.UltraLabel lblBreed;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddBreed;
        private RalveLia.Common.Sheep.FlockItems.FlockDropDown ddFlock;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraLabel lblFlock;
        private ValraLin.Controls.DropDowns.IntDropDown ddIdentification;
        private Infragistics.Win.Misc.UltraLabel lblIdentification;
        private RalveLia.Contacts.LocationItems.LocationPrompt lblFarm;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel lblDateOfBirth;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPageNotes;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
    }
}
