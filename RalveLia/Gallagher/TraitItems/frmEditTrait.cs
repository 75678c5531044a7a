/*
 * Builds a dialog that edits a Gallagher trait passed in by the caller and writes the changes back
 * onto that same object. The constructor shows the trait's name, usage and type as read-only
 * labels, makes visible the one panel that matches the type, and loads that type's current
 * settings into it. For List traits, the items are copied into a binding list that the grid shows;
 * the add, clear and remove actions change only that list. Validation and Save override EditForm
 * members: Validation rejects an empty list, and Save casts the trait to its subtype, copies the
 * editor values onto it and sets Status to 3.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Controls.DrawFilters;
using ValraLin.Forms;
using ValraLin.Hardware;
using ValraLin.Hardware.Gallagher.Hr5.Traits;
using ValraLin.Validation;
using T = ValraLin.Controls.Buttons;

namespace RalveLia.Gallagher.TraitItems {
    /// <summary>
    /// Edit existing Gallagher Trait details
    /// </summary>
    public class frmEditTrait : EditForm {
        /// <summary>
        /// Working copy of the list items. Add, Remove and Clear in the grid change only this list;
        /// the trait's Values are replaced only in Save.
        /// </summary>
        private readonly BindingList<ListTraitItem> listItems;
        /// <summary>
        /// The caller's object: Save writes the edited values straight onto it, so the caller sees
        /// them without any copy being returned.
        /// </summary>
        private readonly Trait trait;

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public frmEditTrait(Trait trait) {
            // Must run first: every line below writes to controls that InitializeComponent
            // creates, and they are null before it runs.
            InitializeComponent();
            // No null check is made, so a null trait throws NullReferenceException when trait.Name
            // is read a few lines down.
            this.trait = trait;
            this.SetHeader("Edit Trait");
            // Created before the switch so the List case can fill it and the grid can be bound to
            // it at the end of the constructor.
            this.listItems = new BindingList<ListTraitItem>();

            // pnlResult starts hidden in the designer and no code here makes it visible, so this
            // image is set but not seen while the dialog is in its starting state.
            this.picReaderError.Image = ValraLin.Images.Size32x32.Normal.Error;

            this.picGallagherLogo.Image = ValraLin.Hardware.Logos.Normal.Gallagher89x24;

            // Each toolbar button gets a normal image and a hot-track image for when the pointer
            // is over it.
            this.btnListAdd.Appearance.Image = ValraLin.Images.Size24x24.Normal.Add;
            this.btnListAdd.HotTrackAppearance.Image = ValraLin.Images.Size24x24.Hot.Add;
            this.btnListClear.Appearance.Image = ValraLin.Images.Size24x24.Normal.Clear;
            this.btnListClear.HotTrackAppearance.Image = ValraLin.Images.Size24x24.Hot.Clear;

            this.lblTraitNameData.Text = trait.Name;
            // Usage and Type are shown through helper ToString methods rather than the enum names,
            // and neither label can be edited.
            this.lblTraitUsageData.Text = ValraLin.Data.Hardware.Gallagher.Enums.TraitUsage.ToString(trait.Usage);
            this.lblTraitTypeData.Text = ValraLin.Data.Hardware.Gallagher.Enums.TraitType.ToString(trait.Type);

            // Only the panel for the trait's type is made visible; the other panels stay hidden. A
            // type matching no case shows no editing panel.
            switch (trait.Type) {
                case ValraLin.Data.Hardware.Gallagher.Enums.TraitType.Text: {
                        // The cast must agree with Type: a trait whose Type is Text but which is
                        // not a TextTrait throws InvalidCastException here, and the form is never
                        // finished.
                        var textTrait = (TextTrait)trait;
                        // The designer limits this editor to 1 through 20.
                        this.numTextMaxLength.Value = textTrait.MaxLength;
                        this.pnlText.Visible = true;
                        // Setting ActiveControl gives focus to the first editor of the visible
                        // panel when the dialog opens.
                        this.ActiveControl = this.numTextMaxLength;
                        break;
                    }
                case ValraLin.Data.Hardware.Gallagher.Enums.TraitType.Numeric: {
                        var numericTrait = (NumericTrait)trait;
                        this.numNumMinimum.Value = numericTrait.Minimum;
                        this.numNumMaximum.Value = numericTrait.Maximum;
                        this.numNumPrecision.Value = numericTrait.Precision;
                        // The designer limits the Units editor to 30 characters, so longer units
                        // cannot be typed into it.
                        this.txtNumUnits.Text = numericTrait.Units;
                        this.pnlNumeric.Visible = true;
                        this.ActiveControl = this.numNumMinimum;
                        break;
                    }
                case ValraLin.Data.Hardware.Gallagher.Enums.TraitType.Date: {
                        var dateTrait = (DateTrait)trait;
                        // Each check box maps to one date flag, and Save writes them back in the
                        // same pairing: Greater, Less, then Today.
                        this.chkDateGreater.Checked = dateTrait.AllowGreaterThanToday;
                        this.chkDateLess.Checked = dateTrait.AllowLessThanToday;
                        this.chkDateToday.Checked = dateTrait.AllowToday;
                        this.pnlDate.Visible = true;
                        this.ActiveControl = this.chkDateGreater;
                        break;
                    }
                case ValraLin.Data.Hardware.Gallagher.Enums.TraitType.List: {
                        var listTrait = (ListTrait)trait;
                        // The same item objects are shared, but membership of the trait's own list
                        // is untouched until Save.
                        foreach (var value in listTrait.Values) {
                            // Items go in in the trait's order; the grid is not bound until the
                            // end of the constructor, so it shows them all at once.
                            this.listItems.Add(value);
                        }
                        this.pnlList.Visible = true;
                        this.ActiveControl = this.gridList;
                        break;
                    }
            }

            // NoFocusRect is set as the grid's draw filter before the data is attached.
            this.gridList.DrawFilter = new NoFocusRect();
            // Bound for every trait type, although the grid is only visible for List traits.
            this.gridList.DataSource = this.listItems;
        }

        #endregion Constructors

        #region Validation Functions
        /// <summary>
        /// Check the validity of the form for submission
        /// </summary>
        protected override bool Validation() {
            // Clears errors from an earlier attempt so only the current problems are reported.
            this.ClearAllErrors();

            // A List trait needs at least one item, so an empty list fails here. Other types add
            // no checks of their own in this method.
            if (this.trait.Type == ValraLin.Data.Hardware.Gallagher.Enums.TraitType.List) {
                // Only Count is checked, so a list made up of duplicate names still passes.
                if (this.listItems.Count == 0) {
                    AddError(-1, ValidationMessage.Minimum("List item", 0));
                }
            }

            // The overall result comes from whatever errors have been recorded; for non-List types
            // this line alone decides it.
            return CheckAllValidation();
        }

        #endregion

        #region Database Functions
        /// <summary>
        /// Apply the entered values to the trait
        /// </summary>
        protected override void Save() {
            // Each case casts to the subtype and copies every editor value of its panel onto the
            // caller's object, overwriting the earlier values even if they were not changed.
            switch (trait.Type) {
                case ValraLin.Data.Hardware.Gallagher.Enums.TraitType.Numeric: {
                        var numericTrait = (NumericTrait)trait;
                        // Minimum and maximum are read as decimals and precision as an integer, so
                        // a precision of 2 is stored as 2.
                        numericTrait.Minimum = numNumMinimum.AsDecimal;
                        numericTrait.Maximum = numNumMaximum.AsDecimal;
                        numericTrait.Precision = numNumPrecision.AsInteger;
                        numericTrait.Units = txtNumUnits.Text;
                        break;
                    }
                case ValraLin.Data.Hardware.Gallagher.Enums.TraitType.List: {
                        // This cast, like the others in this switch, relies on Type agreeing with
                        // the runtime subtype, as in the constructor.
                        var listTrait = (ListTrait)trait;
                        // ToList takes a snapshot, so later changes to listItems do not reach the
                        // trait.
                        listTrait.Values = listItems.ToList();
                        break;
                    }
                case ValraLin.Data.Hardware.Gallagher.Enums.TraitType.Date: {
                        var dateTrait = (DateTrait)trait;
                        dateTrait.AllowGreaterThanToday = this.chkDateGreater.Checked;
                        dateTrait.AllowLessThanToday = this.chkDateLess.Checked;
                        dateTrait.AllowToday = this.chkDateToday.Checked;
                        break;
                    }
                // Every type not matched above is handled as Text, so the trait must be a
                // TextTrait here or the cast throws.
                default: {
                        var textTrait = (TextTrait)trait;
                        // The value is read as an integer; the designer keeps the editor between 1
                        // and 20, so with a value of 8 the stored MaxLength is 8.
                        textTrait.MaxLength = numTextMaxLength.AsInteger;
                        break;
                    }
            }

            // Set after the type-specific values, for every trait type.
            trait.Status = 3;
        }
        #endregion Database Functions

        #region Event Handlers
        /// <summary>
        /// Keeps the minimum and maximum editors at the same number of decimal places as the
        /// precision. For example, a precision of 2 shows a minimum of 1 as 1.00.
        /// </summary>
        private void numNumPrecision_ValueChanged(object sender, EventArgs e) {
            // Both editors take the same value, so minimum and maximum always show the same number
            // of decimal places.
            this.numNumMinimum.DecimalLength = this.numNumPrecision.AsInteger;
            this.numNumMaximum.DecimalLength = this.numNumPrecision.AsInteger;
        }

        private void btnListAdd_Click(object sender, EventArgs e) {
            // The using block disposes the dialog when it closes, whether or not the result is OK.
            using (var dialog = new frmAddListItem()) {
                // An item is added only when the dialog returns OK, and the name is used exactly
                // as the dialog returns it.
                if (dialog.ShowDialog() == DialogResult.OK) {
                    // Names are not checked against the existing items, so a duplicate is
                    // appended; the BindingList tells the bound grid, which then shows the new row
                    // at the end.
                    listItems.Add(new ListTraitItem(dialog.ItemName));
                }
            }
        }

        private void btnListClear_Click(object sender, EventArgs e) {
            // The message asks for confirmation before anything is removed.
            string message = "Are you sure you want to clear all items from the list?";

            // The list is cleared only after the user answers Yes. An empty list then fails
            // Validation until an item is added.
            if (PhsMessageDialog.Show(
                "Clear List",
                message,
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == DialogResult.Yes) {
                // Clear raises a reset on the BindingList, so the grid empties at once; the trait
                // itself keeps its items unless Save runs.
                listItems.Clear();
            }
        }

        private void gridList_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
            // The grid is bound to a flat list, so band 0 holds every row.
            var band = e.Layout.Bands[0];

            // Must run before the lines below, which look up the "Remove" column by key.
            band.AddColumnRemove();
            // Name comes before Remove, so the delete column sits on the right.
            band.Columns["Name"].Header.VisiblePosition = 1;
            band.Columns["Remove"].Header.VisiblePosition = 2;


            // Names cannot be edited in place. Items change only by adding through the dialog or
            // by removing.
            band.Columns["Name"].CellActivation = Activation.NoEdit;
            // Turning off column selection, moving and swapping keeps Name and Remove in the order
            // set above; ResizeAllColumns then fits them to the grid's width.
            e.Layout.Override.SelectTypeCol = SelectType.None;
            e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            e.Layout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
        }


        private void gridList_ClickCell(object sender, ClickCellEventArgs e) {
            // The Remove column acts as a delete button; clicks on other cells do nothing. If the
            // row is not a ListTraitItem, Remove receives null and the list is left unchanged.
            if (e.Cell.Column.Key == "Remove") {
                // ListObject is the bound item behind the row; removing it from the BindingList
                // also removes the row from the grid.
                listItems.Remove(e.Cell.Row.ListObject as ListTraitItem);
            }
        }

        /// <summary>
        /// Wired in the designer to the KeyUp event of the editors and check boxes.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e) {
            // The key event is passed on unchanged to NavigateControl.
            NavigateControl(sender, e);
        }

        #endregion Event Handlers

        #region Windows Form Designer generated code

        /// <summary>
        /// InitializeComponent never assigns this container, so the check in Dispose finds it null
        /// here.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Managed parts are released only when disposing is true, not when Dispose is called
            // with false.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // The base class is always called, whatever the value of disposing, so it can release
            // the form's controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Individual Tags", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Clear All", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            this.pnlBasicDetails = new Infragistics.Win.Misc.UltraPanel();
            this.pnlList = new System.Windows.Forms.Panel();
            this.gridList = new ValraLin.Grid.PhsGrid();
            this.pnlToolbar = new Infragistics.Win.Misc.UltraPanel();
            this.btnListAdd = new ValraLin.Controls.Buttons.ImageButton();
            this.btnListClear = new ValraLin.Controls.Buttons.ImageButton();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader3 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlDate = new System.Windows.Forms.Panel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.chkDateGreater = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.chkDateToday = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.chkDateLess = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlNumeric = new System.Windows.Forms.Panel();
            this.txtNumUnits = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.numNumMaximum = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.numNumMinimum = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.numNumPrecision = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlText = new System.Windows.Forms.Panel();
            this.numTextMaxLength = new ValraLin.Controls.NumberEditors.NumberEditor();
            this.hdrDefaults = new ValraLin.Controls.DialogSectionHeader();
            this.numDefaultPrice = new ValraLin.Controls.NumberEditors.PaddedEditor();
            this.ultraLabel31 = new Infragistics.Win.Misc.UltraLabel();
            this.panel8 = new Infragistics.Win.Misc.UltraPanel();
            this.lblTraitUsageData = new Infragistics.Win.Misc.UltraLabel();
            this.lblTraitNameData = new Infragistics.Win.Misc.UltraLabel();
            this.lblTraitTypeData = new Infragistics.Win.Misc.UltraLabel();
            this.lblTraitType = new Infragistics.Win.Misc.UltraLabel();
            this.lblTraitName = new Infragistics.Win.Misc.UltraLabel();
            this.lblUsage = new Infragistics.Win.Misc.UltraLabel();
            this.hdrPedigree = new ValraLin.Controls.DialogSectionHeader();
            this.pnlResult = new Infragistics.Win.Misc.UltraPanel();
            this.pnlFailure = new System.Windows.Forms.Panel();
            this.btnRetry = new Infragistics.Win.Misc.UltraButton();
            this.lblReaderError = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.picReaderError = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlSuccess = new Infragistics.Win.Misc.UltraPanel();
            this.lblReaderSuccess = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.prgComplete = new ValraLin.Controls.ProgressBars.CircleProgress();
            this.label2 = new System.Windows.Forms.Label();
            this.dialogSectionHeader6 = new ValraLin.Controls.DialogSectionHeader();
            this.picGallagherLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.pnlButtons.ClientArea.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlBasicDetails.ClientArea.SuspendLayout();
            this.pnlBasicDetails.SuspendLayout();
            this.pnlList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridList)).BeginInit();
            this.pnlToolbar.ClientArea.SuspendLayout();
            this.pnlToolbar.SuspendLayout();
            this.pnlDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDateGreater)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDateToday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDateLess)).BeginInit();
            this.pnlNumeric.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumUnits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNumMaximum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNumMinimum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNumPrecision)).BeginInit();
            this.pnlText.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTextMaxLength)).BeginInit();
            this.panel8.ClientArea.SuspendLayout();
            this.panel8.SuspendLayout();
            this.pnlResult.ClientArea.SuspendLayout();
            this.pnlResult.SuspendLayout();
            this.pnlFailure.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picReaderError)).BeginInit();
            this.pnlSuccess.ClientArea.SuspendLayout();
            this.pnlSuccess.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Size = new System.Drawing.Size(368, 48);
            this.pnlButtons.StyleSetName = "PrintScreen";
            // 
            // pnlBasicDetails
            // 
            //// 
            //// pnlBasicDetails.ClientArea
            //// 
            this.pnlBasicDetails.AutoScroll = true;
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlList);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlDate);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlNumeric);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.pnlText);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.panel8);
            this.pnlBasicDetails.ClientArea.Controls.Add(this.hdrPedigree);
            this.pnlBasicDetails.Location = new System.Drawing.Point(-1, 47);
            this.pnlBasicDetails.Name = "pnlBasicDetails";
            this.pnlBasicDetails.Size = new System.Drawing.Size(368, 416);
            this.pnlBasicDetails.StyleSetName = "DialogPanel";
            this.pnlBasicDetails.TabIndex = 676;
            this.pnlBasicDetails.Tag = "1";
            // 
            // pnlList
            // 
            this.pnlList.Controls.Add(this.gridList);
            this.pnlList.Controls.Add(this.pnlToolbar);
            this.pnlList.Controls.Add(this.dialogSectionHeader3);
            this.pnlList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlList.Location = new System.Drawing.Point(0, 424);
            this.pnlList.Name = "pnlList";
            this.pnlList.Size = new System.Drawing.Size(351, 0);
            this.pnlList.TabIndex = 653;
            this.pnlList.Visible = false;
            // 
            // gridList
            // 
            this.gridList.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.gridList.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridList.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.gridList.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridList.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.gridList.DisplayLayout.MaxColScrollRegions = 1;
            this.gridList.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridList.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridList.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridList.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridList.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.gridList.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.gridList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridList.LayoutName = null;
            this.gridList.Location = new System.Drawing.Point(0, 56);
            this.gridList.Name = "gridList";
            this.gridList.Size = new System.Drawing.Size(351, 0);
            this.gridList.StyleSetName = "PrintScreen";
            this.gridList.TabIndex = 680;
            this.gridList.Text = "grid1";
            this.gridList.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridList_InitializeLayout);
            this.gridList.ClickCell += new ClickCellEventHandler(this.gridList_ClickCell);
            // 
            // pnlToolbar
            // 
            ////
            //// pnlToolbar.ClientArea
            ////
            this.pnlToolbar.ClientArea.Controls.Add(this.btnListAdd);
            this.pnlToolbar.ClientArea.Controls.Add(this.btnListClear);
            this.pnlToolbar.ClientArea.Controls.Add(this.ultraLabel4);
            this.pnlToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlToolbar.Location = new System.Drawing.Point(0, 24);
            this.pnlToolbar.Name = "pnlToolbar";
            this.pnlToolbar.Size = new System.Drawing.Size(351, 32);
            this.pnlToolbar.StyleSetName = "DialogPanel";
            this.pnlToolbar.TabIndex = 679;
            // 
            // btnListAdd
            // 
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnListAdd.Appearance = appearance4;
            this.btnListAdd.ImageSize = new System.Drawing.Size(24, 24);
            this.btnListAdd.Location = new System.Drawing.Point(0, 0);
            this.btnListAdd.Name = "btnListAdd";
            this.btnListAdd.RightLine = true;
            this.btnListAdd.Size = new System.Drawing.Size(32, 32);
            this.btnListAdd.StyleSetName = "DialogPanel";
            this.btnListAdd.TabIndex = 677;
            ultraToolTipInfo3.ToolTipText = "Add Individual Tags";
            ToolTipController.SetUltraToolTip(this.btnListAdd, ultraToolTipInfo3);
            this.btnListAdd.Click += new System.EventHandler(this.btnListAdd_Click);
            // 
            // btnListClear
            // 
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnListClear.Appearance = appearance5;
            this.btnListClear.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnListClear.ImageSize = new System.Drawing.Size(24, 24);
            this.btnListClear.LeftLine = true;
            this.btnListClear.Location = new System.Drawing.Point(319, 0);
            this.btnListClear.Name = "btnListClear";
            this.btnListClear.Size = new System.Drawing.Size(32, 32);
            this.btnListClear.StyleSetName = "DialogPanel";
            this.btnListClear.TabIndex = 9;
            ultraToolTipInfo4.ToolTipText = "Clear All";
            ToolTipController.SetUltraToolTip(this.btnListClear, ultraToolTipInfo4);
            this.btnListClear.Click += new System.EventHandler(this.btnListClear_Click);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(351, 0);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(1, 40);
            this.ultraLabel4.StyleSetName = "CustomControlDivider";
            this.ultraLabel4.TabIndex = 8;
            // 
            // dialogSectionHeader3
            // 
            this.dialogSectionHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader3.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader3.Name = "dialogSectionHeader3";
            this.dialogSectionHeader3.Size = new System.Drawing.Size(351, 24);
            this.dialogSectionHeader3.TabIndex = 649;
            this.dialogSectionHeader3.Title = "List trait";
            // 
            // pnlDate
            // 
            this.pnlDate.Controls.Add(this.ultraLabel7);
            this.pnlDate.Controls.Add(this.chkDateGreater);
            this.pnlDate.Controls.Add(this.ultraLabel12);
            this.pnlDate.Controls.Add(this.ultraLabel10);
            this.pnlDate.Controls.Add(this.chkDateToday);
            this.pnlDate.Controls.Add(this.ultraLabel11);
            this.pnlDate.Controls.Add(this.ultraLabel8);
            this.pnlDate.Controls.Add(this.chkDateLess);
            this.pnlDate.Controls.Add(this.ultraLabel9);
            this.pnlDate.Controls.Add(this.dialogSectionHeader2);
            this.pnlDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDate.Location = new System.Drawing.Point(0, 312);
            this.pnlDate.Name = "pnlDate";
            this.pnlDate.Size = new System.Drawing.Size(351, 112);
            this.pnlDate.TabIndex = 651;
            this.pnlDate.Visible = false;
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(144, 32);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(200, 23);
            this.ultraLabel7.StyleSetName = "GrayNoteLabel";
            this.ultraLabel7.TabIndex = 660;
            this.ultraLabel7.Text = "(Allow greater than today)";
            // 
            // chkDateGreater
            // 
            this.chkDateGreater.Location = new System.Drawing.Point(128, 32);
            this.chkDateGreater.Name = "chkDateGreater";
            this.chkDateGreater.Size = new System.Drawing.Size(16, 23);
            this.chkDateGreater.TabIndex = 1;
            this.chkDateGreater.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel12.StyleSetName = "OptionalLabel";
            this.ultraLabel12.TabIndex = 659;
            this.ultraLabel12.Text = "Allow Greater:";
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Location = new System.Drawing.Point(144, 80);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(200, 23);
            this.ultraLabel10.StyleSetName = "GrayNoteLabel";
            this.ultraLabel10.TabIndex = 657;
            this.ultraLabel10.Text = "(Allow today)";
            // 
            // chkDateToday
            // 
            this.chkDateToday.Location = new System.Drawing.Point(128, 80);
            this.chkDateToday.Name = "chkDateToday";
            this.chkDateToday.Size = new System.Drawing.Size(16, 23);
            this.chkDateToday.TabIndex = 3;
            this.chkDateToday.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.Location = new System.Drawing.Point(8, 80);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel11.StyleSetName = "OptionalLabel";
            this.ultraLabel11.TabIndex = 656;
            this.ultraLabel11.Text = "Allow Today:";
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(144, 56);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(200, 23);
            this.ultraLabel8.StyleSetName = "GrayNoteLabel";
            this.ultraLabel8.TabIndex = 654;
            this.ultraLabel8.Text = "(Allow less than today)";
            // 
            // chkDateLess
            // 
            this.chkDateLess.Location = new System.Drawing.Point(128, 56);
            this.chkDateLess.Name = "chkDateLess";
            this.chkDateLess.Size = new System.Drawing.Size(16, 23);
            this.chkDateLess.TabIndex = 2;
            this.chkDateLess.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel9.StyleSetName = "OptionalLabel";
            this.ultraLabel9.TabIndex = 653;
            this.ultraLabel9.Text = "Allow Lesser:";
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(351, 24);
            this.dialogSectionHeader2.TabIndex = 649;
            this.dialogSectionHeader2.Title = "Date trait";
            // 
            // pnlNumeric
            // 
            this.pnlNumeric.Controls.Add(this.txtNumUnits);
            this.pnlNumeric.Controls.Add(this.ultraLabel5);
            this.pnlNumeric.Controls.Add(this.numNumMaximum);
            this.pnlNumeric.Controls.Add(this.ultraLabel3);
            this.pnlNumeric.Controls.Add(this.numNumMinimum);
            this.pnlNumeric.Controls.Add(this.ultraLabel2);
            this.pnlNumeric.Controls.Add(this.numNumPrecision);
            this.pnlNumeric.Controls.Add(this.dialogSectionHeader1);
            this.pnlNumeric.Controls.Add(this.ultraLabel1);
            this.pnlNumeric.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlNumeric.Location = new System.Drawing.Point(0, 176);
            this.pnlNumeric.Name = "pnlNumeric";
            this.pnlNumeric.Size = new System.Drawing.Size(351, 136);
            this.pnlNumeric.TabIndex = 650;
            this.pnlNumeric.Visible = false;
            // 
            // txtNumUnits
            // 
            this.txtNumUnits.AutoSize = false;
            this.txtNumUnits.Location = new System.Drawing.Point(128, 104);
            this.txtNumUnits.MaxLength = 30;
            this.txtNumUnits.Name = "txtNumUnits";
            this.txtNumUnits.Size = new System.Drawing.Size(200, 23);
            this.txtNumUnits.TabIndex = 4;
            this.txtNumUnits.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(24, 104);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(96, 23);
            this.ultraLabel5.StyleSetName = "OptionalLabel";
            this.ultraLabel5.TabIndex = 657;
            this.ultraLabel5.Text = "Units:";
            // 
            // numNumMaximum
            // 
            appearance6.TextHAlignAsString = "Right";
            this.numNumMaximum.Appearance = appearance6;
            this.numNumMaximum.AsDecimal = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.numNumMaximum.AutoSize = false;
            this.numNumMaximum.Location = new System.Drawing.Point(128, 80);
            this.numNumMaximum.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.numNumMaximum.MaxLength = 20;
            this.numNumMaximum.Name = "numNumMaximum";
            this.numNumMaximum.Size = new System.Drawing.Size(200, 23);
            this.numNumMaximum.TabIndex = 3;
            this.numNumMaximum.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Cursor = System.Windows.Forms.Cursors.Default;
            this.ultraLabel3.Location = new System.Drawing.Point(8, 80);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel3.StyleSetName = "MandatoryLabel";
            this.ultraLabel3.TabIndex = 654;
            this.ultraLabel3.Text = "Maximum:";
            // 
            // numNumMinimum
            // 
            appearance7.TextHAlignAsString = "Right";
            this.numNumMinimum.Appearance = appearance7;
            this.numNumMinimum.AsDecimal = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numNumMinimum.AutoSize = false;
            this.numNumMinimum.Location = new System.Drawing.Point(128, 56);
            this.numNumMinimum.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.numNumMinimum.MaxLength = 20;
            this.numNumMinimum.Name = "numNumMinimum";
            this.numNumMinimum.Size = new System.Drawing.Size(200, 23);
            this.numNumMinimum.TabIndex = 2;
            this.numNumMinimum.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Cursor = System.Windows.Forms.Cursors.Default;
            this.ultraLabel2.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel2.StyleSetName = "MandatoryLabel";
            this.ultraLabel2.TabIndex = 652;
            this.ultraLabel2.Text = "Minimum:";
            // 
            // numNumPrecision
            // 
            appearance8.TextHAlignAsString = "Right";
            this.numNumPrecision.Appearance = appearance8;
            this.numNumPrecision.AutoSize = false;
            this.numNumPrecision.Location = new System.Drawing.Point(128, 32);
            this.numNumPrecision.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.numNumPrecision.MaxLength = 5;
            this.numNumPrecision.Name = "numNumPrecision";
            this.numNumPrecision.Size = new System.Drawing.Size(200, 23);
            this.numNumPrecision.TabIndex = 1;
            this.numNumPrecision.ValueChanged += new System.EventHandler(this.numNumPrecision_ValueChanged);
            this.numNumPrecision.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(351, 24);
            this.dialogSectionHeader1.TabIndex = 649;
            this.dialogSectionHeader1.Title = "Numeric trait";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Cursor = System.Windows.Forms.Cursors.Default;
            this.ultraLabel1.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel1.StyleSetName = "MandatoryLabel";
            this.ultraLabel1.TabIndex = 633;
            this.ultraLabel1.Text = "Decimal Places:";
            // 
            // pnlText
            // 
            this.pnlText.Controls.Add(this.numTextMaxLength);
            this.pnlText.Controls.Add(this.hdrDefaults);
            this.pnlText.Controls.Add(this.numDefaultPrice);
            this.pnlText.Controls.Add(this.ultraLabel31);
            this.pnlText.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlText.Location = new System.Drawing.Point(0, 112);
            this.pnlText.Name = "pnlText";
            this.pnlText.Size = new System.Drawing.Size(351, 64);
            this.pnlText.TabIndex = 4;
            this.pnlText.Visible = false;
            // 
            // numTextMaxLength
            // 
            appearance9.TextHAlignAsString = "Right";
            this.numTextMaxLength.Appearance = appearance9;
            this.numTextMaxLength.AsDecimal = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numTextMaxLength.AutoSize = false;
            this.numTextMaxLength.Location = new System.Drawing.Point(128, 32);
            this.numTextMaxLength.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numTextMaxLength.MaxLength = 2;
            this.numTextMaxLength.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numTextMaxLength.Name = "numTextMaxLength";
            this.numTextMaxLength.Size = new System.Drawing.Size(200, 23);
            this.numTextMaxLength.TabIndex = 1;
            this.numTextMaxLength.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnNavigateControl);
            // 
            // hdrDefaults
            // 
            this.hdrDefaults.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrDefaults.Location = new System.Drawing.Point(0, 0);
            this.hdrDefaults.Name = "hdrDefaults";
            this.hdrDefaults.Size = new System.Drawing.Size(351, 24);
            this.hdrDefaults.TabIndex = 649;
            this.hdrDefaults.Title = "Text trait";
            // 
            // numDefaultPrice
            // 
            this.numDefaultPrice.Location = new System.Drawing.Point(128, 32);
            this.numDefaultPrice.Name = "numDefaultPrice";
            this.numDefaultPrice.RightText = "each";
            this.numDefaultPrice.Size = new System.Drawing.Size(200, 23);
            this.numDefaultPrice.TabIndex = 1;
            // 
            // ultraLabel31
            // 
            this.ultraLabel31.Cursor = System.Windows.Forms.Cursors.Default;
            this.ultraLabel31.Location = new System.Drawing.Point(24, 32);
            this.ultraLabel31.Name = "ultraLabel31";
            this.ultraLabel31.Size = new System.Drawing.Size(96, 23);
            this.ultraLabel31.StyleSetName = "MandatoryLabel";
            this.ultraLabel31.TabIndex = 633;
            this.ultraLabel31.Text = "Max Length:";
            // 
            // panel8
            // 
            //// 
            //// panel8.ClientArea
            //// 
            this.panel8.ClientArea.Controls.Add(this.lblTraitUsageData);
            this.panel8.ClientArea.Controls.Add(this.lblTraitNameData);
            this.panel8.ClientArea.Controls.Add(this.lblTraitTypeData);
            this.panel8.ClientArea.Controls.Add(this.lblTraitType);
            this.panel8.ClientArea.Controls.Add(this.lblTraitName);
            this.panel8.ClientArea.Controls.Add(this.lblUsage);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 24);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(351, 88);
            this.panel8.TabIndex = 2;
            // 
            // lblTraitUsageData
            // 
            this.lblTraitUsageData.Location = new System.Drawing.Point(128, 32);
            this.lblTraitUsageData.Name = "lblTraitUsageData";
            this.lblTraitUsageData.Size = new System.Drawing.Size(200, 23);
            this.lblTraitUsageData.StyleSetName = "DataDisplayLabel";
            this.lblTraitUsageData.TabIndex = 646;
            this.lblTraitUsageData.Text = "Trait Type";
            // 
            // lblTraitNameData
            // 
            this.lblTraitNameData.Location = new System.Drawing.Point(128, 8);
            this.lblTraitNameData.Name = "lblTraitNameData";
            this.lblTraitNameData.Size = new System.Drawing.Size(200, 23);
            this.lblTraitNameData.StyleSetName = "DataDisplayLabel";
            this.lblTraitNameData.TabIndex = 645;
            this.lblTraitNameData.Text = "Trait Name";
            // 
            // lblTraitTypeData
            // 
            this.lblTraitTypeData.Location = new System.Drawing.Point(128, 56);
            this.lblTraitTypeData.Name = "lblTraitTypeData";
            this.lblTraitTypeData.Size = new System.Drawing.Size(200, 23);
            this.lblTraitTypeData.StyleSetName = "DataDisplayLabel";
            this.lblTraitTypeData.TabIndex = 644;
            this.lblTraitTypeData.Text = "Trait Type";
            // 
            // lblTraitType
            // 
            this.lblTraitType.Location = new System.Drawing.Point(16, 56);
            this.lblTraitType.Name = "lblTraitType";
            this.lblTraitType.Size = new System.Drawing.Size(104, 23);
            this.lblTraitType.StyleSetName = "OptionalLabel";
            this.lblTraitType.TabIndex = 643;
            this.lblTraitType.Text = "Trait Type:";
            // 
            // lblTraitName
            // 
            this.lblTraitName.Location = new System.Drawing.Point(0, 8);
            this.lblTraitName.Name = "lblTraitName";
            this.lblTraitName.Size = new System.Drawing.Size(120, 23);
            this.lblTraitName.StyleSetName = "OptionalLabel";
            this.lblTraitName.TabIndex = 587;
            this.lblTraitName.Text = "Trait Name:";
            // 
            // lblUsage
            // 
            this.lblUsage.Location = new System.Drawing.Point(0, 32);
            this.lblUsage.Name = "lblUsage";
            this.lblUsage.Size = new System.Drawing.Size(120, 23);
            this.lblUsage.StyleSetName = "OptionalLabel";
            this.lblUsage.TabIndex = 587;
            this.lblUsage.Text = "Usage:";
            // 
            // hdrPedigree
            // 
            this.hdrPedigree.Dock = System.Windows.Forms.DockStyle.Top;
            this.hdrPedigree.Location = new System.Drawing.Point(0, 0);
            this.hdrPedigree.Name = "hdrPedigree";
            this.hdrPedigree.Size = new System.Drawing.Size(351, 24);
            this.hdrPedigree.TabIndex = 647;
            this.hdrPedigree.Title = "Trait details";
            // 
            // pnlResult
            // 
            this.pnlResult.AutoScroll = true;
            //// 
            //// pnlResult.ClientArea
            //// 
            this.pnlResult.ClientArea.Controls.Add(this.pnlFailure);
            this.pnlResult.ClientArea.Controls.Add(this.pnlSuccess);
            this.pnlResult.ClientArea.Controls.Add(this.dialogSectionHeader6);
            this.pnlResult.Location = new System.Drawing.Point(0, 48);
            this.pnlResult.Name = "pnlResult";
            this.pnlResult.Size = new System.Drawing.Size(368, 416);
            this.pnlResult.StyleSetName = "DialogPanel";
            this.pnlResult.TabIndex = 677;
            this.pnlResult.Tag = "1";
            this.pnlResult.Visible = false;
            // 
            // pnlFailure
            // 
            this.pnlFailure.Controls.Add(this.btnRetry);
            this.pnlFailure.Controls.Add(this.lblReaderError);
            this.pnlFailure.Controls.Add(this.ultraPanel1);
            this.pnlFailure.Controls.Add(this.label1);
            this.pnlFailure.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFailure.Location = new System.Drawing.Point(0, 184);
            this.pnlFailure.Name = "pnlFailure";
            this.pnlFailure.Size = new System.Drawing.Size(368, 208);
            this.pnlFailure.TabIndex = 4;
            this.pnlFailure.Visible = false;
            // 
            // btnRetry
            // 
            this.btnRetry.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnRetry.Location = new System.Drawing.Point(144, 168);
            this.btnRetry.Name = "btnRetry";
            this.btnRetry.ShowFocusRect = false;
            this.btnRetry.ShowOutline = false;
            this.btnRetry.Size = new System.Drawing.Size(80, 32);
            this.btnRetry.TabIndex = 677;
            this.btnRetry.Text = "Retry";
            // 
            // lblReaderError
            // 
            appearance10.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance10.FontData.BoldAsString = "False";
            appearance10.FontData.ItalicAsString = "False";
            appearance10.FontData.Name = "Arial";
            appearance10.FontData.SizeInPoints = 9.75F;
            appearance10.FontData.StrikeoutAsString = "False";
            appearance10.FontData.UnderlineAsString = "False";
            appearance10.TextVAlignAsString = "Middle";
            this.lblReaderError.Appearance = appearance10;
            this.lblReaderError.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblReaderError.Location = new System.Drawing.Point(0, 80);
            this.lblReaderError.Name = "lblReaderError";
            this.lblReaderError.Size = new System.Drawing.Size(368, 72);
            this.lblReaderError.StyleSetName = "ChoiceLabel";
            this.lblReaderError.TabIndex = 676;
            this.lblReaderError.TabStop = true;
            this.lblReaderError.UseAppStyling = false;
            this.lblReaderError.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblReaderError.Value = "<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"font-fa" +
    "mily:Arial; font-style:normal; font-weight:normal;\">An error has occured</span><br/></" +
    "span></p>";
            // 
            // ultraPanel1
            // 
            //// 
            //// ultraPanel1.ClientArea
            //// 
            this.ultraPanel1.ClientArea.Controls.Add(this.picReaderError);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 32);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(368, 48);
            this.ultraPanel1.StyleSetName = "DialogPanel";
            this.ultraPanel1.TabIndex = 675;
            // 
            // picReaderError
            // 
            this.picReaderError.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picReaderError.Location = new System.Drawing.Point(168, 8);
            this.picReaderError.Name = "picReaderError";
            this.picReaderError.Size = new System.Drawing.Size(32, 32);
            this.picReaderError.TabIndex = 114;
            this.picReaderError.TabStop = false;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(368, 32);
            this.label1.TabIndex = 674;
            this.label1.Text = "Error";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // pnlSuccess
            // 
            //// 
            //// pnlSuccess.ClientArea
            //// 
            this.pnlSuccess.ClientArea.Controls.Add(this.lblReaderSuccess);
            this.pnlSuccess.ClientArea.Controls.Add(this.ultraPanel2);
            this.pnlSuccess.ClientArea.Controls.Add(this.label2);
            this.pnlSuccess.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSuccess.Location = new System.Drawing.Point(0, 24);
            this.pnlSuccess.Name = "pnlSuccess";
            this.pnlSuccess.Size = new System.Drawing.Size(368, 160);
            this.pnlSuccess.TabIndex = 2;
            // 
            // lblReaderSuccess
            // 
            appearance11.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance11.FontData.BoldAsString = "False";
            appearance11.FontData.ItalicAsString = "False";
            appearance11.FontData.Name = "Arial";
            appearance11.FontData.SizeInPoints = 9.75F;
            appearance11.FontData.StrikeoutAsString = "False";
            appearance11.FontData.UnderlineAsString = "False";
            appearance11.TextVAlignAsString = "Middle";
            this.lblReaderSuccess.Appearance = appearance11;
            this.lblReaderSuccess.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblReaderSuccess.Location = new System.Drawing.Point(0, 96);
            this.lblReaderSuccess.Name = "lblReaderSuccess";
            this.lblReaderSuccess.Size = new System.Drawing.Size(368, 32);
            this.lblReaderSuccess.StyleSetName = "ChoiceLabel";
            this.lblReaderSuccess.TabIndex = 679;
            this.lblReaderSuccess.TabStop = true;
            this.lblReaderSuccess.UseAppStyling = false;
            this.lblReaderSuccess.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.lblReaderSuccess.Value = "<p style=\"text-align:Center;\"><span style=\"font-weight:bold;\"><span style=\"font-fa" +
    "mily:Arial; font-style:normal; font-weight:normal;\">Trait added succesfully</span><br" +
    "/></span></p>";
            // 
            // ultraPanel2
            // 
            //// 
            //// ultraPanel2.ClientArea
            //// 
            this.ultraPanel2.ClientArea.Controls.Add(this.prgComplete);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 32);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(368, 64);
            this.ultraPanel2.StyleSetName = "DialogPanel";
            this.ultraPanel2.TabIndex = 678;
            // 
            // prgComplete
            // 
            this.prgComplete.Location = new System.Drawing.Point(160, 8);
            this.prgComplete.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.prgComplete.Maximum = 1;
            this.prgComplete.Name = "prgComplete";
            this.prgComplete.Size = new System.Drawing.Size(48, 48);
            this.prgComplete.TabIndex = 652;
            this.prgComplete.Tick = true;
            this.prgComplete.Value = 1;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(368, 32);
            this.label2.TabIndex = 677;
            this.label2.Text = "Success";
            this.label2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // dialogSectionHeader6
            // 
            this.dialogSectionHeader6.Dock = System.Windows.Forms.DockStyle.Top;
            this.dialogSectionHeader6.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader6.Name = "dialogSectionHeader6";
            this.dialogSectionHeader6.Size = new System.Drawing.Size(368, 24);
            this.dialogSectionHeader6.TabIndex = 647;
            this.dialogSectionHeader6.Title = "Trait details";
            // 
            // picGallagherLogo
            // 
            this.picGallagherLogo.BorderShadowColor = System.Drawing.Color.Empty;
            this.picGallagherLogo.Location = new System.Drawing.Point(272, 12);
            this.picGallagherLogo.Name = "picGallagherLogo";
            this.picGallagherLogo.Size = new System.Drawing.Size(89, 24);
            this.picGallagherLogo.StyleSetName = "PrintScreen";
            this.picGallagherLogo.TabIndex = 678;
            // 
            // frmEditTrait
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(368, 510);
            this.Controls.Add(this.picGallagherLogo);
            this.Controls.Add(this.pnlBasicDetails);
            this.Controls.Add(this.pnlResult);
            this.Motif = ValraLin.Forms.BaseDialog.MotifType.DarkBlueCategory;
            this.Name = "frmEditTrait";
            this.SaveText = "Update";
            this.Text = "Edit Trait";
            this.Theme = ValraLin.Data.Enums.Theme.Blue;
            this.Controls.SetChildIndex(this.pnlResult, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.pnlBasicDetails, 0);
            this.Controls.SetChildIndex(this.picGallagherLogo, 0);
            this.pnlButtons.ClientArea.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlBasicDetails.ClientArea.ResumeLayout(false);
            this.pnlBasicDetails.ResumeLayout(false);
            this.pnlList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridList)).EndInit();
            this.pnlToolbar.ClientArea.ResumeLayout(false);
            this.pnlToolbar.ResumeLayout(false);
            this.pnlDate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkDateGreater)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDateToday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDateLess)).EndInit();
            this.pnlNumeric.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNumUnits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNumMaximum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNumMinimum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNumPrecision)).EndInit();
            this.pnlText.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numTextMaxLength)).EndInit();
            this.panel8.ClientArea.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.pnlResult.ClientArea.ResumeLayout(false);
            this.pnlResult.ResumeLayout(false);
            this.pnlFailure.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picReaderError)).EndInit();
            this.pnlSuccess.ClientArea.ResumeLayout(false);
            this.pnlSuccess.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private System.Windows.Forms.Panel pnlText;
        /// <summary>
        /// Placed in pnlText at the same location and tab index as numTextMaxLength; no method in
        /// this class reads it.
        /// </summary>
        private ValraLin.Controls.NumberEditors.PaddedEditor numDefaultPrice;
        private Infragistics.Win.Misc.UltraLabel ultraLabel31;
        private Infragistics.Win.Misc.UltraPanel panel8;
        private Infragistics.Win.Misc.UltraLabel lblTraitType;
        private Infragistics.Win.Misc.UltraLabel lblTraitName;
        private Infragistics.Win.Misc.UltraLabel lblUsage;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        private ValraLin.Controls.DialogSectionHeader hdrDefaults;
        private System.Windows.Forms.Panel pnlNumeric;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        /// <summary>
        /// Read by Save only for Text traits, as an integer.
        /// </summary>
        private ValraLin.Controls.NumberEditors.NumberEditor numTextMaxLength;
        /// <summary>
        /// Its ValueChanged event is wired to the precision handler, which sets the decimal length
        /// of the minimum and maximum editors.
        /// </summary>
        private ValraLin.Controls.NumberEditors.NumberEditor numNumPrecision;
        private ValraLin.Controls.NumberEditors.NumberEditor numNumMaximum;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private ValraLin.Controls.NumberEditors.NumberEditor numNumMinimum;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNumUnits;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private System.Windows.Forms.Panel pnlDate;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDateGreater;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDateToday;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDateLess;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        /// <summary>
        /// Hidden in the designer; it holds the success and failure panels, and none of the methods
        /// above changes its visibility.
        /// </summary>
        private Infragistics.Win.Misc.UltraPanel pnlResult;
        private System.Windows.Forms.Panel pnlFailure;
        private Infragistics.Win.Misc.UltraPanel pnlSuccess;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader6;
        private ValraLin.Controls.ProgressBars.CircleProgress prgComplete;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private System.Windows.Forms.PictureBox picReaderError;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.Misc.UltraButton btnRetry;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblReaderError;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblReaderSuccess;
        private System.Windows.Forms.Label label2;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picGallagherLogo;
        private Infragistics.Win.Misc.UltraLabel lblTraitTypeData;
        private Infragistics.Win.Misc.UltraLabel lblTraitNameData;
        private Infragistics.Win.Misc.UltraLabel lblTraitUsageData;
        private System.Windows.Forms.Panel pnlList;
        /// <summary>
        /// Bound to listItems in the constructor; the designer wires its InitializeLayout and
        /// ClickCell events to the handlers above.
        /// </summary>
        private ValraLin.Grid.PhsGrid gridList;
        private Infragistics.Win.Misc.UltraPanel pnlToolbar;
        /// <summary>
        /// T is the alias for ValraLin.Controls.Buttons, set in the using directives.
        /// </summary>
        private T.ImageButton btnListAdd;
        private T.ImageButton btnListClear;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader3;
    }
}
