/*
 * Edits the defaults used when adding a service: service type, bull eartag and reference, AI and
 * ET vets, and the notes wizard page flag. The constructor loads each value from
 * Data.Settings.Cattle into its control and records it in a get-only Original property. Save
 * writes the control values back and then persists them. Both find buttons share one handler that
 * fills the bull fields from a chosen animal.
 */
using System;
using Enums = RalveLia.Data.Cattle.Enums;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using ValraLin;

using RalveLia.Common.Cattle.AnimalItems;
using RalveLia.Data.Cattle;


namespace RalveLia.Cattle.ServiceItems
{
	public partial class frmAddServiceSettings : ValraLin.Forms.EditForm
	{
		
		#region Initialization and Disposing

        public frmAddServiceSettings() 
		{
			InitializeComponent();
			SetHeader("Add Service");

			// The list includes an empty entry and is filled before Value is set below.
			ddServiceType.Populate(Enums.ServiceMethod.ValuePairsIncludingEmpty());
			// Each chained assignment sets the control and the matching Original property to the
			// same stored value.
			ddServiceType.Value = OriginalServiceType = Data.Settings.Cattle.ServiceType;
            tagBull.Eartag = OriginalBullEartag = Data.Settings.Cattle.ServiceBullEartag;
            ddBull.Text = OriginalBull = Data.Settings.Cattle.ServiceBull;
            ddAiVet.ContactId = OriginalAiVet = Data.Settings.Cattle.AiVet;
            ddEtVet.ContactId = OriginalEtVet = Data.Settings.Cattle.EtVet;
			chkPageNotes.Checked = OriginalPageNotes = Data.Settings.Cattle.WizardPage.ServiceNotes;
		}

		/// <summary> Returns the original service type </summary>
		public int OriginalServiceType { get; }
		/// <summary> Returns the original bull eartag </summary>
		public string OriginalBullEartag { get; }
		/// <summary> Returns the original bull </summary>
		public string OriginalBull { get; }
		/// <summary> Returns the original ai vet </summary>
		public int OriginalAiVet { get; }
        /// <summary> Returns the original et vet </summary>
        public int OriginalEtVet { get; }
        /// <summary> Returns the original pagenotes </summary>
		public bool OriginalPageNotes { get; }

		#endregion
		#region Data Saving

		/// <summary>
		/// Performs the data saving
		/// </summary>
		protected override void Save()
		{
			Status = "Saving Settings";
			Data.Settings.Cattle.ServiceType = ddServiceType.Value;
			Data.Settings.Cattle.ServiceBullEartag = tagBull.Eartag;
			Data.Settings.Cattle.ServiceBull = ddBull.Text;
			Data.Settings.Cattle.AiVet = ddAiVet.ContactId;
            Data.Settings.Cattle.EtVet = ddEtVet.ContactId;
            Data.Settings.Cattle.WizardPage.ServiceNotes = chkPageNotes.Checked;

            // All fields are assigned first, so this single call persists them together.
            Data.Settings.Cattle.Save();
		}

		#endregion
		#region Hyperlink handling
		private void btnFindBull_Click(object sender, EventArgs e)
		{
            using (frmFindAnimal dlg = new frmFindAnimal(AnimalFactory.LoadCattleStatus(4), 1))
            {
                // Cancelling leaves the eartag and bull reference as they were.
                if (dlg.ShowDialog() != DialogResult.OK)
                    return;

                // Both fields come from the same selected animal and overwrite any typed text.
                tagBull.Eartag = dlg.Selected.Eartag;
                ddBull.Text = dlg.Selected.FullPedigreeName;
            }
		}

		#endregion

		/// <summary>
		/// Every editor's KeyUp is wired here, and each key event is passed on to NavigateControl.
		/// </summary>
		private void OnNavigateControl(object sender, KeyEventArgs e)
		{
			NavigateControl(sender, e);
		}

	}
}
