/*
 * Edits one Location in a dialog. The constructor copies the location's fields into the editors.
 * Save copies them back onto MainLocation and calls Update inside a connection that is opened and
 * then committed. RefreshInputs shows or hides the holding-number and slaughterhouse-number rows,
 * based on the selected holding, country and premises type. It runs after the form is shown and
 * whenever one of those three dropdowns changes. Each field check runs on its own control's
 * Validating event and again, all together, from the Validation override.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using RalveLia.Data.Contacts;
using ValraLin;

namespace RalveLia.Contacts.LocationItems
{
    public partial class frmEditLocation : ValraLin.Forms.EditTabForm
    {
        /// <summary>
        /// Uses the full constructor with the location name editable.
        /// </summary>
        public frmEditLocation(Location location) : this(location, true)
        {
        }

        /// <summary>
        /// When allowChangeName is false, the name appears in a read-only label instead of the text
        /// box.
        /// </summary>
        public frmEditLocation(Location location, bool allowChangeName)
        {
            InitializeComponent();

            MainLocation = location;

            SetHeader("View/Edit Location");

            // Renames the tab keyed "Basic" so it reads "Location".
            tbcTabs.Tabs["Basic"].Text = "Location";

            btnEmail.LoadImages(ValraLin.Images.Size20x20.Normal.Email, ValraLin.Images.Size20x20.Hot.Email);

            // ValueChanged handlers may fire while these dropdowns are filled one at a time, so
            // RefreshInputs can see half-loaded values here; the call in OnShown settles the final
            // layout.
            ddHolding.HoldingId = location.Holding;

            txtLocationName.Visible = allowChangeName;
            lblLocationNameData.Visible = !allowChangeName;

            ddCountry.Country = location.Country;
            ddPremisesActivity.ActivityCode = location.PremisesActivity;

            // Both controls get the name, so it shows whichever one is visible. When the box is
            // hidden, Save writes this unchanged value back.
            lblLocationNameData.Text = txtLocationName.Text = location.LocationName;

            // The holding number is loaded through Formatted, but Save and validation read it back
            // through Clean.
            txtHoldingNumber.Formatted = location.HoldingNumber;
            txtSlaughterhouseNumber.Text = location.SlaughterhouseNumber;

            txtAddress1.Text = location.Address1;
            txtAddress2.Text = location.Address2;
            txtAddress3.Text = location.Address3;
            txtAddress4.Text = location.Address4;
            txtAddress5.Text = location.Address5;
            txtPostcode.Text = location.Postcode;
            txtTelephone.Text = location.Telephone;

            chkDropDown.Checked = location.ShowInDropDown;

            txtBusinessCph.Clean = location.BusinessCph;
            txtOwnerFirstName.Text = location.OwnerFirstName;
            txtOwnerSurname.Text = location.OwnerSurname;
            txtFax.Text = location.Fax;
            txtMobile.Text = location.Mobile;
            txtEmail.Text = location.Email;

            pnlNotes.Notes = location.LocationNotes;

            // Starts focus on the country dropdown.
            ActiveControl = ddCountry;
        }

        public Location MainLocation { get; }

        /// <summary>
        /// Clears every error, then runs the same four checks that the Validating events use.
        /// CheckAllValidation decides whether Save may go ahead.
        /// </summary>
        protected override bool Validation()
        {
            ClearAllErrors();
            
            Country_Validation();
            PremisesActivity_Validation();
            LocationName_Validation();
            HoldingNumber_Validation();

            return CheckAllValidation();
        }

        protected override void Save()
        {
            // All editor values are copied onto MainLocation before any connection is opened.
            this.Status = "Preparing Save";

            MainLocation.Holding = ddHolding.HoldingId;

            MainLocation.Country = ddCountry.Country;
            MainLocation.PremisesActivity = ddPremisesActivity.ActivityCode;

            MainLocation.LocationName = txtLocationName.Text;

            // Precedence goes in this order. If a holding is selected, its number wins, even if
            // the box holds other text. Otherwise the typed Clean value is used only when
            // HoldingNumberAllowed is true. In every other case the number is stored as empty.
            MainLocation.HoldingNumber = !ddHolding.Empty ? ddHolding.SelectedHolding().HoldingNumber : HoldingNumberAllowed() ? txtHoldingNumber.Clean : string.Empty;

            // Stores the number only for slaughterhouse premises, so text left in the hidden row
            // is cleared for other types.
            MainLocation.SlaughterhouseNumber = PremisesActivity.IsSlaughterhouse(ddPremisesActivity.ActivityCode) ? txtSlaughterhouseNumber.Text : string.Empty;

            MainLocation.Address1 = txtAddress1.Text;
            MainLocation.Address2 = txtAddress2.Text;
            MainLocation.Address3 = txtAddress3.Text;
            MainLocation.Address4 = txtAddress4.Text;
            MainLocation.Address5 = txtAddress5.Text;
            MainLocation.Postcode = txtPostcode.Text;
            MainLocation.Telephone = txtTelephone.Text;

            MainLocation.ShowInDropDown = chkDropDown.Checked;

            MainLocation.BusinessCph = txtBusinessCph.Clean;
            MainLocation.OwnerFirstName = txtOwnerFirstName.Text;
            MainLocation.OwnerSurname = txtOwnerSurname.Text;

            MainLocation.Fax = txtFax.Text;
            MainLocation.Mobile = txtMobile.Text;
            MainLocation.Email = txtEmail.Text;

            MainLocation.LocationNotes = pnlNotes.Notes;

            // Update runs on an open connection, and Commit runs only if Update returns without
            // throwing. The using block disposes the connection either way.
            using (var myConn = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                myConn.Open(true);

                this.Status = "Updating Location";

                MainLocation.Update();

                myConn.Commit();
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // Recomputes visibility once every dropdown holds its loaded value.
            RefreshInputs();
        }

        /// <summary>
        /// True only when no holding is chosen, both country and premises type are chosen, and
        /// IsGreatBritain accepts the country. This gates both the holding-number row and its
        /// validation.
        /// </summary>
        private bool HoldingNumberAllowed()
        {
            if (!ddHolding.Empty)
                return false;

            if (ddPremisesActivity.Empty || ddCountry.Empty)
                return false;

            return ValraLin.Data.Enums.CountryCode.IsGreatBritain(ddCountry.Country);
        }

        private void RefreshInputs()
        {
            // Hides the holding-number row whenever a holding is selected, because the holding
            // then supplies the number.
            pnlHoldingNumber.Visible = HoldingNumberAllowed();

            pnlSlaughterhouseNumber.Visible = PremisesActivity.IsSlaughterhouse(ddPremisesActivity.ActivityCode);

            // The holding number is marked optional for slaughterhouses. This matches
            // HoldingNumber_Validation, which lets them leave it empty.
            lblHoldingNumber.StyleSetName = PremisesActivity.IsSlaughterhouse(ddPremisesActivity.ActivityCode) ? "OptionalLabel" : "MandatoryLabel";

            // LocationNumber.Available decides whether a lookup exists for this country and
            // premises type.
            btnFindHoldingNumber.Visible = LocationNumber.Available(ddCountry.Country, ddPremisesActivity.ActivityCode);
        }

        private void btnFindHoldingNumber_Click(object sender, EventArgs e)
        {
            // Uses the current country and premises type to start the search.
            using (var frm = new frmFindHoldingNumber(ddCountry.Country, ddPremisesActivity.ActivityCode))
            {
                // On OK, the chosen location's holding number and name replace what is in the
                // editors. Cancelling leaves both unchanged.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    txtHoldingNumber.Formatted = frm.SelectedLocation.HoldingNumber;

                    txtLocationName.Text = frm.SelectedLocation.LocationName;
                }
            }
        }

        private void btnEmail_Click(object sender, EventArgs e)
        {
            // Does nothing when the email box is empty.
            if(!txtEmail.Empty())
                ValraLin.Data.Net.Internet.OpenEmail(txtEmail.Text);
        }

        /// <summary>
        /// Selecting or clearing a holding changes HoldingNumberAllowed, so the rows are refreshed.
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

        /// <summary>
        /// The Validating handlers never set e.Cancel, so focus can always leave the control even
        /// when an error was added.
        /// </summary>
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
        /// Clears this control's earlier error first, so repeated validation does not pile up
        /// messages.
        /// </summary>
        private void Country_Validation()
        {
            ClearError(-1, ddCountry);

            // With a holding selected, the chosen country must match that holding's own country.
            if (ddCountry.Empty)
                AddError(-1, ValraLin.Validation.ValidationMessage.MissingSelect("Country"), ddCountry, lblCountry);
            else if (!ddHolding.Empty && ddHolding.SelectedHolding().Country != ddCountry.Country)
                AddError(-1, new ValraLin.Validation.ValidationItem("Country does not match the holding"), ddCountry, lblCountry);
        }

        private void PremisesActivity_Validation()
        {
            ClearError(-1, ddPremisesActivity);

            if(ddPremisesActivity.Empty)
                AddError(-1, ValraLin.Validation.ValidationMessage.MissingSelect("Premises type"), ddPremisesActivity, lblPremisesActivity);
        }

        private void LocationName_Validation()
        {
            ClearError(-1, txtLocationName);

            if(txtLocationName.Empty())
                AddError(-1, ValraLin.Validation.ValidationMessage.MissingEnter("Location name"), txtLocationName, lblLocationName);
        }

        /// <summary>
        /// Adds nothing when the row is not allowed, so a hidden holding number never blocks
        /// saving.
        /// </summary>
        private void HoldingNumber_Validation()
        {
            ClearError(-1, txtHoldingNumber);

            if (!HoldingNumberAllowed())
                return;

            // For slaughterhouses an empty number is accepted. A filled one only gets a warning if
            // IsAbbatoirMartShow rejects it.
            if (PremisesActivity.IsSlaughterhouse(ddPremisesActivity.ActivityCode))
            {
                if (!txtHoldingNumber.Empty())
                {
                    if (PremisesActivity.IsSlaughterhouse(ddPremisesActivity.ActivityCode) && !ValraLin.Data.HoldingNumber.IsAbbatoirMartShow(txtHoldingNumber.Clean))
                        AddError(-1, new ValraLin.Validation.ValidationItem("Slaughterhouse holding number should end with 8NNN", ValraLin.Data.Validation.Severity.Warning), txtHoldingNumber, lblHoldingNumber);
                }
            }
            else
            {
                // Only the first failing check in this chain is reported. The first three are
                // errors: the number is missing, invalid, or its country differs from the
                // dropdown. The later ones are warnings: a market or showground number that
                // IsAbbatoirMartShow rejects, or an accepted number on premises that
                // IsMarketSlauhgterhouseShowground rejects.
                if (txtHoldingNumber.Empty())
                    AddError(-1, ValraLin.Validation.ValidationMessage.MissingEnter("Holding number"), txtHoldingNumber, lblHoldingNumber);
                else if (!ValraLin.Data.HoldingNumber.IsValid(txtHoldingNumber.Clean, true))
                    AddError(-1, new ValraLin.Validation.ValidationItem("Please enter a valid holding number"), txtHoldingNumber, lblHoldingNumber);
                else if (txtHoldingNumber.Country != ddCountry.Country)
                    AddError(-1, new ValraLin.Validation.ValidationItem("Holding number does not match country"), txtHoldingNumber, lblHoldingNumber);
                else if (PremisesActivity.IsMarket(ddPremisesActivity.ActivityCode) && !ValraLin.Data.HoldingNumber.IsAbbatoirMartShow(txtHoldingNumber.Clean))
                    AddError(-1, new ValraLin.Validation.ValidationItem("Market holding number should end with 8NNN ", ValraLin.Data.Validation.Severity.Warning), txtHoldingNumber, lblHoldingNumber);
                else if (PremisesActivity.IsShowground(ddPremisesActivity.ActivityCode) && !ValraLin.Data.HoldingNumber.IsAbbatoirMartShow(txtHoldingNumber.Clean))
                    AddError(-1, new ValraLin.Validation.ValidationItem("Showground holding number should end with 8NNN ", ValraLin.Data.Validation.Severity.Warning), txtHoldingNumber, lblHoldingNumber);
                else if (ValraLin.Data.HoldingNumber.IsAbbatoirMartShow(txtHoldingNumber.Clean) && !PremisesActivity.IsMarketSlauhgterhouseShowground(ddPremisesActivity.ActivityCode))
                    AddError(-1, new ValraLin.Validation.ValidationItem("Holding number ending 8NNN should be a market, slaughterhouse or showground", ValraLin.Data.Validation.Severity.Warning), txtHoldingNumber, lblHoldingNumber);
            }
        }

        /// <summary>
        /// Every editor's KeyUp event is routed here, so the base form's NavigateControl handles
        /// keyboard movement between fields.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            this.NavigateControl(sender, e);
        }
    }
}
