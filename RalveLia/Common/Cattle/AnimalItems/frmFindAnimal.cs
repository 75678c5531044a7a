/*
 * Animal find dialog that searches animals, optionally limited by sex, and shows them in a fixed
 * seven-column read-only grid. Every constructor sets the search options and the backing list,
 * then calls Preparation. Preparation subscribes the form to animal change notifications, and the
 * listener methods keep that list in step with adds, edits and deletes made elsewhere. The
 * subscription is released in OnDispose. An On Farm toggle filters the grid on the OnFarm column,
 * and its state is restored from the cattle settings on load and saved back on close.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using ValraLin;
using ValraLin.Controls.Toggle.Renderers;
using RalveLia.Cattle.AnimalItems;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Listeners;
using RalveLia.Common.ValueLists;
using Infragistics.Win.UltraWinGrid;
using FormClosingEventArgs = System.Windows.Forms.FormClosingEventArgs;
using Enums = RalveLia.Data.Cattle.Enums;

namespace RalveLia.Common.Cattle.AnimalItems
{
	/// <summary>
	/// Standard Find Dialog functionality
	/// </summary>
	public partial class frmFindAnimal : frmFindAnimalGeneric, IAnimalListing
	{
		/// <summary>
		/// Chooses the search in OnSearch: 1 finds males, 2 finds females, and any other value (0
		/// from the parameterless constructor) finds all animals.
		/// </summary>
		private readonly int sex;

		#region Constructor

		/// <summary>
		/// Unlike the other two constructors, this one leaves autoSelect false.
		/// </summary>
		public frmFindAnimal()
		{
			InitializeComponent();
			sex = 0;
			source = new List<Animal>();
			prePopulate = false;
			allowAdd = true;
			autoSelect = false;
			Preparation();
		}

		public frmFindAnimal(int gender)
		{
			InitializeComponent();
			sex = gender;
			source = new List<Animal>();
			prePopulate = false;
			allowAdd = true;
			autoSelect = true;
			Preparation();
		}

		public frmFindAnimal(List<Animal> items, int gender)
		{
			InitializeComponent();
			sex = gender;
			source = items;
			// A supplied list only counts as pre-populated when it holds at least one animal.
			prePopulate = items.Any();
			allowAdd = true;
			autoSelect = true;
			Preparation();
		}

		/// <summary>
		/// Runs last in each constructor. The subscription made here is what delivers AnimalAdded,
		/// AnimalEdited and AnimalDeleted, and it must be matched by the Unsubscribe in OnDispose.
		/// </summary>
		protected void Preparation()
		{
			SetHeader("Find Animal");
			AnimalChangeListener.Subscribe(this);
			ToggleSwitchCarbonRenderer tstyle = new ToggleSwitchCarbonRenderer {LeftSideBackColor1 = Color.ForestGreen, LeftSideBackColor2 = Color.LimeGreen};
			togOnFarm.SetRenderer(tstyle);
		}

		#endregion

		#region Transitional

		/// <summary>
		/// Returns null when the add dialog is cancelled. On OK, the new animal becomes the
		/// selection and this form's DialogResult is set to OK, which closes this dialog when it is
		/// shown modally.
		/// </summary>
		protected override Animal AddItem()
		{
			using (frmAddAnimal fnAdd = new frmAddAnimal())
			{
				if (fnAdd.ShowDialog() != DialogResult.OK) return null;
				selected = fnAdd.Animal;
				DialogResult = DialogResult.OK;
				return (fnAdd.Animal);
			}
		}

		#endregion

		#region Formatting and Searching

		protected override void FormatGrid(InitializeLayoutEventArgs e)
		{
			UltraGridBand band = e.Layout.Bands[0];
			// All columns are hidden first, so only the seven named next are shown. The OnFarm
			// column used by the toggle filter is not among them.
			band.ColumnsHidden(true);
			band.ColumnsHidden(false, "ManagementTag", "Eartag", "FullPedigreeName", "DateOfBirth", "Breed", "CattleStatus", "Location");
			band.Columns["CattleStatus"].CreateValueList(Enums.CattleStatus.ValuePairs(), null);
			// Rows whose location has no entry in the list display as "N/A".
			band.Columns["Location"].ValueList = LocationFullValueList.Populate("N/A");
			band.Columns["ManagementTag"].StaticWidth(65);
			band.Columns["Eartag"].StaticWidth(130);
			band.Columns["FullPedigreeName"].StaticWidth(130);
			band.Columns["DateOfBirth"].StaticWidth(80);
			band.Columns["Breed"].StaticWidth(50);
			band.Columns["CattleStatus"].StaticWidth(80);
			band.Columns["ManagementTag"].Header.VisiblePosition = 1;
			band.Columns["Eartag"].Header.VisiblePosition = 2;
			band.Columns["FullPedigreeName"].Header.VisiblePosition = 3;
			band.Columns["DateOfBirth"].Header.VisiblePosition = 4;
			band.Columns["Breed"].Header.VisiblePosition = 5;
			band.Columns["CattleStatus"].Header.VisiblePosition = 6;
			band.Columns["Location"].Header.VisiblePosition = 7;
			band.Columns["ManagementTag"].Header.Caption = "MTag";
			band.Columns["FullPedigreeName"].Header.Caption = "Name";
			band.Columns["DateOfBirth"].Header.Caption = "DOB";
			band.Columns["CattleStatus"].Header.Caption = "Status";
			band.ViewOnly();
			e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;
			e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
			e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
			// The base formatting runs after these settings.
			base.FormatGrid(e);
		}

		/// <summary>
		/// For example a sex of 2 sends the text to LoadFindFemale, and a sex of 0 or 3 falls to
		/// LoadFind.
		/// </summary>
		protected override List<Animal> OnSearch(string strFind)
		{
			switch (sex)
			{
				case 1:
					return AnimalFactory.LoadFindMale(strFind);
				case 2:
					return AnimalFactory.LoadFindFemale(strFind);
				default:
					return AnimalFactory.LoadFind(strFind);
			}
		}

		#endregion

		#region Overrides

		protected override void OnLoad(EventArgs e)
		{
			// The toggle is set once the base has bound the grid, whose column its handler filters.
			base.OnLoad(e);
			togOnFarm.Checked = Settings.Cattle.FindOnFarm;
		}

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			base.OnFormClosing(e);
			// The toggle state is saved on every close and restored in OnLoad.
			Settings.Cattle.FindOnFarm = togOnFarm.Checked;
			Settings.Cattle.Save();
		}

		protected override void OnDispose(bool disposing)
		{
			base.OnDispose(disposing);
			// Unsubscribing stops the listener methods from being called on this disposed form.
			AnimalChangeListener.Unsubscribe(this);
		}

		#endregion

		#region Control Methods

		/// <summary>
		/// Checking the toggle adds an Equals 1 condition to the OnFarm column filter. Unchecking
		/// removes every condition on that column, so all rows show again.
		/// </summary>
		private void togOnFarm_CheckedChanged(object sender, EventArgs e)
		{
			ColumnFilter filter = GetColumnFilter("OnFarm");
			if (togOnFarm.Checked) filter.FilterConditions.Add(FilterComparisionOperator.Equals, 1);
			else filter.ClearFilterConditions();
		}

		#endregion

		#region Listener Methods

		public void AnimalAdded(Animal animal)
		{
			// The animal is appended without a duplicate check, then the view is refreshed.
			source.Add(animal);
			UpdateView();
		}

		public void AnimalEdited(Animal animal)
		{
			// Entries are matched by AnimalId. When no entry matches, the list is left unchanged
			// but the view is still refreshed.
			int index = source.FindIndex(item => item.AnimalId == animal.AnimalId);
			if (index != -1) source[index] = animal;
			UpdateView();
		}

		public void AnimalDeleted(Animal animal)
		{
			// Only the first entry with a matching AnimalId is removed.
			Animal item = source.Find(search => search.AnimalId == animal.AnimalId);
			if (item != null) source.Remove(item);
			UpdateView();
		}

		#endregion
	}
}
