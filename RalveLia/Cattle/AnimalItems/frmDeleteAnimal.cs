/*
 * Shows a confirmation dialog for deleting one animal. The constructor fills the detail labels and
 * an event tooltip, and puts the PIN editor's code into the confirmation text. Validation gathers
 * the PIN editor's errors, and Save then writes an AnimalDelete record and deletes the animal on
 * one opened connection before committing.
 */
using System;
using System.Linq;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Db;
using ValraLin;
using ValraLin.Data;
using ValraLin.Forms;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Cattle.AnimalItems
{
	public partial class frmDeleteAnimal : EditForm
	{
		private readonly Animal animal;

		public frmDeleteAnimal(Animal animal)
		{
			InitializeComponent();
			this.animal = animal;

			SetHeader("Delete Animal");
			lblEartag.Text = animal.Eartag;
			lblManagementTag.Text = animal.ManagementTag;
			lblName.Text = animal.FullPedigreeName;
			lblCattleStatus.Text = CattleStatus.ToString(animal.CattleStatus);
			// The event count and the tooltip both come from this one load; with no events the
			// info icon is hidden.
			var events = EventFactory.LoadAnimal(animal.AnimalId);
			if (events.Any())
			{
				lblEvents.Text = events.Count + " Events";
				var tt     = ToolTipController.GetUltraToolTip(lblEventInfo);
				tt.ToolTipTitle   = "Events";
				tt.ToolTipImage   = Infragistics.Win.ToolTipImage.Info;
				// One tooltip line per event: short date, a space, then the event type's display
				// name.
				tt.ToolTipText = string.Join(Environment.NewLine, events.Select(item => item.EventDate.ToShortDateString() + " " + EventType.ToString(item.EventType)));
				lblEventInfo.Visible = true;
			}
			else
			{
				lblEvents.Text            = "None";
				lblEventInfo.Visible      = false;
			}
			// Each "1234" in the confirmation text becomes the editor's PinCode, so the message
			// shows the code to enter.
			lblConfirmationMessage.Replace("1234", txtPinCode.PinCode);
		}

		protected override bool Validation()
		{
			ClearAllErrors();
			// Errors from the previous attempt are cleared first so they do not pile up.
			AddErrorRange(-1, txtPinCode.Validation());
			return CheckAllValidation();
		}

		protected override void Save()
		{
			Status = "Preparing";
			using (var cn = Farm.Connection.DbConnection)
			{
				cn.Open(true);

				Status = "Deleting Animal";
				// A new GUID in "N" format (32 hex digits, no hyphens) gives each deletion its own
				// GroupId.
				var delete = new AnimalDelete
				             {
					             DeleteTimestamp = DateTime.Now,
					             GroupId         = Guid.NewGuid().ToString("N"),
					             ComputerName    = Environment.MachineName.Truncate(255),
					             AnimalId        = animal.AnimalId,
					             Eartag          = animal.Eartag,
					             ManagementTag   = animal.ManagementTag,
					             Breed           = animal.Breed,
					             Note            = @"Undo Birth"
				             };
				delete.Update();

				animal.DeleteAndUpdate();

				// Commit runs only if the record write and the animal deletion both finish without
				// throwing.
				cn.Commit();
			}

		}

		/// <summary>
		/// Releases unmanaged and - optionally - managed resources.
		/// </summary>
		/// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
