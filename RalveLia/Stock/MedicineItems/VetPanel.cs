/*
 * A treatment-entry panel that lets the user pick a medicine through a finder dialog and then
 * enter dose, treatment type, reason, batch, supplier, expiry and withdrawal periods, which
 * callers read back through read-only properties. The constructor fixes the layout from the
 * species passed in and the business organic setting. SetMedicine copies the medicine's withdrawal
 * figures and dose units into the editors. RefreshConditions and changes to the reason list resize
 * the panel through RefreshSize. Each input reruns its own check when it loses focus, and
 * Validation reruns all of them into the base class's ValidationList.
 */
namespace RalveLia.Stock.MedicineItems
{
    using Contacts.PersonItems;
    using Data;
    using Data.BordData;
    using Data.Cattle;
    using Data.Medical;
    using ValraLin;
    using ValraLin.Controls.Buttons;
    using ValraLin.Controls.DropDowns;
    using ValraLin.Controls.Editors;
    using ValraLin.Controls.NumberEditors;
    using ValraLin.Data;
    using ValraLin.Data.Veterinary;
    using ValraLin.Validation;
    using ValraLin.Veterinary;
    using Infragistics.Win;
    using Infragistics.Win.FormattedLinkLabel;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinSchedule;
    using Infragistics.Win.UltraWinToolTip;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;
using CalendarCombo = Infragistics.Win.UltraWinSchedule.CalendarCombo;
using SpeciesType = ValraLin.Data.Enums.Species;

    /// <summary>
    /// ClearErrors, ClearError, AddError, ValidationList and NavigateControl, used throughout, come
    /// from ValidatableUserControl.
    /// </summary>
    public class VetPanel : ValidatableUserControl
    {
        /// <summary>
        /// The species code sets which reason controls show, which withdrawal figures are loaded,
        /// and which checks run. 0 is cattle, 1 is sheep, and anything else falls to the default.
        /// </summary>
        private readonly int species = 0;

        #region Fields

        /// <summary>
        /// Starts false, so the height RefreshSize works out leaves out the milk panel, which the
        /// designer also hides, until RefreshConditions(true) is called.
        /// </summary>
        private bool isMilk;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// The organic layout, the reason panels and the height are all fixed here from the species
        /// and the business settings. Only the reason choice and RefreshConditions change the
        /// height later.
        /// </summary>
        public VetPanel(int treatmentSpecies)
        {
            // This must come first, because every following line uses designer controls that are
            // only created here.
            this.InitializeComponent();
            // The readonly field can only be assigned in a constructor. It has to be set before
            // the switch below and the final RefreshSize, since both read it.
            this.species = treatmentSpecies;
            // Matches pnlMilkWithdrawal being hidden in the designer, so the first RefreshSize
            // gives no room for it.
            this.isMilk = false;

            // remove organic stuff if not needed
            if (!Globals.BusinessDetails.IsOrganic)
            {
                // RefreshSize adds the header's 16 pixels only for organic businesses, so hiding
                // it here keeps the height in step.
                this.pnlOrganicHeader.Visible = false;
                this.numOrganicMeatWithdrawal.Visible = false;
                this.numOrganicMilkWithdrawal.Visible = false;
                // With the organic columns hidden, the standard withdrawal editors are widened to
                // fill the space.
                this.numMeatWithdrawal.Width = 200;
                this.numMilkWithdrawal.Width = 200;
            }

            // populate treatment types
            this.ddTreatmentType.Populate(Data.Medical.Enums.TreatmentType.ValuePairs(false, false, false));

            // setup default value for quantity drop down
            this.numQty.UnitsList = new int[] { 200, 102, 0, 201, 202, 203 };
            // The default unit must be one of the entries in UnitsList.
            this.numQty.Unit = 200;

            // clear all
            this.numMeatWithdrawal.Clear();
            // The designer sets each withdrawal editor's Withdrawal to -1. These calls leave all
            // four empty until SetMedicine or the user fills them.
            this.numMilkWithdrawal.Clear();
            this.numOrganicMeatWithdrawal.Clear();
            this.numOrganicMilkWithdrawal.Clear();
            // While empty, the Expiry property gives the blank future date, and Expiry_Validation
            // flags the field.
            this.dtpExpiry.Clear();

            // reason  reason other
            switch (species)
            {
                // The species field is an int, so these case labels compare it against integer
                // constants.
                case SpeciesType.Cattle: // cattle
                    this.pnlReasonOther.Visible = true;
                    this.pnlReason.Visible = true;

                    // This is set to true just above and then to false. It stays hidden until a
                    // reason with value 0 is picked, and ddReason_ValueChanged shows it then.
                    this.pnlReasonOther.Visible = false; // default other to false until has value
                    // Only the cattle branch fills the reason list. For other species ddReason is
                    // never populated and its panel stays hidden.
                    this.ddReason.Populate(Data.Cattle.Enums.TreatmentReason.ValuePairs());
                    break;

                case SpeciesType.Sheep: // sheep
                    // The free-text box becomes the only reason input for this species, so its
                    // label is renamed to match.
                    this.lblOtherReason.Text = "Treatment Reason:";
                    this.pnlReason.Visible = false;
                    this.pnlReasonOther.Visible = true;
                    break;

                // Species other than cattle and sheep leave pnlReason in its designer state, which
                // is hidden.
                default:
                    this.lblOtherReason.Text = "Treatment Reason:";
                    pnlReasonOther.Visible = true;
                    break;
            }

            // set size of panel
            this.RefreshSize();
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Null until SetMedicine runs, which happens after a finder dialog returns OK. Validation
        /// reports a missing medicine from this null.
        /// </summary>
        public VmdMedicine Medicine { get; private set; }

        public string MedicineName
        {
            // This throws if no medicine has been set yet. Run Validation first.
            get { return this.Medicine.Name; }
        }

        public decimal Dose
        {
            get { return this.numQty.Value; }
        }

        public int DoseUnit
        {
            get { return this.numQty.Unit; }
        }

        /// <summary>
        /// The selected value from the treatment-type list, which the constructor fills.
        /// TreatmentType_Validation reports it when empty.
        /// </summary>
        public int TreatmentType
        {
            get { return this.ddTreatmentType.Value; }
        }

        public string TreatmentReason // return the reason
        {
            get
            {
                if (this.species == SpeciesType.Cattle)
                {
                    // For cattle, value 0 in the reason list means free text is used. Any other
                    // species always takes the free-text box.
                    if (this.ddReason.Value == 0) return this.ddReasonOther.Text;
                    return this.ddReason.Text;
                }
                else return this.ddReasonOther.Text;
            }
        }

        /// <summary>
        /// This returns the reason list value whatever the species, so for non-cattle it is not the
        /// reason text shown.
        /// </summary>
        public int TreatmentReasonId // return the reason id
        {
            get { return this.ddReason.Value; }
        }

        /// <summary>
        /// SetMedicine fills this editor for cattle and sheep, but the user may overwrite it
        /// afterwards, so the returned figure is whatever the editor holds now.
        /// </summary>
        public int MeatWithdrawalDays
        {
            get
            {
                return this.numMeatWithdrawal.Withdrawal;
            }
        }

        public int MilkWithdrawalDays
        {
            get
            {
                return this.numMilkWithdrawal.Withdrawal;
            }
        }

        /// <summary>
        /// The organic editors are hidden for non-organic businesses but still readable. Their
        /// values then are those left by the constructor's Clear.
        /// </summary>
        public int OrganicMeatWithdrawalDays
        {
            get
            {
                return this.numOrganicMeatWithdrawal.Withdrawal;
            }
        }

        public int OrganicMilkWithdrawalDays
        {
            get
            {
                return this.numOrganicMilkWithdrawal.Withdrawal;
            }
        }

        public string BatchNumber
        {
            get
            {
                return this.txtBatchNumber.Text;
            }
        }

        public int Supplier
        {
            get
            {
                // The contact id of the chosen supplier. Supplier_Validation reports an empty
                // choice.
                return this.ddSupplier.ContactId;
            }
        }

        public DateTime Expiry
        {
            get
            {
                // An empty expiry becomes Constants.BLANK_FUTURE_DATE and is never
                // DateTime.MinValue. Validation still reports an empty expiry as an error.
                return this.dtpExpiry.Empty
                    ? Constants.BLANK_FUTURE_DATE
                    : this.dtpExpiry.Value;
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Errors are cleared and every check is run, so the returned list holds all current
        /// problems and not just the first. An empty list means the record can be saved.
        /// </summary>
        public List<ValidationItem> Validation()
        {
            // Clearing first stops errors from earlier runs or from Validating events staying in
            // ValidationList after the value has been corrected.
            this.ClearErrors();

            // medicine name
            if (this.Medicine == null)
            {
                // The error is attached to the product-name label, because the medicine is picked
                // through a clickable label and not an input control.
                this.AddError(ValidationMessage.MissingSelect("Medicine"), this.lblMedicineName, this.lblProductName);
            }

            // check the quantity
            this.Qty_Validation();

            // check the treatment Type
            this.TreatmentType_Validation();

            // check the reason
            this.Reason_Validation();

            // check other
            this.OtherReason_Validation();

            // check Batch Number
            this.BatchNumber_Validation();

            // check Supplier
            this.Supplier_Validation();

            // check Expiry
            this.Expiry_Validation();
            // The list built up by the AddError calls above, so its length is the number of failed
            // checks.
            return this.ValidationList;
        }

        /// <summary>
        /// Sets the medicine
        /// </summary>
        /// <param name="med"></param>
        /// <returns>Is a message required about the withdrawal period</returns>
        public bool SetMedicine(VmdMedicine med)
        {
            // Becomes true only when the medicine has withdrawal notes for this panel's species.
            // lblMedicineName_Click then shows frmWithdrawalWarning.
            var result = false;

            // Stored before anything else, because every later step reads this.Medicine. med must
            // not be null, since med.Name is read on the next line.
            this.Medicine = med;
            this.lblMedicineName.Text = med.Name;

            // A negative withdrawal on the medicine means no value, so the editor is cleared
            // instead of set. Species other than 0 and 1 leave both editors alone and always
            // return false.
            if (this.species == SpeciesType.Cattle)
            {
                // Only the standard meat and milk editors are filled from the medicine. The
                // organic editors are left for the user.
                if (this.Medicine.CattleMeatWithdrawal < 0) this.numMeatWithdrawal.Clear();
                else this.numMeatWithdrawal.Value = this.Medicine.CattleMeatWithdrawal;

                // For example, a milk figure of -1 empties the hours editor, while 72 puts 72 into
                // it.
                if (this.Medicine.CattleMilkWithdrawal < 0) this.numMilkWithdrawal.Clear();
                else this.numMilkWithdrawal.Value = this.Medicine.CattleMilkWithdrawal;

                // This is the value returned to the caller. The editors above are filled whatever
                // the notes flag says.
                result = this.Medicine.HasCattleWithdrawalNotes;
            }
            else if (this.species == SpeciesType.Sheep)
            {
                if (this.Medicine.SheepMeatWithdrawal < 0) this.numMeatWithdrawal.Clear();
                else this.numMeatWithdrawal.Value = this.Medicine.SheepMeatWithdrawal;

                if (this.Medicine.SheepMilkWithdrawal < 0) this.numMilkWithdrawal.Clear();
                else this.numMilkWithdrawal.Value = this.Medicine.SheepMilkWithdrawal;

                // Same rule as the cattle branch, but reading the sheep figures and the sheep
                // notes flag.
                result = this.Medicine.HasSheepWithdrawalNotes;
            }

            // antibiotics!!
            if (this.Medicine.Antibiotics.Any())
            {
                // The label lists the names only, for example "A, B" for two antibiotics. The
                // concentrations go into the tooltip below, one per line.
                this.lblAntibiotics.Text =
                    string.Join(", ", this.Medicine.Antibiotics.Select(item => item.Name));

                // Gets the tooltip info attached to the label from ToolTipManager and overwrites
                // its image, title and text with this medicine's values.
                var usedInfo = ToolTipManager.GetUltraToolTip(this.lblAntibiotics);
                usedInfo.ToolTipImage = ToolTipImage.Info;
                usedInfo.ToolTipTitle = this.Medicine.Name;
                usedInfo.ToolTipText =
                    string.Join(Environment.NewLine,
                        this.Medicine.Antibiotics.Select(item => item.Name + " - " + item.ConcentrationReadable));

                // Only the first antibiotic's concentration unit sets the dose units. A unit not
                // listed here keeps the list and unit set earlier, either from the constructor or
                // from a previous medicine.
                switch (this.Medicine.Antibiotics.First().ConcentrationUnit)
                {
                    // Worked case: if the first antibiotic's unit is 102, the dose list narrows to
                    // 102 and 101, and 102 is selected.
                    case 102:
                        this.numQty.UnitsList = new int[] { 102, 101 };
                        this.numQty.Unit = 102;
                        break;

                    case 200:
                        this.numQty.UnitsList = new int[] { 200, 201, 202, 203 };
                        this.numQty.Unit = 200;
                        break;

                    case 0:
                        this.numQty.UnitsList = new int[] { 0 };
                        this.numQty.Unit = 0;
                        break;
                }

                // Only the visibility changes. The right-hand column is not resized for this
                // panel, and RefreshSize does not count it.
                this.pnlAntibiotics.Visible = true;
            }
            else
            {
                // The unit list is replaced, but Unit is not reset. The unit picked for the last
                // medicine stays selected as long as it is in this list.
                this.numQty.UnitsList = new int[] { 200, 201, 202, 203, 102, 101, 0 };
                // Hiding the panel leaves the previous medicine's text and tooltip on
                // lblAntibiotics, but they are not visible.
                this.pnlAntibiotics.Visible = false;
            }

            return result;
        }

        public void SetDose(decimal dose)
        {
            // Setting the dose does not run Qty_Validation. A dose of zero set here is only
            // reported on the next Validating event or Validation call.
            this.numQty.Value = dose;
        }

        /// <summary>
        /// Callers pass whether milk applies. Both the panel's visibility and the stored flag
        /// follow the value, so calling it with false removes the 24 pixels again.
        /// </summary>
        public void RefreshConditions(bool milk)
        {
            // isMilk is kept so RefreshSize can add the milk panel's height on later resizes, not
            // only on this one.
            this.pnlMilkWithdrawal.Visible = this.isMilk = milk;

            this.RefreshSize();
        }

        public void RefreshSize()
        {
            // Fixed base of two 78-pixel blocks, then 16 for the organic header, 24 for the milk
            // panel and 24 for the other-reason box. An organic cattle milk panel with "other"
            // chosen comes to 156 + 16 + 24 + 24 = 220.
            var height = 156; // 78 * 2
            // The organic setting is read on every call instead of being cached, so it matches
            // what the constructor saw only while the setting stays unchanged.
            if (Globals.BusinessDetails.IsOrganic) height += 16; // pnlOrganicHeader
            if (this.isMilk) height += 24; // pnlMilkWithdrawal
            // This must match the rule in ddReason_ValueChanged, or the other-reason box will show
            // without room for it, or leave a gap.
            if (this.species == SpeciesType.Cattle && this.ddReason.Value == 0) height += 24; // pnlReasonOther

            // The panel's own height is set directly. The inner panels are docked, so they lay
            // themselves out inside it.
            this.Height = height;
        }

        #endregion Methods

        private void lblMedicineName_Click(object sender, EventArgs e)
        {
            // Stays false when the finder is cancelled, so no warning is shown in that case.
            var msgRequired = false;

            // The using block disposes the finder once its result and warning setting have been
            // read.
            using (var frmMedicine = new frmFindMedicine(Settings.Medical.FavouriteMedicines,
                    Settings.Medical.VmdFindWarning))
            {
                if (frmMedicine.ShowDialog() == DialogResult.OK)
                {
                    // SetMedicine runs only on OK, so cancelling keeps the previously chosen
                    // medicine and its editor values.
                    msgRequired = this.SetMedicine(frmMedicine.Selected);
                }

                // The warning setting is saved even when the dialog is cancelled, so a change made
                // in the finder is kept either way.
                Settings.Medical.VmdFindWarning = frmMedicine.ShowWarning;
                // Save runs after the assignment above, so the stored settings include the
                // finder's latest warning choice.
                Settings.Medical.Save();
            }

            // The warning is shown after the finder has been disposed, so only one dialog is open
            // at a time.
            if (msgRequired)
            {
                // frmWithdrawalWarning receives the medicine just stored by SetMedicine and is
                // disposed when it closes.
                using (var frmMessage = new frmWithdrawalWarning(this.Medicine)) frmMessage.ShowDialog();
            }
        }

        private void ddReason_ValueChanged(object sender, EventArgs e)
        {
            // Worked case: with cattle and reason value 0 the box is shown. Any other value, or
            // any other species, hides it. RefreshSize applies the same test next, so the height
            // and the box agree.
            this.pnlReasonOther.Visible = this.species == SpeciesType.Cattle && this.ddReason.Value == 0;
            this.RefreshSize();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing removes the panel by disposing it. The caller must stop using its properties
            // after that.
            this.Dispose();
        }

        /// <summary>
        /// Each Validating handler below reruns one check when focus leaves its control. None of
        /// them sets e.Cancel, so focus can always move on, and errors only mark the control.
        /// </summary>
        private void numQty_Validating(object sender, CancelEventArgs e)
        {
            this.Qty_Validation();
        }

        private void ddTreatmentType_Validating(object sender, CancelEventArgs e)
        {
            this.TreatmentType_Validation();
        }

        private void ddReason_Validating(object sender, CancelEventArgs e)
        {
            this.Reason_Validation();
        }

        private void ddOtherReason_Validating(object sender, CancelEventArgs e)
        {
            this.OtherReason_Validation();
        }

        private void txtBatchNumber_Validating(object sender, CancelEventArgs e)
        {
            this.BatchNumber_Validation();
        }

        private void ddSupplier_Validating(object sender, CancelEventArgs e)
        {
            this.Supplier_Validation();
        }

        private void dtpExpiry_Validating(object sender, CancelEventArgs e)
        {
            this.Expiry_Validation();
        }

        #region Validation

        private void Qty_Validation()
        {
            // Clearing this control's error first means a corrected value drops its earlier error
            // before the check runs again.
            this.ClearError(this.numQty);

            // Only zero is rejected. A negative dose is not checked here.
            if (this.numQty.Value == 0)
            {
                this.AddError(ValidationMessage.MissingEnter("Quantity purchased"), this.numQty, this.lblQty);
            }
        }

        private void TreatmentType_Validation()
        {
            this.ClearError(this.ddTreatmentType);

            // Empty is a property on the drop-downs but a method call on the text inputs. The two
            // forms are used as they stand.
            if (this.ddTreatmentType.Empty)
            {
                this.AddError(ValidationMessage.MissingSelect("Treatment type"), this.ddTreatmentType, this.lblTreatmentType);
            }
        }

        private void Reason_Validation()
        {
            // The error is cleared for every species, even though only cattle can add one.
            this.ClearError(this.ddReason);

            if (this.species == SpeciesType.Cattle)
            {
                // Only cattle show the reason list, so for other species this check never adds an
                // error.
                if (this.ddReason.Empty)
                {
                    this.AddError(ValidationMessage.MissingSelect("Treatment reason"), this.ddReason, this.lblReason);
                }
            }
        }

        private void OtherReason_Validation()
        {
            // Cleared before the early return, so switching the reason list away from 0 also
            // removes an earlier other-reason error.
            this.ClearError(this.ddReasonOther);
            // For cattle, the free-text reason is required only while the reason list is on 0. Any
            // other species always needs it.
            if (this.species == SpeciesType.Cattle && this.ddReason.Value != 0) return;

            if (this.species == SpeciesType.Cattle)
            {
                // Both branches apply the same emptiness test. They differ only in the field name
                // given in the message, which matches the label text the constructor set.
                if (this.ddReasonOther.Empty())
                {
                    this.AddError(ValidationMessage.MissingEnter("Other reason", 1), this.ddReasonOther, this.lblOtherReason);
                }
            }
            else
            {
                if (this.ddReasonOther.Empty())
                {
                    this.AddError(ValidationMessage.MissingEnter("Treatment reason", 1), this.ddReasonOther, this.lblOtherReason);
                }
            }
        }

        private void BatchNumber_Validation()
        {
            this.ClearError(this.txtBatchNumber);

            // Only emptiness is checked. The 30-character limit is enforced by the editor's
            // MaxLength.
            if (this.txtBatchNumber.Empty())
            {
                this.AddError(ValidationMessage.MissingEnter("Batch number"), this.txtBatchNumber, this.lblBatchNumber);
            }
        }

        private void Supplier_Validation()
        {
            this.ClearError(this.ddSupplier);

            // Empty here is the drop-down's own property, checked against the supplier list, which
            // is filtered to suppliers in the designer.
            if (this.ddSupplier.Empty)
            {
                this.AddError(ValidationMessage.MissingSelect("Supplier"), this.ddSupplier, this.lblSupplier);
            }
        }

        private void Expiry_Validation()
        {
            this.ClearError(this.dtpExpiry);

            // This is why an empty expiry blocks saving even though the Expiry property gives a
            // placeholder date.
            if (this.dtpExpiry.Empty)
            {
                this.AddError(ValidationMessage.MissingEnter("Expiry date", 1), this.dtpExpiry, this.lblExpiry);
            }
        }

        #endregion Validation

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            // Wired to KeyUp on most input controls in InitializeComponent. It passes the key to
            // the base class's NavigateControl.
            this.NavigateControl(sender, e);
        }

        #region Designer

        /// <summary>
        /// ToolTipManager is constructed with this container, so disposing the container in Dispose
        /// also releases the tooltip manager.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private UltraLabel lblBottom;
        private UltraLabel lblCentre;
        private UltraLabel lblQty;
        private QuantityEditor numQty;
        private MemoryDropDown ddReasonOther;
        private UltraLabel lblProductName;
        /// <summary>
        /// Holds the designer tooltip for lblQty. SetMedicine later writes the antibiotic details
        /// into the tooltip for lblAntibiotics.
        /// </summary>
        private UltraToolTipManager ToolTipManager;
        private UltraLabel lblOtherReason;
        private UltraLabel lblMeatWithdrawal;
        private UltraLabel lblDairyWithdrawal;
        private UltraPanel pnlBreakdown;
        /// <summary>
        /// Hidden in the designer. RefreshConditions is what shows it, and RefreshSize adds its 24
        /// pixels only while isMilk is true.
        /// </summary>
        private UltraPanel pnlMilkWithdrawal;
        private UltraPanel ultraPanel1;
        private UltraLabel lblBatchNumber;
        private UltraTextEditor txtBatchNumber;
        private PersonDropDown ddSupplier;
        private UltraLabel lblSupplier;
        private DateEditor dtpExpiry;
        private UltraLabel lblExpiry;
        private WithdrawalEditor numMeatWithdrawal;
        private WithdrawalEditor numMilkWithdrawal;
        private WithdrawalEditor numOrganicMeatWithdrawal;
        private UltraPanel ultraPanel2;
        private ValraLin.Controls.DialogSectionHeader dialogSectionHeader2;
        private WithdrawalEditor numOrganicMilkWithdrawal;
        private UltraPanel ultraPanel4;
        /// <summary>
        /// Its 16-pixel height is the figure RefreshSize adds for organic businesses.
        /// </summary>
        private UltraPanel pnlOrganicHeader;
        private UltraFormattedLinkLabel ultraFormattedLinkLabel2;
        private UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        private UltraLabel lblMedicineName;
        private UltraPanel ultraPanel3;
        private UltraPanel pnlAntibiotics;
        private UltraLabel ultraLabel1;
        private UltraLabel lblAntibiotics;
        /// <summary>
        /// Its 24-pixel height is what RefreshSize adds when cattle pick reason value 0.
        /// </summary>
        private UltraPanel pnlReasonOther;
        private UltraPanel pnlReason;
        private UltraLabel lblReason;
        /// <summary>
        /// Its ValueChanged event is wired to ddReason_ValueChanged, which toggles pnlReasonOther
        /// and resizes the panel.
        /// </summary>
        private IntDropDown ddReason;
        private UltraPanel pnlTreatmentType;
        private IntDropDown ddTreatmentType;
        private UltraLabel lblTreatmentType;
        private UltraPanel pnlRightHeader;
        /// <summary>
        /// Its Click handler disposes the whole panel, removing it from its parent.
        /// </summary>
        protected ImageButton btnClose;
        protected ValraLin.Controls.DialogSectionHeader dialogSectionHeader1;
        protected UltraLabel lblHeaderBottom;

        /// <summary>
        /// The child controls are disposed through the components container and the base class,
        /// following the designer pattern.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // A disposing value of true means Dispose was called from code, so the managed
            // container is released. A value of false skips it and only the base class runs.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree. Within each panel, Top-docked children stack in reverse order
        /// of Controls.Add, so the last one added sits at the top. The designer Locations bear this
        /// out, with dialogSectionHeader2 at 0 and pnlMilkWithdrawal at 192.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            UltraToolTipInfo ultraToolTipInfo1 = new UltraToolTipInfo("Dosage given to each animal", ToolTipImage.Default, null, DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            CalendarCombo.DateButton dateButton1 = new CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.lblBottom = new UltraLabel();
            this.lblCentre = new UltraLabel();
            this.lblQty = new UltraLabel();
            this.lblProductName = new UltraLabel();
            this.ToolTipManager = new UltraToolTipManager(this.components);
            this.lblOtherReason = new UltraLabel();
            this.lblMeatWithdrawal = new UltraLabel();
            this.lblDairyWithdrawal = new UltraLabel();
            this.pnlMilkWithdrawal = new UltraPanel();
            this.numOrganicMilkWithdrawal = new WithdrawalEditor();
            this.numMilkWithdrawal = new WithdrawalEditor();
            this.ultraPanel1 = new UltraPanel();
            this.lblMedicineName = new UltraLabel();
            this.numQty = new QuantityEditor();
            this.ddReasonOther = new MemoryDropDown();
            this.numMeatWithdrawal = new WithdrawalEditor();
            this.pnlBreakdown = new UltraPanel();
            this.pnlAntibiotics = new UltraPanel();
            this.lblAntibiotics = new UltraLabel();
            this.ultraLabel1 = new UltraLabel();
            this.ultraPanel3 = new UltraPanel();
            this.txtBatchNumber = new UltraTextEditor();
            this.lblSupplier = new UltraLabel();
            this.dtpExpiry = new DateEditor();
            this.ddSupplier = new PersonDropDown();
            this.lblExpiry = new UltraLabel();
            this.lblBatchNumber = new UltraLabel();
            this.pnlRightHeader = new UltraPanel();
            this.btnClose = new ImageButton();
            this.dialogSectionHeader1 = new ValraLin.Controls.DialogSectionHeader();
            this.lblHeaderBottom = new UltraLabel();
            this.numOrganicMeatWithdrawal = new WithdrawalEditor();
            this.ultraPanel2 = new UltraPanel();
            this.ultraPanel4 = new UltraPanel();
            this.pnlOrganicHeader = new UltraPanel();
            this.ultraFormattedLinkLabel2 = new UltraFormattedLinkLabel();
            this.ultraFormattedLinkLabel1 = new UltraFormattedLinkLabel();
            this.pnlReasonOther = new UltraPanel();
            this.pnlReason = new UltraPanel();
            this.ddReason = new IntDropDown();
            this.lblReason = new UltraLabel();
            this.pnlTreatmentType = new UltraPanel();
            this.ddTreatmentType = new IntDropDown();
            this.lblTreatmentType = new UltraLabel();
            this.dialogSectionHeader2 = new ValraLin.Controls.DialogSectionHeader();
            this.pnlMilkWithdrawal.ClientArea.SuspendLayout();
            this.pnlMilkWithdrawal.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddReasonOther)).BeginInit();
            this.pnlBreakdown.ClientArea.SuspendLayout();
            this.pnlBreakdown.SuspendLayout();
            this.pnlAntibiotics.ClientArea.SuspendLayout();
            this.pnlAntibiotics.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBatchNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpExpiry)).BeginInit();
            this.pnlRightHeader.ClientArea.SuspendLayout();
            this.pnlRightHeader.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.ultraPanel4.ClientArea.SuspendLayout();
            this.ultraPanel4.SuspendLayout();
            this.pnlOrganicHeader.ClientArea.SuspendLayout();
            this.pnlOrganicHeader.SuspendLayout();
            this.pnlReasonOther.ClientArea.SuspendLayout();
            this.pnlReasonOther.SuspendLayout();
            this.pnlReason.ClientArea.SuspendLayout();
            this.pnlReason.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddReason)).BeginInit();
            this.pnlTreatmentType.ClientArea.SuspendLayout();
            this.pnlTreatmentType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddTreatmentType)).BeginInit();
            this.SuspendLayout();
            // 
            // lblBottom
            // 
            this.lblBottom.Dock = DockStyle.Bottom;
            this.lblBottom.Location = new System.Drawing.Point(0, 220);
            this.lblBottom.Name = "lblBottom";
            this.lblBottom.Size = new System.Drawing.Size(692, 1);
            this.lblBottom.StyleSetName = "CustomControlDivider";
            this.lblBottom.TabIndex = 0;
            // 
            // lblCentre
            // 
            appearance1.BackColor = System.Drawing.Color.Red;
            this.lblCentre.Appearance = appearance1;
            this.lblCentre.Dock = DockStyle.Left;
            this.lblCentre.Location = new System.Drawing.Point(344, 0);
            this.lblCentre.Name = "lblCentre";
            this.lblCentre.Size = new System.Drawing.Size(1, 220);
            this.lblCentre.StyleSetName = "CustomControlDivider";
            this.lblCentre.TabIndex = 1;
            // 
            // lblQty
            // 
            this.lblQty.Cursor = Cursors.Help;
            this.lblQty.Location = new System.Drawing.Point(8, 32);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(120, 23);
            this.lblQty.StyleSetName = "MandatoryLabel";
            this.lblQty.TabIndex = 657;
            this.lblQty.Text = "Dose per Animal:";
            ultraToolTipInfo1.ToolTipText = "Dosage given to each animal";
            this.ToolTipManager.SetUltraToolTip(this.lblQty, ultraToolTipInfo1);
            // 
            // lblProductName
            // 
            this.lblProductName.Location = new System.Drawing.Point(8, 8);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(120, 23);
            this.lblProductName.StyleSetName = "MandatoryLabel";
            this.lblProductName.TabIndex = 656;
            this.lblProductName.Text = "Medicine Name:";
            // 
            // ToolTipManager
            // 
            this.ToolTipManager.ContainingControl = this;
            // 
            // lblOtherReason
            // 
            this.lblOtherReason.Location = new System.Drawing.Point(0, 0);
            this.lblOtherReason.Name = "lblOtherReason";
            this.lblOtherReason.Size = new System.Drawing.Size(128, 23);
            this.lblOtherReason.StyleSetName = "OptionalLabel";
            this.lblOtherReason.TabIndex = 658;
            this.lblOtherReason.Text = "Other Reason:";
            // 
            // lblMeatWithdrawal
            // 
            this.lblMeatWithdrawal.Location = new System.Drawing.Point(8, 0);
            this.lblMeatWithdrawal.Name = "lblMeatWithdrawal";
            this.lblMeatWithdrawal.Size = new System.Drawing.Size(120, 23);
            this.lblMeatWithdrawal.StyleSetName = "OptionalLabel";
            this.lblMeatWithdrawal.TabIndex = 660;
            this.lblMeatWithdrawal.Text = "Meat Withdrawal:";
            // 
            // lblDairyWithdrawal
            // 
            this.lblDairyWithdrawal.Location = new System.Drawing.Point(8, 0);
            this.lblDairyWithdrawal.Name = "lblDairyWithdrawal";
            this.lblDairyWithdrawal.Size = new System.Drawing.Size(120, 23);
            this.lblDairyWithdrawal.StyleSetName = "OptionalLabel";
            this.lblDairyWithdrawal.TabIndex = 662;
            this.lblDairyWithdrawal.Text = "Milk Withdrawal:";
            // 
            // pnlMilkWithdrawal
            // 
            this.pnlMilkWithdrawal.ClientArea.Controls.Add(this.numOrganicMilkWithdrawal);
            this.pnlMilkWithdrawal.ClientArea.Controls.Add(this.numMilkWithdrawal);
            this.pnlMilkWithdrawal.ClientArea.Controls.Add(this.lblDairyWithdrawal);
            this.pnlMilkWithdrawal.Dock = DockStyle.Top;
            this.pnlMilkWithdrawal.Location = new System.Drawing.Point(0, 192);
            this.pnlMilkWithdrawal.Name = "pnlMilkWithdrawal";
            this.pnlMilkWithdrawal.Size = new System.Drawing.Size(344, 24);
            this.pnlMilkWithdrawal.TabIndex = 7;
            this.pnlMilkWithdrawal.Visible = false;
            // 
            // numOrganicMilkWithdrawal
            // 
            this.numOrganicMilkWithdrawal.AllowNull = true;
            this.numOrganicMilkWithdrawal.Location = new System.Drawing.Point(237, 0);
            this.numOrganicMilkWithdrawal.Name = "numOrganicMilkWithdrawal";
            this.numOrganicMilkWithdrawal.RightText = "hrs";
            this.numOrganicMilkWithdrawal.Size = new System.Drawing.Size(99, 23);
            this.numOrganicMilkWithdrawal.TabIndex = 665;
            this.numOrganicMilkWithdrawal.Withdrawal = -1;
            // 
            // numMilkWithdrawal
            // 
            this.numMilkWithdrawal.AllowNull = true;
            this.numMilkWithdrawal.Location = new System.Drawing.Point(136, 0);
            this.numMilkWithdrawal.Name = "numMilkWithdrawal";
            this.numMilkWithdrawal.RightText = "hrs";
            this.numMilkWithdrawal.Size = new System.Drawing.Size(100, 23);
            this.numMilkWithdrawal.TabIndex = 664;
            this.numMilkWithdrawal.Withdrawal = -1;
            this.numMilkWithdrawal.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.lblMedicineName);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblProductName);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblQty);
            this.ultraPanel1.ClientArea.Controls.Add(this.numQty);
            this.ultraPanel1.Dock = DockStyle.Top;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(344, 56);
            this.ultraPanel1.TabIndex = 1;
            // 
            // lblMedicineName
            // 
            appearance2.BorderColor = System.Drawing.Color.Silver;
            appearance2.ForeColor = System.Drawing.Color.DimGray;
            appearance2.TextVAlignAsString = "Middle";
            this.lblMedicineName.Appearance = appearance2;
            this.lblMedicineName.BorderStyleOuter = UIElementBorderStyle.Solid;
            this.lblMedicineName.Cursor = Cursors.Hand;
            this.lblMedicineName.Location = new System.Drawing.Point(136, 8);
            this.lblMedicineName.Name = "lblMedicineName";
            this.lblMedicineName.Size = new System.Drawing.Size(200, 23);
            this.lblMedicineName.TabIndex = 659;
            this.lblMedicineName.Text = "Click here to select medicine";
            this.lblMedicineName.UseAppStyling = false;
            this.lblMedicineName.UseOsThemes = DefaultableBoolean.False;
            this.lblMedicineName.WrapText = false;
            this.lblMedicineName.Click += new EventHandler(this.lblMedicineName_Click);
            // 
            // numQty
            // 
            this.numQty.BackColor = System.Drawing.Color.White;
            this.numQty.DecimalLength = 2;
            this.numQty.Location = new System.Drawing.Point(136, 32);
            this.numQty.Name = "numQty";
            this.numQty.Size = new System.Drawing.Size(200, 23);
            this.numQty.TabIndex = 2;
            this.numQty.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            this.numQty.Validating += new CancelEventHandler(this.numQty_Validating);
            // 
            // ddReasonOther
            // 
            this.ddReasonOther.AutoSize = false;
            this.ddReasonOther.DropDownButtonDisplayStyle = (ButtonDisplayStyle)2;
            this.ddReasonOther.Key = "RalveLia.Medical.TreatmentReason";
            this.ddReasonOther.Location = new System.Drawing.Point(136, 0);
            this.ddReasonOther.MaxLength = 20;
            this.ddReasonOther.Name = "ddReasonOther";
            this.ddReasonOther.Size = new System.Drawing.Size(200, 23);
            this.ddReasonOther.TabIndex = 3;
            this.ddReasonOther.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            this.ddReasonOther.Validating += new CancelEventHandler(this.ddOtherReason_Validating);
            // 
            // numMeatWithdrawal
            // 
            this.numMeatWithdrawal.AllowNull = true;
            this.numMeatWithdrawal.Location = new System.Drawing.Point(136, 0);
            this.numMeatWithdrawal.Name = "numMeatWithdrawal";
            this.numMeatWithdrawal.RightText = "days";
            this.numMeatWithdrawal.Size = new System.Drawing.Size(100, 23);
            this.numMeatWithdrawal.TabIndex = 661;
            this.numMeatWithdrawal.Withdrawal = -1;
            this.numMeatWithdrawal.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            // 
            // pnlBreakdown
            // 
            this.pnlBreakdown.ClientArea.Controls.Add(this.pnlAntibiotics);
            this.pnlBreakdown.ClientArea.Controls.Add(this.ultraPanel3);
            this.pnlBreakdown.ClientArea.Controls.Add(this.pnlRightHeader);
            this.pnlBreakdown.Dock = DockStyle.Fill;
            this.pnlBreakdown.Location = new System.Drawing.Point(345, 0);
            this.pnlBreakdown.Name = "pnlBreakdown";
            this.pnlBreakdown.Size = new System.Drawing.Size(347, 220);
            this.pnlBreakdown.StyleSetName = "Custom";
            this.pnlBreakdown.TabIndex = 5;
            // 
            // pnlAntibiotics
            // 
            this.pnlAntibiotics.ClientArea.Controls.Add(this.lblAntibiotics);
            this.pnlAntibiotics.ClientArea.Controls.Add(this.ultraLabel1);
            this.pnlAntibiotics.Dock = DockStyle.Top;
            this.pnlAntibiotics.Location = new System.Drawing.Point(0, 104);
            this.pnlAntibiotics.Name = "pnlAntibiotics";
            this.pnlAntibiotics.Size = new System.Drawing.Size(347, 24);
            this.pnlAntibiotics.TabIndex = 674;
            this.pnlAntibiotics.Visible = false;
            // 
            // lblAntibiotics
            // 
            this.lblAntibiotics.Cursor = Cursors.Help;
            this.lblAntibiotics.Location = new System.Drawing.Point(120, 0);
            this.lblAntibiotics.Name = "lblAntibiotics";
            this.lblAntibiotics.Size = new System.Drawing.Size(200, 23);
            this.lblAntibiotics.StyleSetName = "DataDisplayLabel";
            this.lblAntibiotics.TabIndex = 663;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(8, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(104, 23);
            this.ultraLabel1.StyleSetName = "OptionalLabel";
            this.ultraLabel1.TabIndex = 662;
            this.ultraLabel1.Text = "Antibiotics:";
            // 
            // ultraPanel3
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.txtBatchNumber);
            this.ultraPanel3.ClientArea.Controls.Add(this.lblSupplier);
            this.ultraPanel3.ClientArea.Controls.Add(this.dtpExpiry);
            this.ultraPanel3.ClientArea.Controls.Add(this.ddSupplier);
            this.ultraPanel3.ClientArea.Controls.Add(this.lblExpiry);
            this.ultraPanel3.ClientArea.Controls.Add(this.lblBatchNumber);
            this.ultraPanel3.Dock = DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 24);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(347, 80);
            this.ultraPanel3.TabIndex = 673;
            // 
            // txtBatchNumber
            // 
            this.txtBatchNumber.AutoSize = false;
            this.txtBatchNumber.Location = new System.Drawing.Point(120, 8);
            this.txtBatchNumber.MaxLength = 30;
            this.txtBatchNumber.Name = "txtBatchNumber";
            this.txtBatchNumber.Size = new System.Drawing.Size(200, 23);
            this.txtBatchNumber.TabIndex = 1;
            this.txtBatchNumber.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            this.txtBatchNumber.Validating += new CancelEventHandler(this.txtBatchNumber_Validating);
            // 
            // lblSupplier
            // 
            this.lblSupplier.Location = new System.Drawing.Point(8, 32);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Size = new System.Drawing.Size(104, 23);
            this.lblSupplier.StyleSetName = "MandatoryLabel";
            this.lblSupplier.TabIndex = 650;
            this.lblSupplier.Text = "Supplier:";
            // 
            // dtpExpiry
            // 
            this.dtpExpiry.AutoSize = false;
            this.dtpExpiry.DateButtons.Add(dateButton1);
            this.dtpExpiry.Location = new System.Drawing.Point(120, 56);
            this.dtpExpiry.Name = "dtpExpiry";
            this.dtpExpiry.NonAutoSizeHeight = 21;
            this.dtpExpiry.NullDateLabel = "Please enter expiry date";
            this.dtpExpiry.Size = new System.Drawing.Size(200, 23);
            this.dtpExpiry.TabIndex = 3;
            this.dtpExpiry.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            this.dtpExpiry.Validating += new CancelEventHandler(this.dtpExpiry_Validating);
            // 
            // ddSupplier
            // 
            this.ddSupplier.FindHidden = true;
            this.ddSupplier.Location = new System.Drawing.Point(120, 32);
            this.ddSupplier.Name = "ddSupplier";
            this.ddSupplier.PersonFilter = PersonDropDown.PersonFilterEnum.Suppliers;
            this.ddSupplier.Size = new System.Drawing.Size(232, 23);
            this.ddSupplier.TabIndex = 2;
            this.ddSupplier.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            this.ddSupplier.Validating += new CancelEventHandler(this.ddSupplier_Validating);
            // 
            // lblExpiry
            // 
            this.lblExpiry.Location = new System.Drawing.Point(8, 56);
            this.lblExpiry.Name = "lblExpiry";
            this.lblExpiry.Size = new System.Drawing.Size(104, 23);
            this.lblExpiry.StyleSetName = "MandatoryLabel";
            this.lblExpiry.TabIndex = 653;
            this.lblExpiry.Text = "Expiry Date:";
            // 
            // lblBatchNumber
            // 
            this.lblBatchNumber.Location = new System.Drawing.Point(8, 8);
            this.lblBatchNumber.Name = "lblBatchNumber";
            this.lblBatchNumber.Size = new System.Drawing.Size(104, 23);
            this.lblBatchNumber.StyleSetName = "MandatoryLabel";
            this.lblBatchNumber.TabIndex = 651;
            this.lblBatchNumber.Text = "Batch Number:";
            // 
            // pnlRightHeader
            // 
            this.pnlRightHeader.ClientArea.Controls.Add(this.btnClose);
            this.pnlRightHeader.ClientArea.Controls.Add(this.dialogSectionHeader1);
            this.pnlRightHeader.ClientArea.Controls.Add(this.lblHeaderBottom);
            this.pnlRightHeader.Dock = DockStyle.Top;
            this.pnlRightHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlRightHeader.Name = "pnlRightHeader";
            this.pnlRightHeader.Size = new System.Drawing.Size(347, 24);
            this.pnlRightHeader.StyleSetName = "ListingHeader";
            this.pnlRightHeader.TabIndex = 685;
            // 
            // btnClose
            // 
            appearance3.ImageHAlign = HAlign.Center;
            appearance3.ImageVAlign = VAlign.Middle;
            this.btnClose.Appearance = appearance3;
            this.btnClose.Dock = DockStyle.Right;
            this.btnClose.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ImageSize = new System.Drawing.Size(20, 20);
            this.btnClose.Location = new System.Drawing.Point(325, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(22, 23);
            this.btnClose.StyleSetName = "ListingHeader";
            this.btnClose.TabIndex = 677;
            this.btnClose.Text = "X";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // dialogSectionHeader1
            // 
            this.dialogSectionHeader1.BottomLine = false;
            this.dialogSectionHeader1.Dock = DockStyle.Fill;
            this.dialogSectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader1.Name = "dialogSectionHeader1";
            this.dialogSectionHeader1.Size = new System.Drawing.Size(347, 23);
            this.dialogSectionHeader1.TabIndex = 672;
            this.dialogSectionHeader1.Title = "Medicine";
            this.dialogSectionHeader1.TopLine = false;
            // 
            // lblHeaderBottom
            // 
            this.lblHeaderBottom.Dock = DockStyle.Bottom;
            this.lblHeaderBottom.Location = new System.Drawing.Point(0, 23);
            this.lblHeaderBottom.Name = "lblHeaderBottom";
            this.lblHeaderBottom.Size = new System.Drawing.Size(347, 1);
            this.lblHeaderBottom.StyleSetName = "CustomControlDivider";
            this.lblHeaderBottom.TabIndex = 678;
            // 
            // numOrganicMeatWithdrawal
            // 
            this.numOrganicMeatWithdrawal.AllowNull = true;
            this.numOrganicMeatWithdrawal.Location = new System.Drawing.Point(237, 0);
            this.numOrganicMeatWithdrawal.Name = "numOrganicMeatWithdrawal";
            this.numOrganicMeatWithdrawal.RightText = "days";
            this.numOrganicMeatWithdrawal.Size = new System.Drawing.Size(99, 23);
            this.numOrganicMeatWithdrawal.TabIndex = 664;
            this.numOrganicMeatWithdrawal.Withdrawal = -1;
            this.numOrganicMeatWithdrawal.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.pnlMilkWithdrawal);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraPanel4);
            this.ultraPanel2.ClientArea.Controls.Add(this.pnlOrganicHeader);
            this.ultraPanel2.ClientArea.Controls.Add(this.pnlReasonOther);
            this.ultraPanel2.ClientArea.Controls.Add(this.pnlReason);
            this.ultraPanel2.ClientArea.Controls.Add(this.pnlTreatmentType);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraPanel1);
            this.ultraPanel2.ClientArea.Controls.Add(this.dialogSectionHeader2);
            this.ultraPanel2.Dock = DockStyle.Left;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(344, 220);
            this.ultraPanel2.TabIndex = 673;
            // 
            // ultraPanel4
            // 
            this.ultraPanel4.ClientArea.Controls.Add(this.numOrganicMeatWithdrawal);
            this.ultraPanel4.ClientArea.Controls.Add(this.numMeatWithdrawal);
            this.ultraPanel4.ClientArea.Controls.Add(this.lblMeatWithdrawal);
            this.ultraPanel4.Dock = DockStyle.Top;
            this.ultraPanel4.Location = new System.Drawing.Point(0, 168);
            this.ultraPanel4.Name = "ultraPanel4";
            this.ultraPanel4.Size = new System.Drawing.Size(344, 24);
            this.ultraPanel4.TabIndex = 6;
            // 
            // pnlOrganicHeader
            // 
            this.pnlOrganicHeader.ClientArea.Controls.Add(this.ultraFormattedLinkLabel2);
            this.pnlOrganicHeader.ClientArea.Controls.Add(this.ultraFormattedLinkLabel1);
            this.pnlOrganicHeader.Dock = DockStyle.Top;
            this.pnlOrganicHeader.Location = new System.Drawing.Point(0, 152);
            this.pnlOrganicHeader.Name = "pnlOrganicHeader";
            this.pnlOrganicHeader.Size = new System.Drawing.Size(344, 16);
            this.pnlOrganicHeader.TabIndex = 5;
            // 
            // ultraFormattedLinkLabel2
            // 
            this.ultraFormattedLinkLabel2.Location = new System.Drawing.Point(236, 3);
            this.ultraFormattedLinkLabel2.Name = "ultraFormattedLinkLabel2";
            this.ultraFormattedLinkLabel2.Size = new System.Drawing.Size(62, 14);
            this.ultraFormattedLinkLabel2.StyleSetName = "DialogPanel";
            this.ultraFormattedLinkLabel2.TabIndex = 1;
            this.ultraFormattedLinkLabel2.TabStop = true;
            this.ultraFormattedLinkLabel2.Value = "<p style=\"text-align:Center;\"><span style=\"color:Silver; font-family:Arial; font-size:8pt;\">Organic<br/><br/></span></p>";
            // 
            // ultraFormattedLinkLabel1
            // 
            this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(136, 3);
            this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
            this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(62, 14);
            this.ultraFormattedLinkLabel1.StyleSetName = "DialogPanel";
            this.ultraFormattedLinkLabel1.TabIndex = 0;
            this.ultraFormattedLinkLabel1.TabStop = true;
            this.ultraFormattedLinkLabel1.Value = "<p style=\"text-align:Center;\"><span style=\"color:Silver; font-family:Arial; font-size:8pt;\">Standard</span></p>";
            // 
            // pnlReasonOther
            // 
            this.pnlReasonOther.ClientArea.Controls.Add(this.ddReasonOther);
            this.pnlReasonOther.ClientArea.Controls.Add(this.lblOtherReason);
            this.pnlReasonOther.Dock = DockStyle.Top;
            this.pnlReasonOther.Location = new System.Drawing.Point(0, 128);
            this.pnlReasonOther.Name = "pnlReasonOther";
            this.pnlReasonOther.Size = new System.Drawing.Size(344, 24);
            this.pnlReasonOther.TabIndex = 4;
            this.pnlReasonOther.Visible = false;
            // 
            // pnlReason
            // 
            this.pnlReason.ClientArea.Controls.Add(this.ddReason);
            this.pnlReason.ClientArea.Controls.Add(this.lblReason);
            this.pnlReason.Dock = DockStyle.Top;
            this.pnlReason.Location = new System.Drawing.Point(0, 104);
            this.pnlReason.Name = "pnlReason";
            this.pnlReason.Size = new System.Drawing.Size(344, 24);
            this.pnlReason.TabIndex = 3;
            this.pnlReason.Visible = false;
            // 
            // ddReason
            // 
            this.ddReason.AutoSize = false;
            this.ddReason.DropDownButtonDisplayStyle = (ButtonDisplayStyle)2;
            this.ddReason.DropDownStyle = DropDownStyle.DropDown;
            this.ddReason.Location = new System.Drawing.Point(136, 0);
            this.ddReason.Name = "ddReason";
            this.ddReason.Size = new System.Drawing.Size(200, 23);
            this.ddReason.TabIndex = 663;
            this.ddReason.ValueChanged += new EventHandler(this.ddReason_ValueChanged);
            this.ddReason.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            this.ddReason.Validating += new CancelEventHandler(this.ddReason_Validating);
            // 
            // lblReason
            // 
            this.lblReason.AutoEllipsis = false;
            this.lblReason.Location = new System.Drawing.Point(-16, 0);
            this.lblReason.Name = "lblReason";
            this.lblReason.Size = new System.Drawing.Size(144, 23);
            this.lblReason.StyleSetName = "MandatoryLabel";
            this.lblReason.TabIndex = 662;
            this.lblReason.Text = "Treatment Reason:";
            this.lblReason.WrapText = false;
            // 
            // pnlTreatmentType
            // 
            this.pnlTreatmentType.ClientArea.Controls.Add(this.ddTreatmentType);
            this.pnlTreatmentType.ClientArea.Controls.Add(this.lblTreatmentType);
            this.pnlTreatmentType.Dock = DockStyle.Top;
            this.pnlTreatmentType.Location = new System.Drawing.Point(0, 80);
            this.pnlTreatmentType.Name = "pnlTreatmentType";
            this.pnlTreatmentType.Size = new System.Drawing.Size(344, 24);
            this.pnlTreatmentType.TabIndex = 2;
            // 
            // ddTreatmentType
            // 
            this.ddTreatmentType.AutoSize = false;
            this.ddTreatmentType.DropDownButtonDisplayStyle = (ButtonDisplayStyle)2;
            this.ddTreatmentType.DropDownStyle = DropDownStyle.DropDown;
            this.ddTreatmentType.Location = new System.Drawing.Point(136, 0);
            this.ddTreatmentType.Name = "ddTreatmentType";
            this.ddTreatmentType.Size = new System.Drawing.Size(200, 23);
            this.ddTreatmentType.TabIndex = 659;
            this.ddTreatmentType.KeyUp += new KeyEventHandler(this.OnNavigateControl);
            this.ddTreatmentType.Validating += new CancelEventHandler(this.ddTreatmentType_Validating);
            // 
            // lblTreatmentType
            // 
            this.lblTreatmentType.AutoEllipsis = false;
            this.lblTreatmentType.Location = new System.Drawing.Point(0, 0);
            this.lblTreatmentType.Name = "lblTreatmentType";
            this.lblTreatmentType.Size = new System.Drawing.Size(128, 23);
            this.lblTreatmentType.StyleSetName = "MandatoryLabel";
            this.lblTreatmentType.TabIndex = 658;
            this.lblTreatmentType.Text = "Treatment Type:";
            this.lblTreatmentType.WrapText = false;
            // 
            // dialogSectionHeader2
            // 
            this.dialogSectionHeader2.Dock = DockStyle.Top;
            this.dialogSectionHeader2.Location = new System.Drawing.Point(0, 0);
            this.dialogSectionHeader2.Name = "dialogSectionHeader2";
            this.dialogSectionHeader2.Size = new System.Drawing.Size(344, 24);
            this.dialogSectionHeader2.TabIndex = 672;
            this.dialogSectionHeader2.Title = "Treatment";
            this.dialogSectionHeader2.TopLine = false;
            // 
            // VetPanel
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlBreakdown);
            this.Controls.Add(this.lblCentre);
            this.Controls.Add(this.ultraPanel2);
            this.Controls.Add(this.lblBottom);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "VetPanel";
            this.Size = new System.Drawing.Size(692, 221);
            this.pnlMilkWithdrawal.ClientArea.ResumeLayout(false);
            this.pnlMilkWithdrawal.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddReasonOther)).EndInit();
            this.pnlBreakdown.ClientArea.ResumeLayout(false);
            this.pnlBreakdown.ResumeLayout(false);
            this.pnlAntibiotics.ClientArea.ResumeLayout(false);
            this.pnlAntibiotics.ResumeLayout(false);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtBatchNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpExpiry)).EndInit();
            this.pnlRightHeader.ClientArea.ResumeLayout(false);
            this.pnlRightHeader.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.ultraPanel4.ClientArea.ResumeLayout(false);
            this.ultraPanel4.ResumeLayout(false);
            this.pnlOrganicHeader.ClientArea.ResumeLayout(false);
            this.pnlOrganicHeader.ResumeLayout(false);
            this.pnlReasonOther.ClientArea.ResumeLayout(false);
            this.pnlReasonOther.ResumeLayout(false);
            this.pnlReason.ClientArea.ResumeLayout(false);
            this.pnlReason.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddReason)).EndInit();
            this.pnlTreatmentType.ClientArea.ResumeLayout(false);
            this.pnlTreatmentType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddTreatmentType)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion Designer
    }
}
