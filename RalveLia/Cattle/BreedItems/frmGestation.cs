/*
 * Lets the user edit per-breed gestation periods held in the
 * Globals.BusinessDetails.Cattle.Gestation.BreedGestations dictionary, keyed by breed code with
 * the period as the value. The constructor copies the dictionary entries into the breeds list,
 * which the grid shows through view. The add and edit dialogs get that same list. Delete and clear
 * run on background workers that update both the list and the dictionary, save, and then call
 * ResyncCattle inside an opened connection. Their completion handlers refresh the view and set
 * HasChanges.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Forms;
using ValraLin.Grid.Layout;
using RalveLia.Data;
using Infragistics.Win.UltraWinGrid;
using Db = RalveLia.Data.Db;
using Images = RalveLia.Common.Images;

namespace RalveLia.Cattle.BreedItems
{
	public partial class frmGestation : EditForm
	{
		private readonly BindingListView<BreedGestation> view;
		/// <summary>
		/// Holds copies of the dictionary entries, so removing an item here does not touch the
		/// dictionary; the workers remove from both.
		/// </summary>
		private readonly List<BreedGestation> breeds;

		public frmGestation()
		{
			InitializeComponent();
			SetHeader("Gestation");

			HasChanges = false;

			btnAdd.LoadImages(Images.Size24x24.Normal.Add, Images.Size24x24.Hot.Add);
			btnClear.LoadImages(Images.Size24x24.Normal.Clear, Images.Size24x24.Hot.Clear);

			// A null dictionary is replaced and saved at once, so the Select below and the later
			// Remove calls always have a dictionary to work on.
			if (Globals.BusinessDetails.Cattle.Gestation.BreedGestations == null)
			{
				Globals.BusinessDetails.Cattle.Gestation.BreedGestations = new Dictionary<string, int>();
				Globals.BusinessDetails.SaveCattle();
			}

			gridBreeds.DataSource = view = new
				BindingListView<BreedGestation>(breeds = new List<BreedGestation>(Globals.BusinessDetails.Cattle.Gestation.BreedGestations.Select(item => new BreedGestation() { BreedCode = item.Key, GestationPeriod = item.Value })));
		}

		public bool HasChanges { get; set; }

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			base.OnFormClosing(e);

			// Closing is refused while a worker runs, because its completion handler still
			// refreshes view and sets Status on this form.
			if (deleteWorker.IsBusy || clearWorker.IsBusy)
				e.Cancel = true;
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			// The dialog receives the shared breeds list; only an OK result marks changes and
			// refreshes the view from it.
			using (frmAddGestation dialog = new frmAddGestation(breeds))
			{
				if (dialog.ShowDialog() == DialogResult.OK)
				{
					HasChanges = true;
					view.UpdateView();
				}
			}
		}

		private void btnClear_Click(object sender, EventArgs e)
		{
			// IsBusy is checked first, so a click during a running clear neither asks again nor
			// calls RunWorkerAsync on a busy worker, which would throw.
			if (!clearWorker.IsBusy && PhsMessageDialog.Show("Clear Breeds", "Are you sure you want to clear all breed gestations?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				clearWorker.RunWorkerAsync();
		}

		private void gridBreeds_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			UltraGridBand band = e.Layout.Bands[0];

			// The Edit and Remove columns added here are matched by key in gridBreeds_ClickCell.
			band.AddColumnEdit();
			band.AddColumnRemove();

			band.ColumnsShowInOrder(new[] { "BreedCode", "GestationPeriod", "Edit", "Remove" });

			band.Columns["BreedCode"].Header.Caption = "Breed Code";

			band.Columns["GestationPeriod"].Header.Caption = "Gestation Days";
			band.Columns["GestationPeriod"].StaticWidth(160);
			band.Columns["GestationPeriod"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

			band.ViewOnly();

			e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
		}

		private void gridBreeds_ClickCell(object sender, ClickCellEventArgs e)
		{
			switch (e.Cell.Column.Key)
			{
				case "Edit":
					using (frmEditGestation dialog = new frmEditGestation((BreedGestation)e.Cell.Row.ListObject, breeds))
					{
						if (dialog.ShowDialog() == DialogResult.OK)
						{
							HasChanges = true;
							view.UpdateView();
						}
					}
					break;

				case "Remove":
					// The row's BreedGestation is passed as the worker argument and read back from
					// e.Argument in deleteWorker_DoWork.
					if (!deleteWorker.IsBusy && PhsMessageDialog.Show("Delete Breed", $"Are you sure you want to delete the gestation period for {e.Cell.Row.GetCellValue("BreedCode")}?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
						deleteWorker.RunWorkerAsync((BreedGestation)e.Cell.Row.ListObject);
					break;
			}
		}

		private void deleteWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			Status = "Deleting Breed Gestation";

			BreedGestation gestation = (BreedGestation)e.Argument;

			// The order is list, dictionary, save, then resync. Commit runs only if ResyncCattle
			// returns; an exception skips it and reaches the completion handler as e.Error.
			breeds.Remove(gestation);

			Globals.BusinessDetails.Cattle.Gestation.BreedGestations.Remove(gestation.BreedCode);
			Globals.BusinessDetails.SaveCattle();

			using (PhsConnection connection = Db.Farm.Connection.DbConnection)
			{
				connection.Open(true);

				BreedGestation.ResyncCattle(gestation.BreedCode);

				connection.Commit();
			}
		}

		private void deleteWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// On error, HasChanges, the view refresh and the Status reset are all skipped.
			if (e.Error != null)
			{
				NotifyError(e.Error);
				return;
			}

			HasChanges = true;

			view.UpdateView();

			Status = string.Empty;
		}

		private void clearWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			Status = "Clearing Breed Gestations";

			// Codes are captured before breeds.Clear so each cleared breed can still be resynced
			// below; for breeds AN and HE this gives two ResyncCattle calls.
			List<string> bredBreeds = breeds.Select(item => item.BreedCode).ToList();
			Globals.BusinessDetails.Cattle.Gestation.BreedGestations = new Dictionary<string, int>();

			Globals.BusinessDetails.SaveCattle();

			breeds.Clear();

			using (PhsConnection connection = Db.Farm.Connection.DbConnection)
			{
				connection.Open(true);

				foreach (string bred in bredBreeds)
					BreedGestation.ResyncCattle(bred);

				connection.Commit();
			}
		}

		private void clearWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (e.Error != null)
			{
				NotifyError(e.Error);
				return;
			}

			HasChanges = true;

			view.UpdateView();

			Status = string.Empty;
		}
	}
}
