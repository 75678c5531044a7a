/*
 * Edits the movement-on defaulting settings in a two-tab dialog. The "Defaults" tab holds the
 * defaulting choice and the animal defaults, and the "Usage" tab holds one check box per entry
 * method. The constructor copies the stored settings into the controls. OnLoad then applies the
 * defaulting choice, which raises optDefaulting_ValueChanged and shows or hides the animal
 * defaults panel. Save copies every control back onto the same settings object and saves the
 * cattle settings.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

using RalveLia.Data;
using RalveLia.Data.Common;
using ValraLin;
using ValraLin.Forms;
using RalveLia.Cattle.ManagementGroupItems;
using RalveLia.Common.Cattle.BreedItems;
using RalveLia.Cattle.ManagementPenItems;
using ValraLin.Controls.DropDowns;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Common.Enums;

#endregion

namespace RalveLia.Cattle.MovementItems.On
{
    /// <summary>The ui for <see cref="MovementOnDefaults"/>.</summary>
    public class frmMovementOnDefaults : EditForm
    {
        #region Designer

        /// <summary>
        /// Holds the designer-added components that Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Panel panel1;

        private UltraLabel infoDefaulting;
        /// <summary>
        /// Its items carry the data values 1, 2 and 3, which Save casts to int and
        /// optDefaulting_ValueChanged compares against Defaulting.NoDefaulting.
        /// </summary>
        private UltraOptionSet optDefaulting;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private UltraLabel ultraLabel5;

        /// <summary>
        /// Its visibility is the only thing the defaulting choice changes on this form.
        /// </summary>
        private Panel pnlAnimal;
        private ValraLin.Controls.DialogSectionHeader hdrDefault;
        private ManagementGroupDropDown ddManagementGroup;
        private UltraLabel ultraLabel3;
        private ValraLin.Controls.Buttons.FindButton btnFindDefaultBreed;
        private BreedDropDown ddBreed;
        private IntDropDown ddCattleStatus;
        private UltraLabel ultraLabel1;
        private UltraLabel ultraLabel2;
        private IntDropDown ddAssurance;
        private UltraLabel ultraLabel7;

        private UltraPanel pnlDefaults;
        private UltraLabel ultraLabel4;
        private ManagementPenDropDown ddManagementPen;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tbcTabs;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Panel panel2;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private UltraLabel ultraLabel8;
        private UltraCheckEditor chkUseCaseFile;
        private UltraCheckEditor chkUseCaseBarcodeReader;
        private UltraCheckEditor chkUseCaseEid;
        private UltraCheckEditor chkUseCaseKeyboard;
        private UltraLabel ultraLabel11;
        private UltraLabel ultraLabel9;
        private UltraLabel ultraLabel10;
        private UltraLabel ultraLabel6;
        private UltraCheckEditor chkUseCaseCts;
        private UltraLabel ultraLabel13;
        private UltraCheckEditor chkUseCasePortal;
        private UltraCheckEditor chkUseCaseBatch;
        private UltraLabel ultraLabel14;

        #endregion

        /// <summary>Create a new instance of the <see cref="frmMovementOnDefaults"/> class.</summary>
        public frmMovementOnDefaults()
        {
            // This must run first, because every control assigned below is created here.
            this.InitializeComponent();

            this.SetHeader("Defaults");

            // The lists are filled before the stored values are assigned below, so each value has
            // a matching item to select.
            this.ddCattleStatus.Populate(CattleStatus.ValuePairs());
            this.ddAssurance.Populate(LivestockAssurance.ValuePairs());

            // Every stored setting except Defaulting is loaded here. Defaulting is applied in
            // OnLoad.
            var settings = Data.Settings.Cattle.MovementOnDefaulting;

            this.ddCattleStatus.Value = settings.CattleStatus;
            this.ddBreed.BreedCode = settings.Breed;
            this.ddManagementGroup.GroupId = settings.ManagementGroup;
            this.ddManagementPen.PenId = settings.ManagementPen;
            this.ddAssurance.Value = settings.Assurance;
            this.chkUseCaseKeyboard.Checked = settings.UseCaseKeyboard;
            this.chkUseCaseBarcodeReader.Checked = settings.UseCaseBarcode;
            this.chkUseCaseBatch.Checked = settings.UseCaseBatch;
            this.chkUseCaseEid.Checked = settings.UseCaseEid;
            // UseCaseCsv is edited through the box labelled "CSV File".
            this.chkUseCaseFile.Checked = settings.UseCaseCsv;
            this.chkUseCaseCts.Checked = settings.UseCaseCts;
            this.chkUseCasePortal.Checked = settings.UseCasePortal;

            // The tab control and the option set get the same draw filter type.
            this.tbcTabs.DrawFilter = new ValraLin.Controls.DrawFilters.NoFocusRect();

            this.optDefaulting.DrawFilter = new ValraLin.Controls.DrawFilters.NoFocusRect();

            // Focus starts on the defaulting choice because it decides whether the animal defaults
            // panel is shown.
            this.ActiveControl = this.optDefaulting;
        }

        /// <summary>Handles saving of record data.</summary> 
        protected override void Save()
        {
            // Status is set before the settings are written.
            this.Status = "Saving";

            // Each control is written back onto the object read in the constructor, and the Save
            // call at the end then persists it.
            var settings = Data.Settings.Cattle.MovementOnDefaulting;

            // Values come from the option set items: 1 is On, 2 is Session Only and 3 is Off. With
            // no item selected, the setting is saved as 3 (Off).
            settings.Defaulting = this.optDefaulting.Value == null ? Defaulting.NoDefaulting : (int)this.optDefaulting.Value;
            // Status and assurance are saved as the Value of each IntDropDown, which the
            // constructor filled from CattleStatus.ValuePairs and LivestockAssurance.ValuePairs.
            settings.CattleStatus = this.ddCattleStatus.Value;
            settings.Breed = this.ddBreed.BreedCode;
            settings.ManagementGroup = this.ddManagementGroup.GroupId;
            settings.ManagementPen = this.ddManagementPen.PenId;
            settings.Assurance = this.ddAssurance.Value;
            settings.UseCaseKeyboard = this.chkUseCaseKeyboard.Checked;
            settings.UseCaseBarcode = this.chkUseCaseBarcodeReader.Checked;
            settings.UseCaseBatch = this.chkUseCaseBatch.Checked;
            settings.UseCaseEid = this.chkUseCaseEid.Checked;
            settings.UseCaseCsv = this.chkUseCaseFile.Checked;
            settings.UseCaseCts = this.chkUseCaseCts.Checked;
            settings.UseCasePortal = this.chkUseCasePortal.Checked;

            // This saves the whole cattle settings object, not only the movement-on defaulting
            // values changed above.
            Data.Settings.Cattle.Save();
        }

        /// <summary>Raises the <see cref="Control.Load"/> event.</summary>
        /// <param name="e">An <see cref="EventArgs"/> that contains the event data.</param>
        protected override void OnLoad(EventArgs e)
        {
            // The base Load handling runs before the stored defaulting choice is applied.
            base.OnLoad(e);

            // The designer checks "On" (1), so pnlAnimal starts visible. Assigning the stored
            // value here raises ValueChanged when it differs, and that hides the panel for 3.
            this.optDefaulting.Value = Data.Settings.Cattle.MovementOnDefaulting.Defaulting;
        }

        /// <summary>
        /// The designer wires this handler to optDefaulting.ValueChanged only after item 1 is
        /// checked, so it first runs from OnLoad or from a user choice.
        /// </summary>
        private void optDefaulting_ValueChanged(object sender, EventArgs e)
        {
            // Both On (1) and Session Only (2) show the animal defaults. Off (3) and no selection
            // hide them.
            var defaultingOn = this.optDefaulting.Value != null && (int)this.optDefaulting.Value != Defaulting.NoDefaulting;

            // This only hides the panel. Its controls keep their values, and Save writes them back
            // even when defaulting is Off.
            this.pnlAnimal.Visible = defaultingOn;
        }

        private void btnFindDefaultBreed_Click(object sender, EventArgs e)
        {
            // The button passes the search to the breed drop-down, and any breed found there is
            // saved through ddBreed.BreedCode.
            this.ddBreed.Find();
        }

        /// <summary>
        /// The designer wires the KeyUp event of every editor on both tabs to this handler, which
        /// passes the key to NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            // KeyUp from each editor goes to the inherited NavigateControl, with the sender and
            // key passed unchanged.
            this.NavigateControl(sender, e);
        }

        /// <summary>Clean up any resources being used.</summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer added no components to the container.
            if (disposing && (this.components != null))
            {
                // Disposing components releases what the designer put in the container. The
                // controls themselves are released by base.Dispose.
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Window Designer generated code

        /// <summary>
        /// Builds both tab pages and wires every KeyUp, Click and ValueChanged handler. The
        /// placeholder BreedCode set here is replaced in the constructor by the stored breed. The
        /// "Usage" page starts at -10000, -10000 and is moved into view by the tab control when its
        /// tab is selected.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Management Group", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Find breed", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Info, "Defaulting", Infragistics.Win.DefaultableBoolean.Default);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMovementOnDefaults));
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlDefaults = new Infragistics.Win.Misc.UltraPanel();
            this.pnlAnimal = new System.Windows.Forms.Panel();
            this.ddManagementPen = new RalveLia.Cattle.ManagementPenItems.ManagementPenDropDown();
            this.hdrDefault = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ddManagementGroup = new RalveLia.Cattle.ManagementGroupItems.ManagementGroupDropDown();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.btnFindDefaultBreed = new ValraLin.Controls.Buttons.FindButton();
            this.ddBreed = new RalveLia.Common.Cattle.BreedItems.BreedDropDown();
            this.ddCattleStatus = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ddAssurance = new ValraLin.Controls.DropDowns.IntDropDown();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.infoDefaulting = new Infragistics.Win.Misc.UltraLabel();
            this.optDefaulting = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.chkUseCaseBatch = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.chkUseCasePortal = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkUseCaseCts = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkUseCaseFile = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkUseCaseBarcodeReader = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkUseCaseEid = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkUseCaseKeyboard = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.tbcTabs = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.pnlButtons.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.pnlDefaults.ClientArea.SuspendLayout();
            this.pnlDefaults.SuspendLayout();
            this.pnlAnimal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddBreed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddCattleStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddAssurance)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.optDefaulting)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseCaseBatch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseCasePortal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseCaseCts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseCaseFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseCaseBarcodeReader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseCaseEid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseCaseKeyboard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).BeginInit();
            this.tbcTabs.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 351);
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "Configuration";
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.pnlDefaults);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 24);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(364, 277);
            // 
            // pnlDefaults.ClientArea
            // 
            this.pnlDefaults.ClientArea.Controls.Add(this.pnlAnimal);
            this.pnlDefaults.ClientArea.Controls.Add(this.panel1);
            this.pnlDefaults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDefaults.Location = new System.Drawing.Point(0, 0);
            this.pnlDefaults.Name = "pnlDefaults";
            this.pnlDefaults.Size = new System.Drawing.Size(364, 277);
            this.pnlDefaults.StyleSetName = "DialogPanel";
            this.pnlDefaults.TabIndex = 682;
            // 
            // pnlAnimal
            // 
            this.pnlAnimal.Controls.Add(this.ddManagementPen);
            this.pnlAnimal.Controls.Add(this.hdrDefault);
            this.pnlAnimal.Controls.Add(this.ultraLabel4);
            this.pnlAnimal.Controls.Add(this.ddManagementGroup);
            this.pnlAnimal.Controls.Add(this.ultraLabel3);
            this.pnlAnimal.Controls.Add(this.btnFindDefaultBreed);
            this.pnlAnimal.Controls.Add(this.ddBreed);
            this.pnlAnimal.Controls.Add(this.ddCattleStatus);
            this.pnlAnimal.Controls.Add(this.ultraLabel1);
            this.pnlAnimal.Controls.Add(this.ultraLabel2);
            this.pnlAnimal.Controls.Add(this.ddAssurance);
            this.pnlAnimal.Controls.Add(this.ultraLabel7);
            this.pnlAnimal.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAnimal.Location = new System.Drawing.Point(0, 64);
            this.pnlAnimal.Name = "pnlAnimal";
            this.pnlAnimal.Size = new System.Drawing.Size(364, 160);
            this.pnlAnimal.TabIndex = 2;
            // 
            // ddManagementPen
            // 
            this.ddManagementPen.Location = new System.Drawing.Point(128, 104);
            this.ddManagementPen.Name = "ddManagementPen";
            this.ddManagementPen.Size = new System.Drawing.Size(232, 23);
            this.ddManagementPen.TabIndex = 4;
            this.ddManagementPen.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // hdrDefault
            // 
            this.hdrDefault.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrDefault.Location = new System.Drawing.Point(0, 0);
            this.hdrDefault.Name = "hdrDefault";
            this.hdrDefault.Size = new System.Drawing.Size(364, 24);
            this.hdrDefault.TabIndex = 691;
            this.hdrDefault.Title = "Animal defaults";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel4.Location = new System.Drawing.Point(8, 104);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel4.StyleSetName = "OptionalLabel";
            this.ultraLabel4.TabIndex = 690;
            this.ultraLabel4.Text = "MPen:";
            // 
            // ddManagementGroup
            // 
            this.ddManagementGroup.Location = new System.Drawing.Point(128, 80);
            this.ddManagementGroup.Name = "ddManagementGroup";
            this.ddManagementGroup.Size = new System.Drawing.Size(232, 23);
            this.ddManagementGroup.TabIndex = 3;
            this.ddManagementGroup.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Cursor = System.Windows.Forms.Cursors.Help;
            this.ultraLabel3.Location = new System.Drawing.Point(8, 80);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 690;
            this.ultraLabel3.Text = "MGroup:";
            ultraToolTipInfo1.ToolTipText = "Management Group";
            ToolTipController.SetUltraToolTip(this.ultraLabel3, ultraToolTipInfo1);
            // 
            // btnFindDefaultBreed
            // 
            this.btnFindDefaultBreed.Location = new System.Drawing.Point(336, 56);
            this.btnFindDefaultBreed.Name = "btnFindDefaultBreed";
            this.btnFindDefaultBreed.Size = new System.Drawing.Size(23, 23);
            this.btnFindDefaultBreed.TabIndex = 646;
            ultraToolTipInfo2.ToolTipText = "Find breed";
            ToolTipController.SetUltraToolTip(this.btnFindDefaultBreed, ultraToolTipInfo2);
            this.btnFindDefaultBreed.Click += new System.EventHandler(this.btnFindDefaultBreed_Click);
            // 
            // ddBreed
            // 
            this.ddBreed.AutoSize = false;
            this.ddBreed.BreedCode = "breedDropDown1";
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ddBreed.DisplayLayout.Appearance = appearance7;
            this.ddBreed.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ddBreed.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance8.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.ddBreed.DisplayLayout.GroupByBox.Appearance = appearance8;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ddBreed.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.ddBreed.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance1.BackColor2 = System.Drawing.SystemColors.Control;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ddBreed.DisplayLayout.GroupByBox.PromptAppearance = appearance1;
            this.ddBreed.DisplayLayout.MaxColScrollRegions = 1;
            this.ddBreed.DisplayLayout.MaxRowScrollRegions = 1;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ddBreed.DisplayLayout.Override.ActiveCellAppearance = appearance11;
            appearance10.BackColor = System.Drawing.SystemColors.Highlight;
            appearance10.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ddBreed.DisplayLayout.Override.ActiveRowAppearance = appearance10;
            this.ddBreed.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ddBreed.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            this.ddBreed.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ddBreed.DisplayLayout.Override.CellAppearance = appearance9;
            this.ddBreed.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ddBreed.DisplayLayout.Override.CellPadding = 0;
            appearance2.BackColor = System.Drawing.SystemColors.Control;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ddBreed.DisplayLayout.Override.GroupByRowAppearance = appearance2;
            appearance3.TextHAlignAsString = "Left";
            this.ddBreed.DisplayLayout.Override.HeaderAppearance = appearance3;
            this.ddBreed.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ddBreed.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.BorderColor = System.Drawing.Color.Silver;
            this.ddBreed.DisplayLayout.Override.RowAppearance = appearance4;
            this.ddBreed.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ddBreed.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ddBreed.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ddBreed.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ddBreed.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ddBreed.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.ddBreed.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.ddBreed.Location = new System.Drawing.Point(128, 56);
            this.ddBreed.MaxLength = 5;
            this.ddBreed.Name = "ddBreed";
            this.ddBreed.Size = new System.Drawing.Size(200, 23);
            this.ddBreed.TabIndex = 2;
            this.ddBreed.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ddCattleStatus
            // 
            this.ddCattleStatus.AutoSize = false;
            this.ddCattleStatus.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.ddCattleStatus.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddCattleStatus.Location = new System.Drawing.Point(128, 32);
            this.ddCattleStatus.Name = "ddCattleStatus";
            this.ddCattleStatus.Size = new System.Drawing.Size(200, 23);
            this.ddCattleStatus.TabIndex = 1;
            this.ddCattleStatus.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(16, 32);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 639;
            this.ultraLabel1.Text = "Status:";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 637;
            this.ultraLabel2.Text = "Breed:";
            // 
            // ddAssurance
            // 
            this.ddAssurance.AutoSize = false;
            this.ddAssurance.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.ddAssurance.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ddAssurance.Location = new System.Drawing.Point(128, 128);
            this.ddAssurance.Name = "ddAssurance";
            this.ddAssurance.Size = new System.Drawing.Size(200, 23);
            this.ddAssurance.TabIndex = 5;
            this.ddAssurance.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(16, 128);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel7.StyleSetName = "OptionalLabel";
            this.ultraLabel7.TabIndex = 639;
            this.ultraLabel7.Text = "Assurance:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.infoDefaulting);
            this.panel1.Controls.Add(this.optDefaulting);
            this.panel1.Controls.Add(this.dialogSectionHeader1);
            this.panel1.Controls.Add(this.ultraLabel5);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(364, 64);
            this.panel1.TabIndex = 1;
            // 
            // infoDefaulting
            // 
            this.infoDefaulting.Location = new System.Drawing.Point(336, 32);
            this.infoDefaulting.Name = "infoDefaulting";
            this.infoDefaulting.Size = new System.Drawing.Size(24, 24);
            this.infoDefaulting.StyleSetName = "InfoToolTip";
            this.infoDefaulting.TabIndex = 693;
            ultraToolTipInfo3.ToolTipImage = Infragistics.Win.ToolTipImage.Info;
            ultraToolTipInfo3.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo3.ToolTipTextFormatted");
            ultraToolTipInfo3.ToolTipTitle = "Defaulting";
            InfoToolTipManager.SetUltraToolTip(this.infoDefaulting, ultraToolTipInfo3);
            // 
            // optDefaulting
            // 
            valueListItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem1.DataValue = 1;
            valueListItem1.DisplayText = "On";
            valueListItem2.DataValue = 2;
            valueListItem2.DisplayText = "Session Only";
            valueListItem3.DataValue = 3;
            valueListItem3.DisplayText = "Off";
            this.optDefaulting.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.optDefaulting.ItemSpacingVertical = 4;
            this.optDefaulting.Location = new System.Drawing.Point(128, 32);
            this.optDefaulting.Name = "optDefaulting";
            this.optDefaulting.Size = new System.Drawing.Size(200, 24);
            this.optDefaulting.TabIndex = 1;
            this.optDefaulting.ValueChanged += new System.EventHandler(this.optDefaulting_ValueChanged);
            this.optDefaulting.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(364, 24);
            this.dialogSectionHeader1.TabIndex = 691;
            this.dialogSectionHeader1.Title = "Defaults";
            this.dialogSectionHeader1.TopLine = false;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(16, 32);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel5.StyleSetName = "OptionalLabel";
            this.ultraLabel5.TabIndex = 639;
            this.ultraLabel5.Text = "Defaulting:";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.panel2);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(364, 277);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.chkUseCaseBatch);
            this.panel2.Controls.Add(this.ultraLabel14);
            this.panel2.Controls.Add(this.ultraLabel13);
            this.panel2.Controls.Add(this.ultraLabel6);
            this.panel2.Controls.Add(this.chkUseCasePortal);
            this.panel2.Controls.Add(this.chkUseCaseCts);
            this.panel2.Controls.Add(this.chkUseCaseFile);
            this.panel2.Controls.Add(this.chkUseCaseBarcodeReader);
            this.panel2.Controls.Add(this.chkUseCaseEid);
            this.panel2.Controls.Add(this.chkUseCaseKeyboard);
            this.panel2.Controls.Add(this.dialogSectionHeader3);
            this.panel2.Controls.Add(this.ultraLabel11);
            this.panel2.Controls.Add(this.ultraLabel9);
            this.panel2.Controls.Add(this.ultraLabel10);
            this.panel2.Controls.Add(this.ultraLabel8);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(364, 208);
            this.panel2.TabIndex = 2;
            // 
            // chkUseCaseBatch
            // 
            this.chkUseCaseBatch.Location = new System.Drawing.Point(128, 80);
            this.chkUseCaseBatch.Name = "chkUseCaseBatch";
            this.chkUseCaseBatch.Size = new System.Drawing.Size(16, 23);
            this.chkUseCaseBatch.TabIndex = 3;
            this.chkUseCaseBatch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel14
            // 
            this.ultraLabel14.Location = new System.Drawing.Point(0, 80);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel14.StyleSetName = "OptionalLabel";
            this.ultraLabel14.TabIndex = 697;
            this.ultraLabel14.Text = "Batch:";
            // 
            // ultraLabel13
            // 
            this.ultraLabel13.Location = new System.Drawing.Point(0, 176);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel13.StyleSetName = "OptionalLabel";
            this.ultraLabel13.TabIndex = 696;
            this.ultraLabel13.Text = "Portal:";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(0, 152);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel6.StyleSetName = "OptionalLabel";
            this.ultraLabel6.TabIndex = 696;
            this.ultraLabel6.Text = "CTS && ScotMoves:";
            // 
            // chkUseCasePortal
            // 
            this.chkUseCasePortal.Location = new System.Drawing.Point(128, 176);
            this.chkUseCasePortal.Name = "chkUseCasePortal";
            this.chkUseCasePortal.Size = new System.Drawing.Size(16, 23);
            this.chkUseCasePortal.TabIndex = 7;
            this.chkUseCasePortal.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkUseCaseCts
            // 
            this.chkUseCaseCts.Location = new System.Drawing.Point(128, 152);
            this.chkUseCaseCts.Name = "chkUseCaseCts";
            this.chkUseCaseCts.Size = new System.Drawing.Size(16, 23);
            this.chkUseCaseCts.TabIndex = 6;
            this.chkUseCaseCts.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkUseCaseFile
            // 
            this.chkUseCaseFile.Location = new System.Drawing.Point(128, 128);
            this.chkUseCaseFile.Name = "chkUseCaseFile";
            this.chkUseCaseFile.Size = new System.Drawing.Size(16, 23);
            this.chkUseCaseFile.TabIndex = 5;
            this.chkUseCaseFile.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkUseCaseBarcodeReader
            // 
            this.chkUseCaseBarcodeReader.Location = new System.Drawing.Point(128, 56);
            this.chkUseCaseBarcodeReader.Name = "chkUseCaseBarcodeReader";
            this.chkUseCaseBarcodeReader.Size = new System.Drawing.Size(16, 23);
            this.chkUseCaseBarcodeReader.TabIndex = 2;
            this.chkUseCaseBarcodeReader.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkUseCaseEid
            // 
            this.chkUseCaseEid.Location = new System.Drawing.Point(128, 104);
            this.chkUseCaseEid.Name = "chkUseCaseEid";
            this.chkUseCaseEid.Size = new System.Drawing.Size(16, 23);
            this.chkUseCaseEid.TabIndex = 4;
            this.chkUseCaseEid.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkUseCaseKeyboard
            // 
            this.chkUseCaseKeyboard.Location = new System.Drawing.Point(128, 32);
            this.chkUseCaseKeyboard.Name = "chkUseCaseKeyboard";
            this.chkUseCaseKeyboard.Size = new System.Drawing.Size(16, 23);
            this.chkUseCaseKeyboard.TabIndex = 1;
            this.chkUseCaseKeyboard.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(364, 24);
            this.dialogSectionHeader3.TabIndex = 691;
            this.dialogSectionHeader3.Title = "Uses";
            this.dialogSectionHeader3.TopLine = false;
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.Location = new System.Drawing.Point(0, 128);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel11.StyleSetName = "OptionalLabel";
            this.ultraLabel11.TabIndex = 639;
            this.ultraLabel11.Text = "CSV File:";
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Location = new System.Drawing.Point(0, 56);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel9.StyleSetName = "OptionalLabel";
            this.ultraLabel9.TabIndex = 639;
            this.ultraLabel9.Text = "Barcode Reader:";
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Location = new System.Drawing.Point(0, 104);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel10.StyleSetName = "OptionalLabel";
            this.ultraLabel10.TabIndex = 639;
            this.ultraLabel10.Text = "EID:";
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel8.StyleSetName = "OptionalLabel";
            this.ultraLabel8.TabIndex = 639;
            this.ultraLabel8.Text = "Keyboard:";
            // 
            // tbcTabs
            // 
            this.tbcTabs.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl1);
            this.tbcTabs.Controls.Add(this.ultraTabPageControl2);
            this.tbcTabs.Location = new System.Drawing.Point(0, 48);
            this.tbcTabs.Name = "tbcTabs";
            this.tbcTabs.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tbcTabs.Size = new System.Drawing.Size(368, 304);
            this.tbcTabs.StyleSetName = "Configuration";
            this.tbcTabs.TabIndex = 683;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Defaults";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Usage";
            this.tbcTabs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(364, 277);
            // 
            // frmMovementOnDefaults
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 399);
            this.Controls.Add(this.tbcTabs);
            this.Name = "frmMovementOnDefaults";
            this.Text = "Movement On";
            this.Theme = ValraLin.Data.Enums.Theme.Red;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.tbcTabs, 0);
            this.pnlButtons.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.pnlDefaults.ClientArea.ResumeLayout(false);
            this.pnlDefaults.ResumeLayout(false);
            this.pnlAnimal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddBreed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddCattleStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddAssurance)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.optDefaulting)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkUseCaseBatch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseCasePortal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseCaseCts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseCaseFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseCaseBarcodeReader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseCaseEid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseCaseKeyboard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcTabs)).EndInit();
            this.tbcTabs.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
