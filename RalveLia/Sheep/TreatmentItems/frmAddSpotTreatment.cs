/*
 * Records spot treatments for the one animal whose eartag is passed in. The constructor pre-fills
 * the date, location, flock, sheep type, person and breed from the animal and from saved settings.
 * A toggle picks which of two medicine pages is shown and used: the stock cupboard page or the vet
 * page. Validation checks the four drop-downs and then only the active page. Save sends the work
 * to SaveStock or SaveVet. Each builds one Treatment per panel on that page, then writes all
 * records on one connection and commits at the end. The built list is left in Treatments for the
 * caller to read.
 */
using Db = RalveLia.Data.Db;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Common.Sheep.FlockItems;
using RalveLia.Contacts.PersonItems;
using RalveLia.Data;
using RalveLia.Data.Contacts.Enums;
using RalveLia.Data.Medical;
using RalveLia.Data.Sheep;
using TagStorage = RalveLia.Data.Sheep.Enums.TagStorage;
using Treatment = RalveLia.Data.Sheep.Treatment;
using RalveLia.Data.Stock;
using RalveLia.Sheep.SheepTypeItems;
using RalveLia.Stock.MedicineItems;
using ValraLin.Controls;
using ValraLin.Data;
using ValraLin.Controls.Toggle.Renderers;
using ValraLin.Forms;
using ValraLin.Helpers;
using ValraLin.Validation;

namespace RalveLia.Sheep.TreatmentItems
{
    /// <summary>
    /// Add a spot treatment
    /// </summary>
    public partial class frmAddSpotTreatment
        : EditForm
    {
        #region Fields

        /// <summary> Eartag; never changes throughout this form. </summary>
        private readonly string eartag;

        #endregion

        #region Constructors

        /// <summary>
        /// Add a spot treatment
        /// </summary>
        /// <param name="eartag">
        /// Eartag; never changes throughout this form.
        /// </param>
        public frmAddSpotTreatment(string eartag, Animal animal)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // The eartag is kept because every tag bundle written in SaveStock and SaveVet links a
            // treatment to this tag.
            this.eartag = eartag;
            SetHeader("Add Spot Treatment", eartag);

            //
            // pre-fill the first part
            //
            dtpTreatmentDate.Value = DateTime.Today;
            // Location, flock and sheep type come from the animal itself. The person and breed
            // defaults below come partly or wholly from settings.
            ddLocation.LocationId = animal.Location;
            ddFlock.FlockId = animal.Flock;
            ddSheepType.TypeId = animal.SheepType;
            ddAdministeredBy.ContactId = Settings.Medical.Vet;
            // If the animal has no breed recorded, the breed from the sheep settings is used
            // instead.
            ddBreed.Text = animal.AnimalBreed.Empty() ? Settings.Sheep.Breed : animal.AnimalBreed;
            togTreatmentType.SetRenderer(new ToggleSwitchCarbonRenderer {LeftSideBackColor1 = Color.DimGray, LeftSideBackColor2 = Color.DimGray});
            // The designer shows the stock page and hides the vet page, which matches an unchecked
            // toggle. If this assignment turns the toggle on, togTreatmentType_CheckedChanged
            // swaps the pages.
            togTreatmentType.Checked = Settings.Sheep.TreatmentSpotVet;
            ActiveControl = dtpTreatmentDate;
        }

        #endregion

        #region Properties

        /// <summary> Holds the Treatment list after SaveRecord. </summary>
        public List<Treatment> Treatments { get; private set; }

        #endregion

        #region Overridden Methods

        /// <summary>
        /// Validates the data
        /// </summary>
        protected override bool Validation()
        {
            // Errors are cleared first, so problems that have since been fixed do not stay on
            // screen.
            ClearAllErrors();

            // All four checks run without stopping early, so every missing selection is flagged in
            // one pass.
            Location_Validation();
            Flock_Validation();
            SheepType_Validation();
            AdministeredBy_Validation();
            // Only the page picked by the toggle is validated, so errors on the hidden page never
            // block the save. Its errors are added under the same -1 used by the field checks.
            AddErrorRange(-1, togTreatmentType.Checked ? pnlVet.Validation() : pnlStock.Validation());

            return CheckAllValidation();
        }

        /// <summary>
        /// This is where we save the record
        /// </summary>
        protected override void Save()
        {
            // Checked means vet administered, which matches the labels on either side of the
            // switch.
            if (togTreatmentType.Checked)
            {
                SaveVet();
            }
            else
            {
                SaveStock();
            }
        }

        private void SaveStock()
        {
            Status = "Preparing Save";
            // The organic flag is read once and applied to every treatment built below.
            var isOrganic = Globals.BusinessDetails.IsOrganic;
            Treatments = new List<Treatment>();

            foreach (MedicinePanel item in pnlStock.Panels)
            {
                // The "N" format gives 32 hex digits with no hyphens. This id is shared by the
                // treatment and its tag bundle.
                var groupId = Guid.NewGuid().ToString("N");
                var manager = item.ProductManager;
                // The manager is reset to the panel's dose unit before Use, so the dose is applied
                // in that unit.
                manager.Reset(item.DoseUnit);

                var treatment = new Treatment();
                // Use receives the treatment before the form's own fields are set. Any field that
                // both set ends up with the value assigned below.
                manager.Use(item.Dose, treatment);
                treatment.FlockId = ddFlock.FlockId;
                treatment.GroupId = groupId;
                treatment.EventDate = dtpTreatmentDate.Value;
                treatment.SheepTypeId = ddSheepType.TypeId;
                // Qty 1 matches the single eartag placed in this treatment's tag bundle.
                treatment.Qty = 1;
                treatment.Multiplier = 0;
                treatment.Holding = ddLocation.HoldingId;
                treatment.Breed = ddBreed.Text;
                treatment.EventLocation = ddLocation.LocationId;
                treatment.TagStorage = TagStorage.Visual;
                treatment.EndTreatmentDate = Constants.BLANK_DATE;
                treatment.TreatmentReason = item.TreatmentReason;
                treatment.AdministeredBy = ddAdministeredBy.ContactId;
                // Math.Round with no mode rounds a midpoint to even. SaveVet's purchase quantity
                // rounds away from zero instead, so a dose such as 2.345 becomes 2.34 here but
                // 2.35 there.
                treatment.Dose = Math.Round(item.Dose, 2);
                treatment.DoseUnit = item.DoseUnit;
                treatment.MeatWithdrawal = item.MeatWithdrawalDays;
                treatment.IsOrganic = isOrganic;
                // When the business is not organic, both organic withdrawal fields are set to -1
                // instead of the panel's values.
                treatment.OrganicWithdrawal = isOrganic ? item.OrganicMeatWithdrawalDays : -1;
                treatment.OrganicMilkWithdrawal = isOrganic ? item.OrganicMilkWithdrawalDays : -1;
                treatment.TreatmentType = item.TreatmentType;
                treatment.MedicineName = item.StockName;
                Treatments.Add(treatment);
                // The discard is only given to the manager here. It is written to the database
                // later, when the manager is updated inside the connection.
                if (item.DiscardRemainder)
                {
                    manager.DiscardLast(dtpTreatmentDate.Value, item.DiscardReason);
                }
            }

            // ... and save.

            using (var cn = Db.Farm.Connection.DbConnection)
            {
                // Writes follow a fixed order: each treatment and its tag bundle, then every
                // product manager, then the medicine fields of each treatment, and finally Commit.
                cn.Open(true);
                Status = "Recording Treatments";
                foreach (var treatment in Treatments)
                {
                    // The treatment is saved before its bundle. The bundle is saved under the same
                    // GroupId, which ties the eartag to this treatment.
                    treatment.Update();
                    // A new relations list is made for each bundle and passed by reference. It is
                    // not used after the call.
                    var relations = new List<DataItem>();
                    var bundle = new TagBundle
                    {
                        IndividualTags = {new IndividualTag {VisualTag = eartag, GroupId = treatment.GroupId}}
                    };
                    bundle.Save(treatment.GroupId, ref relations, ProgressSet);
                }
                // Stock usage and discards held by each panel's manager are written only after all
                // treatments are saved.
                foreach (MedicinePanel item in pnlStock.Panels)
                {
                    item.ProductManager.Update();
                }
                foreach (var treatment in Treatments)
                {
                    // Medicine fields are updated last, after both the treatments and the stock
                    // records have been written.
                    treatment.UpdateMedicineFields();
                }
                cn.Commit();
            }
        }

        /// <summary>
        /// A vet-supplied medicine is not taken from stock. So each panel creates its own Medicine
        /// record, a Treatment and a ProductUsage that links the two.
        /// </summary>
        private void SaveVet()
        {
            Status = "Preparing Save";
            var isOrganic = Globals.BusinessDetails.IsOrganic;
            Treatments = new List<Treatment>();
            var newMedicine = new List<Medicine>();
            // Each entry keeps a treatment, its usage and its medicine together. Their ids are
            // only read after the saves further down.
            var addUsage = new List<Tuple<Treatment, ProductUsage, Medicine>>();

            foreach (VetPanel item in pnlVet.Panels)
            {
                var groupId = Guid.NewGuid().ToString("N");

                var medicine = new Medicine
                {
                    ProductName = item.MedicineName,
                    PurchaseDate = dtpTreatmentDate.Value,
                    Supplier = item.Supplier,
                    BatchNumber = item.BatchNumber,
                    PurchaseQty = Math.Round(item.Dose, 2, MidpointRounding.AwayFromZero),
                    Qty = 0M,
                    PurchaseUnit = item.DoseUnit,
                    UsageUnit = item.DoseUnit,
                    Expiry = item.Expiry,
                    Notes = "Supplied and administered by the vet",
                    TreatmentType = item.TreatmentType,
                    AntibioticConcentration = item.Medicine.Antibiotics.Sum(antibiotic => antibiotic.Concentration),
                    AntibioticIngredient = string.Join(", ", item.Medicine.Antibiotics.Select(antibiotic => antibiotic.Name)),
                    WithdrawalSheepMeat = item.MeatWithdrawalDays,
                    WithdrawalSheepMilk = item.MilkWithdrawalDays,
                    WithdrawalSheepOrganicMeat = isOrganic ? item.OrganicMeatWithdrawalDays : -1,
                    WithdrawalSheepOrganicMilk = isOrganic ? item.OrganicMilkWithdrawalDays : -1
                };

                newMedicine.Add(medicine);

                var treatment = new Treatment();
                var usage = new ProductUsage
                {
                    OperationType = RalveLia.Data.Stock.Enums.UsageOperation.SheepTreatment,
                    QtyUsed = item.Dose,
                    QtyUsedUnit = item.DoseUnit
                };
                // The tuple holds a reference to the treatment, so the fields set below are seen
                // when it is saved later.
                addUsage.Add(Tuple.Create(treatment, usage, medicine));

                treatment.FlockId = ddFlock.FlockId;
                treatment.GroupId = groupId;
                treatment.EventDate = dtpTreatmentDate.Value;
                treatment.SheepTypeId = ddSheepType.TypeId;
                treatment.Qty = 1;
                treatment.Multiplier = 0;
                treatment.Holding = ddLocation.HoldingId;
                treatment.Breed = ddBreed.Text;
                treatment.EventLocation = ddLocation.LocationId;
                treatment.TagStorage = TagStorage.Visual;
                treatment.EndTreatmentDate = Constants.BLANK_DATE;
                treatment.TreatmentReason = item.TreatmentReason;
                treatment.AdministeredBy = ddAdministeredBy.ContactId;
                treatment.Dose = Math.Round(item.Dose, 2);
                treatment.DoseUnit = item.DoseUnit;
                treatment.MeatWithdrawal = item.MeatWithdrawalDays;
                treatment.IsOrganic = isOrganic;
                treatment.OrganicWithdrawal = isOrganic ? item.OrganicMeatWithdrawalDays : -1;
                treatment.OrganicMilkWithdrawal = isOrganic ? item.OrganicMilkWithdrawalDays : -1;
                treatment.TreatmentType = medicine.TreatmentType;
                treatment.MedicineName = item.MedicineName;
                treatment.BatchNumber = item.BatchNumber;
                Treatments.Add(treatment);
            }

            // ... and save.

            using (var cn = Db.Farm.Connection.DbConnection)
            {
                cn.Open(true);
                // Medicines are saved first, so their ProductId can be copied onto the usages
                // further down.
                Status = "Creating Medicines";
                foreach (var medicine in newMedicine)
                {
                    medicine.Update();
                }
                Status = "Saving Treatments";
                foreach (var treatment in Treatments)
                {
                    treatment.Update();
                    var relations = new List<DataItem>();
                    var bundle = new TagBundle
                    {
                        IndividualTags = {new IndividualTag {VisualTag = eartag, GroupId = treatment.GroupId}}
                    };
                    bundle.Save(treatment.GroupId, ref relations, ProgressSet);
                }
                foreach (var item in addUsage)
                {
                    // Each usage takes the medicine's ProductId and the treatment's EventId. These
                    // are read only after medicine.Update and treatment.Update have run above.
                    item.Item2.ProductId = item.Item3.ProductId;
                    item.Item2.OperationId = item.Item1.EventId;
                    item.Item2.Update();
                }
                foreach (var treatment in Treatments)
                {
                    treatment.UpdateMedicineFields();
                }
                cn.Commit();
            }
        }

        /// <summary>
        /// Check function keys
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            // Only F4 does anything here. It adds a tab to whichever medicine page the toggle has
            // made visible.
            if (e.KeyCode != Keys.F4)
            {
                return;
            }
            if (togTreatmentType.Checked)
            {
                pnlVet.AddTab();
            }
            else
            {
                pnlStock.AddTab();
            }
        }

        /// <summary>
        /// Showed the settings options
        /// </summary>
        protected override void OnClickSettings(EventArgs e)
        {
            base.OnClickSettings(e);
            using (var settings = new frmAddSpotTreatmentSettings())
            {
                if (settings.ShowDialog() == DialogResult.OK)
                {
                    // A value is replaced only if it still equals the setting held when the dialog
                    // opened. A person or breed the user picked by hand is kept.
                    if (ddAdministeredBy.ContactId == settings.OriginalAdminBy)
                    {
                        ddAdministeredBy.ContactId = Settings.Medical.Vet;
                    }
                    if (ddBreed.Text == settings.OriginalBreed)
                    {
                        ddBreed.Text = Settings.Sheep.Breed;
                    }
                }
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // The toggle state is saved on every close, including a cancel, so the next form opens
            // on the same page.
            Settings.Sheep.TreatmentSpotVet = togTreatmentType.Checked;
            Settings.Sheep.Save();
        }

        #endregion

        #region Events

        #region ControlChangedEvents
        private void togTreatmentType_CheckedChanged(object sender, EventArgs e)
        {
            // The two pages sit in the same place, and exactly one of them is visible at a time.
            pnlStock.Visible = !togTreatmentType.Checked;
            pnlVet.Visible = togTreatmentType.Checked;
        }
        #endregion

        #region ControlValidationEvents
        /// <summary>
        /// Validating Location
        /// </summary>
        private void ddLocation_Validating(object sender, CancelEventArgs e)
        {
            // Each per-field Validating handler calls the same check that Validation uses. None
            // sets e.Cancel, so focus can still leave an empty field.
            Location_Validation();
        }

        /// <summary> Validating Flock </summary>
        private void ddFlock_Validating(object sender, CancelEventArgs e)
        {
            Flock_Validation();
        }

        /// <summary>Validating SheepType </summary>
        private void ddSheepType_Validating(object sender, CancelEventArgs e)
        {
            SheepType_Validation();
        }

        /// <summary>
        /// Validating AdministeredBy
        /// </summary>
        private void ddAdministeredBy_Validating(object sender, CancelEventArgs e)
        {
            AdministeredBy_Validation();
        }

        private void Location_Validation()
        {
            // The control's old error is cleared before the check, so a field that is now filled
            // loses its message.
            ClearError(-1, ddLocation);
            if (ddLocation.Empty)
            {
                AddError(-1, ValidationMessage.MissingSelect("Location"), ddLocation, lblLocation);
            }
        }

        private void Flock_Validation()
        {
            ClearError(-1, ddFlock);
            if(ddFlock.Empty)
            {
                AddError(-1, ValidationMessage.MissingSelect("Flock"), ddFlock, lblFlock);
            }
        }

        private void SheepType_Validation()
        {
            ClearError(-1, ddSheepType);
            if (ddSheepType.Empty)
            {
                AddError(-1, ValidationMessage.MissingSelect("Sheep type"), ddSheepType, lblSheepType);
            }
        }

        private void AdministeredBy_Validation()
        {
            ClearError(-1, ddAdministeredBy);
            if (ddAdministeredBy.Empty)
            {
                AddError(-1, ValidationMessage.MissingSelect("Who administered the treatment"), ddAdministeredBy, lblAdministeredBy);
            }
        }



        #endregion

        #region Key Navigation events

        /// <summary>
        /// Default key navigation method
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            // In the designer this is wired to KeyUp on the location, flock, sheep type and breed
            // drop-downs. It is not wired to the person drop-down or the date editor.
            NavigateControl(sender, e);
        }
        #endregion
        #endregion

        #region Implementation

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit dispose, not when called from a
            // finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
