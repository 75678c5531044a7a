/*
 * Shows the sale settings in one dialog. The constructor fills each editor from the cattle
 * settings and the business details. Save copies the editors back and writes the two stores one
 * after the other. Seven of the loaded values are also kept in get-only Original properties, so a
 * caller can compare them with the settings after the dialog closes. The max-age check box
 * controls whether its months editor is visible, and most editors pass KeyUp to the base form's
 * navigation. InitializeComponent builds two columns of top-docked sections with a one-pixel
 * divider between them.
 */
using System;
using System.Windows.Forms;
using RalveLia.Contacts;
using RalveLia.Contacts.LocationItems;
using RalveLia.Contacts.PersonItems;
using RalveLia.Data.Contacts.Enums;
using ValraLin.Data.Enums;
using ValraLin.Controls.Editors;
using ValraLin.Controls.NumberEditors;

namespace RalveLia.Cattle.SaleItems
{
    #region frmAddSaleSettings
    /// <summary>
    /// Sale settings dialog. The constructor loads the values into the controls, and they are only
    /// written back when Save runs.
    /// </summary>
    public class frmAddSaleSettings : ValraLin.Forms.EditForm
    {
        #region Private Fields
        /// <summary>
        /// InitializeComponent here does not create this container, so it can stay null, which is
        /// why Dispose checks it before use.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraLabel lblDateOfBirth;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPageNotes;
        private Infragistics.Win.Misc.UltraPanel panel2;
        private RalveLia.Contacts.LocationItems.LocationDropDown ddMovedTo;
        private RalveLia.Contacts.PersonItems.PersonDropDown ddHaulier;
        /// <summary>
        /// Holds the Farm setting, and the designer limits it to Site locations.
        /// </summary>
        private RalveLia.Contacts.LocationItems.LocationDropDown ddMovedFrom;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
        private ValraLin.Controls.NumberEditors.PaddedEditor numCalvesAtFoot;
        private Infragistics.Win.Misc.UltraLabel ultraLabel22;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private Infragistics.Win.Misc.UltraPanel ultraPanel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private ValraLin.Controls.Editors.YesNoRadio optManagementGroupRemove;
        private Infragistics.Win.Misc.UltraLabel lblManagementGroupRemove;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader4;
        private Infragistics.Win.Misc.UltraPanel ultraPanel5;
        private ValraLin.Controls.Editors.YesNoRadio radWeightPredictionRecent;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private ValraLin.Controls.Editors.YesNoRadio optManagementPenRemove;
        private Infragistics.Win.Misc.UltraLabel lblManagementPenRemove;
        private Infragistics.Win.Misc.UltraPanel pnlContent;
        private Infragistics.Win.Misc.UltraLabel lblCentre;
        private Infragistics.Win.Misc.UltraPanel ultraPanel7;
        private Infragistics.Win.Misc.UltraPanel ultraPanel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkValidationMaxAge;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader10;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkValidationOnFarmNinety;
        /// <summary>
        /// Hidden until chkValidationMaxAge is ticked, but its value is still loaded and saved
        /// while hidden.
        /// </summary>
        private ValraLin.Controls.NumberEditors.PaddedEditor numValidationMaxAge;
        /// <summary>
        /// Shows the text Farm: and is linked to ddMovedFrom, while lblMovedFrom shows Mart: and is
        /// linked to ddMovedTo.
        /// </summary>
        private RalveLia.Contacts.LocationItems.LocationPrompt lblMovedTo;
        private RalveLia.Contacts.LocationItems.LocationPrompt lblMovedFrom;
        private RalveLia.Contacts.PersonItems.HaulierPrompt lblHaulier;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader6;
        private Infragistics.Win.Misc.UltraPanel ultraPanel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAutoSaleBatch;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAutoAnimalBatch;
        #endregion Private Fields

        #region Constructors
        public frmAddSaleSettings()
        {
            // This must run first because every control field is null until InitializeComponent
            // creates it, so the assignments below would throw a null reference.
            InitializeComponent();
            SetHeader("Add Sale");

            // Each chained assignment puts the stored setting into both the dropdown and a
            // get-only Original property. The Original value therefore keeps what was stored when
            // the dialog opened, even after the user edits and saves.
            ddMovedFrom.LocationId = OriginalMovedFrom = RalveLia.Data.Settings.Cattle.Farm;
            ddMovedTo.LocationId = OriginalMovedTo = RalveLia.Data.Settings.Cattle.Mart;
            // The designer filters this dropdown to hauliers, so ContactId is expected to be a
            // haulier's id.
            ddHaulier.ContactId = OriginalHaulier = RalveLia.Data.Settings.Cattle.Haulier;

            // Calves-at-foot months are kept in the business details rather than the cattle
            // settings, so they are loaded and saved separately from everything else here.
            numCalvesAtFoot.Value = Convert.ToDecimal(Data.Globals.BusinessDetails.Cattle.CalvesAtFootMonths);

            // True is shown as Recent and false as Life.
            radWeightPredictionRecent.Value = Data.Settings.Cattle.SaleWeightPredictionRecent;

            // The removal choices get Original copies so a caller can see whether the group or pen
            // setting was switched.
            optManagementGroupRemove.Value = OriginalManagementGroupRemove = Data.Settings.Cattle.SaleMGroupRemove;
            optManagementPenRemove.Value = OriginalManagementPenRemove = Data.Settings.Cattle.SaleMPenRemove;

            // Assigning Checked here raises the CheckedChanged handler, so a stored false leaves
            // the months editor hidden and a stored true shows it.
            chkValidationMaxAge.Checked = Data.Settings.Cattle.SaleValidation.ValidateMaxAge;
            // The designer limits this editor to whole months from 1 to 999.
            numValidationMaxAge.Value = Data.Settings.Cattle.SaleValidation.MaxAgeMonths;
            chkValidationOnFarmNinety.Checked = Data.Settings.Cattle.SaleValidation.ValidateOnFarmNinety;

            // Only the two locations, the haulier, the two removal choices and these two check
            // boxes get Original copies. Calves at foot, weight prediction, validation and the
            // notes page have none.
            chkAutoAnimalBatch.Checked = OriginalAutoAnimalBatch = Data.Settings.Cattle.AutoBatch.SaleAnimalBatch;
            chkAutoSaleBatch.Checked = OriginalAutoSaleBatch = Data.Settings.Cattle.AutoBatch.SaleSaleBatch;

            chkPageNotes.Checked = Data.Settings.Cattle.WizardPage.SaleNotes;
        }
        #endregion Constructors

        #region Properties
        /// <summary>
        /// The Original properties are only set in the constructor. A caller can compare them with
        /// the settings after the dialog closes to see what changed.
        /// </summary>
        public int OriginalMovedFrom { get; }

        public int OriginalMovedTo { get; }

        public int OriginalHaulier { get; }

        public bool OriginalAutoAnimalBatch { get; }

        public bool OriginalAutoSaleBatch { get; }

        public bool OriginalManagementGroupRemove { get; }

        public bool OriginalManagementPenRemove { get; }
        #endregion Properties

        #region Methods
        /// <summary>
        /// Copies every control back into its setting, then writes the cattle settings and the
        /// business details in two separate saves.
        /// </summary>
        protected override void Save()
        {
            Status = "Saving Settings";

            // Every assignment from here to the Save call changes the in-memory settings before
            // anything is written. If the Save call throws, these properties already hold the
            // edited values.
            Data.Settings.Cattle.Farm = ddMovedFrom.LocationId;
            Data.Settings.Cattle.Mart = ddMovedTo.LocationId;
            Data.Settings.Cattle.Haulier = ddHaulier.ContactId;

            Data.Settings.Cattle.SaleWeightPredictionRecent = radWeightPredictionRecent.Value;

            Data.Settings.Cattle.SaleMGroupRemove = optManagementGroupRemove.Value;
            Data.Settings.Cattle.SaleMPenRemove = optManagementPenRemove.Value;

            Data.Settings.Cattle.SaleValidation.ValidateMaxAge = chkValidationMaxAge.Checked;
            // This is written even when the max-age check is off, so the hidden editor's last
            // value comes back the next time the dialog opens.
            Data.Settings.Cattle.SaleValidation.MaxAgeMonths = numValidationMaxAge.AsInteger;
            Data.Settings.Cattle.SaleValidation.ValidateOnFarmNinety = chkValidationOnFarmNinety.Checked;

            Data.Settings.Cattle.AutoBatch.SaleAnimalBatch = chkAutoAnimalBatch.Checked;
            Data.Settings.Cattle.AutoBatch.SaleSaleBatch = chkAutoSaleBatch.Checked;

            Data.Settings.Cattle.WizardPage.SaleNotes = chkPageNotes.Checked;

            // If this save throws, the calves-at-foot value below is neither assigned nor saved.
            Data.Settings.Cattle.Save();

            // The editor allows no decimal places, so this is always a whole number of months.
            Data.Globals.BusinessDetails.Cattle.CalvesAtFootMonths = numCalvesAtFoot.AsInteger;
            // This second write runs only after the cattle settings save has returned. Its failure
            // leaves the cattle settings already saved.
            Data.Globals.BusinessDetails.SaveCattle();
        }

        /// <summary>
        /// Wired to chkValidationMaxAge.CheckedChanged in InitializeComponent, so it runs on every
        /// change, whether it comes from code or from a click.
        /// </summary>
        private void chkValidationMaxAge_CheckedChanged(object sender, EventArgs e)
        {
            // The designer starts this editor hidden, so it only shows while the age check is
            // ticked. Setting Checked to true in the constructor raises this handler, which is how
            // a stored true makes the editor visible when the dialog opens.
            numValidationMaxAge.Visible = chkValidationMaxAge.Checked;
        }

        /// <summary>
        /// Shared KeyUp handler for the editors that passes the key on to the base form's
        /// navigation.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

        #region Dispose
        /// <summary>
        /// Managed components are released only when disposing is true, and base.Dispose runs in
        /// both cases so the base form can release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion Dispose

        #region Designer generated code

        #region InitializeComponent
        /// <summary>
        /// Top-docked children stack in reverse order of adding. In ultraPanel3 the last one added,
        /// dialogSectionHeader3, sits at y 0 with panel2 below it at 24, so moving a section means
        /// moving its Add call. Across the content panel, the left column is 352 pixels, the
        /// left-docked lblCentre divider is 1 and the filling right column is 351, which adds up to
        /// the 704-pixel width of pnlContent. SetChildIndex puts pnlContent in front of pnlButtons.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Warning, "Management Pen Removal", Infragistics.Win.DefaultableBoolean.Default);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddSaleSettings));
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Warning, "Management Group Removal", Infragistics.Win.DefaultableBoolean.Default);
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.lblDateOfBirth = new Infragistics.Win.Misc.UltraLabel();
            this.chkPageNotes = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.panel2 = new Infragistics.Win.Misc.UltraPanel();
            this.lblMovedTo = new RalveLia.Contacts.LocationItems.LocationPrompt();
            this.ddMovedTo = new RalveLia.Contacts.LocationItems.LocationDropDown();
            this.lblMovedFrom = new RalveLia.Contacts.LocationItems.LocationPrompt();
            this.ddMovedFrom = new RalveLia.Contacts.LocationItems.LocationDropDown();
            this.lblHaulier = new RalveLia.Contacts.PersonItems.HaulierPrompt();
            this.ddHaulier = new RalveLia.Contacts.PersonItems.PersonDropDown();
            this.lblCentre = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.numCalvesAtFoot = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.optManagementPenRemove = new ValraLin.Controls.Editors.YesNoRadio();
            this.lblManagementPenRemove = new Infragistics.Win.Misc.UltraLabel();
            this.optManagementGroupRemove = new ValraLin.Controls.Editors.YesNoRadio();
            this.lblManagementGroupRemove = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader4 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel5 = new Infragistics.Win.Misc.UltraPanel();
            this.radWeightPredictionRecent = new ValraLin.Controls.Editors.YesNoRadio();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader5 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlContent = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel7 = new Infragistics.Win.Misc.UltraPanel();
            this.dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraPanel6 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.chkAutoSaleBatch = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkAutoAnimalBatch = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraPanel8 = new Infragistics.Win.Misc.UltraPanel();
            this.numValidationMaxAge = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.chkValidationOnFarmNinety = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkValidationMaxAge = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.dialogSectionHeader10 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlButtons.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPageNotes)).BeginInit();
            this.panel2.ClientArea.SuspendLayout();
            this.panel2.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            this.ultraPanel4.ClientArea.SuspendLayout();
            this.ultraPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.optManagementPenRemove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optManagementGroupRemove)).BeginInit();
            this.ultraPanel5.ClientArea.SuspendLayout();
            this.ultraPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radWeightPredictionRecent)).BeginInit();
            this.pnlContent.ClientArea.SuspendLayout();
            this.pnlContent.SuspendLayout();
            this.ultraPanel7.ClientArea.SuspendLayout();
            this.ultraPanel7.SuspendLayout();
            this.ultraPanel6.ClientArea.SuspendLayout();
            this.ultraPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoSaleBatch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoAnimalBatch)).BeginInit();
            this.ultraPanel8.ClientArea.SuspendLayout();
            this.ultraPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkValidationOnFarmNinety)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkValidationMaxAge)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = new System.Drawing.Point(0, 423);
            this.pnlButtons.Size = new System.Drawing.Size(704, 48);
            this.pnlButtons.StyleSetName = "Configuration";
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.lblDateOfBirth);
            this.ultraPanel1.ClientArea.Controls.Add(this.chkPageNotes);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 200);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(351, 40);
            this.ultraPanel1.TabIndex = 2;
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
            // panel2
            // 
            // 
            // panel2.ClientArea
            // 
            this.panel2.ClientArea.Controls.Add(this.lblMovedTo);
            this.panel2.ClientArea.Controls.Add(this.lblMovedFrom);
            this.panel2.ClientArea.Controls.Add(this.lblHaulier);
            this.panel2.ClientArea.Controls.Add(this.ddMovedFrom);
            this.panel2.ClientArea.Controls.Add(this.ddHaulier);
            this.panel2.ClientArea.Controls.Add(this.ddMovedTo);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 24);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(352, 88);
            this.panel2.TabIndex = 1;
            this.panel2.TabStop = false;
            // 
            // lblMovedTo
            // 
            this.lblMovedTo.Location = new System.Drawing.Point(8, 8);
            this.lblMovedTo.LocationDropDown = this.ddMovedFrom;
            this.lblMovedTo.Name = "lblMovedTo";
            this.lblMovedTo.Size = new System.Drawing.Size(112, 23);
            this.lblMovedTo.StyleSetName = "OptionalLabel";
            this.lblMovedTo.TabIndex = 674;
            this.lblMovedTo.Text = "Farm:";
            // 
            // ddMovedTo
            // 
            this.ddMovedTo.Location = new System.Drawing.Point(128, 32);
            this.ddMovedTo.Name = "ddMovedTo";
            this.ddMovedTo.Size = new System.Drawing.Size(216, 23);
            this.ddMovedTo.TabIndex = 2;
            this.ddMovedTo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblMovedFrom
            // 
            this.lblMovedFrom.Location = new System.Drawing.Point(8, 32);
            this.lblMovedFrom.LocationDropDown = this.ddMovedTo;
            this.lblMovedFrom.Name = "lblMovedFrom";
            this.lblMovedFrom.Size = new System.Drawing.Size(112, 23);
            this.lblMovedFrom.StyleSetName = "OptionalLabel";
            this.lblMovedFrom.TabIndex = 673;
            this.lblMovedFrom.Text = "Mart:";
            // 
            // ddMovedFrom
            // 
            this.ddMovedFrom.FilterCategory = RalveLia.Data.Contacts.Enums.LocationFilterCategory.Site;
            this.ddMovedFrom.Location = new System.Drawing.Point(128, 8);
            this.ddMovedFrom.Name = "ddMovedFrom";
            this.ddMovedFrom.Size = new System.Drawing.Size(216, 23);
            this.ddMovedFrom.TabIndex = 1;
            this.ddMovedFrom.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblHaulier
            // 
            this.lblHaulier.Location = new System.Drawing.Point(8, 56);
            this.lblHaulier.Name = "lblHaulier";
            this.lblHaulier.PersonDropDown = this.ddHaulier;
            this.lblHaulier.Size = new System.Drawing.Size(112, 23);
            this.lblHaulier.StyleSetName = "OptionalLabel";
            this.lblHaulier.TabIndex = 672;
            this.lblHaulier.Text = "Haulier:";
            // 
            // ddHaulier
            // 
            this.ddHaulier.Location = new System.Drawing.Point(128, 56);
            this.ddHaulier.Name = "ddHaulier";
            this.ddHaulier.PersonFilter = RalveLia.Contacts.PersonItems.PersonDropDown.PersonFilterEnum.Hauliers;
            this.ddHaulier.Size = new System.Drawing.Size(216, 23);
            this.ddHaulier.TabIndex = 3;
            this.ddHaulier.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblCentre
            // 
            this.lblCentre.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblCentre.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblCentre.Location = new System.Drawing.Point(352, 0);
            this.lblCentre.Name = "lblCentre";
            this.lblCentre.Size = new System.Drawing.Size(1, 376);
            this.lblCentre.StyleSetName = "CustomControlDivider";
            this.lblCentre.TabIndex = 680;
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 112);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(352, 24);
            this.dialogSectionHeader1.TabIndex = 671;
            this.dialogSectionHeader1.Title = "Sale settings";
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 88);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(351, 24);
            this.dialogSectionHeader2.TabIndex = 672;
            this.dialogSectionHeader2.Title = "Auto Batch";
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(352, 24);
            this.dialogSectionHeader3.TabIndex = 678;
            this.dialogSectionHeader3.Title = "Movement settings";
            // 
            // ultraPanel2
            // 
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.numCalvesAtFoot);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel22);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 136);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(352, 40);
            this.ultraPanel2.TabIndex = 2;
            this.ultraPanel2.TabStop = false;
            // 
            // numCalvesAtFoot
            // 
            this.numCalvesAtFoot.DecimalLength = 0;
            this.numCalvesAtFoot.Location = new System.Drawing.Point(128, 8);
            this.numCalvesAtFoot.Name = "numCalvesAtFoot";
            this.numCalvesAtFoot.RightText = "month";
            this.numCalvesAtFoot.Size = new System.Drawing.Size(184, 23);
            this.numCalvesAtFoot.TabIndex = 1;
            this.numCalvesAtFoot.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel22
            // 
            this.ultraLabel22.Location = new System.Drawing.Point(0, 8);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel22.StyleSetName = "OptionalLabel";
            this.ultraLabel22.TabIndex = 620;
            this.ultraLabel22.Text = "Max Calf Age:";
            // 
            // ultraPanel3
            // 
            // 
            // ultraPanel3.ClientArea
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraPanel4);
            this.ultraPanel3.ClientArea.Controls.Add(this.dialogSectionHeader4);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraPanel5);
            this.ultraPanel3.ClientArea.Controls.Add(this.dialogSectionHeader5);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraPanel2);
            this.ultraPanel3.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.ultraPanel3.ClientArea.Controls.Add(this.panel2);
            this.ultraPanel3.ClientArea.Controls.Add(this.dialogSectionHeader3);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(352, 376);
            this.ultraPanel3.TabIndex = 1;
            this.ultraPanel3.TabStop = false;
            // 
            // ultraPanel4
            // 
            // 
            // ultraPanel4.ClientArea
            // 
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel4);
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraLabel6);
            this.ultraPanel4.ClientArea.Controls.Add(this.optManagementPenRemove);
            this.ultraPanel4.ClientArea.Controls.Add(this.lblManagementPenRemove);
            this.ultraPanel4.ClientArea.Controls.Add(this.optManagementGroupRemove);
            this.ultraPanel4.ClientArea.Controls.Add(this.lblManagementGroupRemove);
            this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel4.Location = new System.Drawing.Point(0, 264);
            this.ultraPanel4.Name = "ultraPanel4";
            this.ultraPanel4.Size = new System.Drawing.Size(352, 64);
            this.ultraPanel4.TabIndex = 3;
            this.ultraPanel4.TabStop = false;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(320, 32);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(23, 23);
            this.ultraLabel4.StyleSetName = "InfoToolTip";
            this.ultraLabel4.TabIndex = 652;
            ultraToolTipInfo3.ToolTipImage = Infragistics.Win.ToolTipImage.Warning;
            ultraToolTipInfo3.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo3.ToolTipTextFormatted");
            ultraToolTipInfo3.ToolTipTitle = "Management Pen Removal";
            InfoToolTipManager.SetUltraToolTip(this.ultraLabel4, ultraToolTipInfo3);
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(320, 8);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(23, 23);
            this.ultraLabel6.StyleSetName = "InfoToolTip";
            this.ultraLabel6.TabIndex = 652;
            ultraToolTipInfo4.ToolTipImage = Infragistics.Win.ToolTipImage.Warning;
            ultraToolTipInfo4.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo4.ToolTipTextFormatted");
            ultraToolTipInfo4.ToolTipTitle = "Management Group Removal";
            InfoToolTipManager.SetUltraToolTip(this.ultraLabel6, ultraToolTipInfo4);
            // 
            // optManagementPenRemove
            // 
            this.optManagementPenRemove.Location = new System.Drawing.Point(128, 32);
            this.optManagementPenRemove.Name = "optManagementPenRemove";
            this.optManagementPenRemove.Size = new System.Drawing.Size(96, 24);
            this.optManagementPenRemove.TabIndex = 2;
            this.optManagementPenRemove.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblManagementPenRemove
            // 
            this.lblManagementPenRemove.Location = new System.Drawing.Point(8, 32);
            this.lblManagementPenRemove.Name = "lblManagementPenRemove";
            this.lblManagementPenRemove.Size = new System.Drawing.Size(112, 23);
            this.lblManagementPenRemove.StyleSetName = "OptionalLabel";
            this.lblManagementPenRemove.TabIndex = 592;
            this.lblManagementPenRemove.Text = "MPen:";
            // 
            // optManagementGroupRemove
            // 
            this.optManagementGroupRemove.Location = new System.Drawing.Point(128, 8);
            this.optManagementGroupRemove.Name = "optManagementGroupRemove";
            this.optManagementGroupRemove.Size = new System.Drawing.Size(96, 24);
            this.optManagementGroupRemove.TabIndex = 1;
            this.optManagementGroupRemove.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // lblManagementGroupRemove
            // 
            this.lblManagementGroupRemove.Location = new System.Drawing.Point(8, 8);
            this.lblManagementGroupRemove.Name = "lblManagementGroupRemove";
            this.lblManagementGroupRemove.Size = new System.Drawing.Size(112, 23);
            this.lblManagementGroupRemove.StyleSetName = "OptionalLabel";
            this.lblManagementGroupRemove.TabIndex = 592;
            this.lblManagementGroupRemove.Text = "MGroup:";
            // 
            // dialogSectionHeader4
            // 
            this.dialogSectionHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader4.Location = new System.Drawing.Point(0, 240);
            this.dialogSectionHeader4.Name = "dialogSectionHeader4";
            this.dialogSectionHeader4.Size = new System.Drawing.Size(352, 24);
            this.dialogSectionHeader4.TabIndex = 680;
            this.dialogSectionHeader4.Title = "Automatic Management Group/Pen Removal";
            // 
            // ultraPanel5
            // 
            // 
            // ultraPanel5.ClientArea
            // 
            this.ultraPanel5.ClientArea.Controls.Add(this.radWeightPredictionRecent);
            this.ultraPanel5.ClientArea.Controls.Add(this.ultraLabel3);
            this.ultraPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel5.Location = new System.Drawing.Point(0, 200);
            this.ultraPanel5.Name = "ultraPanel5";
            this.ultraPanel5.Size = new System.Drawing.Size(352, 40);
            this.ultraPanel5.TabIndex = 681;
            this.ultraPanel5.TabStop = false;
            // 
            // radWeightPredictionRecent
            // 
            this.radWeightPredictionRecent.Location = new System.Drawing.Point(128, 8);
            this.radWeightPredictionRecent.Name = "radWeightPredictionRecent";
            this.radWeightPredictionRecent.Size = new System.Drawing.Size(144, 24);
            this.radWeightPredictionRecent.TabIndex = 1;
            this.radWeightPredictionRecent.TextFalse = "Life";
            this.radWeightPredictionRecent.TextTrue = "Recent";
            this.radWeightPredictionRecent.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel3.StyleSetName = "OptionalLabel";
            this.ultraLabel3.TabIndex = 592;
            this.ultraLabel3.Text = "DLWG:";
            // 
            // dialogSectionHeader5
            // 
            this.dialogSectionHeader5.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader5.Location = new System.Drawing.Point(0, 176);
            this.dialogSectionHeader5.Name = "dialogSectionHeader5";
            this.dialogSectionHeader5.Size = new System.Drawing.Size(352, 24);
            this.dialogSectionHeader5.TabIndex = 682;
            this.dialogSectionHeader5.Title = "Weight Prediction";
            // 
            // pnlContent
            // 
            // 
            // pnlContent.ClientArea
            // 
            this.pnlContent.ClientArea.Controls.Add(this.ultraPanel7);
            this.pnlContent.ClientArea.Controls.Add(this.lblCentre);
            this.pnlContent.ClientArea.Controls.Add(this.ultraPanel3);
            this.pnlContent.Location = new System.Drawing.Point(0, 48);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Size = new System.Drawing.Size(704, 376);
            this.pnlContent.TabIndex = 680;
            // 
            // ultraPanel7
            // 
            // 
            // ultraPanel7.ClientArea
            // 
            this.ultraPanel7.ClientArea.Controls.Add(this.ultraPanel1);
            this.ultraPanel7.ClientArea.Controls.Add(this.dialogSectionHeader6);
            this.ultraPanel7.ClientArea.Controls.Add(this.ultraPanel6);
            this.ultraPanel7.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.ultraPanel7.ClientArea.Controls.Add(this.ultraPanel8);
            this.ultraPanel7.ClientArea.Controls.Add(this.dialogSectionHeader10);
            this.ultraPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel7.Location = new System.Drawing.Point(353, 0);
            this.ultraPanel7.Name = "ultraPanel7";
            this.ultraPanel7.Size = new System.Drawing.Size(351, 376);
            this.ultraPanel7.TabIndex = 2;
            this.ultraPanel7.TabStop = false;
            // 
            // dialogSectionHeader6
            // 
            this.dialogSectionHeader6.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader6.Location = new System.Drawing.Point(0, 176);
            this.dialogSectionHeader6.Name = "dialogSectionHeader6";
            this.dialogSectionHeader6.Size = new System.Drawing.Size(351, 24);
            this.dialogSectionHeader6.TabIndex = 680;
            this.dialogSectionHeader6.Title = "Wizard pages";
            // 
            // ultraPanel6
            // 
            // 
            // ultraPanel6.ClientArea
            // 
            this.ultraPanel6.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel6.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanel6.ClientArea.Controls.Add(this.chkAutoSaleBatch);
            this.ultraPanel6.ClientArea.Controls.Add(this.chkAutoAnimalBatch);
            this.ultraPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel6.Location = new System.Drawing.Point(0, 112);
            this.ultraPanel6.Name = "ultraPanel6";
            this.ultraPanel6.Size = new System.Drawing.Size(351, 64);
            this.ultraPanel6.TabIndex = 679;
            this.ultraPanel6.TabStop = false;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 592;
            this.ultraLabel1.Text = "Sale Batch:";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel2.StyleSetName = "OptionalLabel";
            this.ultraLabel2.TabIndex = 592;
            this.ultraLabel2.Text = "Animal Batch:";
            // 
            // chkAutoSaleBatch
            // 
            this.chkAutoSaleBatch.Location = new System.Drawing.Point(128, 32);
            this.chkAutoSaleBatch.Name = "chkAutoSaleBatch";
            this.chkAutoSaleBatch.Size = new System.Drawing.Size(16, 23);
            this.chkAutoSaleBatch.TabIndex = 3;
            // 
            // chkAutoAnimalBatch
            // 
            this.chkAutoAnimalBatch.Location = new System.Drawing.Point(128, 8);
            this.chkAutoAnimalBatch.Name = "chkAutoAnimalBatch";
            this.chkAutoAnimalBatch.Size = new System.Drawing.Size(16, 23);
            this.chkAutoAnimalBatch.TabIndex = 1;
            // 
            // ultraPanel8
            // 
            // 
            // ultraPanel8.ClientArea
            // 
            this.ultraPanel8.ClientArea.Controls.Add(this.numValidationMaxAge);
            this.ultraPanel8.ClientArea.Controls.Add(this.ultraLabel7);
            this.ultraPanel8.ClientArea.Controls.Add(this.ultraLabel5);
            this.ultraPanel8.ClientArea.Controls.Add(this.chkValidationOnFarmNinety);
            this.ultraPanel8.ClientArea.Controls.Add(this.chkValidationMaxAge);
            this.ultraPanel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel8.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel8.Name = "ultraPanel8";
            this.ultraPanel8.Size = new System.Drawing.Size(351, 64);
            this.ultraPanel8.TabIndex = 1;
            this.ultraPanel8.TabStop = false;
            // 
            // numValidationMaxAge
            // 
            this.numValidationMaxAge.DecimalLength = 0;
            this.numValidationMaxAge.Location = new System.Drawing.Point(152, 8);
            this.numValidationMaxAge.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numValidationMaxAge.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numValidationMaxAge.Name = "numValidationMaxAge";
            this.numValidationMaxAge.RightText = "month";
            this.numValidationMaxAge.Size = new System.Drawing.Size(160, 23);
            this.numValidationMaxAge.TabIndex = 2;
            this.numValidationMaxAge.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numValidationMaxAge.Visible = false;
            this.numValidationMaxAge.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(0, 32);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(120, 23);
            this.ultraLabel7.StyleSetName = "OptionalLabel";
            this.ultraLabel7.TabIndex = 592;
            this.ultraLabel7.Text = "On Farm 90 Days:";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel5.StyleSetName = "OptionalLabel";
            this.ultraLabel5.TabIndex = 592;
            this.ultraLabel5.Text = "Maximum Age:";
            // 
            // chkValidationOnFarmNinety
            // 
            this.chkValidationOnFarmNinety.Location = new System.Drawing.Point(128, 32);
            this.chkValidationOnFarmNinety.Name = "chkValidationOnFarmNinety";
            this.chkValidationOnFarmNinety.Size = new System.Drawing.Size(16, 23);
            this.chkValidationOnFarmNinety.TabIndex = 3;
            this.chkValidationOnFarmNinety.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // chkValidationMaxAge
            // 
            this.chkValidationMaxAge.Location = new System.Drawing.Point(128, 8);
            this.chkValidationMaxAge.Name = "chkValidationMaxAge";
            this.chkValidationMaxAge.Size = new System.Drawing.Size(16, 23);
            this.chkValidationMaxAge.TabIndex = 1;
            this.chkValidationMaxAge.CheckedChanged += new System.EventHandler(this.chkValidationMaxAge_CheckedChanged);
            this.chkValidationMaxAge.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dialogSectionHeader10
            // 
            this.dialogSectionHeader10.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader10.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader10.Name = "dialogSectionHeader10";
            this.dialogSectionHeader10.Size = new System.Drawing.Size(351, 24);
            this.dialogSectionHeader10.TabIndex = 678;
            this.dialogSectionHeader10.Title = "Validation";
            // 
            // frmAddSaleSettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(704, 471);
            this.Controls.Add(this.pnlContent);
            this.Name = "frmAddSaleSettings";
            this.SaveText = "OK";
            this.Text = "Settings";
            this.Theme = ValraLin.Data.Enums.Theme.Default;
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlContent, 0);
            this.pnlButtons.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkPageNotes)).EndInit();
            this.panel2.ClientArea.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            this.ultraPanel4.ClientArea.ResumeLayout(false);
            this.ultraPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.optManagementPenRemove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optManagementGroupRemove)).EndInit();
            this.ultraPanel5.ClientArea.ResumeLayout(false);
            this.ultraPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radWeightPredictionRecent)).EndInit();
            this.pnlContent.ClientArea.ResumeLayout(false);
            this.pnlContent.ResumeLayout(false);
            this.ultraPanel7.ClientArea.ResumeLayout(false);
            this.ultraPanel7.ResumeLayout(false);
            this.ultraPanel6.ClientArea.ResumeLayout(false);
            this.ultraPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoSaleBatch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoAnimalBatch)).EndInit();
            this.ultraPanel8.ClientArea.ResumeLayout(false);
            this.ultraPanel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkValidationOnFarmNinety)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkValidationMaxAge)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion InitializeComponent
        #endregion Designer generated code
        #endregion Methods
    }
    #endregion frmAddSaleSettings
}
