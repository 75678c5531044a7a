/*
 * Merges several locations into one. The constructor fills the editors from the master location
 * only. Save writes the edited values back onto the master, appends the slaves' notes, updates the
 * master, passes the master and slave ids to ContactTools.Merge and deletes each slave, all on one
 * connection that is committed at the end. RefreshInputs shows or hides the holding-number and
 * slaughterhouse-number rows according to the current holding, country and premises type, and
 * reruns whenever one of those drop-downs changes. Each field check is shared by the full
 * Validation pass and that field's Validating event.
 */
using Db = RalveLia.Data.Db;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Linq;

using ValraLin.Data.Enums;
using ValraLin.Data;
using ValraLin.Forms;

using RalveLia.Data.Forms;
using ValraLin.Validation;

using RalveLia.Data.Contacts;
using ValraLin;
using RalveLia.Data;

namespace RalveLia.Contacts.LocationItems
{
    public partial class frmMergeLocation : ValraLin.Forms.EditForm
    {
        /// <summary>
        /// The master is the location that keeps the edited values. The slaves contribute only
        /// their notes and ids, and each is deleted in Save.
        /// </summary>
        readonly Location master;
        readonly List<Location> slaves;

        public frmMergeLocation(Location master, List<Location> slaves)
        {
            InitializeComponent();

            this.master = master;
            this.slaves = slaves;

            // The count includes the master, so two slaves give "3 Locations".
            SetHeader("Merge Locations", $"{ slaves.Count + 1} Locations");

            tbcTabs.DrawFilter = new ValraLin.Controls.DrawFilters.NoFocusRect();

            // Only the master's values seed the editors. Slave field values are never shown or
            // copied.
            this.ddHolding.HoldingId = master.Holding;

            this.ddCountry.Country = master.Country;
            this.ddPremisesActivity.ActivityCode = master.PremisesActivity;
            this.txtLocationName.Text = master.LocationName;
            this.txtHoldingNumber.Formatted = master.HoldingNumber;
            this.txtSlaughterhouseNumber.Text = master.SlaughterhouseNumber;
            this.txtAddress1.Text = master.Address1;
            this.txtAddress2.Text = master.Address2;
            this.txtAddress3.Text = master.Address3;
            this.txtAddress4.Text = master.Address4;
            this.txtAddress5.Text = master.Address5;
            this.txtPostcode.Text = master.Postcode;
            this.txtTelephone.Text = master.Telephone;
            this.txtFax.Text = master.Fax;
            this.txtMobile.Text = master.Mobile;
            this.txtEmail.Text = master.Email;
            this.chkDropDown.Checked = master.ShowInDropDown;

            ActiveControl = this.txtLocationName;
        }


        /// <summary>
        /// ClearErrors(-1) wipes every error first. Each check then clears only its own control
        /// before adding, which is what lets the Validating handlers call the same checks one at a
        /// time. The overall result comes from CheckValidation(-1).
        /// </summary>
        protected override bool Validation()
        {
            this.ClearErrors(-1);

            Country_Validation();

            PremisesActivity_Validation();

            LocationName_Validation();

            HoldingNumber_Validation();

            return CheckValidation(-1);

        }


        protected override void Save()
        {
            Status = "Preparing Save";

            master.Holding = ddHolding.HoldingId;

            master.Country = this.ddCountry.Country;
            master.PremisesActivity = this.ddPremisesActivity.ActivityCode;
            master.LocationName = this.txtLocationName.Text;
            // A selected holding supplies the number. Otherwise the typed number is kept only when
            // HoldingNumberAllowed is true, so text left in a hidden holding-number row is saved
            // as empty.
            master.HoldingNumber = ddHolding.Empty
                ? HoldingNumberAllowed()
                    ? this.txtHoldingNumber.Clean
                    : string.Empty
                : ddHolding.SelectedHolding().HoldingNumber;
            // This mirrors RefreshInputs: the slaughterhouse number row is visible, and its text
            // kept, only for a slaughterhouse premises type.
            master.SlaughterhouseNumber = PremisesActivity.IsSlaughterhouse(ddPremisesActivity.ActivityCode)
                ? this.txtSlaughterhouseNumber.Text
                : string.Empty;
            master.Address1 = this.txtAddress1.Text;
            master.Address2 = this.txtAddress2.Text;
            master.Address3 = this.txtAddress3.Text;
            master.Address4 = this.txtAddress4.Text;
            master.Address5 = this.txtAddress5.Text;
            master.Postcode = this.txtPostcode.Text;
            master.Telephone = this.txtTelephone.Text;
            master.Fax = this.txtFax.Text;
            master.Mobile = this.txtMobile.Text;
            master.Email = this.txtEmail.Text;
            master.ShowInDropDown = this.chkDropDown.Checked;

            // Blank slave notes are skipped and Trim drops the leading newline when the master has
            // no notes. For example, master "A" with slaves "B", "" and "C" gives "A", "B" and "C"
            // on separate lines.
            master.LocationNotes = (master.LocationNotes + Environment.NewLine + string.Join(Environment.NewLine, slaves.Where(item => !string.IsNullOrWhiteSpace(item.LocationNotes)).Select(item => item.LocationNotes))).Trim();

            // The master update, the contact merge and every slave delete run on this one
            // connection. Commit is reached only after all of them finish.
            using (var connection = Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);

                Status = "Merging Locations";
                master.Update();
                // This runs after master.Update, with the master's id and the list of slave ids,
                // before any slave is deleted.
                ContactTools.Merge(typeof(IsContactLocation), master.LocationId, slaves.Select(item => item.LocationId).ToList());

                foreach (var dd in slaves)
                {
                    dd.Delete();
                    dd.Update();
                }
                connection.Commit();
            }

        }

        /// <summary>
        /// RefreshInputs runs after the base OnShown so row visibility reflects the values loaded
        /// in the constructor.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            RefreshInputs();
        }

        /// <summary>
        /// Returns false when a holding is selected, because the number then comes from that
        /// holding. Also returns false when the country or premises type is unset. Otherwise it is
        /// true only for a Great Britain country. Save, RefreshInputs and HoldingNumber_Validation
        /// all use this rule, so they agree on when a typed number counts.
        /// </summary>
        bool HoldingNumberAllowed()
        {
            if (ddHolding.Empty == false)
            {
                return false;
            }

            if (ddPremisesActivity.Empty || ddCountry.Empty)
            {
                return false;
            }

            return ValraLin.Data.Enums.CountryCode.IsGreatBritain(ddCountry.Country);
        }

        /// <summary>
        /// For a slaughterhouse the holding number label becomes optional, matching
        /// HoldingNumber_Validation, which accepts an empty number only in that case. The find
        /// button depends only on country and premises type, not on whether a holding is selected.
        /// </summary>
        void RefreshInputs()
        {
            pnlHoldingNumber.Visible = HoldingNumberAllowed();
            pnlSlaughterhouseNumber.Visible = PremisesActivity.IsSlaughterhouse(ddPremisesActivity.ActivityCode);
            lblHoldingNumber.StyleSetName = PremisesActivity.IsSlaughterhouse(ddPremisesActivity.ActivityCode)
                ? "OptionalLabel"
                : "MandatoryLabel";

            btnFindHoldingNumber.Visible = LocationNumber.Available(ddCountry.Country, ddPremisesActivity.ActivityCode);
        }

        /// <summary>
        /// The holding number and location name are overwritten only when the dialog returns OK.
        /// Cancelling leaves both editors unchanged.
        /// </summary>
        private void btnFindHoldingNumber_Click(object sender, EventArgs e)
        {
            using (var dialog = new frmFindHoldingNumber(ddCountry.Country, ddPremisesActivity.ActivityCode))
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    this.txtHoldingNumber.Formatted = dialog.SelectedLocation.HoldingNumber;
                    this.txtLocationName.Text = dialog.SelectedLocation.LocationName;
                }
            }
        }

        /// <summary>
        /// Holding, country and premises type all feed HoldingNumberAllowed and IsSlaughterhouse,
        /// so a change to any of them re-evaluates which rows are shown.
        /// </summary>
        private void ddHolding_ValueChanged(object sender, EventArgs e)
        {
            RefreshInputs();
        }

        private void ddCountry_ValueChanged(object sender, EventArgs e)
        {
            RefreshInputs();
        }

        private void ddPremisesActivity_ValueChanged(object sender, EventArgs e)
        {
            RefreshInputs();
        }

        private void ddCountry_Validating(object sender, CancelEventArgs e)
        {
            Country_Validation();
        }

        private void ddPremisesActivity_Validating(object sender, CancelEventArgs e)
        {
            PremisesActivity_Validation();
        }

        private void txtLocationName_Validating(object sender, CancelEventArgs e)
        {
            LocationName_Validation();
        }

        private void txtHoldingNumber_Validating(object sender, CancelEventArgs e)
        {
            HoldingNumber_Validation();
        }

        /// <summary>
        /// Two errors are possible: an unset country, or a selected holding whose own country
        /// differs from the chosen one. The mismatch is checked only when the country is set.
        /// </summary>
        void Country_Validation()
        {
            this.ClearError(-1, ddCountry);

            if (ddCountry.Empty == true)
            {
                this.AddError(-1,
                    ValidationMessage.MissingSelect("Country", ValraLin.Data.Validation.Severity.Error),
                    ddCountry, lblCountry);
            }
            else if (ddHolding.Empty == false && ddHolding.SelectedHolding().Country != ddCountry.Country)
            {
                this.AddError(-1,
                    new ValidationItem("Country does not match the holding",
                    ValraLin.Data.Validation.Severity.Error),
                    ddCountry, lblCountry);
            }
        }


        /// <summary>
        /// Clears and re-adds only this control's error. An unselected premises type gives a
        /// missing-selection error.
        /// </summary>
        void PremisesActivity_Validation()
        {
            this.ClearError(-1, ddPremisesActivity);

            if (ddPremisesActivity.Empty == true)
            {
                this.AddError(-1, ValidationMessage.MissingSelect("Premises type", ValraLin.Data.Validation.Severity.Error), ddPremisesActivity, lblPremisesActivity);
            }
        }

        /// <summary>
        /// A blank location name gives a missing-entry error on the name editor and its label.
        /// </summary>
        void LocationName_Validation()
        {
            this.ClearError(-1, txtLocationName);

            if (txtLocationName.Empty() == true)
            {
                this.AddError(-1,
                    ValidationMessage.MissingEnter("Holding name", ValraLin.Data.Validation.Severity.Error),
                    txtLocationName,
                    lblContactName);
            }

        }

        /// <summary>
        /// Returns with no error while the row is hidden (HoldingNumberAllowed is false). For a
        /// slaughterhouse, an empty number passes and a number failing IsAbbatoirMartShow only
        /// warns. For any other premises type, the else-if chain reports just the first failure, in
        /// this order: empty, invalid, country mismatch, then the market, showground and general
        /// 8NNN warnings.
        /// </summary>
        void HoldingNumber_Validation()
        {
            this.ClearError(-1, txtHoldingNumber);

            if (!HoldingNumberAllowed())
            {
                return;
            }

            if (PremisesActivity.IsSlaughterhouse(ddPremisesActivity.ActivityCode))
            {
                if (txtHoldingNumber.Empty())
                {
                    return;
                }

                if (PremisesActivity.IsSlaughterhouse(ddPremisesActivity.ActivityCode) && ValraLin.Data.HoldingNumber.IsAbbatoirMartShow(txtHoldingNumber.Clean) == false)
                {
                    AddError(-1, new ValidationItem("Slaughterhouse holding number should end with 8NNN",
                        ValraLin.Data.Validation.Severity.Warning),
                        txtHoldingNumber,
                        lblHoldingNumber);
                }
            }
            else
            {
                if (txtHoldingNumber.Empty())
                {
                    this.AddError(-1,
                        ValidationMessage.MissingEnter("Holding number", ValraLin.Data.Validation.Severity.Error),
                        txtHoldingNumber,
                        lblHoldingNumber);
                }
                else if (ValraLin.Data.HoldingNumber.IsValid(txtHoldingNumber.Clean, true) == false)
                {
                    this.AddError(-1,
                        new ValidationItem("Please enter a valid holding number",
                        ValraLin.Data.Validation.Severity.Error),
                        txtHoldingNumber,
                        lblHoldingNumber);
                }
                else if (txtHoldingNumber.Country != ddCountry.Country)
                {
                    this.AddError(-1,
                        new ValidationItem("Holding number does not match country",
                        ValraLin.Data.Validation.Severity.Error),
                        txtHoldingNumber,
                        lblHoldingNumber);
                }
                else if (PremisesActivity.IsMarket(ddPremisesActivity.ActivityCode) && ValraLin.Data.HoldingNumber.IsAbbatoirMartShow(txtHoldingNumber.Clean) == false)
                {
                    this.AddError(-1,
                        new ValidationItem("Market holding number should end with 8NNN ",
                        ValraLin.Data.Validation.Severity.Warning),
                       txtHoldingNumber,
                       lblHoldingNumber);
                }
                else if (PremisesActivity.IsShowground(ddPremisesActivity.ActivityCode) && ValraLin.Data.HoldingNumber.IsAbbatoirMartShow(txtHoldingNumber.Clean) == false)
                {
                    this.AddError(-1,
                        new ValidationItem("Showground holding number should end with 8NNN ",
                        ValraLin.Data.Validation.Severity.Warning),
                       txtHoldingNumber,
                       lblHoldingNumber);
                }
                else if (ValraLin.Data.HoldingNumber.IsAbbatoirMartShow(txtHoldingNumber.Clean) && PremisesActivity.IsMarketSlauhgterhouseShowground(ddPremisesActivity.ActivityCode) == false)
                {
                    this.AddError(-1,
                        new ValidationItem("Holding number ending 8NNN should be a market, slaughterhouse or showground",
                        ValraLin.Data.Validation.Severity.Warning),
                       txtHoldingNumber,
                       lblHoldingNumber);
                }
            }
        }

        /// <summary>
        /// Every editor's KeyUp is routed here and handed to the base form's NavigateControl.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }
    }
}
