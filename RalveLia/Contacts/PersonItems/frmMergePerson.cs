/*
 * Merges several contact persons into one master record. The constructor loads the master's values
 * into the editors. It then sets each contact-type tick if any slave has it, and appends the
 * slaves' notes. Validation only requires a contact name. Save copies the editors back onto the
 * master, then opens a single connection. On it, it updates the master, hands the slave ids to
 * ContactTools.Merge, deletes each slave and commits last.
 */
using Farm = RalveLia.Data.Db.Farm;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using ValraLin;
using ValraLin.Validation;
using ValraLin.Data;
using ValraLin.Controls.DropDowns.LocalDropDownHelpers;
using ValraLin.Controls.DropDowns;

using RalveLia.Data.Contacts;
using RalveLia.Data.Db;
using RalveLia.Data.DataTools.Defaults;

using Infragistics.Win.UltraWinEditors;

namespace RalveLia.Contacts.PersonItems
{
    public partial class frmMergePerson : ValraLin.Forms.EditTabForm
    {
        /// <summary>
        /// The person that survives the merge. The editors are filled from it and written back to
        /// it in Save.
        /// </summary>
        private readonly Person master;
        /// <summary>
        /// Persons folded into the master. Their ids go to ContactTools.Merge and each one is
        /// deleted on save.
        /// </summary>
        private readonly List<Person> slaves;

        #region Constructors

        /// <summary>
        /// slaves must not be null, because its Count is read for the header. With two slaves the
        /// header reads "3 Contacts", counting the master.
        /// </summary>
        public frmMergePerson(Person master, List<Person> slaves)
        {
            InitializeComponent();

            this.master = master;
            this.slaves = slaves;

            SetHeader("Merge Contacts", (slaves.Count + 1) + " Contacts");

            txtContactName.Text = master.ContactName;
            txtHoldingNumber.Formatted = master.HoldingNumber;
            txtAddress1.Text = master.Address1;
            txtAddress2.Text = master.Address2;
            txtAddress3.Text = master.Address3;
            txtAddress4.Text = master.Address4;
            txtAddress5.Text = master.Address5;
            txtPostcode.Text = master.Postcode;
            txtTelephone.Text = master.Telephone;
            txtFax.Text = master.Fax;
            txtMobile.Text = master.Mobile;
            txtEmail.Text = master.Email;

            txtNrso.Text = master.NrsoNumber;

            // Provisional only: the notes panel is overwritten further down with the combined
            // notes.
            pnlNotes.Notes = master.ContactNotes;

            txtFabbl.Text = master.FabblNumber;
            txtFawl.Text = master.FawlNumber;
            txtFacts.Text = master.FactsNumber;
            txtBasis.Text = master.BasisNumber;

            txtHaulageNumber.Text = master.HaulageNumber;
            txtSopa.Text = master.SopaNumber;
            txtAccsBl.Text = master.AccsBlNumber;
            txtVehicleReg.Text = master.VehicleReg;

            chkDropDown.Checked = master.ShowInDropDown;
            chkHaulier.Checked = master.IsHaulier;
            chkVet.Checked = master.IsVet;
            chkAgronomist.Checked = master.IsAgronomist;
            chkLivestockPurchaser.Checked = master.IsLivestockPurchaser;
            chkLivestockSupplier.Checked = master.IsLivestockSupplier;
            chkArablePurchaser.Checked = master.IsArablePurchaser;
            chkProductSupplier.Checked = master.IsProductSupplier;
            chkContractor.Checked = master.IsContractor;
            chkStaff.Checked = master.IsStaff;

            ddHaulierType.Value = master.HaulierType;
            numHaulageCostCattle.RawValue = master.HaulageCostCattle;
            // A true Each flag selects PriceMode.Each, otherwise Total. Save turns the mode back
            // into the flag through IsEachMode.
            numHaulageCostCattle.Mode = master.HaulageCostCattleEach ? ValraLin.Controls.NumberEditors.PriceEditor.PriceMode.Each : ValraLin.Controls.NumberEditors.PriceEditor.PriceMode.Total;
            numHaulageCostSheep.RawValue = master.HaulageCostSheep;
            numHaulageCostSheep.Mode = master.HaulageCostSheepEach ? ValraLin.Controls.NumberEditors.PriceEditor.PriceMode.Each : ValraLin.Controls.NumberEditors.PriceEditor.PriceMode.Total;

            // Flags are only ever switched on here, so each tick ends as the union across master
            // and slaves. For example, if the master is not a vet but one slave is, Vet ends
            // checked. Text fields and haulier settings are taken from the master alone.
            foreach (Person item in slaves)
            {
                if (item.ShowInDropDown) chkDropDown.Checked = true;
                if (item.IsHaulier) chkHaulier.Checked = true;
                if (item.IsVet) chkVet.Checked = true;
                if (item.IsAgronomist) chkAgronomist.Checked = true;
                if (item.IsLivestockPurchaser) chkLivestockPurchaser.Checked = true;
                if (item.IsLivestockSupplier) chkLivestockSupplier.Checked = true;
                if (item.IsArablePurchaser) chkArablePurchaser.Checked = true;
                if (item.IsProductSupplier) chkProductSupplier.Checked = true;
                if (item.IsContractor) chkContractor.Checked = true;
                if (item.IsStaff) chkStaff.Checked = true;
            }


            // Builds the master's notes, a newline, then each slave's non-blank notes joined by
            // newlines, and trims the result. For a master with "X" and slaves with "" and "B",
            // the panel shows X, newline, B. If the master has no notes, the leading newline is
            // trimmed away.
            pnlNotes.Notes = (master.ContactNotes + Environment.NewLine + String.Join(Environment.NewLine, slaves.Where(item => !String.IsNullOrWhiteSpace(item.ContactNotes)).Select(item => item.ContactNotes))).Trim();

            ActiveControl = txtContactName;
        }

        #endregion

        #region Validation

        /// <summary>
        /// Clears earlier errors first, so only the current name check decides the outcome reported
        /// by CheckValidation.
        /// </summary>
        protected override bool Validation()
        {
            ClearErrors();

            ContactName_Validation();

            return CheckValidation();
        }

        #endregion

        #region Saving

        /// <summary>
        /// Writes every editor onto the master before any database work, so the master's Update
        /// call carries the merged values.
        /// </summary>
        protected override void Save()
        {
            Status = "Preparing Save";

            master.ContactName = txtContactName.Text;
            // Loaded through Formatted but stored through Clean.
            master.HoldingNumber = txtHoldingNumber.Clean;
            master.Address1 = txtAddress1.Text;
            master.Address2 = txtAddress2.Text;
            master.Address3 = txtAddress3.Text;
            master.Address4 = txtAddress4.Text;
            master.Address5 = txtAddress5.Text;
            master.Postcode = txtPostcode.Text;
            master.Telephone = txtTelephone.Text;
            master.Fax = txtFax.Text;
            master.Mobile = txtMobile.Text;
            master.Email = txtEmail.Text;

            master.NrsoNumber = txtNrso.Text;

            master.ContactNotes = pnlNotes.Notes;

            master.FabblNumber = txtFabbl.Text;
            master.FawlNumber = txtFawl.Text;
            master.FactsNumber = txtFacts.Text;
            master.BasisNumber = txtBasis.Text;

            master.HaulageNumber = txtHaulageNumber.Text;
            master.SopaNumber = txtSopa.Text;
            master.AccsBlNumber = txtAccsBl.Text;
            master.VehicleReg = txtVehicleReg.Text;

            master.ShowInDropDown = chkDropDown.Checked;
            master.IsHaulier = chkHaulier.Checked;
            master.IsVet = chkVet.Checked;
            master.IsAgronomist = chkAgronomist.Checked;
            master.IsLivestockPurchaser = chkLivestockPurchaser.Checked;
            master.IsLivestockSupplier = chkLivestockSupplier.Checked;
            master.IsArablePurchaser = chkArablePurchaser.Checked;
            master.IsProductSupplier = chkProductSupplier.Checked;
            master.IsContractor = chkContractor.Checked;
            master.IsStaff = chkStaff.Checked;

            master.HaulierType = ddHaulierType.Value;
            master.HaulageCostCattle = numHaulageCostCattle.RawValue;
            master.HaulageCostCattleEach = numHaulageCostCattle.IsEachMode;
            master.HaulageCostSheep = numHaulageCostSheep.RawValue;
            master.HaulageCostSheepEach = numHaulageCostSheep.IsEachMode;

            // Refreshes the panel with the notes just written to the master.
            pnlNotes.Notes = master.ContactNotes;

            // All database steps share this connection. Commit is only reached after the master
            // update, the merge and every slave deletion have run without throwing.
            using (PhsConnection conn = Farm.Connection.DbConnection)
            {
                conn.Open(true);

                Status = "Merging Contacts";

                master.Update();
                // Called with the master's ContactId and a list of every slave's ContactId, after
                // the master has been updated.
                ContactTools.Merge(typeof(IsContactPerson), master.ContactId, slaves.Select(item => item.ContactId).ToList());
                foreach (Person contact in slaves)
                {
                    // Each slave has Delete called and then Update.
                    contact.Delete();
                    contact.Update();
                }


                conn.Commit();
            }
        }

        #endregion

        #region Event Handlers

        #region Contact Name

        /// <summary>
        /// Runs the same name check as Validation when the name editor is left, so the error shows
        /// before saving.
        /// </summary>
        private void txtContactName_Validating(object sender, CancelEventArgs e)
        {
            ContactName_Validation();
        }
        private void ContactName_Validation()
        {
            // Clears the previous name error first, so a corrected name no longer keeps an old
            // error.
            ClearError(-1, txtContactName);

            if (txtContactName.Empty()) AddError(-1, ValidationMessage.MissingEnter("Contact name", 0), txtContactName, lblContactName);
        }

        #endregion

        #region General

        /// <summary>
        /// Every editor's KeyUp is routed here and passed unchanged to the inherited
        /// NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

        #endregion

        #endregion
    }
}
