using System.Windows.Forms;
using static ValraLin.Extensions;
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinEditors;

using ValraLin.Controls;
using ValraLin.Controls.DropDowns;
using ValraLin.Forms;

using RalveLia.Data;
using RalveLia.Contacts.PremisesActivityItems;

namespace RalveLia.Sheep.MovementItems.On
{
	public partial class frmAddMovementOnSettings : EditForm
	{
		public frmAddMovementOnSettings()
		{
			this.InitializeComponent();
			this.SetHeader("Add Movement On");

			ddIdentification.Populate(Data.Sheep.Enums.RecordEntryType.ValuePairs());
			this.ddIdentification.Value = this.OriginalIdentification = Data.Settings.Sheep.Identification;
            this.ddHaulier.ContactId = this.OriginalHaulier = Data.Settings.Sheep.Haulier;
            this.ddBreed.Text = this.OriginalBreed = Data.Settings.Sheep.Breed;

			this.chkPageLoading.Checked = Data.Settings.Sheep.WizardPage.MovementLoading;
            this.chkPageNotes.Checked = Data.Settings.Sheep.WizardPage.MovementNotes;

			this.livestsockInformationPremises = Globals.BusinessDetails.WebServices.LiSheepReportOn;
			this.ActiveControl = this.ddIdentification;
		}

		string livestsockInformationPremises;

		public int OriginalIdentification { get; }
        public int OriginalHaulier { get; }
        public string OriginalBreed { get; }

        protected override void Save()
        {
            Status = "Saving Settings";
            Data.Settings.Sheep.Identification = this.ddIdentification.Value;
            Data.Settings.Sheep.Haulier = this.ddHaulier.ContactId;
            Data.Settings.Sheep.Breed = this.ddBreed.Text;
            Data.Settings.Sheep.WizardPage.MovementLoading = this.chkPageLoading.Checked;
            Data.Settings.Sheep.WizardPage.MovementNotes = this.chkPageNotes.Checked;
            Data.Settings.Sheep.Save();
            Globals.BusinessDetails.WebServices.LiSheepReportOn = this.livestsockInformationPremises;
            Globals.BusinessDetails.SaveWebServices();
        }


		private void lnkLivestockInformation_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
		{
			e.OpenLink = false;

			using (frmListPremisesActivity dialog = new frmListPremisesActivity(this.livestsockInformationPremises, new string[] { "MRK", "SH", "CC", "AC" }))
			{
				if (dialog.ShowDialog() == DialogResult.OK)
				{
					this.livestsockInformationPremises = dialog.SelectedItems;
				}
			}
		}

		private void OnNavigateControl(object sender, KeyEventArgs e)
		{
			this.NavigateControl(sender, e);
		}
	}
}
