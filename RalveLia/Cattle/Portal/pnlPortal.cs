/*
 * A base WinForms user control for portal panels that show cattle records in a grid and open
 * recording dialogs for the selected animals. Subclasses supply the grid by overriding Grid and
 * fill in the view operations, such as UpdateView, Print and the IAnimalListing callbacks, which
 * are no-ops here. The control registers with AnimalChangeListener on load and unregisters during
 * Dispose. The implemented Add actions share one path: check read-only access and the selection,
 * resolve the rows to Animal objects, show a modal form, and on OK bump each selected row's action
 * count in one database transaction. They then reload those rows and call UpdateView.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Forms;
using ValraLin.Grid;
using RalveLia.Cattle.AnimalItems;
using RalveLia.Cattle.BirthItems;
using RalveLia.Cattle.BodyConditionItems;
using RalveLia.Cattle.CastrationItems;
using RalveLia.Cattle.DeathItems;
using RalveLia.Cattle.Grids.PortalGrid;
using RalveLia.Cattle.MovementItems;
using RalveLia.Cattle.MovementItems.Holding;
using RalveLia.Cattle.MovementItems.On;
using RalveLia.Cattle.MovementItems.Off;
using RalveLia.Cattle.NourishItems;
using RalveLia.Cattle.RelocateItems;
using RalveLia.Cattle.Reports;
using RalveLia.Cattle.SaleItems;
using RalveLia.Cattle.ServiceItems;
using RalveLia.Cattle.TbTestItems;
using RalveLia.Cattle.ThermoItems;
using RalveLia.Cattle.TreatmentItems;
using RalveLia.Cattle.WeaningItems;
using RalveLia.Cattle.WeightItems;
using RalveLia.Common.Membership;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Portal;
using RalveLia.Data.Portal.Interfaces;
using MovementType = RalveLia.Data.Cattle.Movement.MovementType;
using Db = RalveLia.Data.Db;

namespace RalveLia.Cattle.Portal
{
	public class pnlPortal : System.Windows.Forms.UserControl,
		IAnimalListing
	{
		public pnlPortal()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// The base returns null, and every selection-based method reads this.Grid.Selected without
		/// a null check. A subclass that exposes any of those actions must override this property
		/// with its real grid.
		/// </summary>
		public virtual CyvirenGrid Grid
		{
			get { return null; }
		}
		public event EventHandler RefreshCounters;
		public event EventHandler ActionColoursChanged;
		public event EventHandler ResetPanels;
		public event FormNavigatorEventHandler NavigatorCall;

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// Registration happens on load rather than in the constructor, and OnDispose pairs it
			// with Unsubscribe, so the listener holds this instance only while it is live.
			Data.Cattle.Listeners.AnimalChangeListener.Subscribe(this);
		}

		protected virtual void OnRefreshCounters(EventArgs e)
		{
			// The null-conditional invoke means raising the event with no handlers attached does
			// nothing.
			this.RefreshCounters?.Invoke(this, e);
		}

		protected virtual void OnActionColoursChanged(EventArgs e)
		{
			this.ActionColoursChanged?.Invoke(this, e);
		}

		protected virtual void OnResetPanels(EventArgs e)
		{
			this.ResetPanels?.Invoke(this, e);
		}

		protected virtual void OnNavigatorCall(FormNavigationItem e)
		{
			this.NavigatorCall?.Invoke(this, e);
		}

		/// <summary>
		/// Dispose calls this whether disposing is true or false. An override that skips the base
		/// call leaves the instance subscribed to AnimalChangeListener.
		/// </summary>
		protected virtual void OnDispose(Boolean disposing)
		{
			Data.Cattle.Listeners.AnimalChangeListener.Unsubscribe(this);
		}

		#region IAnimalListing Members

		/// <summary>
		/// Empty in the base; a subclass overrides the three IAnimalListing callbacks to react to
		/// animal changes in its own grid.
		/// </summary>
		public virtual void AnimalAdded(Animal animal)
		{
		}

		public virtual void AnimalEdited(Animal animal)
		{
		}

		public virtual void AnimalDeleted(Animal animal)
		{
		}

		#endregion

		public virtual void Print()
		{
		}

		public virtual void ExcelExport()
		{
		}

		public virtual void SelectAll()
		{
		}

		public virtual void RefreshActionColours()
		{
		}

		public virtual void UpdateView()
		{
		}

		protected virtual List<Animal> SelectedAnimals()
		{
			// An empty selection yields null rather than an empty list, and every caller tests for
			// null before opening a form.
			if (this.Grid.Selected.Rows.Count == 0) return null;

			HashSet<Animal> animals;
			// Each row's ListObject is cast to IPortalCattleDataItem, so a row bound to any other
			// type throws here. Results pass through a HashSet, so rows that resolve to the same
			// Animal appear once, and the list order follows the set rather than the grid. If
			// FindAnimals returns false, the method returns null and the action is abandoned.
			if (PortalCattleFind.FindAnimals(this.Grid.Selected.Rows.OfType<UltraGridRow>().Select(item => (IPortalCattleDataItem)item.ListObject).ToList(), out animals)) return animals.ToList();

			return null;
		}

		protected virtual void IncrementActionCount(List<UltraGridRow> rows)
		{
			// The increment is applied per grid row, not per resolved Animal, so two rows for one
			// animal both get counted.
			List<IPortalCattleDataItem> listHerds = rows.Select(item => (IPortalCattleDataItem)item.ListObject).ToList();

			// increment the Event Counter on all the affected items
			using (ValraLin.Data.CyvirenConnection cyvirenCon = Db.Farm.Connection.DbConnection)
			{
				// All updates share one connection and are committed together after the loop. If
				// an Update throws, Commit, the row refresh and UpdateView are all skipped.
				cyvirenCon.Open(true);
				foreach (IPortalCattleDataItem portalCattleDataItem in listHerds)
				{
					// For example, a row showing 3 actions becomes 4; each successful dialog adds
					// exactly one per selected row.
					portalCattleDataItem.ActionCount = portalCattleDataItem.ActionCount + 1;
					portalCattleDataItem.Update();
				}
				cyvirenCon.Commit();
			}

			// update the Portal Grid
			foreach (UltraGridRow row in rows)
			{
				// ReloadData makes the grid re-read the bound object, so the new ActionCount
				// appears without rebinding the whole grid.
				row.Refresh(RefreshRow.ReloadData);
			}

			// This is virtual and a no-op in the base, so only subclasses that override it rebuild
			// counts or layout here.
			this.UpdateView();
		}

		protected virtual void AddCalving()
		{
			// In read-only mode the action returns silently, with no message, before any dialog
			// opens.
			if (Authentication.IsReadOnly()) return;
			// A birth is recorded against one dam, so any selection other than exactly one row
			// does nothing.
			if (this.Grid.Selected.Rows.Count != 1) return;

			// The rows are captured before the dialog, because IncrementActionCount runs after it
			// closes and needs the rows the form was opened for.
			List<UltraGridRow> selectedRows = this.Grid.Selected.Rows.OfType<UltraGridRow>().ToList();
			// With one row selected, the set holds at most one animal; FirstOrDefault returns null
			// when resolution fails.
			Animal animal = this.SelectedAnimals()?.FirstOrDefault();
			if (animal == null) return;

			using (frmAddBirth frm = new frmAddBirth(animal))
			{
				if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					this.IncrementActionCount(selectedRows);
				}
			}
		}

		/// <summary>
		/// The remaining Add methods follow this same guard, resolve, dialog, count sequence and
		/// differ only in the form they open. Any dialog result other than OK leaves the counts
		/// untouched.
		/// </summary>
		protected virtual void AddService()
		{
			if (Authentication.IsReadOnly()) return;
			if (this.Grid.Selected.Rows.Count == 0) return;

			List<UltraGridRow> selectedRows = this.Grid.Selected.Rows.OfType<UltraGridRow>().ToList();
			List<Animal> animals = this.SelectedAnimals();
			if (animals == null) return;

			using (frmAddService frm = new frmAddService(animals))
			{
				if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					this.IncrementActionCount(selectedRows);
				}
			}
		}

		protected virtual void AddSale()
		{
			if (Authentication.IsReadOnly()) return;
			if (this.Grid.Selected.Rows.Count == 0) return;

			List<UltraGridRow> selectedRows = this.Grid.Selected.Rows.OfType<UltraGridRow>().ToList();
			List<Animal> animals = this.SelectedAnimals();
			if (animals == null) return;

			using (frmAddSale frm = new frmAddSale(animals, false))
			{
				if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					this.IncrementActionCount(selectedRows);
				}
			}
		}

		protected virtual void AddDeath()
		{
			if (Authentication.IsReadOnly()) return;
			if (this.Grid.Selected.Rows.Count == 0) return;

			List<UltraGridRow> selectedRows = this.Grid.Selected.Rows.OfType<UltraGridRow>().ToList();
			List<Animal> animals = this.SelectedAnimals();
			if (animals == null) return;

			using (frmAddDeath frm = new frmAddDeath(animals, false))
			{
				if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					this.IncrementActionCount(selectedRows);
				}
			}
		}

		protected virtual void AddMovement()
		{
			if (Authentication.IsReadOnly()) return;
			if (this.Grid.Selected.Rows.Count == 0) return;

			List<UltraGridRow> selectedRows = this.Grid.Selected.Rows.OfType<UltraGridRow>().ToList();
			List<Animal> animals = this.SelectedAnimals();
			if (animals == null) return;

			// CurrentLocation is computed from the whole selection and given to the type picker.
			// Cancelling the picker returns before any movement form opens.
			using (frmMovementType movementTypeForm = new frmMovementType(animals.CurrentLocation()))
			{
				if (movementTypeForm.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
				bool wasMovementCreated = false;
				// MovementType is compared as an int against the enum values. A value not listed
				// below leaves wasMovementCreated false, so nothing is counted.
				switch (movementTypeForm.MovementType)
				{
					case (int)MovementType.On:

						using (frmAddMovementOn frmMovement = new frmAddMovementOn(animals, movementTypeForm.Transit))
						{
							if (frmMovement.ShowDialog() == System.Windows.Forms.DialogResult.OK)
							{
								wasMovementCreated = true;
							}
						}
						break;

					// Off and TagReplacement both open the off-movement form with the same
					// arguments.
					case (int)MovementType.Off:
					case (int)MovementType.TagReplacement:

						using (frmAddMovementOff frmMovement = new frmAddMovementOff(animals, movementTypeForm.Transit))
						{
							if (frmMovement.ShowDialog() == System.Windows.Forms.DialogResult.OK)
							{
								wasMovementCreated = true;
							}
						}
						break;

					case (int)MovementType.Parked:

						using (frmAddMovementHolding frmMovement = new frmAddMovementHolding(animals, movementTypeForm.Transit))
						{
							if (frmMovement.ShowDialog() == System.Windows.Forms.DialogResult.OK)
							{
								wasMovementCreated = true;
							}
						}

						break;

					case (int)MovementType.Relocate:

						using (frmAddRelocate frmRelocate = new frmAddRelocate(animals, movementTypeForm.Transit))
						{
							if (frmRelocate.ShowDialog() == System.Windows.Forms.DialogResult.OK)
							{
								wasMovementCreated = true;
							}
						}
						break;
				}

				// The count is bumped once, only when the chosen movement form returned OK.
				if (wasMovementCreated)
				{
					this.IncrementActionCount(selectedRows);
				}
			}
		}

		protected virtual void AddNourish()
		{
			if (Authentication.IsReadOnly()) return;
			if (this.Grid.Selected.Rows.Count == 0) return;

			List<UltraGridRow> selectedRows = this.Grid.Selected.Rows.OfType<UltraGridRow>().ToList();
			List<Animal> animals = this.SelectedAnimals();
			if (animals == null) return;

			using (frmAddNourish frm = new frmAddNourish(animals))
			{
				if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					this.IncrementActionCount(selectedRows);
				}
			}
		}

		protected virtual void AddWeaning()
		{
			if (Authentication.IsReadOnly()) return;
			if (this.Grid.Selected.Rows.Count == 0) return;

			List<UltraGridRow> selectedRows = this.Grid.Selected.Rows.OfType<UltraGridRow>().ToList();
			List<Animal> animals = this.SelectedAnimals();
			if (animals == null) return;

			using (frmAddWeaning frm = new frmAddWeaning(animals))
			{
				if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					this.IncrementActionCount(selectedRows);
				}
			}
		}

		protected virtual void AddThermo()
		{
			if (Authentication.IsReadOnly()) return;
			if (this.Grid.Selected.Rows.Count == 0) return;

			List<UltraGridRow> selectedRows = this.Grid.Selected.Rows.OfType<UltraGridRow>().ToList();
			List<Animal> animals = this.SelectedAnimals();
			if (animals == null) return;

			using (frmAddThermo frm = new frmAddThermo(animals))
			{
				if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					this.IncrementActionCount(selectedRows);
				}
			}
		}

		protected virtual void AddTreatment()
		{
			if (Authentication.IsReadOnly()) return;
			if (this.Grid.Selected.Rows.Count == 0) return;

			List<UltraGridRow> selectedRows = this.Grid.Selected.Rows.OfType<UltraGridRow>().ToList();
			List<Animal> animals = this.SelectedAnimals();
			if (animals == null) return;

			using (frmAddTreatment frm = new frmAddTreatment(animals))
			{
				if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					this.IncrementActionCount(selectedRows);
				}
			}
		}

		protected virtual void AddWeigh()
		{
			if (Authentication.IsReadOnly()) return;
			if (this.Grid.Selected.Rows.Count == 0) return;

			List<UltraGridRow> selectedRows = this.Grid.Selected.Rows.OfType<UltraGridRow>().ToList();
			List<Animal> animals = this.SelectedAnimals();
			if (animals == null) return;

			using (frmAddWeight frm = new frmAddWeight(animals))
			{
				if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					this.IncrementActionCount(selectedRows);
				}
			}
		}

		protected virtual void AddCastration()
		{
			if (Authentication.IsReadOnly()) return;
			if (this.Grid.Selected.Rows.Count == 0) return;

			List<UltraGridRow> selectedRows = this.Grid.Selected.Rows.OfType<UltraGridRow>().ToList();
			List<Animal> animals = this.SelectedAnimals();
			if (animals == null) return;

			using (frmAddCastration frm = new frmAddCastration(animals))
			{
				if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					this.IncrementActionCount(selectedRows);
				}
			}
		}

		protected virtual void AddTbTest()
		{
			if (Authentication.IsReadOnly()) return;
			if (this.Grid.Selected.Rows.Count == 0) return;

			List<UltraGridRow> selectedRows = this.Grid.Selected.Rows.OfType<UltraGridRow>().ToList();
			List<Animal> animals = this.SelectedAnimals();
			if (animals == null) return;


			using (frmAddTbTest frm = new frmAddTbTest(animals))
			{
				if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					this.IncrementActionCount(selectedRows);
				}
			}
		}

		/// <summary>
		/// Empty in the base, as is AddPd; only subclasses that override them do anything.
		/// </summary>
		protected virtual void AddPelvicMeasurements()
		{
		}

		protected virtual void AddPd()
		{
		}

		protected virtual void AddBodyCondition()
		{
			if (Authentication.IsReadOnly()) return;
			if (this.Grid.Selected.Rows.Count == 0) return;

			List<UltraGridRow> selectedRows = this.Grid.Selected.Rows.OfType<UltraGridRow>().ToList();
			List<Animal> animals = this.SelectedAnimals();
			if (animals == null) return;

			using (frmAddBodyCondition frm = new frmAddBodyCondition(animals))
			{
				if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					this.IncrementActionCount(selectedRows);
				}
			}
		}

		/// <summary>
		/// Unlike the Add actions, editing has no read-only check, and it needs exactly one
		/// selected row.
		/// </summary>
		protected virtual void EditAnimal()
		{
			if (this.Grid.Selected.Rows.Count != 1) return;

			IPortalCattleDataItem iPortalCattleDataItem = (IPortalCattleDataItem)this.Grid.Selected.Rows[0].ListObject;

			// A portal item can carry an eartag with no matching Animal record. In that case the
			// user is told and no edit form opens.
			if (iPortalCattleDataItem.Animal == null)
			{
				CyvirenMessageDialog.Show("Edit Animal", "Animal '" + iPortalCattleDataItem.AnimalEartag + "' does not exist in your cattle records",
					System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
				return;
			}

			using (AnimalItems.frmEditAnimal frm = new AnimalItems.frmEditAnimal(iPortalCattleDataItem.Animal, 0, true))
			{
				// Abort is used as a navigation request: the form's LoadOnExit target is raised
				// through NavigatorCall instead of refreshing this view. Any other result,
				// including Cancel, calls UpdateView.
				if (frm.ShowDialog() == System.Windows.Forms.DialogResult.Abort)
				{
					this.OnNavigatorCall(frm.LoadOnExit);
				}
				else
				{
					this.UpdateView();
				}
			}
		}

		/// <summary>
		/// Printing a job sheet records nothing, so no action count is incremented, though
		/// read-only users are still turned away.
		/// </summary>
		protected virtual void PrintJobSheet()
		{
			if (Authentication.IsReadOnly()) return;
			if (this.Grid.Selected.Rows.Count == 0) return;

			List<Animal> animals = this.SelectedAnimals();
			if (animals == null) return;

			Create.JobSheet(animals);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.components != null)
					this.components.Dispose();
			}
			// The listener is removed after the designer components are disposed and before the
			// base control tears down, on both the disposing and finalizer paths.
			this.OnDispose(disposing);
			base.Dispose(disposing);
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();

			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Name = "pnlPortal";
			this.Size = new System.Drawing.Size(786, 554);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
