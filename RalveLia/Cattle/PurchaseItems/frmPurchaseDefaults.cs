/*
 * Edits the purchase defaulting settings on two tabs. The Defaults tab holds the mode selector and
 * the animal and purchase fields, and the Usage tab holds seven use-case check boxes. The
 * constructor fills the lookup lists and copies every stored field into its control except the
 * mode. OnLoad applies the mode, so that the ValueChanged handler can show or hide the animal and
 * purchase panels. Save copies each control back into the same settings object and persists it,
 * and every editor shares one KeyUp handler that hands navigation to the base form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using RalveLia.Cattle.ManagementGroupItems;
using RalveLia.Cattle.ManagementPenItems;
using RalveLia.Common.Cattle.BreedItems;
using RalveLia.Contacts.PersonItems;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Common;
using RalveLia.Data.Common.Enums;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolTip;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Controls.Buttons;
using ValraLin.Controls.DrawFilters;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.NumberEditors;
using ValraLin.Data.Enums;
using ValraLin.Forms;

namespace RalveLia.Cattle.PurchaseItems;

/// <summary>
/// Dialog that edits the purchase defaulting settings. It reads them into the controls when built
/// and writes them back in Save.
/// </summary>
public class frmPurchaseDefaults : EditForm
{
    private IContainer components;

    private Panel panel1;

    private UltraLabel infoDefaulting;

    /// <summary>
    /// Its three items carry the values 1 (On), 2 (Session Only) and 3 (Off), set in
    /// InitializeComponent. Save stores the selected value, and the ValueChanged handler compares
    /// it with Defaulting.NoDefaulting.
    /// </summary>
    private UltraOptionSet optDefaulting;

    private DialogSectionHeader dialogSectionHeader1;

    private UltraLabel ultraLabel5;

    /// <summary>
    /// Holds status, breed, group, pen and assurance. Its visibility follows the mode, but Save
    /// copies its editors whether it is shown or not.
    /// </summary>
    private Panel pnlAnimal;

    private DialogSectionHeader hdrDefault;

    private ManagementGroupDropDown ddManagementGroup;

    private UltraLabel ultraLabel3;

    private FindButton btnFindDefaultBreed;

    private BreedDropDown ddBreed;

    private IntDropDown ddCattleStatus;

    private UltraLabel ultraLabel1;

    private UltraLabel ultraLabel2;

    private IntDropDown ddAssurance;

    private UltraLabel ultraLabel7;

    /// <summary>
    /// Holds price and previous owner, and is shown or hidden together with pnlAnimal.
    /// </summary>
    private Panel pnlPurchase;

    private DialogSectionHeader dialogSectionHeader2;

    private UltraPanel pnlDefaults;

    private UltraLabel ultraLabel4;

    private PaddedEditor numPrice;

    /// <summary>
    /// Filtered to customers by PersonFilter in InitializeComponent.
    /// </summary>
    private PersonDropDown ddPreviousOwner;

    private UltraLabel ultraLabel32;

    private UltraLabel ultraLabel31;

    private ManagementPenDropDown ddManagementPen;

    private UltraTabControl tbcTabs;

    private UltraTabSharedControlsPage ultraTabSharedControlsPage1;

    private UltraTabPageControl ultraTabPageControl1;

    /// <summary>
    /// The Usage tab page, holding the check boxes that Save writes to the UseCase flags.
    /// </summary>
    private UltraTabPageControl ultraTabPageControl2;

    private Panel panel2;

    private DialogSectionHeader dialogSectionHeader3;

    private UltraLabel ultraLabel8;

    private UltraCheckEditor chkUseCaseFile;

    private UltraCheckEditor chkUseCaseBarcodeReader;

    private UltraCheckEditor chkUseCaseEid;

    private UltraCheckEditor chkUseCaseKeyboard;

    private UltraLabel ultraLabel11;

    private UltraLabel ultraLabel9;

    private UltraLabel ultraLabel10;

    private UltraLabel ultraLabel12;

    private UltraLabel ultraLabel6;

    private UltraCheckEditor chkUseCaseCts;

    private UltraLabel ultraLabel13;

    private UltraCheckEditor chkUseCasePortal;

    private UltraCheckEditor chkUseCaseBatch;

    private UltraLabel ultraLabel14;

    public frmPurchaseDefaults()
    {
        InitializeComponent();
        SetHeader("Defaults");
        // The lists are filled before the stored values are assigned, so each stored value has an
        // item to select.
        ddCattleStatus.Populate(CattleStatus.ValuePairs());
        ddAssurance.Populate(LivestockAssurance.ValuePairs());
        // The settings are only read here, and the controls hold any edits until Save writes them
        // back.
        RalveLia.Data.SettingsProvider.User.Cattle.MovementOnDefaultingSettings purchaseDefaulting = Settings.Cattle.PurchaseDefaulting;
        ddCattleStatus.Value = purchaseDefaulting.CattleStatus;
        ((ValraLin.Cattle.BreedItems.BreedDropDown)ddBreed).BreedCode = purchaseDefaulting.Breed;
        ddManagementGroup.GroupId = purchaseDefaulting.ManagementGroup;
        ddManagementPen.PenId = purchaseDefaulting.ManagementPen;
        ddAssurance.Value = purchaseDefaulting.Assurance;
        numPrice.Value = purchaseDefaulting.Price;
        ddPreviousOwner.ContactId = purchaseDefaulting.PreviousOwner;
        chkUseCaseKeyboard.Checked = purchaseDefaulting.UseCaseKeyboard;
        chkUseCaseBarcodeReader.Checked = purchaseDefaulting.UseCaseBarcode;
        chkUseCaseBatch.Checked = purchaseDefaulting.UseCaseBatch;
        chkUseCaseEid.Checked = purchaseDefaulting.UseCaseEid;
        chkUseCaseFile.Checked = purchaseDefaulting.UseCaseCsv;
        chkUseCaseCts.Checked = purchaseDefaulting.UseCaseCts;
        chkUseCasePortal.Checked = purchaseDefaulting.UseCasePortal;
        tbcTabs.DrawFilter = new NoFocusRect();
        optDefaulting.DrawFilter = new NoFocusRect();
        // Focus starts on the mode selector, the first choice on the Defaults tab.
        base.ActiveControl = optDefaulting;
    }

    protected override void Save()
    {
        Status = "Saving";
        // This is the same settings object the constructor read from. Every field is copied back
        // before Settings.Cattle.Save persists it.
        RalveLia.Data.SettingsProvider.User.Cattle.MovementOnDefaultingSettings purchaseDefaulting = Settings.Cattle.PurchaseDefaulting;
        // A missing selection is stored as 3, the "Off" item, so the saved value is always one of
        // the three options.
        purchaseDefaulting.Defaulting = ((optDefaulting.Value != null) ? ((int)optDefaulting.Value) : Defaulting.NoDefaulting);
        purchaseDefaulting.CattleStatus = ddCattleStatus.Value;
        // Uses the same cast as the constructor, so the BreedCode property read here is the one
        // written on load.
        purchaseDefaulting.Breed = ((ValraLin.Cattle.BreedItems.BreedDropDown)ddBreed).BreedCode;
        purchaseDefaulting.ManagementGroup = ddManagementGroup.GroupId;
        purchaseDefaulting.ManagementPen = ddManagementPen.PenId;
        purchaseDefaulting.Assurance = ddAssurance.Value;
        purchaseDefaulting.Price = numPrice.Value;
        purchaseDefaulting.PreviousOwner = ddPreviousOwner.ContactId;
        purchaseDefaulting.UseCaseKeyboard = chkUseCaseKeyboard.Checked;
        purchaseDefaulting.UseCaseBarcode = chkUseCaseBarcodeReader.Checked;
        purchaseDefaulting.UseCaseBatch = chkUseCaseBatch.Checked;
        purchaseDefaulting.UseCaseEid = chkUseCaseEid.Checked;
        // The "File" box sets UseCaseCsv. Its note says it also covers purchase sheets.
        purchaseDefaulting.UseCaseCsv = chkUseCaseFile.Checked;
        purchaseDefaulting.UseCaseCts = chkUseCaseCts.Checked;
        purchaseDefaulting.UseCasePortal = chkUseCasePortal.Checked;
        // This call persists the settings, and the assignments above only change the object held
        // by Settings.Cattle.
        Settings.Cattle.Save();
    }

    protected override void OnLoad(EventArgs e)
    {
        // base.OnLoad runs first, then the mode is set. For a stored value of 3 the handler hides
        // both panels, and for 1 or 2 they stay shown.
        base.OnLoad(e);
        // The stored mode is applied here rather than in the constructor. When the value changes,
        // ValueChanged runs and sets the section visibility to match.
        optDefaulting.Value = Settings.Cattle.PurchaseDefaulting.Defaulting;
    }

    private void optDefaulting_ValueChanged(object sender, EventArgs e)
    {
        // Only "Off" (3) or no selection hides the animal and purchase sections. "On" (1) and
        // "Session Only" (2) both show them.
        bool showSections = optDefaulting.Value != null && (int)optDefaulting.Value != Defaulting.NoDefaulting;
        // Both panels are top-docked in pnlDefaults, so hiding them leaves only the mode row at
        // the top of the tab. For example, a value of 2 gives showSections true, and both panels
        // stay visible.
        pnlAnimal.Visible = showSections;
        pnlPurchase.Visible = showSections;
    }

    /// <summary>
    /// Shared KeyUp handler for every editor, so each one moves through the dialog the same way.
    /// </summary>
    private void OnNavigateControl(object sender, KeyEventArgs e)
    {
        NavigateControl(sender, e);
    }

    protected override void Dispose(bool disposing)
    {
        // The check allows for no container having been created, and base disposal runs in every
        // case.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds both tabs and places the controls. The constructor calls it first, so the BreedCode
    /// set here is replaced by the stored breed afterwards. Every editor except the find button
    /// gets OnNavigateControl as its KeyUp handler, and only optDefaulting gets a ValueChanged
    /// handler.
    /// </summary>
    private void InitializeComponent()
    {
        Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
        UltraToolTipInfo ultraToolTipInfo = new UltraToolTipInfo("Management Group", ToolTipImage.Default, null, DefaultableBoolean.Default);
        UltraToolTipInfo ultraToolTipInfo2 = new UltraToolTipInfo("Find breed", ToolTipImage.Default, null, DefaultableBoolean.Default);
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
        Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
        UltraToolTipInfo ultraToolTipInfo3 = new UltraToolTipInfo("", ToolTipImage.Info, "Defaulting", DefaultableBoolean.Default);
        ComponentResourceManager resources = new ComponentResourceManager(typeof(frmPurchaseDefaults));
        ValueListItem valueListItem = new ValueListItem();
        ValueListItem valueListItem2 = new ValueListItem();
        ValueListItem valueListItem3 = new ValueListItem();
        UltraTab ultraTab = new UltraTab();
        UltraTab ultraTab2 = new UltraTab();
        ultraTabPageControl1 = new UltraTabPageControl();
        pnlDefaults = new UltraPanel();
        pnlPurchase = new Panel();
        numPrice = new PaddedEditor();
        ddPreviousOwner = new PersonDropDown();
        ultraLabel32 = new UltraLabel();
        ultraLabel31 = new UltraLabel();
        dialogSectionHeader2 = new DialogSectionHeader();
        pnlAnimal = new Panel();
        ddManagementPen = new ManagementPenDropDown();
        hdrDefault = new DialogSectionHeader();
        ultraLabel4 = new UltraLabel();
        ddManagementGroup = new ManagementGroupDropDown();
        ultraLabel3 = new UltraLabel();
        btnFindDefaultBreed = new FindButton();
        ddBreed = new BreedDropDown();
        ddCattleStatus = new IntDropDown();
        ultraLabel1 = new UltraLabel();
        ultraLabel2 = new UltraLabel();
        ddAssurance = new IntDropDown();
        ultraLabel7 = new UltraLabel();
        panel1 = new Panel();
        infoDefaulting = new UltraLabel();
        optDefaulting = new UltraOptionSet();
        dialogSectionHeader1 = new DialogSectionHeader();
        ultraLabel5 = new UltraLabel();
        ultraTabPageControl2 = new UltraTabPageControl();
        panel2 = new Panel();
        chkUseCaseBatch = new UltraCheckEditor();
        ultraLabel14 = new UltraLabel();
        ultraLabel13 = new UltraLabel();
        ultraLabel6 = new UltraLabel();
        chkUseCasePortal = new UltraCheckEditor();
        ultraLabel12 = new UltraLabel();
        chkUseCaseCts = new UltraCheckEditor();
        chkUseCaseFile = new UltraCheckEditor();
        chkUseCaseBarcodeReader = new UltraCheckEditor();
        chkUseCaseEid = new UltraCheckEditor();
        chkUseCaseKeyboard = new UltraCheckEditor();
        dialogSectionHeader3 = new DialogSectionHeader();
        ultraLabel11 = new UltraLabel();
        ultraLabel9 = new UltraLabel();
        ultraLabel10 = new UltraLabel();
        ultraLabel8 = new UltraLabel();
        tbcTabs = new UltraTabControl();
        ultraTabSharedControlsPage1 = new UltraTabSharedControlsPage();
        pnlButtons.SuspendLayout();
        ultraTabPageControl1.SuspendLayout();
        pnlDefaults.ClientArea.SuspendLayout();
        pnlDefaults.SuspendLayout();
        pnlPurchase.SuspendLayout();
        pnlAnimal.SuspendLayout();
        ((ISupportInitialize)ddBreed).BeginInit();
        ((ISupportInitialize)ddCattleStatus).BeginInit();
        ((ISupportInitialize)ddAssurance).BeginInit();
        panel1.SuspendLayout();
        ((ISupportInitialize)optDefaulting).BeginInit();
        ultraTabPageControl2.SuspendLayout();
        panel2.SuspendLayout();
        ((ISupportInitialize)chkUseCaseBatch).BeginInit();
        ((ISupportInitialize)chkUseCasePortal).BeginInit();
        ((ISupportInitialize)chkUseCaseCts).BeginInit();
        ((ISupportInitialize)chkUseCaseFile).BeginInit();
        ((ISupportInitialize)chkUseCaseBarcodeReader).BeginInit();
        ((ISupportInitialize)chkUseCaseEid).BeginInit();
        ((ISupportInitialize)chkUseCaseKeyboard).BeginInit();
        ((ISupportInitialize)tbcTabs).BeginInit();
        tbcTabs.SuspendLayout();
        SuspendLayout();
        pnlButtons.Location = new System.Drawing.Point(0, 415);
        pnlButtons.Size = new System.Drawing.Size(368, 48);
        pnlButtons.StyleSetName = "Configuration";
        ultraTabPageControl1.Controls.Add(pnlDefaults);
        ultraTabPageControl1.Location = new System.Drawing.Point(1, 24);
        ultraTabPageControl1.Name = "ultraTabPageControl1";
        ultraTabPageControl1.Size = new System.Drawing.Size(364, 341);
        pnlDefaults.ClientArea.Controls.Add(pnlPurchase);
        pnlDefaults.ClientArea.Controls.Add(pnlAnimal);
        pnlDefaults.ClientArea.Controls.Add(panel1);
        pnlDefaults.Dock = System.Windows.Forms.DockStyle.Fill;
        pnlDefaults.Location = new System.Drawing.Point(0, 0);
        pnlDefaults.Name = "pnlDefaults";
        pnlDefaults.Size = new System.Drawing.Size(364, 341);
        pnlDefaults.StyleSetName = "DialogPanel";
        pnlDefaults.TabIndex = 682;
        pnlPurchase.Controls.Add(numPrice);
        pnlPurchase.Controls.Add(ddPreviousOwner);
        pnlPurchase.Controls.Add(ultraLabel32);
        pnlPurchase.Controls.Add(ultraLabel31);
        pnlPurchase.Controls.Add(dialogSectionHeader2);
        pnlPurchase.Dock = System.Windows.Forms.DockStyle.Top;
        pnlPurchase.Location = new System.Drawing.Point(0, 224);
        pnlPurchase.Name = "pnlPurchase";
        pnlPurchase.Size = new System.Drawing.Size(364, 88);
        pnlPurchase.TabIndex = 3;
        numPrice.Location = new System.Drawing.Point(128, 32);
        numPrice.Name = "numPrice";
        numPrice.RightText = "each";
        numPrice.Size = new System.Drawing.Size(200, 23);
        numPrice.TabIndex = 1;
        numPrice.KeyUp += OnNavigateControl;
        ddPreviousOwner.Location = new System.Drawing.Point(128, 56);
        ddPreviousOwner.Name = "ddPreviousOwner";
        ddPreviousOwner.PersonFilter = PersonDropDown.PersonFilterEnum.Customer;
        ddPreviousOwner.Size = new System.Drawing.Size(232, 23);
        ddPreviousOwner.TabIndex = 2;
        ddPreviousOwner.KeyUp += OnNavigateControl;
        ultraLabel32.Location = new System.Drawing.Point(8, 56);
        ultraLabel32.Name = "ultraLabel32";
        ultraLabel32.Size = new System.Drawing.Size(112, 23);
        ultraLabel32.StyleSetName = "OptionalLabel";
        ultraLabel32.TabIndex = 695;
        ultraLabel32.Text = "Previous Owner:";
        ultraLabel31.Cursor = System.Windows.Forms.Cursors.Help;
        ultraLabel31.Location = new System.Drawing.Point(72, 32);
        ultraLabel31.Name = "ultraLabel31";
        ultraLabel31.Size = new System.Drawing.Size(48, 23);
        ultraLabel31.StyleSetName = "OptionalLabel";
        ultraLabel31.TabIndex = 694;
        ultraLabel31.Text = "Price:";
        dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
        dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
        dialogSectionHeader2.Name = "dialogSectionHeader2";
        dialogSectionHeader2.Size = new System.Drawing.Size(364, 24);
        dialogSectionHeader2.TabIndex = 691;
        dialogSectionHeader2.Title = "Purchase defaults";
        pnlAnimal.Controls.Add(ddManagementPen);
        pnlAnimal.Controls.Add(hdrDefault);
        pnlAnimal.Controls.Add(ultraLabel4);
        pnlAnimal.Controls.Add(ddManagementGroup);
        pnlAnimal.Controls.Add(ultraLabel3);
        pnlAnimal.Controls.Add(btnFindDefaultBreed);
        pnlAnimal.Controls.Add(ddBreed);
        pnlAnimal.Controls.Add(ddCattleStatus);
        pnlAnimal.Controls.Add(ultraLabel1);
        pnlAnimal.Controls.Add(ultraLabel2);
        pnlAnimal.Controls.Add(ddAssurance);
        pnlAnimal.Controls.Add(ultraLabel7);
        pnlAnimal.Dock = System.Windows.Forms.DockStyle.Top;
        pnlAnimal.Location = new System.Drawing.Point(0, 64);
        pnlAnimal.Name = "pnlAnimal";
        pnlAnimal.Size = new System.Drawing.Size(364, 160);
        pnlAnimal.TabIndex = 2;
        ddManagementPen.Location = new System.Drawing.Point(128, 104);
        ddManagementPen.Name = "ddManagementPen";
        ddManagementPen.Size = new System.Drawing.Size(232, 23);
        ddManagementPen.TabIndex = 4;
        ddManagementPen.KeyUp += OnNavigateControl;
        hdrDefault.Dock = System.Windows.Forms.DockStyle.Top;
        hdrDefault.Location = new System.Drawing.Point(0, 0);
        hdrDefault.Name = "hdrDefault";
        hdrDefault.Size = new System.Drawing.Size(364, 24);
        hdrDefault.TabIndex = 691;
        hdrDefault.Title = "Animal defaults";
        ultraLabel4.Cursor = System.Windows.Forms.Cursors.Help;
        ultraLabel4.Location = new System.Drawing.Point(8, 104);
        ultraLabel4.Name = "ultraLabel4";
        ultraLabel4.Size = new System.Drawing.Size(112, 23);
        ultraLabel4.StyleSetName = "OptionalLabel";
        ultraLabel4.TabIndex = 690;
        ultraLabel4.Text = "MPen:";
        ddManagementGroup.Location = new System.Drawing.Point(128, 80);
        ddManagementGroup.Name = "ddManagementGroup";
        ddManagementGroup.Size = new System.Drawing.Size(232, 23);
        ddManagementGroup.TabIndex = 3;
        ddManagementGroup.KeyUp += OnNavigateControl;
        ultraLabel3.Cursor = System.Windows.Forms.Cursors.Help;
        ultraLabel3.Location = new System.Drawing.Point(8, 80);
        ultraLabel3.Name = "ultraLabel3";
        ultraLabel3.Size = new System.Drawing.Size(112, 23);
        ultraLabel3.StyleSetName = "OptionalLabel";
        ultraLabel3.TabIndex = 690;
        ultraLabel3.Text = "MGroup:";
        ultraToolTipInfo.ToolTipText = "Management Group";
        ToolTipController.SetUltraToolTip(ultraLabel3, ultraToolTipInfo);
        btnFindDefaultBreed.Location = new System.Drawing.Point(336, 56);
        btnFindDefaultBreed.Name = "btnFindDefaultBreed";
        btnFindDefaultBreed.Size = new System.Drawing.Size(23, 23);
        btnFindDefaultBreed.TabIndex = 646;
        ultraToolTipInfo2.ToolTipText = "Find breed";
        ToolTipController.SetUltraToolTip(btnFindDefaultBreed, ultraToolTipInfo2);
        ddBreed.AutoSize = false;
        ddBreed.BreedCode = "breedDropDown1";
        appearance.BackColor = System.Drawing.SystemColors.Window;
        appearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
        ddBreed.DisplayLayout.Appearance = appearance;
        ddBreed.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
        ddBreed.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
        appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
        appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
        appearance2.BackGradientStyle = GradientStyle.Vertical;
        appearance2.BorderColor = System.Drawing.SystemColors.Window;
        ddBreed.DisplayLayout.GroupByBox.Appearance = appearance2;
        appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
        ddBreed.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
        ddBreed.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
        appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
        appearance4.BackColor2 = System.Drawing.SystemColors.Control;
        appearance4.BackGradientStyle = GradientStyle.ForwardDiagonal;
        appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
        ddBreed.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
        ddBreed.DisplayLayout.MaxColScrollRegions = 1;
        ddBreed.DisplayLayout.MaxRowScrollRegions = 1;
        appearance5.BackColor = System.Drawing.SystemColors.Window;
        appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
        ddBreed.DisplayLayout.Override.ActiveCellAppearance = appearance5;
        appearance6.BackColor = System.Drawing.SystemColors.Highlight;
        appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
        ddBreed.DisplayLayout.Override.ActiveRowAppearance = appearance6;
        ddBreed.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
        ddBreed.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
        appearance7.BackColor = System.Drawing.SystemColors.Window;
        ddBreed.DisplayLayout.Override.CardAreaAppearance = appearance7;
        appearance8.BorderColor = System.Drawing.Color.Silver;
        appearance8.TextTrimming = TextTrimming.EllipsisCharacter;
        ddBreed.DisplayLayout.Override.CellAppearance = appearance8;
        ddBreed.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
        ddBreed.DisplayLayout.Override.CellPadding = 0;
        appearance9.BackColor = System.Drawing.SystemColors.Control;
        appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
        appearance9.BackGradientAlignment = GradientAlignment.Element;
        appearance9.BackGradientStyle = GradientStyle.ForwardDiagonal;
        appearance9.BorderColor = System.Drawing.SystemColors.Window;
        ddBreed.DisplayLayout.Override.GroupByRowAppearance = appearance9;
        appearance10.TextHAlignAsString = "Left";
        ddBreed.DisplayLayout.Override.HeaderAppearance = appearance10;
        ddBreed.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
        ddBreed.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
        appearance11.BackColor = System.Drawing.SystemColors.Window;
        appearance11.BorderColor = System.Drawing.Color.Silver;
        ddBreed.DisplayLayout.Override.RowAppearance = appearance11;
        ddBreed.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
        appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
        ddBreed.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
        ddBreed.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
        ddBreed.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
        ddBreed.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
        ddBreed.DropDownButtonDisplayStyle = ButtonDisplayStyle.Never;
        ddBreed.DropDownStyle = UltraComboStyle.DropDownList;
        ddBreed.Location = new System.Drawing.Point(128, 56);
        ddBreed.MaxLength = 5;
        ddBreed.Name = "ddBreed";
        ddBreed.Size = new System.Drawing.Size(200, 23);
        ddBreed.TabIndex = 2;
        ddBreed.KeyUp += OnNavigateControl;
        ddCattleStatus.AutoSize = false;
        ddCattleStatus.DropDownButtonDisplayStyle = ButtonDisplayStyle.Never;
        ddCattleStatus.DropDownStyle = DropDownStyle.DropDownList;
        ddCattleStatus.Location = new System.Drawing.Point(128, 32);
        ddCattleStatus.Name = "ddCattleStatus";
        ddCattleStatus.Size = new System.Drawing.Size(200, 23);
        ddCattleStatus.TabIndex = 1;
        ddCattleStatus.KeyUp += OnNavigateControl;
        ultraLabel1.Location = new System.Drawing.Point(16, 32);
        ultraLabel1.Name = "ultraLabel1";
        ultraLabel1.Size = new System.Drawing.Size(104, 23);
        ultraLabel1.StyleSetName = "OptionalLabel";
        ultraLabel1.TabIndex = 639;
        ultraLabel1.Text = "Status:";
        ultraLabel2.Location = new System.Drawing.Point(8, 56);
        ultraLabel2.Name = "ultraLabel2";
        ultraLabel2.Size = new System.Drawing.Size(112, 23);
        ultraLabel2.StyleSetName = "OptionalLabel";
        ultraLabel2.TabIndex = 637;
        ultraLabel2.Text = "Breed:";
        ddAssurance.AutoSize = false;
        ddAssurance.DropDownButtonDisplayStyle = ButtonDisplayStyle.Never;
        ddAssurance.DropDownStyle = DropDownStyle.DropDownList;
        ddAssurance.Location = new System.Drawing.Point(128, 128);
        ddAssurance.Name = "ddAssurance";
        ddAssurance.Size = new System.Drawing.Size(200, 23);
        ddAssurance.TabIndex = 5;
        ddAssurance.KeyUp += OnNavigateControl;
        ultraLabel7.Location = new System.Drawing.Point(16, 128);
        ultraLabel7.Name = "ultraLabel7";
        ultraLabel7.Size = new System.Drawing.Size(104, 23);
        ultraLabel7.StyleSetName = "OptionalLabel";
        ultraLabel7.TabIndex = 639;
        ultraLabel7.Text = "Assurance:";
        panel1.Controls.Add(infoDefaulting);
        panel1.Controls.Add(optDefaulting);
        panel1.Controls.Add(dialogSectionHeader1);
        panel1.Controls.Add(ultraLabel5);
        panel1.Dock = System.Windows.Forms.DockStyle.Top;
        panel1.Location = new System.Drawing.Point(0, 0);
        panel1.Name = "panel1";
        panel1.Size = new System.Drawing.Size(364, 64);
        panel1.TabIndex = 1;
        infoDefaulting.Location = new System.Drawing.Point(336, 32);
        infoDefaulting.Name = "infoDefaulting";
        infoDefaulting.Size = new System.Drawing.Size(24, 24);
        infoDefaulting.StyleSetName = "InfoToolTip";
        infoDefaulting.TabIndex = 693;
        ultraToolTipInfo3.ToolTipImage = ToolTipImage.Info;
        ultraToolTipInfo3.ToolTipTextFormatted = resources.GetString("ultraToolTipInfo3.ToolTipTextFormatted");
        ultraToolTipInfo3.ToolTipTitle = "Defaulting";
        InfoToolTipManager.SetUltraToolTip(infoDefaulting, ultraToolTipInfo3);
        valueListItem.CheckState = System.Windows.Forms.CheckState.Checked;
        valueListItem.DataValue = 1;
        valueListItem.DisplayText = "On";
        valueListItem2.DataValue = 2;
        valueListItem2.DisplayText = "Session Only";
        valueListItem3.DataValue = 3;
        valueListItem3.DisplayText = "Off";
        optDefaulting.Items.AddRange(new ValueListItem[3] { valueListItem, valueListItem2, valueListItem3 });
        optDefaulting.ItemSpacingVertical = 4;
        optDefaulting.Location = new System.Drawing.Point(128, 32);
        optDefaulting.Name = "optDefaulting";
        optDefaulting.Size = new System.Drawing.Size(200, 24);
        optDefaulting.TabIndex = 1;
        optDefaulting.ValueChanged += optDefaulting_ValueChanged;
        optDefaulting.KeyUp += OnNavigateControl;
        dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
        dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
        dialogSectionHeader1.Name = "dialogSectionHeader1";
        dialogSectionHeader1.Size = new System.Drawing.Size(364, 24);
        dialogSectionHeader1.TabIndex = 691;
        dialogSectionHeader1.Title = "Defaults";
        dialogSectionHeader1.TopLine = false;
        ultraLabel5.Location = new System.Drawing.Point(16, 32);
        ultraLabel5.Name = "ultraLabel5";
        ultraLabel5.Size = new System.Drawing.Size(104, 23);
        ultraLabel5.StyleSetName = "OptionalLabel";
        ultraLabel5.TabIndex = 639;
        ultraLabel5.Text = "Defaulting:";
        ultraTabPageControl2.Controls.Add(panel2);
        ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
        ultraTabPageControl2.Name = "ultraTabPageControl2";
        ultraTabPageControl2.Size = new System.Drawing.Size(364, 381);
        panel2.Controls.Add(chkUseCaseBatch);
        panel2.Controls.Add(ultraLabel14);
        panel2.Controls.Add(ultraLabel13);
        panel2.Controls.Add(ultraLabel6);
        panel2.Controls.Add(chkUseCasePortal);
        panel2.Controls.Add(ultraLabel12);
        panel2.Controls.Add(chkUseCaseCts);
        panel2.Controls.Add(chkUseCaseFile);
        panel2.Controls.Add(chkUseCaseBarcodeReader);
        panel2.Controls.Add(chkUseCaseEid);
        panel2.Controls.Add(chkUseCaseKeyboard);
        panel2.Controls.Add(dialogSectionHeader3);
        panel2.Controls.Add(ultraLabel11);
        panel2.Controls.Add(ultraLabel9);
        panel2.Controls.Add(ultraLabel10);
        panel2.Controls.Add(ultraLabel8);
        panel2.Dock = System.Windows.Forms.DockStyle.Top;
        panel2.Location = new System.Drawing.Point(0, 0);
        panel2.Name = "panel2";
        panel2.Size = new System.Drawing.Size(364, 264);
        panel2.TabIndex = 2;
        chkUseCaseBatch.Location = new System.Drawing.Point(128, 80);
        chkUseCaseBatch.Name = "chkUseCaseBatch";
        chkUseCaseBatch.Size = new System.Drawing.Size(16, 23);
        chkUseCaseBatch.TabIndex = 3;
        chkUseCaseBatch.KeyUp += OnNavigateControl;
        ultraLabel14.Location = new System.Drawing.Point(0, 80);
        ultraLabel14.Name = "ultraLabel14";
        ultraLabel14.Size = new System.Drawing.Size(120, 23);
        ultraLabel14.StyleSetName = "OptionalLabel";
        ultraLabel14.TabIndex = 697;
        ultraLabel14.Text = "Batch:";
        ultraLabel13.Location = new System.Drawing.Point(0, 176);
        ultraLabel13.Name = "ultraLabel13";
        ultraLabel13.Size = new System.Drawing.Size(120, 23);
        ultraLabel13.StyleSetName = "OptionalLabel";
        ultraLabel13.TabIndex = 696;
        ultraLabel13.Text = "Portal:";
        ultraLabel6.Location = new System.Drawing.Point(0, 152);
        ultraLabel6.Name = "ultraLabel6";
        ultraLabel6.Size = new System.Drawing.Size(120, 23);
        ultraLabel6.StyleSetName = "OptionalLabel";
        ultraLabel6.TabIndex = 696;
        ultraLabel6.Text = "CTS && ScotMoves:";
        chkUseCasePortal.Location = new System.Drawing.Point(128, 176);
        chkUseCasePortal.Name = "chkUseCasePortal";
        chkUseCasePortal.Size = new System.Drawing.Size(16, 23);
        chkUseCasePortal.TabIndex = 7;
        chkUseCasePortal.KeyUp += OnNavigateControl;
        ultraLabel12.Location = new System.Drawing.Point(152, 128);
        ultraLabel12.Name = "ultraLabel12";
        ultraLabel12.Size = new System.Drawing.Size(200, 23);
        ultraLabel12.StyleSetName = "GrayNoteLabel";
        ultraLabel12.TabIndex = 695;
        ultraLabel12.Text = "(inc. CSV, Purchase Sheets, et al)";
        chkUseCaseCts.Location = new System.Drawing.Point(128, 152);
        chkUseCaseCts.Name = "chkUseCaseCts";
        chkUseCaseCts.Size = new System.Drawing.Size(16, 23);
        chkUseCaseCts.TabIndex = 6;
        chkUseCaseCts.KeyUp += OnNavigateControl;
        chkUseCaseFile.Location = new System.Drawing.Point(128, 128);
        chkUseCaseFile.Name = "chkUseCaseFile";
        chkUseCaseFile.Size = new System.Drawing.Size(16, 23);
        chkUseCaseFile.TabIndex = 5;
        chkUseCaseFile.KeyUp += OnNavigateControl;
        chkUseCaseBarcodeReader.Location = new System.Drawing.Point(128, 56);
        chkUseCaseBarcodeReader.Name = "chkUseCaseBarcodeReader";
        chkUseCaseBarcodeReader.Size = new System.Drawing.Size(16, 23);
        chkUseCaseBarcodeReader.TabIndex = 2;
        chkUseCaseBarcodeReader.KeyUp += OnNavigateControl;
        chkUseCaseEid.Location = new System.Drawing.Point(128, 104);
        chkUseCaseEid.Name = "chkUseCaseEid";
        chkUseCaseEid.Size = new System.Drawing.Size(16, 23);
        chkUseCaseEid.TabIndex = 4;
        chkUseCaseEid.KeyUp += OnNavigateControl;
        chkUseCaseKeyboard.Location = new System.Drawing.Point(128, 32);
        chkUseCaseKeyboard.Name = "chkUseCaseKeyboard";
        chkUseCaseKeyboard.Size = new System.Drawing.Size(16, 23);
        chkUseCaseKeyboard.TabIndex = 1;
        chkUseCaseKeyboard.KeyUp += OnNavigateControl;
        dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
        dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
        dialogSectionHeader3.Name = "dialogSectionHeader3";
        dialogSectionHeader3.Size = new System.Drawing.Size(364, 24);
        dialogSectionHeader3.TabIndex = 691;
        dialogSectionHeader3.Title = "Uses";
        dialogSectionHeader3.TopLine = false;
        ultraLabel11.Location = new System.Drawing.Point(0, 128);
        ultraLabel11.Name = "ultraLabel11";
        ultraLabel11.Size = new System.Drawing.Size(120, 23);
        ultraLabel11.StyleSetName = "OptionalLabel";
        ultraLabel11.TabIndex = 639;
        ultraLabel11.Text = "File:";
        ultraLabel9.Location = new System.Drawing.Point(0, 56);
        ultraLabel9.Name = "ultraLabel9";
        ultraLabel9.Size = new System.Drawing.Size(120, 23);
        ultraLabel9.StyleSetName = "OptionalLabel";
        ultraLabel9.TabIndex = 639;
        ultraLabel9.Text = "Barcode Reader:";
        ultraLabel10.Location = new System.Drawing.Point(0, 104);
        ultraLabel10.Name = "ultraLabel10";
        ultraLabel10.Size = new System.Drawing.Size(120, 23);
        ultraLabel10.StyleSetName = "OptionalLabel";
        ultraLabel10.TabIndex = 639;
        ultraLabel10.Text = "EID:";
        ultraLabel8.Location = new System.Drawing.Point(0, 32);
        ultraLabel8.Name = "ultraLabel8";
        ultraLabel8.Size = new System.Drawing.Size(120, 23);
        ultraLabel8.StyleSetName = "OptionalLabel";
        ultraLabel8.TabIndex = 639;
        ultraLabel8.Text = "Keyboard:";
        tbcTabs.Controls.Add(ultraTabSharedControlsPage1);
        tbcTabs.Controls.Add(ultraTabPageControl1);
        tbcTabs.Controls.Add(ultraTabPageControl2);
        tbcTabs.Location = new System.Drawing.Point(0, 48);
        tbcTabs.Name = "tbcTabs";
        tbcTabs.SharedControlsPage = ultraTabSharedControlsPage1;
        tbcTabs.Size = new System.Drawing.Size(368, 368);
        tbcTabs.StyleSetName = "Configuration";
        tbcTabs.TabIndex = 683;
        ultraTab.TabPage = ultraTabPageControl1;
        ultraTab.Text = "Defaults";
        ultraTab2.TabPage = ultraTabPageControl2;
        ultraTab2.Text = "Usage";
        tbcTabs.Tabs.AddRange(new UltraTab[2] { ultraTab, ultraTab2 });
        ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
        ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
        ultraTabSharedControlsPage1.Size = new System.Drawing.Size(364, 341);
        base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        base.ClientSize = new System.Drawing.Size(368, 463);
        base.Controls.Add(tbcTabs);
        base.Name = "frmPurchaseDefaults";
        Text = "Purchase";
        base.Theme = Theme.Neptune;
        base.Controls.SetChildIndex(pnlButtons, 0);
        base.Controls.SetChildIndex(tbcTabs, 0);
        pnlButtons.ResumeLayout(false);
        ultraTabPageControl1.ResumeLayout(false);
        pnlDefaults.ClientArea.ResumeLayout(false);
        pnlDefaults.ResumeLayout(false);
        pnlPurchase.ResumeLayout(false);
        pnlAnimal.ResumeLayout(false);
        ((ISupportInitialize)ddBreed).EndInit();
        ((ISupportInitialize)ddCattleStatus).EndInit();
        ((ISupportInitialize)ddAssurance).EndInit();
        panel1.ResumeLayout(false);
        ((ISupportInitialize)optDefaulting).EndInit();
        ultraTabPageControl2.ResumeLayout(false);
        panel2.ResumeLayout(false);
        ((ISupportInitialize)chkUseCaseBatch).EndInit();
        ((ISupportInitialize)chkUseCasePortal).EndInit();
        ((ISupportInitialize)chkUseCaseCts).EndInit();
        ((ISupportInitialize)chkUseCaseFile).EndInit();
        ((ISupportInitialize)chkUseCaseBarcodeReader).EndInit();
        ((ISupportInitialize)chkUseCaseEid).EndInit();
        ((ISupportInitialize)chkUseCaseKeyboard).EndInit();
        ((ISupportInitialize)tbcTabs).EndInit();
        tbcTabs.ResumeLayout(false);
        ResumeLayout(false);
    }
}
