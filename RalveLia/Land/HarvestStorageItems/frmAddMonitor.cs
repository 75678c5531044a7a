/*
 * A three-page wizard dialog that records one monitoring check of a harvest store. The constructor
 * registers the basic-details, notes and summary panels with the wizard under the Page keys. The
 * form itself checks only the basic-details page, using the same per-field checks that also run as
 * each field loses focus. Each page resizes the form after navigation, and the summary page shows
 * what was entered. Save builds a Monitor from every field plus the store's id, calls Update on
 * it, and exposes it through the Monitor property.
 */
using RalveLia.Contacts.PersonItems;
using RalveLia.Data.Land.HarvestStorage;
using ValraLin.Controls;
using ValraLin.Forms.Wizard;
using ValraLin.Validation;
using System;
using System.Windows.Forms;

namespace RalveLia.Land.HarvestStorageItems
{
	public partial class frmAddMonitor: ValraLin.Forms.WizardForm
	{
		/// <summary>
		/// Supplies the StoreId stamped on the saved record; set once in the constructor.
		/// </summary>
		private readonly Store store;

		public frmAddMonitor(Store harvestStore)
		{
			InitializeComponent();
			store=harvestStore;
            SetHeader("Add Monitoring");
            // The check date starts at today, while both trap dates and the temperature are
            // cleared so they start with no value; for temperature this is the state
            // Temperature_Validation reports as missing.
            dtpChecked.Value=DateTime.Today;
            dtpTrapIn.Clear();
            dtpTrapOut.Clear();
            numTemperature.Clear();

			wizard.AddPanel(Page.BasicDetails, pnlBasicDetails);
			wizard.AddPanel(Page.Notes, pnlNotes);
			wizard.AddPanel(Page.Summary, pnlSummary);

            ActiveControl=dtpChecked;
		}

        /// <summary>
        /// Stays unset until Save runs, which assigns it before calling Update.
        /// </summary>
        public Monitor Monitor { get; private set; }

        #region Validation

        /// <summary>
        /// Clearing the page's errors first drops errors left from an earlier attempt; the three
        /// checks then re-add any that still apply, and CheckValidation gives the pass or fail
        /// result.
        /// </summary>
        private bool ValidationBasicDetails()
        {
            //Validation Page 0
            ClearErrors(Page.BasicDetails);

            CheckedBy_Validation();
            Temperature_Validation();
            Moisture_Validation();

            return CheckValidation(Page.BasicDetails);
        }

        #endregion

        #region Save

        protected override void Save()
        {
            Status="Saving Record";
	        Monitor=new Monitor {
                StoreId=store.StoreId,
                DateMonitored=dtpChecked.Value,
                InspectedBy=ddCheckedBy.ContactId,
                Temperature=numTemperature.AsDecimal,
                MoistureContent=numMoisture.AsDecimal,
                Insects=chkInsects.Checked,
                Rodents=chkRodents.Checked,
                Birds=chkBirds.Checked,
                TrapsIn=dtpTrapIn.Value,
                TrapsOut=dtpTrapOut.Value,
                Action=pnlNotes.Notes1,
                Comments=pnlNotes.Notes2,
            };
            Monitor.Update();
        }

	    #endregion

        #region WizardEvents

        protected override void OnWizardValidation(WizardValidationEventArgs e)
        {
            base.OnWizardValidation(e);

            // Only the basic-details page sets e.Passed here; the notes and summary pages keep
            // whatever the base handler decided.
            if(e.Index==Page.BasicDetails)
            {
                e.Passed=ValidationBasicDetails();
            }
        }

        protected override void OnWizardAfterNavigation(WizardAfterNavigationEventArgs e)
        {
            base.OnWizardAfterNavigation(e);

            switch (e.Index)
            {
                case Page.BasicDetails:
                    ReSizeForm(384);
                    ActiveControl=dtpChecked;
                    break;
                case Page.Notes:
                    ReSizeForm(384);
                    ActiveControl=pnlNotes;
                    break;
                case Page.Summary:
                    ReSizeForm(384);
                    // Temperature is the headline figure, and moisture uses the same one-decimal
                    // format, so a moisture of 7 shows as "Moisture: 7.0%".
                    summaryBox.Fill(numTemperature.AsDecimal, "#0.0", "Date: " + dtpChecked.ShortDate,
                        "Check By: " + ddCheckedBy.Text,
                        "Moisture: " + numMoisture.Value.ToString("#0.0") + "%");
                    break;
            }
        }

        #endregion

        #region EventHandling

        private void ddCheckedBy_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            CheckedBy_Validation();
        }

        private void numTemperature_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Temperature_Validation();
        }

        private void numMoisture_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Moisture_Validation();
        }

        #endregion

        #region CommonValidationHandling

        /// <summary>
        /// Each check clears only its own control's error before re-testing, so running it from
        /// both the Validating event and the page check leaves at most one error per field.
        /// </summary>
        private void CheckedBy_Validation()
        {
            ClearError(Page.BasicDetails, ddCheckedBy);
            if(ddCheckedBy.Empty)
            {
                AddError(Page.BasicDetails, ValidationMessage.MissingSelect("Person checked by"), ddCheckedBy, lblCheckedBy);
            }
        }

        private void Temperature_Validation()
        {
            ClearError(Page.BasicDetails, numTemperature);
            // Only an empty editor counts as not entered, so a reading of 0.0 passes this page.
            if(numTemperature.Empty)
            {
                AddError(Page.BasicDetails, ValidationMessage.MissingEnter("Temperature"), numTemperature, lblTemperature);
            }
        }

        private void Moisture_Validation()
        {
            ClearError(Page.BasicDetails, numMoisture);
            // Moisture is tested by value rather than emptiness, so a reading of 0 is reported as
            // not entered.
            if(numMoisture.AsDecimal==0)
            {
                AddError(Page.BasicDetails, ValidationMessage.MissingEnter("Moisture percent"), numMoisture, lblMoisture);
            }
        }

        #endregion

        #region Common

        private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

        #endregion

        /// <summary>
        /// These are the keys passed to AddPanel and compared with e.Index in the wizard events.
        /// </summary>
        private static class Page
        {
            public const int BasicDetails = 0;
            public const int Notes = 1;
            public const int Summary = 2;
        }
    }
}
