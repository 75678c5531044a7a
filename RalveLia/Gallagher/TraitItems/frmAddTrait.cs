/*
 * Dialog that builds one new Gallagher trait from a name, a usage and one of four trait types,
 * showing only the option panel for the chosen type. List items are kept in a BindingList that
 * backs the grid, so the add, clear and remove handlers work on the list and the grid follows.
 * Validation rechecks every field and requires at least one list item for List traits. Save then
 * turns the current control values into the matching Trait subtype, marks it Added and exposes it
 * through the Trait property.
 */
using System.ComponentModel;
using System.Linq;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Controls.DrawFilters;
using ValraLin.Data.Enums;
using ValraLin.Forms;
using ValraLin.Hardware.Gallagher.Hr5.Traits;
using ValraLin.Validation;
using DateTrait = ValraLin.Hardware.Gallagher.Hr5.Traits.DateTrait;

namespace RalveLia.Gallagher.TraitItems
{
    public partial class frmAddTrait : EditForm
    {
        /// <summary>
        /// Bound as the grid's DataSource, so every Add, Remove and Clear here shows in the grid at
        /// once; Save copies it into ListTrait.Values.
        /// </summary>
        private readonly BindingList<ListTraitItem> listItems;

        /// <summary>
        /// InitializeComponent must run first because it creates every control used below.
        /// </summary>
        public frmAddTrait()
        {
            InitializeComponent();
            SetHeader("Add Trait");

            listItems = new BindingList<ListTraitItem>();

            this.picReaderError.Image          = ValraLin.Images.Size32x32.Normal.Error;
            this.picGallagherLogo.Image        = ValraLin.Hardware.Logos.Normal.Gallagher89x24;

            //Toolbar images
            this.btnListAdd.LoadImages(ValraLin.Images.Size24x24.Normal.Add, ValraLin.Images.Size24x24.Hot.Add);
            this.btnListClear.LoadImages(ValraLin.Images.Size24x24.Normal.Clear, ValraLin.Images.Size24x24.Hot.Clear);

            //Combo box populating
            this.ddUsage.Populate(ValraLin.Data.Hardware.Gallagher.Enums.TraitUsage.ValuePairs());
            this.ddTraitType.Populate(ValraLin.Data.Hardware.Gallagher.Enums.TraitType.ValuePairs());

            this.ddUsage.Value = ValraLin.Data.Hardware.Gallagher.Enums.TraitUsage.Life;
            // All four type panels start hidden in the designer, and only ddTraitType_ValueChanged
            // makes one visible, so this default is what shows the text options when the form
            // opens.
            this.ddTraitType.Value = ValraLin.Data.Hardware.Gallagher.Enums.TraitType.Text;

            gridList.DrawFilter = new NoFocusRect();

            //Datasource
            gridList.DataSource = listItems;

            // Focus starts in the name box, which is the first mandatory field.
            ActiveControl = txtTraitName;
        }

        /// <summary>
        /// Stays null until Save runs; callers read it after the dialog has saved.
        /// </summary>
        public Trait Trait { get; private set; }

        #region Validation
        /// <summary>
        /// Reruns all field checks because the Validating handlers fire only when a control loses
        /// focus, so an untouched empty field would otherwise pass. Stale errors are cleared first.
        /// The list-count error is added with no control or label, since it belongs to the list as
        /// a whole.
        /// </summary>
        protected override bool Validation()
        {
            ClearAllErrors();
            TraitName_Validation();
            Usage_Validation();
            TraitType_Validation();
            //validate lists
            if (this.ddTraitType.Value == ValraLin.Data.Hardware.Gallagher.Enums.TraitType.List && this.listItems.Count == 0)
            {
                this.AddError(-1, ValidationMessage.Minimum("List item", 0));
            }

            return CheckAllValidation();
        }
        #endregion

        #region Save
        /// <summary>
        /// Only the fields for the selected type are read; values left in hidden panels are
        /// ignored. The default branch covers Text and any value outside the three named cases.
        /// </summary>
        protected override void Save()
        {
            switch (this.ddTraitType.Value)
            {
                case ValraLin.Data.Hardware.Gallagher.Enums.TraitType.Numeric:
                    this.Trait = new NumericTrait()
                    {
                        Name = this.txtTraitName.Text,
                        Usage = this.ddUsage.Value,
                        Minimum = this.numNumMinimum.AsDecimal,
                        Maximum = this.numNumMaximum.AsDecimal,
                        Precision = this.numNumPrecision.AsInteger,
                        Units = this.txtNumUnits.Text,
                    };
                    break;

                case ValraLin.Data.Hardware.Gallagher.Enums.TraitType.List:
                    this.Trait = new ListTrait()
                    {
                        Name = this.txtTraitName.Text,
                        Usage = this.ddUsage.Value,
                        Values = this.listItems.ToList()
                    };
                    break;

                case ValraLin.Data.Hardware.Gallagher.Enums.TraitType.Date:
                    this.Trait = new DateTrait()
                    {
                        Name = this.txtTraitName.Text,
                        Usage = this.ddUsage.Value,
                        AllowGreaterThanToday = this.chkDateGreater.Checked,
                        AllowLessThanToday = this.chkDateLess.Checked,
                        AllowToday = this.chkDateToday.Checked
                    };
                    break;

                default: //Text
                    this.Trait = new TextTrait()
                    {
                        Name = this.txtTraitName.Text,
                        Usage = this.ddUsage.Value,
                        MaxLength = this.numTextMaxLength.AsInteger
                    };
                    break;
            }

            // Set after the switch so that every trait type is saved as Added.
            this.Trait.Status = ValraLin.Data.Hardware.Gallagher.Enums.TraitStatus.Added;
        }
        #endregion

        #region Control Events

        /// <summary>
        /// Every panel is hidden first so at most one is visible; a type value outside the four
        /// cases leaves all of them hidden.
        /// </summary>
        private void ddTraitType_ValueChanged(object sender, System.EventArgs e)
        {
            this.pnlText.Visible = false;
            this.pnlNumeric.Visible = false;
            this.pnlDate.Visible = false;
            this.pnlList.Visible = false;

            switch (this.ddTraitType.Value)
            {
                case ValraLin.Data.Hardware.Gallagher.Enums.TraitType.Numeric:
                    this.pnlNumeric.Visible = true;
                    break;

                case ValraLin.Data.Hardware.Gallagher.Enums.TraitType.List:
                    this.pnlList.Visible = true;
                    break;

                case ValraLin.Data.Hardware.Gallagher.Enums.TraitType.Date:
                    this.pnlDate.Visible = true;
                    break;

                case ValraLin.Data.Hardware.Gallagher.Enums.TraitType.Text:
                    this.pnlText.Visible = true;
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Keeps the minimum and maximum editors in step with the precision, e.g. a precision of 2
        /// makes both take two decimal places.
        /// </summary>
        private void numNumPrecision_ValueChanged(object sender, System.EventArgs e)
        {
            this.numNumMinimum.DecimalLength = this.numNumPrecision.AsInteger;
            this.numNumMaximum.DecimalLength = this.numNumPrecision.AsInteger;
        }

        /// <summary>
        /// The item dialog is modal and disposed by the using block; only an OK result adds an
        /// item, and duplicate names are not checked.
        /// </summary>
        private void btnListAdd_Click(object sender, System.EventArgs e)
        {
            using (var addListItem = new frmAddListItem())
            {
                if (addListItem.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    this.listItems.Add(new ListTraitItem(addListItem.ItemName));
                }
            }
        }

        /// <summary>
        /// Asks for confirmation before clearing, because clearing removes every item and there is
        /// no undo.
        /// </summary>
        private void btnListClear_Click(object sender, System.EventArgs e)
        {
            if (PhsMessageDialog.Show("Clear List", "Are you sure you want to clear all items from the list?", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                this.listItems.Clear();
            }
        }

        #region grid events
        /// <summary>
        /// Runs when the grid first binds to listItems. It relies on ListTraitItem exposing a Name
        /// property and on AddColumnRemove creating a column keyed "Remove".
        /// </summary>
        private void gridList_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];

            //Col for remove
            band.AddColumnRemove();

            //Columns order
            band.Columns["Name"].Header.VisiblePosition = 1;
            // Places Remove after Name so the remove cell sits at the end of each row.
            band.Columns["Remove"].Header.VisiblePosition = 2;

            //Col disabled
            band.Columns["Name"].CellActivation = Activation.Disabled;

            //Selecting
            e.Layout.Override.SelectTypeCol = SelectType.None;
            e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        /// <summary>
        /// Works together with the Remove column added in gridList_InitializeLayout; the bound item
        /// is taken out of listItems, which drops its row from the grid.
        /// </summary>
        private void gridList_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (e.Cell.Column.Key == "Remove")
            {
                this.listItems.Remove(e.Cell.Row.ListObject as ListTraitItem);
            }
        }
        #endregion

        #endregion

        #region Validating
        /// <summary>
        /// These handlers give feedback per field as focus leaves it. They never set e.Cancel, so
        /// focus can still move away from an invalid field.
        /// </summary>
        private void txtTraitName_Validating(object sender, CancelEventArgs e)
        {
            TraitName_Validation();
        }
        private void ddUsage_Validating(object sender, CancelEventArgs e)
        {
            Usage_Validation();
        }
        private void ddTraitType_Validating(object sender, CancelEventArgs e)
        {
            TraitType_Validation();
        }
        #endregion

        #region Validation
        /// <summary>
        /// Clears only this field's error first, so correcting the name removes its message without
        /// touching the other errors.
        /// </summary>
        private void TraitName_Validation()
        {
            this.ClearError(-1, this.txtTraitName);

            if (this.txtTraitName.Empty())
            {
                this.AddError(-1, ValidationMessage.MissingEnter("Trait name"), this.txtTraitName, this.lblTraitName);
            }
        }

        private void Usage_Validation()
        {
            this.ClearError(-1, this.ddUsage);

            if (this.ddUsage.Empty)
            {
                this.AddError(-1, ValidationMessage.MissingSelect("Usage"), this.ddUsage, this.lblUsage);
            }
        }

        private void TraitType_Validation()
        {
            this.ClearError(-1, this.ddTraitType);

            if (this.ddTraitType.Empty)
            {
                this.AddError(-1, ValidationMessage.MissingSelect("Trait type"), this.ddTraitType, this.lblTraitType);
            }
        }
        #endregion

        #region Key press
        /// <summary>
        /// Wired to the KeyUp event of each editor in the designer and passes the key on to the
        /// base form's navigation.
        /// </summary>
        private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e) => NavigateControl(sender, e);
        #endregion
    }
}
