/*
 * Shows the default settings for adding a treatment as an edit dialog. The constructor copies
 * values from the Sheep and Medical settings groups into the controls, and Save copies the
 * controls back and persists both groups. Most loaded values are also kept in getter-only
 * properties, so code holding the form can compare them with the live settings after it closes.
 * The form relies on its EditForm base for the header, the status text, the button panel and
 * NavigateControl, and every input control's KeyUp is routed there. InitializeComponent builds
 * three sections, each under its own header, stacked inside one panel.
 */
using System.ComponentModel;
using System.Windows.Forms;
using static ValraLin.Extensions;
using ValraLin.Forms;
using RalveLia.Common;
using RalveLia.Contacts.LocationItems;
using RalveLia.Data;
using RalveLia.Data.Sheep;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Enums = RalveLia.Data.Sheep.Enums;

namespace RalveLia.Sheep.TreatmentItems
{
    public class frmAddTreatmentSettings : EditForm
    {
        /// <summary>
        /// Held for the dispose pattern below, which disposes it only when it is not null.
        /// </summary>
        private IContainer components;
        private UltraPanel ultraPanel1;
        private UltraLabel lblDateOfBirth;
        private UltraCheckEditor chkPageNotes;
        private UltraPanel panel2;
        private LocationDropDown ddFarm;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private UltraLabel ultraLabel1;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddBreed;
        private UltraPanel ultraPanel2;
        private ValraLin.Controls.DropDowns.IntDropDown ddIdentification;
        private UltraLabel lblIdentification;
        private RalveLia.Common.Sheep.FlockItems.FlockDropDown ddFlock;
        private UltraLabel lblFlock;
        /// <summary>
        /// A LocationPrompt used as the "Farm:" caption; InitializeComponent links it to ddFarm
        /// through its LocationDropDown property.
        /// </summary>
        private LocationPrompt lblMovedFrom;
        private UltraPanel ultraPanel3;
        private LocationPrompt locationPrompt1;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private UltraLabel lblAdministeredBy;
        private RalveLia.Contacts.PersonItems.PersonDropDown ddAdministeredBy;
        private UltraCheckEditor chkDairy;

        /// <summary>
        /// InitializeComponent has to run first, because every later line reads or writes a control
        /// field that stays null until it is created there.
        /// </summary>
        public frmAddTreatmentSettings()
        {
            InitializeComponent();
            SetHeader("Add Treatment");

            // The identification choices come from the RecordEntryType value pairs, and the stored
            // setting is an int that is assigned to the same control's Value on the next line.
            ddIdentification.Populate(Enums.RecordEntryType.ValuePairs());
            // The chained assignment reads the setting once, stores it in the getter-only property
            // and then shows that same value in the control. A getter-only property can only be
            // assigned inside a constructor. For example, a stored 2 leaves both
            // OriginalIdentification and ddIdentification.Value at 2.
            ddIdentification.Value = OriginalIdentification = Settings.Sheep.Identification;

            ddFarm.LocationId = OriginalFarm = Settings.Sheep.Farm;
            ddFlock.FlockId = OriginalFlock = Settings.Sheep.Flock;
            ddBreed.Text = OriginalBreed = Settings.Sheep.Breed;
            ddAdministeredBy.ContactId = OriginalAdminBy = Settings.Medical.Vet;
            chkDairy.Checked = OriginalDairy = Settings.Sheep.TreatmentDairy;
            // The notes-page flag is the only loaded value without a matching Original property,
            // so its starting state is not recorded.
            chkPageNotes.Checked = Settings.Sheep.WizardPage.TreatmentNotes;

        }

        /// <summary>
        /// Each Original property holds a setting as it stood when the form was constructed. None
        /// has a setter, so Save and any later edits leave them unchanged. Comparing one with the
        /// live setting after Save shows whether the user changed that value.
        /// </summary>
        public int OriginalIdentification { get; }
        public int OriginalFarm { get; }
        public int OriginalFlock { get; }
        public string OriginalBreed { get; }
        public int OriginalAdminBy { get; }
        public bool OriginalDairy { get; }


        /// <summary>
        /// Writes every control back into the settings objects before persisting anything. The
        /// administering contact belongs to the Medical group and all other values belong to the
        /// Sheep group. Because of that split, both groups' Save methods are called after all
        /// assignments are made.
        /// </summary>
        protected override void Save()
        {
            // Status is set before any setting is written, so the message covers the whole save.
            Status = "Saving Settings";

            // The ContactId of the person picked in ddAdministeredBy becomes the stored Vet. The
            // constructor reads that same field back as the default.
            Settings.Medical.Vet = ddAdministeredBy.ContactId;

            Settings.Sheep.Identification = ddIdentification.Value;
            Settings.Sheep.Farm = ddFarm.LocationId;
            Settings.Sheep.Flock = ddFlock.FlockId;
            // Breed is stored as the dropdown's text rather than an id. Its MaxLength of 20 limits
            // what can be typed into it.
            Settings.Sheep.Breed = ddBreed.Text;
            Settings.Sheep.TreatmentDairy = chkDairy.Checked;
            Settings.Sheep.WizardPage.TreatmentNotes = chkPageNotes.Checked;

            Settings.Sheep.TreatmentDairy = chkDairy.Checked;

            // Medical is saved first, then Sheep. Each group is persisted by its own Save call.
            Settings.Medical.Save();
            Settings.Sheep.Save();
        }



        /// <summary>
        /// A single KeyUp handler is shared by all seven input controls. It forwards the sender and
        /// key arguments unchanged to the base NavigateControl, so keyboard movement between fields
        /// follows that base logic.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }


        /// <summary>
        /// This is the usual dispose pattern. The components container is released only when
        /// disposing is true, and the base form is disposed in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the whole layout. The controls are created first, then each panel and the form
        /// suspend layout and the Infragistics editors enter BeginInit, so the many property
        /// changes below do not each trigger a relayout. The matching ResumeLayout(false) and
        /// EndInit calls at the end complete initialisation without forcing an immediate layout
        /// pass.
        /// </summary>
        private void InitializeComponent ()
        {
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.lblDateOfBirth = new Infragistics.Win.Misc.UltraLabel();
            this.chkPageNotes = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.panel2 = new Infragistics.Win.Misc.UltraPanel();
            this.lblMovedFrom = new RalveLia.Contacts.LocationItems.LocationPrompt();
            this.ddFarm = new RalveLia.Contacts.LocationItems.LocationDropDown();
            this.ddFlock = new RalveLia.Common.Sheep.FlockItems.FlockDropDown();
            this.lblFlock = new Infragistics.Win.Misc.UltraLabel();
            this.ddIdentification = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblIdentification = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ddBreed = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.lblAdministeredBy = new Infragistics.Win.Misc.UltraLabel();
            this.chkDairy = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ddAdministeredBy = new RalveLia.Contacts.PersonItems.PersonDropDown();
            this.locationPrompt1 = new RalveLia.Contacts.LocationItems.LocationPrompt();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPageNotes)).BeginInit();
            this.panel2.ClientArea.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddIdentification)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddBreed)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDairy)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 359);
            this.pnlButtons.Size = new System.Drawing.Size(352, 48);
            this.pnlButtons.StyleSetName = "Configuration";
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.lblDateOfBirth);
            this.ultraPanel1.ClientArea.Controls.Add(this.chkPageNotes);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 248);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(352, 40);
            // The section panels take TabIndex 1 (panel2), 2 (ultraPanel3) and 3 (ultraPanel1),
            // which matches their top-to-bottom order, so Tab walks the sections as they appear.
            this.ultraPanel1.TabIndex = 3;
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
            // panel2.ClientArea
            // 
            this.panel2.ClientArea.Controls.Add(this.lblMovedFrom);
            this.panel2.ClientArea.Controls.Add(this.ddFlock);
            this.panel2.ClientArea.Controls.Add(this.lblFlock);
            this.panel2.ClientArea.Controls.Add(this.ddIdentification);
            this.panel2.ClientArea.Controls.Add(this.lblIdentification);
            this.panel2.ClientArea.Controls.Add(this.ultraLabel1);
            this.panel2.ClientArea.Controls.Add(this.ddBreed);
            this.panel2.ClientArea.Controls.Add(this.ddFarm);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 24);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(352, 112);
            this.panel2.TabIndex = 1;
            this.panel2.TabStop = false;
            // 
            // lblMovedFrom
            // 
            this.lblMovedFrom.Location = new System.Drawing.Point(8, 32);
            // Linking the prompt to ddFarm ties this caption to the farm dropdown next to it.
            this.lblMovedFrom.LocationDropDown = this.ddFarm;
            this.lblMovedFrom.Name = "lblMovedFrom";
            this.lblMovedFrom.Size = new System.Drawing.Size(112, 23);
            this.lblMovedFrom.StyleSetName = "OptionalLabel";
            this.lblMovedFrom.TabIndex = 690;
            this.lblMovedFrom.Text = "Farm:";
            // 
            // ddFarm
            // 
            this.ddFarm.FilterCategory = Data.Contacts.Enums.LocationFilterCategory.Farms;
            this.ddFarm.Location = new System.Drawing.Point(128, 32);
            this.ddFarm.Name = "ddFarm";
            this.ddFarm.Size = new System.Drawing.Size(216, 23);
            this.ddFarm.TabIndex = 2;
            this.ddFarm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddFlock
            // 
            this.ddFlock.Location = new System.Drawing.Point(128, 56);
            this.ddFlock.Name = "ddFlock";
            this.ddFlock.NullText = null;
            this.ddFlock.Size = new System.Drawing.Size(184, 23);
            this.ddFlock.TabIndex = 3;
            this.ddFlock.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblFlock
            // 
            this.lblFlock.Location = new System.Drawing.Point(8, 56);
            this.lblFlock.Name = "lblFlock";
            this.lblFlock.Size = new System.Drawing.Size(112, 23);
            this.lblFlock.StyleSetName = "OptionalLabel";
            this.lblFlock.TabIndex = 688;
            this.lblFlock.Text = "Flock:";
            // 
            // ddIdentification
            // 
            this.ddIdentification.AutoSize = false;
            // With the drop-down button hidden and the DropDown style, the control shows an
            // editable text portion and no button.
            this.ddIdentification.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.ddIdentification.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ddIdentification.Location = new System.Drawing.Point(128, 8);
            this.ddIdentification.Name = "ddIdentification";
            this.ddIdentification.Size = new System.Drawing.Size(184, 23);
            this.ddIdentification.TabIndex = 1;
            this.ddIdentification.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblIdentification
            // 
            this.lblIdentification.Location = new System.Drawing.Point(8, 8);
            this.lblIdentification.Name = "lblIdentification";
            this.lblIdentification.Size = new System.Drawing.Size(112, 23);
            this.lblIdentification.StyleSetName = "OptionalLabel";
            // The captions carry large TabIndex values (592, 639, 645, 688, 690) while the inputs
            // in each panel use 1 to 4. This puts the inputs first in each panel's tab order:
            // identification, farm, flock, breed.
            this.lblIdentification.TabIndex = 645;
            this.lblIdentification.Text = "Identify Using:";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel1.Location = new System.Drawing.Point(8, 80);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 639;
            this.ultraLabel1.Text = "Breed:";
            // 
            // ddBreed
            // 
            this.ddBreed.AutoSize = false;
            this.ddBreed.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            // The Key string is handed to the MemoryDropDown as set here. MaxLength caps the breed
            // text at 20 characters, and that text is saved as the Breed setting.
            this.ddBreed.Key = "RalveLia.Sheep.Breed";
            this.ddBreed.Location = new System.Drawing.Point(128, 80);
            this.ddBreed.MaxLength = 20;
            this.ddBreed.Name = "ddBreed";
            this.ddBreed.Size = new System.Drawing.Size(184, 23);
            this.ddBreed.TabIndex = 4;
            this.ddBreed.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(352, 24);
            this.dialogSectionHeader1.TabIndex = 671;
            this.dialogSectionHeader1.Title = "General settings";
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 224);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(352, 24);
            this.dialogSectionHeader2.TabIndex = 672;
            this.dialogSectionHeader2.Title = "Wizard pages";
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraPanel1);
            this.ultraPanel2.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraPanel3);
            this.ultraPanel2.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.ultraPanel2.ClientArea.Controls.Add(this.panel2);
            this.ultraPanel2.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.ultraPanel2.Location = new System.Drawing.Point(0, 48);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(352, 312);
            // ultraPanel2 sits at y 48 and is 312 high, so it spans down to 360, level with the
            // top of pnlButtons at 359.
            this.ultraPanel2.StyleSetName = "DialogPanel";
            this.ultraPanel2.TabIndex = 677;
            this.ultraPanel2.TabStop = false;
            // 
            // ultraPanel3.ClientArea
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.lblAdministeredBy);
            this.ultraPanel3.ClientArea.Controls.Add(this.chkDairy);
            this.ultraPanel3.ClientArea.Controls.Add(this.ddAdministeredBy);
            this.ultraPanel3.ClientArea.Controls.Add(this.locationPrompt1);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 160);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(352, 64);
            this.ultraPanel3.TabIndex = 2;
            this.ultraPanel3.TabStop = false;
            // 
            // lblAdministeredBy
            // 
            this.lblAdministeredBy.Location = new System.Drawing.Point(0, 8);
            this.lblAdministeredBy.Name = "lblAdministeredBy";
            this.lblAdministeredBy.Size = new System.Drawing.Size(120, 23);
            this.lblAdministeredBy.StyleSetName = "OptionalLabel";
            this.lblAdministeredBy.TabIndex = 692;
            this.lblAdministeredBy.Text = "Administered By:";
            // 
            // chkDairy
            // 
            this.chkDairy.Location = new System.Drawing.Point(128, 32);
            this.chkDairy.Name = "chkDairy";
            this.chkDairy.Size = new System.Drawing.Size(16, 23);
            this.chkDairy.TabIndex = 2;
            this.chkDairy.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddAdministeredBy
            // 
            this.ddAdministeredBy.Location = new System.Drawing.Point(128, 8);
            this.ddAdministeredBy.Name = "ddAdministeredBy";
            // The two filter flags are combined with a bitwise OR, so the list offers both
            // veterinarians and general contacts.
            this.ddAdministeredBy.PersonFilter = ((RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum)((RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Veterinarians | RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Contacts)));
            this.ddAdministeredBy.Size = new System.Drawing.Size(216, 23);
            this.ddAdministeredBy.TabIndex = 1;
            this.ddAdministeredBy.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // locationPrompt1
            // 
            this.locationPrompt1.Location = new System.Drawing.Point(0, 32);
            this.locationPrompt1.Name = "locationPrompt1";
            this.locationPrompt1.Size = new System.Drawing.Size(120, 23);
            this.locationPrompt1.StyleSetName = "OptionalLabel";
            this.locationPrompt1.TabIndex = 690;
            this.locationPrompt1.Text = "Dairy Production:";
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            // The third header ("Treatment settings") sits at y 136, between the general section
            // ending at 136 and the treatment panel starting at 160.
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 136);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(352, 24);
            this.dialogSectionHeader3.TabIndex = 673;
            this.dialogSectionHeader3.Title = "Treatment settings";
            //                         
            // frmAddTreatmentSettings
            //                         
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(352, 407);
            this.Controls.Add(this.ultraPanel2);
            this.Name = "frmAddTreatmentSettings";
            // SaveText is set to "OK" on the base form, and the window title is "Settings".
            this.SaveText = "OK";
            this.Text = "Settings";
            this.Theme = ValraLin.Data.Enums.Theme.ColourMdi;
            // The two SetChildIndex calls run in order, so ultraPanel2 ends at index 0, the front
            // of the z-order, with pnlButtons directly behind it.
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ultraPanel2, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkPageNotes)).EndInit();
            this.panel2.ClientArea.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddIdentification)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddBreed)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkDairy)).EndInit();
            // The form's own layout resumes last, after every child panel and editor has finished
            // initialising.
            this.ResumeLayout(false);

        }
    }
}
