using System;
using RalveLia.Data;
using System.Windows.Forms;
using ValraLin.Utilities;
using ValraLin.Data;
using RalveLia.Contacts.PersonItems;
using ValraLin.Forms;
using RalveLia.Contacts.LocationItems;
using RalveLia.Data.DataSets.CattleDataSetTableAdapters;

namespace RalveLia.Cattle.DeathItems
{
	public partial class frmAddDeathSettings : EditForm
	{
		public frmAddDeathSettings()
		{
			// Must run first, as it creates the controls the settings are loaded into.
			InitializeComponent();

			// set the form header to tell the user what the form is for.
			this.SetHeader("Add Death");

			// Set the current values. We also save original values here so we can use them to check for changes
			ddMovedTo.LocationId = this.OriginalMovedTo = Settings.Cattle.DeathDestination;
			ddHaulier.ContactId = this.OriginalHaulier = Settings.Cattle.DeathHaulier;
			optManagementGroupRemove.Value = this.OriginalManagementGroupRemove = Settings.Cattle.DeathMGroupRemove;
			optManagementPenRemove.Value = this.OriginalManagementPenRemove = Settings.Cattle.DeathMPenRemove;
			chkPageNotes.Checked = this.OriginalPageNotes = Settings.Cattle.WizardPage.DeathNotes;
		}

		/// <summary>
		/// Get-only, so these are set only in the constructor and keep the values the dialog opened
		/// with.
		/// </summary>
		public Int32 OriginalMovedTo { get; }

		public Int32 OriginalHaulier { get; }

		public Boolean OriginalManagementGroupRemove { get; }

		public Boolean OriginalManagementPenRemove { get; }

		public Boolean OriginalPageNotes { get; }

		/// <summary>
		/// Save any new settings values to the database
		/// </summary>
		protected override void Save()
		{
			this.Status = "Saving Settings";

			Settings.Cattle.DeathDestination = ddMovedTo.LocationId;
			Settings.Cattle.DeathHaulier = ddHaulier.ContactId;
			Settings.Cattle.DeathMGroupRemove = optManagementGroupRemove.Value;
			Settings.Cattle.DeathMPenRemove = optManagementPenRemove.Value;
			Settings.Cattle.WizardPage.DeathNotes = chkPageNotes.Checked;

			// All five values are assigned first, then persisted with one Save call, so every
			// setting is written back whether or not it changed.
			Settings.Cattle.Save();
		}

		/// <summary>
		/// do special navigation key processing
		/// </summary>
		/// <param name="sender">The control that we're navigating from</param>
		/// <param name="e">The keyboard event args</param>
		private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Handles KeyUp for each editor.
			NavigateControl(sender, e);
		}
	}
}
