using ValraLin;

namespace RalveLia.Sheep.LivestockInformation.EventCreator
{
    public class frmAddPurchaseSettings : ValraLin.Forms.EditForm
    {
        private System.ComponentModel.IContainer components;

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.Misc.UltraLabel lblBreed;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddBreed;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private ValraLin.Controls.DropDowns.IntDropDown ddPriceType;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader6;
        private RalveLia.Common.Sheep.FlockItems.FlockDropDown ddFlock;
        private Infragistics.Win.Misc.UltraLabel lblFlock;

        public frmAddPurchaseSettings()
        {
            this.InitializeComponent();

            this.SetHeader("Add Purchase");
            this.ddPriceType.Populate(Data.Sheep.Enums.PriceType.ValuePairs());

            this.ddFlock.FlockId = this.OriginalFlock = RalveLia.Data.Settings.Sheep.Flock;
            this.ddBreed.Text = this.OriginalBreed = RalveLia.Data.Settings.Sheep.Breed;
            this.ddPriceType.Value = this.OriginalPriceType = RalveLia.Data.Globals.BusinessDetails.Sheep.PurchasePriceType2;

            this.ActiveControl = this.ddBreed;
        }

        public int OriginalFlock { get; }

        public string OriginalBreed { get; }

        public int OriginalPriceType { get; }

        protected override void Save()
        {
            this.Status = "Saving Settings";
            RalveLia.Data.Settings.Sheep.Flock = this.ddFlock.FlockId;
            RalveLia.Data.Settings.Sheep.Breed = this.ddBreed.Text;
            RalveLia.Data.Settings.Sheep.Save();

            RalveLia.Data.Globals.BusinessDetails.Sheep.PurchasePriceType2 = this.ddPriceType.Value;
            RalveLia.Data.Globals.BusinessDetails.SaveSheep();
        }

        private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            this.NavigateControl(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel7 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ddPriceType = new ValraLin.Controls.DropDowns.IntDropDown();
            this.dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.lblBreed = new Infragistics.Win.Misc.UltraLabel();
            this.ddBreed = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.ddFlock = new RalveLia.Common.Sheep.FlockItems.FlockDropDown();
            this.lblFlock = new Infragistics.Win.Misc.UltraLabel();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.ultraPanel7.ClientArea.SuspendLayout();
            this.ultraPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddPriceType)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddBreed)).BeginInit();
            this.SuspendLayout();
            // pnlButtons
            this.pnlButtons.Location = new System.Drawing.Point(0, 295);
            this.pnlButtons.Size = new System.Drawing.Size(352, 48);
            this.pnlButtons.StyleSetName = "Configuration";
            // pnlBasicDetails
            // pnlBasicDetails.ClientArea
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel7);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.dialogSectionHeader6);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(352, 248);
            this.pnlBasicDetails.TabIndex = 1;
            // ultraPanel7
            // ultraPanel7.ClientArea
            this.ultraPanel7.ClientArea.Controls.Add(this.ultraLabel6);
            this.ultraPanel7.ClientArea.Controls.Add(this.ddPriceType);
            this.ultraPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel7.Location = new System.Drawing.Point(0, 112);
            this.ultraPanel7.Name = "ultraPanel7";
            this.ultraPanel7.Size = new System.Drawing.Size(352, 40);
            this.ultraPanel7.TabIndex = 2;
            // ultraLabel6
            this.ultraLabel6.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel6.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel6.StyleSetName = "OptionalLabel";
            this.ultraLabel6.TabIndex = 640;
            this.ultraLabel6.Text = "Price Type:";
            // ddPriceType
            this.ddPriceType.AutoSize = false;
            this.ddPriceType.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddPriceType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddPriceType.Location = new System.Drawing.Point(128, 8);
            this.ddPriceType.Name = "ddPriceType";
            this.ddPriceType.Size = new System.Drawing.Size(184, 23);
            this.ddPriceType.TabIndex = 7;
            this.ddPriceType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // dialogSectionHeader6
            this.dialogSectionHeader6.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader6.Location = new System.Drawing.Point(0, 88);
            this.dialogSectionHeader6.Name = "dialogSectionHeader6";
            this.dialogSectionHeader6.Size = new System.Drawing.Size(352, 24);
            this.dialogSectionHeader6.TabIndex = 673;
            this.dialogSectionHeader6.Title = "Purchase settings";
            // ultraPanel2
            // ultraPanel2.ClientArea
            this.ultraPanel2.ClientArea.Controls.Add(this.ddFlock);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblFlock);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblBreed);
            this.ultraPanel2.ClientArea.Controls.Add(this.ddBreed);
            this.ultraPanel2.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(352, 88);
            this.ultraPanel2.TabIndex = 1;
            this.ultraPanel2.TabStop = false;
            // lblBreed
            this.lblBreed.Location = new System.Drawing.Point(8, 56);
            this.lblBreed.Name = "lblBreed";
            this.lblBreed.Size = new System.Drawing.Size(112, 23);
            this.lblBreed.StyleSetName = "OptionalLabel";
            this.lblBreed.TabIndex = 684;
            this.lblBreed.Text = "Breed:";
            // ddBreed
            this.ddBreed.AutoSize = false;
            this.ddBreed.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.ddBreed.Key = "RalveLia.Sheep.Breed";
            this.ddBreed.Location = new System.Drawing.Point(128, 56);
            this.ddBreed.MaxLength = 20;
            this.ddBreed.Name = "ddBreed";
            this.ddBreed.Size = new System.Drawing.Size(184, 23);
            this.ddBreed.TabIndex = 2;
            this.ddBreed.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // dialogSectionHeader1
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(352, 24);
            this.dialogSectionHeader1.TabIndex = 681;
            this.dialogSectionHeader1.Title = "General settings";
            // ddFlock
            this.ddFlock.Location = new System.Drawing.Point(128, 32);
            this.ddFlock.Name = "ddFlock";
            this.ddFlock.NullText = null;
            this.ddFlock.Size = new System.Drawing.Size(184, 23);
            this.ddFlock.TabIndex = 1;
            this.ddFlock.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // lblFlock
            this.lblFlock.Location = new System.Drawing.Point(24, 32);
            this.lblFlock.Name = "lblFlock";
            this.lblFlock.Size = new System.Drawing.Size(96, 23);
            this.lblFlock.StyleSetName = "OptionalLabel";
            this.lblFlock.TabIndex = 686;
            this.lblFlock.Text = "Flock:";
            // frmAddPurchaseSettings
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(352, 343);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmAddPurchaseSettings";
            this.SaveText = "OK";
            this.Text = "Settings";
            this.Theme = ValraLin.Data.Enums.Theme.Monochrome;
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.ultraPanel7.ClientArea.ResumeLayout(false);
            this.ultraPanel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddPriceType)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddBreed)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
