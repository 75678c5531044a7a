/*
 * Merges several holdings into one master holding. The constructor fills the editors from the
 * master, then turns on each livestock-type and sheep-use checkbox that any slave has set.
 * Validation runs the same three field checks that the controls' Validating handlers run. Save
 * copies the editors back onto the master. Then, on one opened connection, it updates the master,
 * passes the master and slave ids to ContactTools.Merge, deletes and updates each slave, and
 * commits once at the end.
 */
using Farm = RalveLia.Data.Db.Farm;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Eartag;
using ValraLin.Forms;
using ValraLin.Validation;

using RalveLia.Data;
using RalveLia.Data.Db;
using RalveLia.Data.Contacts;

namespace RalveLia.Contacts.HoldingItems
{
    public partial class frmMergeHolding : EditTabForm
    {
        /// <summary>
        /// Holding that receives the edited values and survives the merge.
        /// </summary>
        private readonly Holding master;
        /// <summary>
        /// Holdings folded into the master; each is deleted during Save.
        /// </summary>
        private readonly List<Holding> slaves;

        /// <summary>Initialise the screen. Links the form to the business logic object.</summary>
        public frmMergeHolding(Holding master, List<Holding> slaves)
        {
            InitializeComponent();
            this.master = master;
            this.slaves = slaves;
            // The count includes the master, so two slaves give "3 Holdings".
            SetHeader("Merge Holdings", string.Format("{0} Holdings", slaves.Count + 1));
            chkCattle.Checked = master.IsCattleHolding;
            chkSheep.Checked = master.IsSheepHolding;
            txtLocationName.Text = master.HoldingName;
            txtHoldingNumber.Formatted = master.HoldingNumber;
            txtAddress1.Text = master.Address1;
            txtAddress2.Text = master.Address2;
            txtAddress3.Text = master.Address3;
            txtAddress4.Text = master.Address4;
            txtAddress5.Text = master.Address5;
            txtPostcode.Text = master.Postcode;
            clrHolding.Color = master.Colour;
            ddCtws.CredentialId = master.CtwsCredentials;
            txtCattleHerdNumber.Text = master.CattleHerdNumber;
            txtSheepAlias.Text = master.SheepAlias;
            txtSheepRegisteredKeeper.Text = master.SheepRegisterKeeper;
            txtSheepFlockNumber.Text = master.SheepFlockNumber;
            chkSheepMeat.Checked = master.SheepMeat;
            chkSheepWool.Checked = master.SheepWool;
            chkSheepDairy.Checked = master.SheepDairy;
            chkSheepBreeding.Checked = master.SheepBreeding;
            chkSheepOther.Checked = master.SheepOtherUse;
            txtSheepAdditionalIdentifiers.Text = master.SheepAdditionalIdentifiers;
            pnlNotes.Notes = master.HoldingNotes;
            // Only boolean flags are combined, and only ever switched on, never off. If the master
            // has IsSheepHolding false and any slave has it true, the box ends up checked. Text,
            // address, colour and credential fields come from the master alone.
            foreach (Holding item in slaves)
            {
                if (item.IsCattleHolding)
                {
                    chkCattle.Checked = true;
                }
                if (item.IsSheepHolding)
                {
                    chkSheep.Checked = true;
                }
                if (item.SheepMeat)
                {
                    chkSheepMeat.Checked = true;
                }
                if (item.SheepWool)
                {
                    chkSheepWool.Checked = true;
                }
                if (item.SheepDairy)
                {
                    chkSheepDairy.Checked = true;
                }
                if (item.SheepBreeding)
                {
                    chkSheepBreeding.Checked = true;
                }
                if (item.SheepOtherUse)
                {
                    chkSheepOther.Checked = true;
                }
            }
            // Starts focus on the holding name, the first mandatory field.
            ActiveControl = txtLocationName;
        }
        /// <summary>Validation specific to this form.</summary>
        protected override bool Validation()
        {
            // Errors are cleared first so errors from an earlier pass don't linger.
            // CheckAllValidation then reports whether any error was added by the three checks.
            ClearAllErrors();
            LocationName_Validation();
            HoldingNumber_Validation();
            SheepFlockNumber_Validation();
            return CheckAllValidation();
        }
        /// <summary>Load data oject with data from the form and save it.</summary>
        protected override void Save()
        {
            Status = "Preparing Save";
            master.IsCattleHolding = chkCattle.Checked;
            master.IsSheepHolding = chkSheep.Checked;
            master.HoldingName = txtLocationName.Text;
            // Writes the editor's Clean value and its Country, though the constructor loaded the
            // number through Formatted.
            master.HoldingNumber = txtHoldingNumber.Clean;
            master.Country = txtHoldingNumber.Country;
            master.Address1 = txtAddress1.Text;
            master.Address2 = txtAddress2.Text;
            master.Address3 = txtAddress3.Text;
            master.Address4 = txtAddress4.Text;
            master.Address5 = txtAddress5.Text;
            master.Postcode = txtPostcode.Text;
            master.Colour = clrHolding.Color;
            master.CtwsCredentials = ddCtws.CredentialId;
            master.CattleHerdNumber = txtCattleHerdNumber.Text;
            master.SheepAlias = txtSheepAlias.Text;
            master.SheepRegisterKeeper = txtSheepRegisteredKeeper.Text;
            master.SheepFlockNumber = txtSheepFlockNumber.Text;
            master.SheepMeat = chkSheepMeat.Checked;
            master.SheepWool = chkSheepWool.Checked;
            master.SheepDairy = chkSheepDairy.Checked;
            master.SheepBreeding = chkSheepBreeding.Checked;
            master.SheepOtherUse = chkSheepOther.Checked;
            master.SheepAdditionalIdentifiers = txtSheepAdditionalIdentifiers.Text;
            master.HoldingNotes = pnlNotes.Notes;

            // All database steps share this connection. Commit is reached only if the update,
            // merge and every slave deletion return without throwing.
            using (PhsConnection cn = Farm.Connection.DbConnection)
            {
                cn.Open(true);
                Status = "Merging Holdings";
                // The master is written before the merge and before any slave is deleted.
                master.Update();
                // Slave ids are projected into a new list so Merge gets plain ids rather than
                // Holding objects.
                ContactTools.Merge(typeof(IsContactHolding), master.HoldingId, slaves.Select(item => item.HoldingId).ToList());
                foreach (Holding holding in slaves)
                {
                    // Each slave gets Delete followed by Update on the same open connection.
                    holding.Delete();
                    holding.Update();
                }
                cn.Commit();
            }            
        }
        
        /// <summary>
        /// Re-runs the field check when focus leaves the control. e.Cancel is never set, so focus
        /// can still move away from an invalid value.
        /// </summary>
        private void txtLocationName_Validating(object sender, CancelEventArgs e)
        {
            LocationName_Validation();
        }
        private void txtHoldingNumber_Validating(object sender, CancelEventArgs e)
        {
            HoldingNumber_Validation();
        }
        private void txtSheepFlockNumber_Validating(object sender, CancelEventArgs e)
        {
            SheepFlockNumber_Validation();
        }

        /// <summary>Validate the location name field.</summary>
        private void LocationName_Validation()
        {
            // Clearing first lets a corrected name drop its earlier error.
            ClearError(Page.BasicDetails, txtLocationName);
            if (txtLocationName.Empty())
            {
                AddError(Page.BasicDetails, ValidationMessage.MissingEnter("Holding name", Page.BasicDetails), txtLocationName, lblContactName);
            }
        }
        /// <summary>Validate the holding number field.</summary>
        private void HoldingNumber_Validation()
        {
            ClearError(Page.BasicDetails, txtHoldingNumber);
            // The editor is set with AllowEmptyString, so an empty number reaches this check and
            // is reported here.
            if (txtHoldingNumber.Empty())
            {
                AddError(Page.BasicDetails, ValidationMessage.MissingEnter("Holding number", Page.BasicDetails), txtHoldingNumber, lblHoldingNumber);
            }
        }
        /// <summary>Validate the sheep flock number field.</summary>
        private void SheepFlockNumber_Validation()
        {
            ClearError(Page.Livestock, txtSheepFlockNumber);
            // A blank flock number is accepted. Only non-empty text is passed to
            // FlockParser.CheckFlockMark.
            if (!txtSheepFlockNumber.Empty() && !FlockParser.CheckFlockMark(txtSheepFlockNumber.Text))
            {
                AddError(Page.Livestock, new ValidationItem("Incorrect flock mark format, should be UKNNNNNN", Page.Livestock), txtSheepFlockNumber, lblSheepFlockNumber);
            }
        }

        /// <summary>Implements navigation after a return key, on a common set of form controls.</summary>
        private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Shared KeyUp handler wired to most editors; it passes the key event to the inherited
            // NavigateControl.
            NavigateControl(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            // components is only disposed when it exists and disposal comes from Dispose rather
            // than a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>Defines the tab pages on the form.</summary>
        private static class Page
        {
            /// <summary>
            /// Page index that AddError and ClearError use to tie an error to a tab; BasicDetails
            /// is 0.
            /// </summary>
            public const int BasicDetails = 0;
            /// <summary>
            /// Page index 1, used for the sheep flock number error.
            /// </summary>
            public const int Livestock = 1;
        }
    }
}
