/*
 * Validation handlers for the death pages of the add-birth wizard, plus key-navigation forwarding
 * and disposal. Each handler first clears its own control's error on its page and then re-checks,
 * so a corrected value removes the old message. Errors are grouped by the WizIndex page they
 * belong to. The cow checks report nothing while chkCowDied is unchecked.
 */
using RalveLia.AussieFarm;
using ValraLin;
using RalveLia.Contacts.LocationItems;
using RalveLia.Contacts.PersonItems;
using RalveLia.Cattle.DeathReasonItems;
using ValraLin.Forms;
using RalveLia.Data.BeefQas;
using RalveLia.Data.Cattle;
using ValraLin.Validation;
using RalveLia.Data.Contacts;
using RalveLia.Contacts;

namespace RalveLia.Cattle.BirthItems
{
	public partial class frmAddBirth :WizardForm
	{
		private void DeathHaulier_Validation()
		{
			// Filed under the calf's death page rather than the cow's, and checked whether or not the cow
			// died.
			ClearError((int)WizIndex.CalfDeath,ddDeathHaulier);
			if (ddDeathHaulier.Empty)
			{
				AddError((int)WizIndex.CalfDeath, ValidationMessage.MissingSelect("Haulier",0), ddDeathHaulier, lblDeathHaulier);
			}
		}

		private void CowDeath_Validation()
		{
			ClearError((int)WizIndex.CowDeath,dtpCowDeath);
			// An error needs all three conditions. For example, a birth on the 10th and a death on
			// the 9th fails, while the same day passes.
			if (chkCowDied.Checked && !dtpCowDeath.Empty && dtpCowDeath.Value < dtpBirthDate.Value)
			{
				AddError((int)WizIndex.CowDeath, ValidationMessage.DateBefore("Date of death", "Date of birth",0), dtpCowDeath, lblCowDeathMovement);
			}
		}

		private void CowDeathReason_Validation()
		{
			ClearError((int)WizIndex.CowDeath,ddCowDeathReason);
			// The error is cleared before this return, so unchecking the cow-died box also removes
			// any stale reason error.
			if (!chkCowDied.Checked) return;
			if (ddCowDeathReason.Empty)
			{
				AddError((int)WizIndex.CowDeath, ValidationMessage.MissingEnter("Reason for death",0), ddCowDeathReason, lblCowDeathReason);
			}
		}

		private void CowDeathOtherReason_Validation()
		{
			ClearError((int)WizIndex.CowDeath,ddCowDeathOtherReason);
			if (!chkCowDied.Checked) return;
			// The free-text other reason is required only when the selected reason id is 28.
			if (ddCowDeathReason.ReasonId == 28)
			{
				if (ddCowDeathOtherReason.Empty())
				{
					AddError((int)WizIndex.CowDeath, ValidationMessage.MissingEnter("Other reason for death",0), ddCowDeathOtherReason, lblCowDeathOtherReason);
				}
			}
		}

		private void CowDeathDestination_Validation()
		{
			ClearError((int)WizIndex.CowDeath,ddCowDeathDestination);
			if (chkCowDied.Checked && ddCowDeathDestination.Empty)
			{
				AddError((int)WizIndex.CowDeath, ValidationMessage.MissingSelect("Destination on death", 0), ddCowDeathDestination, lblCowDeathDestination);
			}
		}

		private void CowDeathHaulier_Validation()
		{
			ClearError((int)WizIndex.CowDeath,ddCowDeathHaulier);
			if (chkCowDied.Checked && ddCowDeathHaulier.Empty)
			{
				AddError((int)WizIndex.CowDeath, ValidationMessage.MissingSelect("Haulier", 0), ddCowDeathHaulier, lblCowDeathHaulier);
			}
		}

		private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Routes key presses through the shared NavigateControl so every wired control moves
			// focus the same way.
			NavigateControl(sender, e);
		}

		#region Disposal
		protected override void Dispose( bool disposing )
		{
			// Form components are released only on an explicit dispose, while the base class is
			// always called.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
	}
}
