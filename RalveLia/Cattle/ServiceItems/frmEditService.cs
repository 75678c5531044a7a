/*
 * Edits one existing cattle service record. The constructor copies the Service's fields into the
 * controls, and Save copies them back; both skip the pregnancy-diagnosis fields unless the service
 * HasPd. The AI and embryo-transplant header toggles show or hide their panels. When a toggle is
 * off, Save stores blanks in place of that section's values. Validation runs the bull-eartag and
 * genetic-dam checks, which also run on their own when those editors lose focus. Save writes the
 * service and re-syncs its animal inside one committed connection.
 */
namespace RalveLia.Cattle.ServiceItems;

using System;
using System.Windows.Forms;

using Contacts.PersonItems;

using Common.Cattle.EartagItems;

using Common.Cattle.AnimalItems;

using RalveLia.Data;
using RalveLia.Data.Cattle;

using ValraLin.Forms;

using DataConnection = RalveLia.Data.Db.Farm.Connection;
using PdResult = ValraLin.Data.Cattle.Enums.PdResult;
using TwinStatus = RalveLia.Data.Cattle.Enums.TwinStatus;


public partial class frmEditService : EditTabForm
{
	#region Constructors

	public frmEditService(Service service)
	{
		this.InitializeComponent();
		
		this.Service = service;

		this.SetHeader(@"View/Edit Service", service.Animal.DialogTitle);
		
		// Both lists are filled before the values are assigned below, so the stored PdResult and
		// twin status have items to match.
		this.ddPdResult.Populate(PdResult.ValuePairs());
		this.ddTwinStatus.Populate(TwinStatus.ValuePairs(true, "Unknown"));

		this.dtpService.Value = this.Service.EventDate;
		this.dtpEndDate.Value = this.Service.ServiceEndDate;
		this.pnlNotes.Notes1 = this.Service.EventNotes;
		this.tagBull.Eartag = this.Service.BullEartag;
		this.ddBull.Text = this.Service.Bull;
		this.ddPdResult.Value = this.Service.PdResult;
		this.numServiceCost.Value = this.Service.ServiceCost;
		this.chkAborted.Checked = this.Service.Aborted;
		this.chkToCull.Checked = this.Service.ServiceToCull;
		this.ddToCull.Text = this.Service.ServiceToCullReason;
		this.hdrAi.Checked = this.Service.ServiceAi;

		// The AI reference and vet are loaded only for AI services; otherwise those controls keep
		// their designer defaults.
		if (this.hdrAi.Checked)
		{
			this.txtAiRef.Text = this.Service.ServiceAiRef;
			this.ddAiVet.ContactId = this.Service.AiPerformedBy;
		}

		this.hdrEt.Checked = this.Service.ServiceEt;

		if (this.hdrEt.Checked)
		{
			this.tagGeneticDam.Eartag = this.Service.ServiceEtGeneticDam;
			this.ddEtVet.ContactId = this.Service.EtPerformedBy;
		}

		// Without a PD, the diagnosis tab's editors are left blank and Save does not read them
		// back.
		if (this.Service.HasPd)
		{
			this.dtpPd.Value = this.Service.PdDate;
			this.ddVet.ContactId = this.Service.PdVet;
			this.numPdCost.Value = this.Service.PdVetCost;
			this.dtpPdDueDate.Value = this.Service.PdDueDate;
			this.ddTwinStatus.Value = this.Service.PdTwinStatus;
		}

		this.pnlNotes.Notes2 = this.Service.AnimalNotes;
	}

	#endregion Constructors

	#region Properties

	public Service Service { get; }

	#endregion Properties

	#region Validation

	protected override bool Validation()
	{
		// Old errors are cleared first, so the result reflects only the current control values.
		this.ClearAllErrors();

		this.Bull_Validation();
		this.GeneticDam_Validation();

		return this.CheckAllValidation();
	}

	#endregion Validation

	#region Save

	protected override void Save()
	{
		this.Status = "Preparing Save";

		this.Service.EventDate = this.dtpService.Value;
		this.Service.EventNotes = this.pnlNotes.Notes1;
		this.Service.BullEartag = this.tagBull.Eartag;
		this.Service.Bull = this.ddBull.Text;
		this.Service.PdResult = this.ddPdResult.Value;
		this.Service.ServiceCost = this.numServiceCost.Value;
		this.Service.Aborted = this.chkAborted.Checked;
		this.Service.ServiceToCull = this.chkToCull.Checked;
		// An unticked cull box saves an empty reason, even if text is still in the hidden
		// drop-down.
		this.Service.ServiceToCullReason = this.chkToCull.Checked ? this.ddToCull.Text : String.Empty;
		this.Service.ServiceEndDate = this.dtpEndDate.Value;
		this.Service.ServiceAi = this.hdrAi.Checked;
		this.Service.ServiceAiRef = this.hdrAi.Checked ? this.txtAiRef.Text : String.Empty;
		// A switched-off section stores -1 for its contact id and empty text, whatever its hidden
		// controls hold.
		this.Service.AiPerformedBy = this.hdrAi.Checked ? this.ddAiVet.ContactId : -1;
		this.Service.ServiceEt = this.hdrEt.Checked;
		this.Service.ServiceEtGeneticDam = this.hdrEt.Checked ? this.tagGeneticDam.Eartag : String.Empty;
		this.Service.EtPerformedBy = this.hdrEt.Checked ? this.ddEtVet.ContactId : -1;

		if (this.Service.HasPd)
		{
			this.Service.PdDate = this.dtpPd.Value;
			this.Service.PdVet = this.ddVet.ContactId;
			this.Service.PdVetCost = this.numPdCost.Value;
			this.Service.PdDueDate = this.dtpPdDueDate.Value;
			// A blank twin-status selection is saved as 0 rather than the drop-down's value.
			this.Service.PdTwinStatus = this.ddTwinStatus.Empty ? 0 : this.ddTwinStatus.Value;
		}

		this.Service.AnimalNotes = this.pnlNotes.Notes2;

		// The service update and the animal re-sync share one connection; Commit is reached only
		// if both calls return without throwing.
		using (var connection = DataConnection.DbConnection)
		{
			connection.Open(true);

			this.Status = "Updating Service";

			this.Service.Update();
			this.Service.Animal.ReSync();

			connection.Commit();
		}

		this.Status = "Save Complete";
	}

	#endregion Save

	#region Events

	private void btnFindBull_Click(Object sender, EventArgs e)
	{
		var animals = AnimalFactory.LoadCattleStatus(4);

		using (var frm = new frmFindAnimal(animals, 1))
		{
			if (frm.ShowDialog() != DialogResult.OK)
			{
				return;
			}

			// The chosen animal's eartag fills both the eartag editor and the free-text bull
			// field. A cancelled dialog changes neither.
			this.tagBull.Eartag = frm.Selected.Eartag;
			this.ddBull.Text = frm.Selected.Eartag;
		}
	}

	private void hdrAi_CheckChanged(Object sender, EventArgs e)
	{
		this.pnlAi.Visible = this.hdrAi.Checked;
	}

	private void hdrEt_CheckChanged(Object sender, EventArgs e)
	{
		this.pnlEt.Visible = this.hdrEt.Checked;
	}

	private void tagBull_Validating(Object sender, System.ComponentModel.CancelEventArgs e)
	{
		this.Bull_Validation();
	}

	private void tagGeneticDam_Validating(Object sender, System.ComponentModel.CancelEventArgs e)
	{
		this.GeneticDam_Validation();
	}

	private void Bull_Validation()
	{
		// Clearing before re-adding stops a corrected eartag from keeping its earlier error.
		this.ClearError(-1, this.tagBull);

		this.AddErrorRange(-1, this.tagBull.Validation(), this.tagBull, this.lblBullEartag);
	}

	private void GeneticDam_Validation()
	{
		this.ClearError(-1, this.tagGeneticDam);

		// The clear above runs first, so turning ET off also removes any earlier genetic-dam
		// error.
		if (!this.hdrEt.Checked)
		{
			return;
		}

		this.AddErrorRange(-1, this.tagGeneticDam.Validation(), this.tagGeneticDam, this.lblGeneticDam);
	}

	private void OnNavigateControl(Object sender, KeyEventArgs e)
	{
		// Every editor's KeyUp is wired here and passed to the base form's keyboard navigation.
		this.NavigateControl(sender, e);
	}

	#endregion Events
}
