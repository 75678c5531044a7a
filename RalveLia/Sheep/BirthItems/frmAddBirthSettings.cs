/*
 * Edits the sheep defaults held in RalveLia.Data.Settings.Sheep: farm, flock, breed, lamb linking
 * display options, birth record and lamb type, death destination and haulier, and whether the
 * notes wizard page shows. The constructor reads each setting into its editor and keeps seven of
 * them in read-only Original properties. The overridden Save writes every editor back and persists
 * with one call. The Tru-Test link only opens a separate data settings dialog. KeyUp on each
 * editor goes to the base form's NavigateControl.
 */
using System;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;

using ValraLin;
using ValraLin.Controls.DropDowns;
using static ValraLin.Extensions;

using RalveLia.Common.Hardware.TruTest;
using RalveLia.Data.Contacts.Enums;
using RalveLia.Sheep;
using RalveLia.Sheep.BirthItems;
using RalveLia.Data.Sheep.Enums;

namespace RalveLia.Sheep.BirthItems
{
    /// <summary>
    /// Dialog for the sheep birth defaults. The controls load from the stored settings when the
    /// form is built, and nothing is written back until Save.
    /// </summary>
    public class frmAddBirthSettings : ValraLin.Forms.EditForm
    {
        #region Constructors

        public frmAddBirthSettings()
        {
            // Every control field is created in this call, so no line before it may touch a
            // control.
            InitializeComponent();

            // The header reads Add Birth, while the designer sets the window caption to Settings.
            SetHeader("Add Birth");

            // The list is filled before the stored record type is assigned below, so that value
            // has an item to match.
            ddRecordType.Populate(BirthType.LongValuePairs());

            // GENERAL
            ddFarm.LocationId = OriginalFarm = RalveLia.Data.Settings.Sheep.Farm;

            // Farm and flock are stored as the ids held by their drop-downs; the farm list is
            // filtered to farms in the designer.
            ddFlock.FlockId = OriginalFlock = RalveLia.Data.Settings.Sheep.Flock;

            // Breed is plain text, so a stored name that is not in the drop-down's list still
            // shows as typed text.
            ddBreed.Text = OriginalBreed = RalveLia.Data.Settings.Sheep.Breed;
            ddLambLinkingFlockMark.Text = RalveLia.Data.Settings.Sheep.LambLinking.FlockMark;
            // Both colour pickers default to White in the designer, and the stored colours replace
            // that default here.
            clrLambLinkingPrimary.Color = RalveLia.Data.Settings.Sheep.LambLinking.PrimaryColumnColour;
            clrLambLinkingAlt.Color = RalveLia.Data.Settings.Sheep.LambLinking.AltColumnColour;
            // The designer's starting value of 2 is replaced by the stored count.
            numLambLinkingColumns.Value = RalveLia.Data.Settings.Sheep.LambLinking.LambColumns;

            // BIRTH
            ddRecordType.Value = OriginalRecordType = RalveLia.Data.Settings.Sheep.BirthRecordType;
            ddSheepType.TypeId = OriginalLambType = RalveLia.Data.Settings.Sheep.BirthSheepType;

            // DEATH
            ddMovedTo.LocationId = OriginalDeathDestination = RalveLia.Data.Settings.Sheep.DeathDestination;
            // The haulier drop-down is filtered to hauliers in the designer, so the stored contact
            // id is shown against that list.
            ddHaulier.ContactId = OriginalDeathHaulier = RalveLia.Data.Settings.Sheep.DeathHaulier;

            chkNotes.Checked = RalveLia.Data.Settings.Sheep.WizardPage.BirthNotes;

            // Focus opens on the lamb type rather than on the first control in tab order.
            ActiveControl = ddSheepType;
        }

        #endregion // Constructors

        #region Properties

        /// <summary>
        /// The Original values are read once in the constructor, and Save never changes them. A
        /// caller can compare them with the settings after the dialog closes. Lamb linking and the
        /// notes page have no such copy.
        /// </summary>
        public int OriginalFarm { get; }

        /// <summary>
        /// Each Original value is the id or text as it was stored, not as the user leaves it in the
        /// editor.
        /// </summary>
        public int OriginalFlock { get; }

        public string OriginalBreed { get; }

        public int OriginalRecordType { get; }

        public int OriginalLambType { get; }

        public int OriginalDeathDestination { get; }

        public int OriginalDeathHaulier { get; }

        #endregion // Properties

        #region Methods

        /// <summary>
        /// Every control is copied back into the sheep settings, then one call at the end persists
        /// them. A value assigned after that call is not saved here.
        /// </summary>
        protected override void Save()
        {
            // Status is set before any setting is written.
            Status = "Saving Settings";

            // Farm and flock are written back first, in the same order the constructor reads them.
            RalveLia.Data.Settings.Sheep.Farm = ddFarm.LocationId;
            RalveLia.Data.Settings.Sheep.Flock = ddFlock.FlockId;

            // GENERAL
            RalveLia.Data.Settings.Sheep.Breed = ddBreed.Text;
            // The flock mark editor upper-cases typed text and accepts at most 10 characters.
            RalveLia.Data.Settings.Sheep.LambLinking.FlockMark = ddLambLinkingFlockMark.Text;
            RalveLia.Data.Settings.Sheep.LambLinking.PrimaryColumnColour = clrLambLinkingPrimary.Color;
            RalveLia.Data.Settings.Sheep.LambLinking.AltColumnColour = clrLambLinkingAlt.Color;
            // The editor allows only whole numbers from 2 to 4, so the saved column count stays in
            // that range.
            RalveLia.Data.Settings.Sheep.LambLinking.LambColumns = numLambLinkingColumns.AsInteger;

            // BIRTH
            RalveLia.Data.Settings.Sheep.BirthRecordType = ddRecordType.Value;
            // The lamb type and the record type are written as plain ints taken from their
            // drop-downs.
            RalveLia.Data.Settings.Sheep.BirthSheepType = ddSheepType.TypeId;

            // DEATH
            RalveLia.Data.Settings.Sheep.DeathDestination = ddMovedTo.LocationId;
            RalveLia.Data.Settings.Sheep.DeathHaulier = ddHaulier.ContactId;

            // PAGES
            RalveLia.Data.Settings.Sheep.WizardPage.BirthNotes = chkNotes.Checked;

            // Save the settings
            RalveLia.Data.Settings.Sheep.Save();
        }

        #endregion // Methods

        #region Event Handlers

        /// <summary>
        /// The handler runs on any link in the label, and the label's value holds only one link.
        /// </summary>
        private void lnkTruTestDataLink_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            // The link's href is only a marker, so the label is told not to open it. The click
            // shows the data settings dialog instead.
            e.OpenLink = false;
            // A form shown with ShowDialog is not disposed when it closes, so the using block
            // releases it.
            using (frmDataSettings frmSettings = new frmDataSettings())
                frmSettings.ShowDialog();
        }

        /// <summary>
        /// This is wired to KeyUp on each editor, so key navigation between fields goes through the
        /// base form's NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e) { NavigateControl(sender, e); }

        #endregion // Event Handlers

        #region Designer

        /// <summary>
        /// The designer leaves this null when no component needs a container, which is why Dispose
        /// tests it first.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form releases its own controls whether or not the container existed.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout as two columns, pnlLeft docked left and pnlRight filling the rest,
        /// split by the one-pixel lblCentre. The widths add up to 352 + 1 + 351 = 704, the client
        /// width. Each column stacks panels docked Top under a section header. Every SuspendLayout
        /// and BeginInit near the start is matched by a ResumeLayout or EndInit at the end, so
        /// controls lay out once, after all properties are set. The button panel sits at 367 with
        /// height 48, giving the client height of 415.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.pnlLeft = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ddLambLinkingFlockMark = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.clrLambLinkingPrimary = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.clrLambLinkingAlt = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.numLambLinkingColumns = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.haulierPrompt2 = new RalveLia.Contacts.PersonItems.HaulierPrompt();
            this.haulierPrompt1 = new RalveLia.Contacts.PersonItems.HaulierPrompt();
            this.locationPrompt2 = new RalveLia.Contacts.LocationItems.LocationPrompt();
            this.locationPrompt1 = new RalveLia.Contacts.LocationItems.LocationPrompt();
            this.dialogSectionHeader5 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.lnkTruTestDataLink = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlGeneral = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ddBreed = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.ddFlock = new RalveLia.Common.Sheep.FlockItems.FlockDropDown();
            this.lblFlock = new Infragistics.Win.Misc.UltraLabel();
            this.lblFarm = new RalveLia.Contacts.LocationItems.LocationPrompt();
            this.ddFarm = new RalveLia.Contacts.LocationItems.LocationDropDown();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlPages = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.chkNotes = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblSheepType = new Infragistics.Win.Misc.UltraLabel();
            this.ddHerd = new ValraLin.Controls.DropDowns.MemoryDropDown();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.pnlRight = new Infragistics.Win.Misc.UltraPanel();
            this.pnlDeath = new Infragistics.Win.Misc.UltraPanel();
            this.lblHaulier = new RalveLia.Contacts.PersonItems.HaulierPrompt();
            this.ddHaulier = new RalveLia.Contacts.PersonItems.PersonDropDown();
            this.lblMovedTo = new RalveLia.Contacts.LocationItems.LocationPrompt();
            this.ddMovedTo = new RalveLia.Contacts.LocationItems.LocationDropDown();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlBirth = new Infragistics.Win.Misc.UltraPanel();
            this.ddRecordType = new ValraLin.Controls.DropDowns.IntDropDown();
            this.lblRecordType = new Infragistics.Win.Misc.UltraLabel();
            this.ddSheepType = new RalveLia.Sheep.SheepTypeItems.SheepTypeDropDown();
            this.dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
            this.lblCentre = new Infragistics.Win.Misc.UltraLabel();
            this.pnlButtons.SuspendLayout();
            this.pnlLeft.ClientArea.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddLambLinkingFlockMark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrLambLinkingPrimary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrLambLinkingAlt)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.pnlGeneral.ClientArea.SuspendLayout();
            this.pnlGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddBreed)).BeginInit();
            this.pnlPages.ClientArea.SuspendLayout();
            this.pnlPages.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddHerd)).BeginInit();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.pnlRight.ClientArea.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.pnlDeath.ClientArea.SuspendLayout();
            this.pnlDeath.SuspendLayout();
            this.pnlBirth.ClientArea.SuspendLayout();
            this.pnlBirth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddRecordType)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 367);
            this.pnlButtons.Size = new System.Drawing.Size(704, 48);
            this.pnlButtons.StyleSetName = "Configuration";
            // 
            // pnlLeft
            // 
            this.pnlLeft.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlLeft.ClientArea.Controls.Add(this.ultraPanel1);
            this.pnlLeft.ClientArea.Controls.Add(this.dialogSectionHeader4);
            this.pnlLeft.ClientArea.Controls.Add(this.pnlGeneral);
            this.pnlLeft.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(352, 320);
            this.pnlLeft.StyleSetName = "DialogPanel";
            this.pnlLeft.TabIndex = 1;
            this.pnlLeft.TabStop = false;
            this.pnlLeft.Tag = "";
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.ddLambLinkingFlockMark);
            this.ultraPanel2.ClientArea.Controls.Add(this.clrLambLinkingPrimary);
            this.ultraPanel2.ClientArea.Controls.Add(this.clrLambLinkingAlt);
            this.ultraPanel2.ClientArea.Controls.Add(this.numLambLinkingColumns);
            this.ultraPanel2.ClientArea.Controls.Add(this.haulierPrompt2);
            this.ultraPanel2.ClientArea.Controls.Add(this.haulierPrompt1);
            this.ultraPanel2.ClientArea.Controls.Add(this.locationPrompt2);
            this.ultraPanel2.ClientArea.Controls.Add(this.locationPrompt1);
            this.ultraPanel2.ClientArea.Controls.Add(this.dialogSectionHeader5);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 176);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(352, 128);
            this.ultraPanel2.TabIndex = 3;
            this.ultraPanel2.TabStop = false;
            // 
            // ddLambLinkingFlockMark
            // 
            this.ddLambLinkingFlockMark.AutoSize = false;
            this.ddLambLinkingFlockMark.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ddLambLinkingFlockMark.Key = "RalveLia.Sheep.FlockMark";
            this.ddLambLinkingFlockMark.Location = new System.Drawing.Point(128, 32);
            this.ddLambLinkingFlockMark.MaxLength = 10;
            this.ddLambLinkingFlockMark.Name = "ddLambLinkingFlockMark";
            this.ddLambLinkingFlockMark.Size = new System.Drawing.Size(200, 23);
            this.ddLambLinkingFlockMark.TabIndex = 1;
            this.ddLambLinkingFlockMark.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // clrLambLinkingPrimary
            // 
            this.clrLambLinkingPrimary.AutoSize = false;
            this.clrLambLinkingPrimary.Color = System.Drawing.Color.White;
            this.clrLambLinkingPrimary.DefaultColor = System.Drawing.Color.White;
            this.clrLambLinkingPrimary.Location = new System.Drawing.Point(128, 56);
            this.clrLambLinkingPrimary.Name = "clrLambLinkingPrimary";
            this.clrLambLinkingPrimary.Size = new System.Drawing.Size(200, 23);
            this.clrLambLinkingPrimary.TabIndex = 2;
            this.clrLambLinkingPrimary.Text = "Control";
            this.clrLambLinkingPrimary.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // clrLambLinkingAlt
            // 
            this.clrLambLinkingAlt.AutoSize = false;
            this.clrLambLinkingAlt.Color = System.Drawing.Color.White;
            this.clrLambLinkingAlt.DefaultColor = System.Drawing.Color.White;
            this.clrLambLinkingAlt.Location = new System.Drawing.Point(128, 80);
            this.clrLambLinkingAlt.Name = "clrLambLinkingAlt";
            this.clrLambLinkingAlt.Size = new System.Drawing.Size(200, 23);
            this.clrLambLinkingAlt.TabIndex = 3;
            this.clrLambLinkingAlt.Text = "Control";
            this.clrLambLinkingAlt.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // numLambLinkingColumns
            // 
            this.numLambLinkingColumns.DecimalLength = 0;
            this.numLambLinkingColumns.Location = new System.Drawing.Point(128, 104);
            this.numLambLinkingColumns.Maximum = new decimal(new int[] { 4, 0, 0, 0 });
            this.numLambLinkingColumns.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            this.numLambLinkingColumns.Name = "numLambLinkingColumns";
            this.numLambLinkingColumns.Size = new System.Drawing.Size(200, 23);
            this.numLambLinkingColumns.TabIndex = 4;
            this.numLambLinkingColumns.Value = new decimal(new int[] { 2, 0, 0, 0 });
            this.numLambLinkingColumns.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // haulierPrompt2
            // 
            this.haulierPrompt2.Location = new System.Drawing.Point(7, 103);
            this.haulierPrompt2.Name = "haulierPrompt2";
            this.haulierPrompt2.Size = new System.Drawing.Size(112, 23);
            this.haulierPrompt2.StyleSetName = "OptionalLabel";
            this.haulierPrompt2.TabIndex = 687;
            this.haulierPrompt2.Text = "Lamb Columns:";
            // 
            // haulierPrompt1
            // 
            this.haulierPrompt1.Location = new System.Drawing.Point(8, 80);
            this.haulierPrompt1.Name = "haulierPrompt1";
            this.haulierPrompt1.Size = new System.Drawing.Size(112, 23);
            this.haulierPrompt1.StyleSetName = "OptionalLabel";
            this.haulierPrompt1.TabIndex = 687;
            this.haulierPrompt1.Text = "Alt Colour:";
            // 
            // locationPrompt2
            // 
            this.locationPrompt2.Location = new System.Drawing.Point(8, 32);
            this.locationPrompt2.Name = "locationPrompt2";
            this.locationPrompt2.Size = new System.Drawing.Size(112, 23);
            this.locationPrompt2.StyleSetName = "OptionalLabel";
            this.locationPrompt2.TabIndex = 686;
            this.locationPrompt2.Text = "Flock Mark:";
            // 
            // locationPrompt1
            // 
            this.locationPrompt1.Location = new System.Drawing.Point(8, 56);
            this.locationPrompt1.Name = "locationPrompt1";
            this.locationPrompt1.Size = new System.Drawing.Size(112, 23);
            this.locationPrompt1.StyleSetName = "OptionalLabel";
            this.locationPrompt1.TabIndex = 686;
            this.locationPrompt1.Text = "Primary Colour:";
            // 
            // dialogSectionHeader5
            // 
            this.dialogSectionHeader5.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader5.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader5.Name = "dialogSectionHeader5";
            this.dialogSectionHeader5.Size = new System.Drawing.Size(352, 24);
            this.dialogSectionHeader5.TabIndex = 679;
            this.dialogSectionHeader5.Title = "Lamb Linking";
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.lnkTruTestDataLink);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 136);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(352, 40);
            this.ultraPanel1.TabIndex = 625;
            this.ultraPanel1.TabStop = false;
            // 
            // lnkTruTestDataLink
            // 
            appearance1.FontData.Name = "Arial";
            appearance1.ForeColor = System.Drawing.Color.DimGray;
            appearance1.TextVAlignAsString = "Middle";
            this.lnkTruTestDataLink.Appearance = appearance1;
            this.lnkTruTestDataLink.Location = new System.Drawing.Point(112, 8);
            this.lnkTruTestDataLink.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lnkTruTestDataLink.Name = "lnkTruTestDataLink";
            this.lnkTruTestDataLink.Padding = new System.Drawing.Size(15, 0);
            this.lnkTruTestDataLink.Size = new System.Drawing.Size(232, 24);
            this.lnkTruTestDataLink.TabIndex = 667;
            this.lnkTruTestDataLink.TabStop = true;
            this.lnkTruTestDataLink.UseAppStyling = false;
            this.lnkTruTestDataLink.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lnkTruTestDataLink.Value = "<p style=\"text-align:Left;\"><span style=\"font-family:Arial; font-size:9pt;\">(Click <a title=\"Reset\" href=\"Reset\">here </a>to change the settings)</span></p>";
            this.lnkTruTestDataLink.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkTruTestDataLink_LinkClicked);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(16, 8);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 596;
            this.ultraLabel2.Text = "Settings:";
            // 
            // dialogSectionHeader4
            // 
            this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 112);
            this.dialogSectionHeader4.Name = "dialogSectionHeader4";
            this.dialogSectionHeader4.Size = new System.Drawing.Size(352, 24);
            this.dialogSectionHeader4.TabIndex = 626;
            this.dialogSectionHeader4.Title = "Tru-Test";
            // 
            // pnlGeneral
            // 
            this.pnlGeneral.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlGeneral.ClientArea.Controls.Add(this.ddBreed);
            this.pnlGeneral.ClientArea.Controls.Add(this.ddFlock);
            this.pnlGeneral.ClientArea.Controls.Add(this.lblFlock);
            this.pnlGeneral.ClientArea.Controls.Add(this.lblFarm);
            this.pnlGeneral.ClientArea.Controls.Add(this.ddFarm);
            this.pnlGeneral.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGeneral.Location = new System.Drawing.Point(0, 24);
            this.pnlGeneral.Name = "pnlGeneral";
            this.pnlGeneral.Size = new System.Drawing.Size(352, 88);
            this.pnlGeneral.TabIndex = 1;
            this.pnlGeneral.TabStop = false;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Cursor = System.Windows.Forms.Cursors.Default;
            this.ultraLabel1.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 672;
            this.ultraLabel1.Text = "Breed:";
            // 
            // ddBreed
            // 
            this.ddBreed.AutoSize = false;
            this.ddBreed.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnterOrFocus;
            this.ddBreed.Key = "RalveLia.Sheep.Breed";
            this.ddBreed.Location = new System.Drawing.Point(128, 56);
            this.ddBreed.MaxLength = 20;
            this.ddBreed.Name = "ddBreed";
            this.ddBreed.Size = new System.Drawing.Size(184, 23);
            this.ddBreed.TabIndex = 3;
            this.ddBreed.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddFlock
            // 
            this.ddFlock.Location = new System.Drawing.Point(128, 32);
            this.ddFlock.Name = "ddFlock";
            this.ddFlock.NullText = null;
            this.ddFlock.Size = new System.Drawing.Size(184, 23);
            this.ddFlock.TabIndex = 2;
            this.ddFlock.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblFlock
            // 
            this.lblFlock.Location = new System.Drawing.Point(24, 32);
            this.lblFlock.Name = "lblFlock";
            this.lblFlock.Size = new System.Drawing.Size(96, 23);
            this.lblFlock.StyleSetName = "OptionalLabel";
            this.lblFlock.TabIndex = 670;
            this.lblFlock.Text = "Flock:";
            // 
            // lblFarm
            // 
            this.lblFarm.Location = new System.Drawing.Point(8, 8);
            this.lblFarm.LocationDropDown = this.ddFarm;
            this.lblFarm.Name = "lblFarm";
            this.lblFarm.Size = new System.Drawing.Size(112, 23);
            this.lblFarm.StyleSetName = "OptionalLabel";
            this.lblFarm.TabIndex = 668;
            this.lblFarm.Text = "Farm:";
            // 
            // ddFarm
            // 
            this.ddFarm.FilterCategory = RalveLia.Data.Contacts.Enums.LocationFilterCategory.Farms;
            this.ddFarm.Location = new System.Drawing.Point(128, 8);
            this.ddFarm.Name = "ddFarm";
            this.ddFarm.Size = new System.Drawing.Size(216, 23);
            this.ddFarm.TabIndex = 1;
            this.ddFarm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(352, 24);
            this.dialogSectionHeader3.TabIndex = 623;
            this.dialogSectionHeader3.Title = "General settings";
            // 
            // pnlPages
            // 
            this.pnlPages.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlPages.ClientArea.Controls.Add(this.chkNotes);
            this.pnlPages.ClientArea.Controls.Add(this.ultraLabel3);
            this.pnlPages.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPages.Location = new System.Drawing.Point(0, 176);
            this.pnlPages.Name = "pnlPages";
            this.pnlPages.Size = new System.Drawing.Size(351, 64);
            this.pnlPages.TabIndex = 3;
            this.pnlPages.TabStop = false;
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(351, 24);
            this.dialogSectionHeader1.TabIndex = 625;
            this.dialogSectionHeader1.Title = "Wizard pages";
            // 
            // chkNotes
            // 
            this.chkNotes.Location = new System.Drawing.Point(128, 32);
            this.chkNotes.Name = "chkNotes";
            this.chkNotes.Size = new System.Drawing.Size(16, 23);
            this.chkNotes.TabIndex = 1;
            this.chkNotes.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(16, 32);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 596;
            this.ultraLabel3.Text = "Notes Page:";
            // 
            // lblSheepType
            // 
            this.lblSheepType.Location = new System.Drawing.Point(0, 32);
            this.lblSheepType.Name = "lblSheepType";
            this.lblSheepType.Size = new System.Drawing.Size(120, 23);
            this.lblSheepType.StyleSetName = "OptionalLabel";
            this.lblSheepType.TabIndex = 654;
            this.lblSheepType.Text = "Lamb Type:";
            // 
            // ddHerd
            // 
            this.ddHerd.AutoSize = false;
            this.ddHerd.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnterOrFocus;
            this.ddHerd.Key = "RalveLia.Sheep.Herd";
            this.ddHerd.Location = new System.Drawing.Point(128, 24);
            this.ddHerd.MaxLength = 20;
            this.ddHerd.Name = "ddHerd";
            this.ddHerd.Size = new System.Drawing.Size(200, 23);
            this.ddHerd.TabIndex = 2;
            // 
            // pnlBasicDetails
            // 
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlRight);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.lblCentre);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlLeft);
            this.pnlBasicDetails.Location = new System.Drawing.Point(0, 48);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(704, 320);
            this.pnlBasicDetails.TabIndex = 675;
            // 
            // pnlRight
            // 
            this.pnlRight.ClientArea.Controls.Add(this.pnlPages);
            this.pnlRight.ClientArea.Controls.Add(this.pnlDeath);
            this.pnlRight.ClientArea.Controls.Add(this.pnlBirth);
            this.pnlRight.ClientArea.Controls.Add(this.dialogSectionHeader6);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRight.Location = new System.Drawing.Point(353, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(351, 320);
            this.pnlRight.TabIndex = 2;
            // 
            // pnlDeath
            // 
            this.pnlDeath.ClientArea.Controls.Add(this.lblHaulier);
            this.pnlDeath.ClientArea.Controls.Add(this.lblMovedTo);
            this.pnlDeath.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.pnlDeath.ClientArea.Controls.Add(this.ddHaulier);
            this.pnlDeath.ClientArea.Controls.Add(this.ddMovedTo);
            this.pnlDeath.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDeath.Location = new System.Drawing.Point(0, 88);
            this.pnlDeath.Name = "pnlDeath";
            this.pnlDeath.Size = new System.Drawing.Size(351, 88);
            this.pnlDeath.TabIndex = 2;
            this.pnlDeath.TabStop = false;
            // 
            // lblHaulier
            // 
            this.lblHaulier.Location = new System.Drawing.Point(8, 56);
            this.lblHaulier.Name = "lblHaulier";
            this.lblHaulier.PersonDropDown = this.ddHaulier;
            this.lblHaulier.Size = new System.Drawing.Size(112, 23);
            this.lblHaulier.StyleSetName = "OptionalLabel";
            this.lblHaulier.TabIndex = 687;
            this.lblHaulier.Text = "Haulier:";
            // 
            // ddHaulier
            // 
            this.ddHaulier.Location = new System.Drawing.Point(128, 56);
            this.ddHaulier.Name = "ddHaulier";
            this.ddHaulier.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Hauliers;
            this.ddHaulier.Size = new System.Drawing.Size(216, 23);
            this.ddHaulier.TabIndex = 2;
            this.ddHaulier.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblMovedTo
            // 
            this.lblMovedTo.Location = new System.Drawing.Point(8, 32);
            this.lblMovedTo.LocationDropDown = this.ddMovedTo;
            this.lblMovedTo.Name = "lblMovedTo";
            this.lblMovedTo.Size = new System.Drawing.Size(112, 23);
            this.lblMovedTo.StyleSetName = "OptionalLabel";
            this.lblMovedTo.TabIndex = 686;
            this.lblMovedTo.Text = "Destination:";
            // 
            // ddMovedTo
            // 
            this.ddMovedTo.Location = new System.Drawing.Point(128, 32);
            this.ddMovedTo.Name = "ddMovedTo";
            this.ddMovedTo.Size = new System.Drawing.Size(216, 23);
            this.ddMovedTo.TabIndex = 1;
            this.ddMovedTo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(351, 24);
            this.dialogSectionHeader2.TabIndex = 679;
            this.dialogSectionHeader2.Title = "Death settings";
            // 
            // pnlBirth
            // 
            this.pnlBirth.ClientArea.Controls.Add(this.ddRecordType);
            this.pnlBirth.ClientArea.Controls.Add(this.lblRecordType);
            this.pnlBirth.ClientArea.Controls.Add(this.ddSheepType);
            this.pnlBirth.ClientArea.Controls.Add(this.lblSheepType);
            this.pnlBirth.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBirth.Location = new System.Drawing.Point(0, 24);
            this.pnlBirth.Name = "pnlBirth";
            this.pnlBirth.Size = new System.Drawing.Size(351, 64);
            this.pnlBirth.TabIndex = 1;
            this.pnlBirth.TabStop = false;
            // 
            // ddRecordType
            // 
            this.ddRecordType.AutoSize = false;
            this.ddRecordType.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnterOrFocus;
            this.ddRecordType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ddRecordType.Location = new System.Drawing.Point(128, 8);
            this.ddRecordType.Name = "ddRecordType";
            this.ddRecordType.Size = new System.Drawing.Size(184, 23);
            this.ddRecordType.TabIndex = 1;
            this.ddRecordType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblRecordType
            // 
            this.lblRecordType.Location = new System.Drawing.Point(0, 8);
            this.lblRecordType.Name = "lblRecordType";
            this.lblRecordType.Size = new System.Drawing.Size(120, 23);
            this.lblRecordType.StyleSetName = "OptionalLabel";
            this.lblRecordType.TabIndex = 673;
            this.lblRecordType.Text = "Record Type:";
            // 
            // ddSheepType
            // 
            this.ddSheepType.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.ddSheepType.Location = new System.Drawing.Point(128, 32);
            this.ddSheepType.Name = "ddSheepType";
            this.ddSheepType.Size = new System.Drawing.Size(184, 23);
            this.ddSheepType.StyleSetName = "Custom";
            this.ddSheepType.TabIndex = 2;
            this.ddSheepType.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dialogSectionHeader6
            // 
            this.dialogSectionHeader6.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader6.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader6.Name = "dialogSectionHeader6";
            this.dialogSectionHeader6.Size = new System.Drawing.Size(351, 24);
            this.dialogSectionHeader6.TabIndex = 671;
            this.dialogSectionHeader6.Title = "Birth settings";
            // 
            // lblCentre
            // 
            this.lblCentre.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblCentre.Location = new System.Drawing.Point(352, 0);
            this.lblCentre.Name = "lblCentre";
            this.lblCentre.Size = new System.Drawing.Size(1, 320);
            this.lblCentre.StyleSetName = "CustomControlDivider";
            this.lblCentre.TabIndex = 682;
            // 
            // frmAddBirthSettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(704, 415);
            this.Controls.Add(this.pnlBasicDetails);
            this.Name = "frmAddBirthSettings";
            this.SaveText = "OK";
            this.Text = "Settings";
            this.Theme = ValraLin.Data.Enums.Theme.Configuration;
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlLeft.ClientArea.ResumeLayout(false);
            this.pnlLeft.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddLambLinkingFlockMark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrLambLinkingPrimary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clrLambLinkingAlt)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.pnlGeneral.ClientArea.ResumeLayout(false);
            this.pnlGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddBreed)).EndInit();
            this.pnlPages.ClientArea.ResumeLayout(false);
            this.pnlPages.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddHerd)).EndInit();
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.pnlRight.ClientArea.ResumeLayout(false);
            this.pnlRight.ResumeLayout(false);
            this.pnlDeath.ClientArea.ResumeLayout(false);
            this.pnlDeath.ResumeLayout(false);
            this.pnlBirth.ClientArea.ResumeLayout(false);
            this.pnlBirth.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddRecordType)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraPanel pnlLeft;
        private Infragistics.Win.Misc.UltraPanel pnlGeneral;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddHerd;
        private Infragistics.Win.Misc.UltraPanel pnlPages;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkNotes;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        /// <summary>
        /// ddSheepType is the control that holds focus when the dialog opens.
        /// </summary>
        private RalveLia.Sheep.SheepTypeItems.SheepTypeDropDown ddSheepType;
        private Infragistics.Win.Misc.UltraLabel lblSheepType;
        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel pnlRight;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader6;
        private Infragistics.Win.Misc.UltraLabel lblCentre;
        private RalveLia.Contacts.LocationItems.LocationPrompt lblFarm;
        private RalveLia.Contacts.LocationItems.LocationDropDown ddFarm;
        private RalveLia.Common.Sheep.FlockItems.FlockDropDown ddFlock;
        private Infragistics.Win.Misc.UltraLabel lblFlock;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddBreed;
        private Infragistics.Win.Misc.UltraPanel pnlBirth;
        /// <summary>
        /// ddRecordType holds its value as an int, filled from BirthType pairs in the constructor.
        /// </summary>
        private ValraLin.Controls.DropDowns.IntDropDown ddRecordType;
        private Infragistics.Win.Misc.UltraLabel lblRecordType;
        private Infragistics.Win.Misc.UltraPanel pnlDeath;
        private RalveLia.Contacts.LocationItems.LocationPrompt lblMovedTo;
        private RalveLia.Contacts.LocationItems.LocationDropDown ddMovedTo;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private RalveLia.Contacts.PersonItems.PersonDropDown ddHaulier;
        private RalveLia.Contacts.PersonItems.HaulierPrompt lblHaulier;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
        protected Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkTruTestDataLink;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        /// <summary>
        /// haulierPrompt2 and haulierPrompt1 carry the Lamb Columns and Alt Colour captions. Unlike
        /// lblHaulier, neither is bound to a person drop-down.
        /// </summary>
        private RalveLia.Contacts.PersonItems.HaulierPrompt haulierPrompt2;
        private RalveLia.Contacts.PersonItems.HaulierPrompt haulierPrompt1;
        /// <summary>
        /// locationPrompt1 and locationPrompt2 carry the Primary Colour and Flock Mark captions.
        /// Neither has a LocationDropDown set.
        /// </summary>
        private RalveLia.Contacts.LocationItems.LocationPrompt locationPrompt1;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader5;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private ValraLin.Controls.NumberEditors.PaddedEditor numLambLinkingColumns;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker clrLambLinkingPrimary;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker clrLambLinkingAlt;
        private ValraLin.Controls.DropDowns.MemoryDropDown ddLambLinkingFlockMark;
        private RalveLia.Contacts.LocationItems.LocationPrompt locationPrompt2;

        #endregion // Designer
    }
}
