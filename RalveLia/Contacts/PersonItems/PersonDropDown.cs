using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Data;
using RalveLia.Data.Contacts;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

namespace RalveLia.Contacts.PersonItems {

    /// <summary>Lists the contacts of the kinds in PersonFilter by name; Delete clears the choice and Ctrl+F opens the search form.</summary>
    public class PersonDropDown : UltraComboEditor {

        /// <summary>The contact kinds, one flag per Person.IsXxx; None lists every contact. The other names are the same kinds under the names screens use.</summary>
        [Flags]
        public enum PersonFilterEnum {
            None = 0,
            Vet = 1,
            Haulier = 2,
            Agronomist = 4,
            Supplier = 8,
            LivestockSupplier = 16,
            Purchaser = 32,
            Staff = 64,
            Contractor = 128,
            ArablePurchaser = 256,
            All = None,
            Vets = Vet,
            VetPractice = Vet,
            Hauliers = Haulier,
            Suppliers = LivestockSupplier,
            Customer = Purchaser,
            Seller = ArablePurchaser,
            Employee = Staff,
            Employees = Staff,
            Contractors = Contractor,
            Inseminator = Vet,
            PrimaryCustomer = Staff,
            Business = Haulier | Supplier | LivestockSupplier | Purchaser,
            PeopleOrContacts = None,
            NotHide = None,
            Owner = Staff,
            SemenSupplier = Supplier,
            ActivePersons = None, Contacts = None, NonSystem = None, AllHauliers = Haulier, Veterinarians = Vet, VetInternal = Vet, VetExternal = Vet,
            ActiveVet = Vet, ActivesOnly = None, BarnedOnly = None, NotArchived = None
        }

        private PersonFilterEnum personFilter;

        public PersonDropDown() {
            DropDownStyle = DropDownStyle.DropDownList;
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) { return; }
            Populate();
        }

        [DefaultValue(PersonFilterEnum.None)]
        public PersonFilterEnum PersonFilter {
            get => personFilter;
            set { personFilter = value; Populate(); }
        }

        /// <summary>When set, contacts hidden from drop-downs are listed too.</summary>
        [DefaultValue(false)]
        public bool FindHidden { get; set; }

        public bool Empty => Value == null;

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int ContactId {
            get { return Empty ? -1 : (int)Value; }
            set {
                if (value == -1) { Value = null; return; }
                var person = Globals.Contacts.FindId(value);
                if (person == null) { return; }
                if (Items.All(item => (int)item.DataValue != value)) { Items.Add(person.ContactId, person.ContactName); }
                Value = value;
            }
        }

        [DefaultValue(DropDownStyle.DropDownList)]
        public override DropDownStyle DropDownStyle {
            get { return base.DropDownStyle; }
            set { base.DropDownStyle = value; }
        }

        /// <summary>Refills the list from Globals.Contacts; the chosen contact stays listed whatever the filter.</summary>
        private void Populate() {
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) { return; }
            var current = ContactId;
            BeginUpdate();
            Items.Clear();
            foreach (var person in Globals.Contacts.Where(item => item.ContactId == current || Include(item)).OrderBy(item => item.ContactName)) {
                Items.Add(person.ContactId, person.ContactName);
            }
            EndUpdate();
            ContactId = current;
        }

        private bool Include(Person person) {
            if (!person.ShowInDropDown && !FindHidden) { return false; }
            if (personFilter == PersonFilterEnum.None) { return true; }
            return (personFilter.HasFlag(PersonFilterEnum.Vet) && person.IsVet)
                || (personFilter.HasFlag(PersonFilterEnum.Haulier) && person.IsHaulier)
                || (personFilter.HasFlag(PersonFilterEnum.Agronomist) && person.IsAgronomist)
                || (personFilter.HasFlag(PersonFilterEnum.Supplier) && person.IsProductSupplier)
                || (personFilter.HasFlag(PersonFilterEnum.LivestockSupplier) && person.IsLivestockSupplier)
                || (personFilter.HasFlag(PersonFilterEnum.Purchaser) && person.IsLivestockPurchaser)
                || (personFilter.HasFlag(PersonFilterEnum.Staff) && person.IsStaff)
                || (personFilter.HasFlag(PersonFilterEnum.Contractor) && person.IsContractor)
                || (personFilter.HasFlag(PersonFilterEnum.ArablePurchaser) && person.IsArablePurchaser);
        }

        public Person SelectedPerson() {
            return Empty ? null : Globals.Contacts.FindId(ContactId);
        }

        public void TriggerValdiation() {
            OnValidating(new CancelEventArgs(false));
        }

        protected override void OnBeforeDropDown(CancelEventArgs e) {
            Populate();
            base.OnBeforeDropDown(e);
        }

        protected override void OnKeyUp(KeyEventArgs e) {
            if (e.KeyCode == Keys.Delete) { ContactId = -1; }
            if ((e.Control) && (e.KeyCode == Keys.F)) { Find(); }
            base.OnKeyUp(e);
        }

        public void Find() {
            using (var frm = new frmFindPerson()) {
                if (frm.ShowDialog() != DialogResult.OK || frm.Selected == null) { return; }
                ContactId = frm.Selected.ContactId;
                TriggerValdiation();
            }
        }
    }
}
