/*
 * Shows the cached sheep types in a grid that displays the type name under a "Sheep Type" caption.
 * Double-clicking a row stores that row's sheep type and closes the dialog with OK.
 */
using System;
using System.Windows.Forms;
using static ValraLin.Extensions;
using ValraLin.Forms;
using RalveLia.Data;
using RalveLia.Data.Sheep;
using Infragistics.Win.UltraWinGrid;
using ValraLin.Data.Binding;

namespace RalveLia.Sheep.SheepTypeItems {
	public partial class frmFindSheepType : EditForm {
		/// <summary>
		/// Stays null unless a row was double-clicked; it is set just before DialogResult becomes
		/// OK.
		/// </summary>
		public SheepType Selected;

		public frmFindSheepType() {
			InitializeComponent();
			SetHeader("Find Sheep Type");
			gridSheepTypes.DataSource = new BindingListView<SheepType>(Globals.SheepTypes);
		}

		private void gridSheepTypes_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
			var band = e.Layout.Bands[0];
			band.ColumnsShowInOrder("TypeName");
			band.Columns["TypeName"].Header.Caption = @"Sheep Type";
			e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
		}

		private void gridSheepTypes_DoubleClickRow(object sender, DoubleClickRowEventArgs e) {
			Selected = (SheepType)e.Row.ListObject;
			DialogResult = DialogResult.OK;
		}
	}
}
