/*
 * Shows and edits the saved sheep defaults used when adding a found sheep: identification type,
 * farm, flock, breed and whether the notes wizard page appears. The constructor builds the
 * controls and loads each value from Data.Settings.Sheep, keeping the first four in read-only
 * Original properties. Save copies the control values back into the same settings object and
 * persists it. Every editable control routes its KeyUp to the shared NavigateControl handling.
 */
namespace RalveLia.Sheep.FoundItems
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using RalveLia.Common.Sheep.FlockItems;
    using RalveLia.Contacts.LocationItems;
    using RalveLia.Data.Sheep;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using ValraLin;
    using ValraLin.Controls;
    using ValraLin.Controls.DropDowns;
    using ValraLin.Data.Enums;
    using ValraLin.Forms;

    public class frmAddFoundSettings : EditForm
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="frmAddFoundSettings"/> class.
        /// </summary>
        public frmAddFoundSettings()
        {
            this.InitializeComponent();
            this.SetHeader("Add Found");

            // The list is filled before Value is set, so the stored identification setting has
            // items to match.
            ddIdentification.Populate(Data.Sheep.Enums.RecordEntryType.ValuePairs());
            // Each chained assignment reads the setting once, then both records it as the original
            // and shows it in the control.
            ddIdentification.Value = this.OriginalIdentification = Data.Settings.Sheep.Identification;

            ddFarm.LocationId = this.OriginalFarm = Data.Settings.Sheep.Farm;
            ddFlock.FlockId = this.OriginalFlock = Data.Settings.Sheep.Flock;
            ddBreed.Text = this.OriginalBreed = Data.Settings.Sheep.Breed;
            // The notes-page flag is loaded without an Original copy.
            chkPageNotes.Checked = Data.Settings.Sheep.WizardPage.FoundNotes;
            this.ActiveControl = ddIdentification;
        }

        #endregion

        #region Instance Properties

        /// <summary>
        /// These are get-only, so they can be set only in the constructor; Save does not read them.
        /// </summary>
        public int OriginalIdentification { get; }

        public int OriginalFarm { get; }

        public int OriginalFlock { get; }

        public string OriginalBreed { get; }
        #endregion

        #region Methods

        /// <summary>
        /// The save.
        /// </summary>
        protected override void Save()
        {
            this.Status = "Saving Settings";

            // All five values are written back whether or not they changed, and Save on the
            // settings persists them together afterwards.
            Data.Settings.Sheep.Identification = ddIdentification.Value;
            Data.Settings.Sheep.Farm = ddFarm.LocationId;
            Data.Settings.Sheep.Flock = ddFlock.FlockId;
            Data.Settings.Sheep.Breed = ddBreed.Text;
            Data.Settings.Sheep.WizardPage.FoundNotes = chkPageNotes.Checked;

            Data.Settings.Sheep.Save();
        }

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            // Each control's KeyUp is wired here in InitializeComponent, so key handling is left
            // to the inherited NavigateControl.
            this.NavigateControl(sender, e);
        }

        /// <summary>
        /// Releases the unmanaged resources used by the
        ///     <see cref="T:System.Windows.Forms.Form"/> and optionally releases the managed
        ///     resources.
        /// </summary>
        /// <param name="disposing">
        /// true to release both managed and unmanaged resources; false to release only
        ///     unmanaged resources.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // components can stay null because InitializeComponent never assigns it.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The initialize component.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlBasicDetails = new UltraPanel();
            this.ultraPanel1 = new UltraPanel();
            this.lblDateOfBirth = new UltraLabel();
            this.chkPageNotes = new UltraCheckEditor();
            this.dialogSectionHeader2 = new DialogSectionHeader();
            this.ultraPanel2 = new UltraPanel();
            this.lblFarm = new LocationPrompt();
            this.ddFarm = new LocationDropDown();
            this.lblBreed = new UltraLabel();
            this.ddBreed = new MemoryDropDown();
            this.dialogSectionHeader1 = new DialogSectionHeader();
            this.lblFlock = new UltraLabel();
            this.ddIdentification = new IntDropDown();
            this.lblIdentification = new UltraLabel();
            this.ddFlock = new FlockDropDown();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((ISupportInitialize)(this.chkPageNotes)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((ISupportInitialize)(this.ddBreed)).BeginInit();
            ((ISupportInitialize)(this.ddIdentification)).BeginInit();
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
            this.chkPageNotes.KeyUp += this.OnNavigateControl;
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
            this.ultraPanel2.ClientArea.Controls.Add(this.lblFarm);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblBreed);
            this.ultraPanel2.ClientArea.Controls.Add(this.ddBreed);
            this.ultraPanel2.ClientArea.Controls.Add(this.ddFarm);
            this.ultraPanel2.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblFlock);
            this.ultraPanel2.ClientArea.Controls.Add(this.ddIdentification);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblIdentification);
            this.ultraPanel2.ClientArea.Controls.Add(this.ddFlock);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(352, 136);
            this.ultraPanel2.TabIndex = 1;
            this.ultraPanel2.TabStop = false;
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
            this.ddFarm.FilterCategory = Data.Contacts.Enums.LocationFilterCategory.Farm;
            this.ddFarm.Location = new System.Drawing.Point(128, 56);
            this.ddFarm.Name = "ddFarm";
            this.ddFarm.Size = new System.Drawing.Size(216, 23);
            this.ddFarm.TabIndex = 2;
            this.ddFarm.KeyUp += this.OnNavigateControl;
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
            this.ddBreed.KeyUp += this.OnNavigateControl;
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
            this.ddIdentification.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddIdentification.Location = new System.Drawing.Point(128, 32);
            this.ddIdentification.Name = "ddIdentification";
            this.ddIdentification.Size = new System.Drawing.Size(184, 23);
            this.ddIdentification.TabIndex = 1;
            this.ddIdentification.KeyUp += this.OnNavigateControl;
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
            // ddFlock
            // 
            this.ddFlock.Location = new System.Drawing.Point(128, 80);
            this.ddFlock.Name = "ddFlock";
            this.ddFlock.NullText = null;
            this.ddFlock.Size = new System.Drawing.Size(184, 23);
            this.ddFlock.TabIndex = 3;
            this.ddFlock.KeyUp += this.OnNavigateControl;
            // 
            // frmAddFoundSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(352, 343);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmAddFoundSettings";
            this.SaveText = "OK";
            this.Text = "Settings";
            this.Theme = ValraLin.Data.Enums.Theme.Corporate;
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((ISupportInitialize)(this.chkPageNotes)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((ISupportInitialize)(this.ddBreed)).EndInit();
            ((ISupportInitialize)(this.ddIdentification)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion


        #endregion

        #region Attributes

        /// <summary>
        /// Control fields are created and laid out in InitializeComponent, which the constructor
        /// runs before reading any of them.
        /// </summary>
        private UltraPanel pnlBasicDetails;
        private LocationDropDown ddFarm;
        private IContainer components;
        private UltraPanel ultraPanel2;
        private UltraLabel lblBreed;
        private MemoryDropDown ddBreed;
        private FlockDropDown ddFlock;
        private DialogSectionHeader dialogSectionHeader1;
        private UltraLabel lblFlock;
        private IntDropDown ddIdentification;
        private UltraLabel lblIdentification;
        private LocationPrompt lblFarm;
        private UltraPanel ultraPanel1;
        private UltraLabel lblDateOfBirth;
        private UltraCheckEditor chkPageNotes;
        private DialogSectionHeader dialogSectionHeader2;
        #endregion
    }
}
