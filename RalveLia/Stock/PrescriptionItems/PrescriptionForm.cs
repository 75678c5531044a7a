/*
 * Edits a prescription and its medicine items, and lets a treatment pick a stored prescription of
 * one species. PrescriptionForm keeps one PrescriptionItemPanel per item in pnlItems and keeps the
 * stored items whose panels were removed in a list. Save writes the prescription first, then each
 * panel's item with the prescription's id, then deletes the removed items, all on one connection
 * before Commit. The add and edit forms differ only in the prescription they start from and their
 * header. frmSelectPrescription fills PrescriptionItems only in Save, so callers read the items
 * after the form closes.
 */
using System.Windows.Forms;

using ValraLin;

using RalveLia.Data.Stock;
using RalveLia.Data.Medical;

namespace RalveLia.Stock.PrescriptionItems
{
	/// <summary>
	/// Unlike the checks, this returns nothing and types its sender only as object.
	/// </summary>
	public delegate void MedicinePurchasedHandler(object sender, Medicine medicine);

	/// <summary>
	/// A prescription: its name, species and notes, and one PrescriptionItemPanel for each
	/// medicine it prescribes. Saving stores the prescription, then its items against it, and
	/// deletes the stored items whose panels were removed.
	/// </summary>
	public class PrescriptionForm : ValraLin.Forms.EditForm
	{
		private readonly System.Windows.Forms.TableLayoutPanel pnlDetails = new System.Windows.Forms.TableLayoutPanel { Dock = DockStyle.Top, ColumnCount = 2, AutoSize = true, Padding = new Padding(8) };
		private readonly Infragistics.Win.Misc.UltraPanel pnlItems = new Infragistics.Win.Misc.UltraPanel { Dock = DockStyle.Fill, AutoScroll = true };
		private readonly Infragistics.Win.Misc.UltraLabel lblName = new Infragistics.Win.Misc.UltraLabel { Text = "Name:", Width = 120 };
		private readonly Infragistics.Win.UltraWinEditors.UltraTextEditor txtName = new Infragistics.Win.UltraWinEditors.UltraTextEditor { Width = 300 };
		private readonly ValraLin.Controls.DropDowns.IntDropDown ddSpecies = new ValraLin.Controls.DropDowns.IntDropDown { Width = 200 };
		private readonly Infragistics.Win.UltraWinEditors.UltraTextEditor txtNotes = new Infragistics.Win.UltraWinEditors.UltraTextEditor { Width = 300 };
		private readonly Infragistics.Win.Misc.UltraButton btnAddItem = new Infragistics.Win.Misc.UltraButton { Text = "Add Medicine", Width = 120 };
		/// <summary>
		/// Holds only items that were already stored (their id is not -1). Save deletes them after
		/// writing the remaining panels.
		/// </summary>
		private readonly System.Collections.Generic.List<PrescriptionItem> removed = new System.Collections.Generic.List<PrescriptionItem>();

		protected PrescriptionForm(Prescription prescription, string header)
		{
			Prescription = prescription;
			SetHeader(header);
			pnlDetails.Controls.AddRange(new Control[] { lblName, txtName, new Infragistics.Win.Misc.UltraLabel { Text = "Species:", Width = 120 }, ddSpecies,
				new Infragistics.Win.Misc.UltraLabel { Text = "Notes:", Width = 120 }, txtNotes, new Label(), btnAddItem });
			Controls.Add(pnlItems);
			Controls.Add(pnlDetails);
			// pnlItems is docked Fill, so it is brought to the front last. The Fill control must
			// sit at the front of the z-order to take the space the Top-docked details panel
			// leaves.
			pnlDetails.BringToFront();
			pnlItems.BringToFront();
			ClientSize = new System.Drawing.Size(520, 600);

			ddSpecies.Populate(ValraLin.Data.Enums.Species.ValuePairs());
			txtName.Text = prescription.PrescriptionName;
			ddSpecies.Value = prescription.PrescriptionSpecies;
			txtNotes.Text = prescription.PrescriptionNotes;
			// New panels start with the species currently chosen, not the prescription's stored
			// one.
			btnAddItem.Click += (sender, e) => AddPanel(new PrescriptionItemPanel { Species = ddSpecies.Value });
			// A species change reaches every existing panel, so items stay matched to the chosen
			// species.
			ddSpecies.ValueChanged += (sender, e) => { foreach (var panel in Panels) panel.Species = ddSpecies.Value; };
			// An id of -1 marks an unsaved prescription, which has no items to load.
			if (prescription.PrescriptionId != -1)
				foreach (PrescriptionItem item in PrescriptionItemFactory.LoadPrescription(prescription.PrescriptionId))
					AddPanel(new PrescriptionItemPanel(item, prescription.PrescriptionSpecies));
		}

		public Prescription Prescription { get; }

		/// <summary>
		/// Each new panel is brought to the front, which puts it first in the Controls collection.
		/// Reverse gives the order of adding, which is also top to bottom on screen for Top-docked
		/// panels.
		/// </summary>
		private System.Collections.Generic.IEnumerable<PrescriptionItemPanel> Panels => System.Linq.Enumerable.Reverse(System.Linq.Enumerable.OfType<PrescriptionItemPanel>(pnlItems.ClientArea.Controls));

		private void AddPanel(PrescriptionItemPanel panel)
		{
			// Docked Top and brought to the front, so each new panel lands below the earlier ones.
			panel.Dock = DockStyle.Top;
			panel.RemovingPanel += (sender, e) =>
			{
				var item = ((PrescriptionItemPanel)sender).PrescriptionItem;
				// A panel added in this session has an item with id -1. Disposing it is enough,
				// because nothing was stored for it.
				if (item.PrescriptionItemId != -1) removed.Add(item);
				((Control)sender).Dispose();
			};
			pnlItems.ClientArea.Controls.Add(panel);
			panel.BringToFront();
		}

		protected override bool Validation()
		{
			ClearErrors(-1);
			if (txtName.Text.Trim().Length == 0)
				AddError(-1, ValraLin.Validation.ValidationMessage.MissingEnter("Name"), txtName, lblName);
			if (ddSpecies.Empty)
				AddError(-1, ValraLin.Validation.ValidationMessage.MissingSelect("Species"), ddSpecies);
			// Every panel's own errors join the form's, so a single bad item stops the save.
			foreach (var panel in Panels)
				foreach (var item in panel.Validation()) AddError(-1, item);
			return CheckValidation(-1);
		}

		protected override void Save()
		{
			Status = "Preparing Save";
			Prescription.PrescriptionName = txtName.Text.Trim();
			Prescription.PrescriptionSpecies = ddSpecies.Value;
			Prescription.PrescriptionNotes = txtNotes.Text;
			using (ValraLin.Data.CyvirenConnection c = RalveLia.Data.Db.Farm.Connection.DbConnection)
			{
				c.Open(true);
				Status = "Saving Prescription";
				// The prescription is written before its items because each item copies
				// PrescriptionId from it just below.
				Prescription.Update();
				foreach (var panel in Panels)
				{
					var item = panel.PrescriptionItem;
					item.PrescriptionId = Prescription.PrescriptionId;
					item.Update();
				}
				// Deletes run after the updates, inside the same open connection, and all of it
				// finishes with Commit.
				foreach (var item in removed) item.DeleteAndUpdate();
				c.Commit();
			}
		}
	}

	public class frmAddPrescription : PrescriptionForm
	{
		public frmAddPrescription() : base(new Prescription(), "Add Prescription") { }
	}

	public class frmEditPrescription : PrescriptionForm
	{
		public frmEditPrescription(Prescription prescription) : base(prescription, "View/Edit Prescription") { }
	}

	/// <summary>
	/// Picks a stored prescription of one species for a treatment; its items are handed back to
	/// fill the medicine panels. Medicines bought here are announced through MedicinePurchased.
	/// </summary>
	public class frmSelectPrescription : ValraLin.Forms.EditForm
	{
		private readonly ValraLin.Controls.DropDowns.IntDropDown ddPrescription = new ValraLin.Controls.DropDowns.IntDropDown { Width = 300 };
		/// <summary>
		/// Checked by default, so choosing a prescription replaces the medicines already entered
		/// unless the user unticks it.
		/// </summary>
		private readonly Infragistics.Win.UltraWinEditors.UltraCheckEditor chkClear = new Infragistics.Win.UltraWinEditors.UltraCheckEditor { Text = "Clear the medicines already entered", Width = 300, Checked = true };
		private readonly Infragistics.Win.Misc.UltraButton btnPurchase = new Infragistics.Win.Misc.UltraButton { Text = "Purchase Medicine...", Width = 160 };
		private readonly Infragistics.Win.Misc.UltraLabel lblPrescription = new Infragistics.Win.Misc.UltraLabel { Text = "Prescription:", Width = 100 };

		public frmSelectPrescription(int species)
		{
			SetHeader("Select Prescription");
			var pnl = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8) };
			pnl.Controls.AddRange(new Control[] { lblPrescription, ddPrescription, new Label(), chkClear, new Label(), btnPurchase });
			Controls.Add(pnl);
			pnl.BringToFront();
			ClientSize = new System.Drawing.Size(440, 200);
			// Only prescriptions for the species passed in are offered.
			ddPrescription.Populate(PrescriptionFactory.ValuePairs(species));
			btnPurchase.Click += (sender, e) =>
			{
				// The event fires only when the purchase dialog ends with OK, and only if
				// something has subscribed.
				using (var frm = new RalveLia.Stock.MedicineItems.frmAddMedicine())
					if (frm.ShowDialog() == DialogResult.OK) MedicinePurchased?.Invoke(this, frm.Medicine);
			};
		}

		public event MedicinePurchasedHandler MedicinePurchased;

		/// <summary>True when the medicines already entered are to be replaced.</summary>
		public bool Clear => chkClear.Checked;

		/// <summary>The items of the chosen prescription.</summary>
		public System.Collections.Generic.List<PrescriptionItem> PrescriptionItems { get; private set; } = new System.Collections.Generic.List<PrescriptionItem>();

		protected override bool Validation()
		{
			ClearErrors(-1);
			if (ddPrescription.Empty)
				AddError(-1, ValraLin.Validation.ValidationMessage.MissingSelect("Prescription"), ddPrescription, lblPrescription);
			return CheckValidation(-1);
		}

		/// <summary>
		/// Loads the items of the selected prescription id, which Validation has already checked is
		/// not empty.
		/// </summary>
		protected override void Save() => PrescriptionItems = PrescriptionItemFactory.LoadPrescription(ddPrescription.Value);
	}
}
