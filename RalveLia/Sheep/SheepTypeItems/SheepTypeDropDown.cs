/*
 * Wraps a grid combo in a user control for picking a sheep type from the global list, and exposes
 * the choice as an integer id, with -1 meaning none. The constructor wraps Globals.SheepTypes in a
 * BindingListView and binds it to the combo, with TypeId as the value and TypeName as the display
 * text. It also subscribes to the global list's ListChanged event so the view is refreshed, and
 * removes that handler when the control is disposed. The Delete key clears the choice and Ctrl+F
 * raises Find.
 */
using RalveLia.Data;
using RalveLia.Data.Sheep;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Data.Binding;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;

namespace RalveLia.Sheep.SheepTypeItems
{
	public partial class SheepTypeDropDown : UserControl
	{
		public SheepTypeDropDown()
		{
			InitializeComponent();

			// In the designer the constructor stops here, so sheepTypes stays null and
			// FilterSheepTypes returns without doing any work.
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
			{
				return;
			}

			// This is a second design-time guard, based on the host process name, and it has the
			// same effect as the check above.
			if (Process.GetCurrentProcess().ProcessName.ToLower() == "devenv")
			{
				return;
			}

			// The global list holds a reference to this control through the ListChanged handler,
			// so the handler is removed on Disposed.
			Disposed += SheepTypeDropDown_Disposed;

			Globals.SheepTypes.ListChanged += SheepTypes_ListChanged;

			sheepTypes = new BindingListView<SheepType>(Globals.SheepTypes);

			dropDown.ValueMember = "TypeId";
			dropDown.DisplayMember = "TypeName";
			dropDown.DataSource = sheepTypes;

			FilterSheepTypes(null);
		}

		public event EventHandler Find;
		public event EventHandler ValueChanged;

		public bool Empty => dropDown.Value == null;

		[DefaultValue(-1)]
		public int TypeId
		{
			// A null combo value maps to -1, so Empty being true and TypeId being -1 go together.
			get => dropDown.Value == null ? -1 : (int)dropDown.Value;
			set
			{
				FilterSheepTypes(value);
				dropDown.Value = value;
			}
		}

		[DefaultValue("")]
		public string StyleSetName { get => dropDown.StyleSetName; set => dropDown.StyleSetName = value; }

		[DefaultValue("")]
		public new string Text { get => dropDown.Text; set => dropDown.Text = value; }

		[DefaultValue(ButtonDisplayStyle.OnMouseEnter)]
		public ButtonDisplayStyle DropDownButtonDisplayStyle { get => dropDown.DropDownButtonDisplayStyle; set => dropDown.DropDownButtonDisplayStyle = value; }

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// Matches the width of the drop-down list to the control's width once, at load; later
			// resizes leave it as it is.
			dropDown.DropDownWidth = Width;
		}

		private void dropDown_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			var band = dropDown.DisplayLayout.Bands[0];

			band.ColHeadersVisible = false;
			// Sorts by name, then hides every column and unhides only TypeName.
			band.Columns["TypeName"].SortIndicator = SortIndicator.Ascending;
			band.ColumnsHidden(true);
			band.ColumnsHidden(false, "TypeName");

			dropDown.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
		}

		private void dropDown_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete)
			{
				// Clears the selection by assigning -1 through the TypeId setter.
				TypeId = -1;
			}

			if (Find != null && e.Control && e.KeyCode == Keys.F)
			{
				Find.Invoke(this, EventArgs.Empty);
			}
		}

		private void dropDown_ValueChanged(object sender, EventArgs e)
		{
			ValueChanged?.Invoke(this, EventArgs.Empty);
		}

		public SheepType SelectedSheepType()
		{
			// Looks up the current id in the global list and returns null when no item matches.
			return Globals.SheepTypes.FirstOrDefault(item => item.TypeId == TypeId);
		}

		private bool FilterSheepType(UltraGridRow row, int? selected)
		{
			var item = (SheepType)row.ListObject;

			if (selected != null)
			{
				var _ = item.TypeId == selected.Value;
				return false;
			}

			return false;
		}

		private void FilterSheepTypes(int? selected)
		{
			if (sheepTypes == null)
			{
				return;
			}

			foreach (var row in dropDown.Rows)
			{
				row.Hidden = FilterSheepType(row, selected);
			}

			sheepTypes.UpdateView();
		}

		private void SheepTypes_ListChanged(object sender, ListChangedEventArgs e)
		{
			// Reruns the refresh with the current selection so the view catches up with additions,
			// removals and edits.
			FilterSheepTypes(TypeId);
		}

		public void SheepTypeDropDown_Disposed(object sender, EventArgs e)
		{
			Globals.SheepTypes.ListChanged -= SheepTypes_ListChanged;
		}
	}
}
