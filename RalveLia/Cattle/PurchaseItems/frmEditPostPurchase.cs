/*
 * Wraps each selected Purchase in a PostPurchaseExtension and shows them in an editable grid,
 * bound through a filterable BindingListView. Grid edits, the filter strip and the populate dialog
 * all act on the shared extensions list. After each edit the view is refreshed and the animal
 * count and total price are recomputed. Validation checks sire check digits. Save then commits
 * every extension and writes its animal and purchase on one connection, and Purchases hands the
 * resulting objects back to the caller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Bases;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Reports;
using RalveLia.Data.Common.Enums;
using static RalveLia.Data.Settings;
using RalveLia.Common;
using RalveLia.Common.ValueLists;

using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Eartag.Cattle;
using ValraLin.Data.Binding;
using ValraLin.Data.Eartag;
using ValraLin.Forms;
using ValraLin.Filter;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using ValraLin.Validation;

namespace RalveLia.Cattle.PurchaseItems {
	public partial class frmEditPostPurchase : EditForm {

		/// <summary>
		/// Validation, Save, the counter and the populate dialog all read this full list, not the
		/// filtered view.
		/// </summary>
		private readonly BindingList<PostPurchaseExtension> extensions;
		/// <summary>
		/// The grid's data source. Its Filter comes from the filter strip, and UpdateView
		/// re-applies it after edits.
		/// </summary>
		private readonly BindingListView<PostPurchaseExtension> view;

		public frmEditPostPurchase( List<Purchase> selected ) {
			this.InitializeComponent();
			this.SetHeader( "View/Edit Post Purchase Information" );
			// One extension per purchase, in selection order. An empty selection gives an empty
			// grid and "0 Animals (Total Price: £0.00)".
			extensions = new BindingList<PostPurchaseExtension>( selected.Select( item => new PostPurchaseExtension( item ) ).ToList() );
			// The layout key is the form's type name plus ".Animals". It is assigned before
			// DataSource, so it is already set when binding raises InitializeLayout.
			this.gridAnimals.LayoutName = this.GetType()?.ToString() + ".Animals";
			this.gridAnimals.DataSource = view = new BindingListView<PostPurchaseExtension>( extensions );
			this.btnPrint.LoadImages( ValraLin.Images.Size24x24.Normal.Print, ValraLin.Images.Size24x24.Hot.Print );
			this.btnSpreadsheet.LoadImages( ValraLin.Images.Size24x24.Normal.Spreadsheet, ValraLin.Images.Size24x24.Hot.Spreadsheet );
			this.btnPopulate.LoadImages( RalveLia.Common.Images.Size24x24.Normal.Fill, RalveLia.Common.Images.Size24x24.Hot.Fill );
			this.btnGridSetup.LoadImages( RalveLia.Common.Images.Size24x24.Normal.GridSetup, RalveLia.Common.Images.Size24x24.Hot.GridSetup );
			this.ActiveControl = this.gridAnimals;
			// The width is CombinedWidth("Eartag") + 135 + 6 + 24, but never below 374. For
			// example, 200 gives 365, so 374 is used; 400 gives 565.
			this.ReSizeForm( Math.Max( 374, this.gridAnimals.DisplayLayout.Bands[0].CombinedWidth( "Eartag" ) + 135 + 6 + 24 ) );
			this.UpdateCounter();
		}

		/// <summary>
		/// Builds a new list from GetPurchase on every read.
		/// </summary>
		public List<Purchase> Purchases {
			get => this.extensions.Select( item => item.GetPurchase() ).ToList();
		}

		/// <summary>
		/// Clears form errors and the grid's Errors column before re-checking, so stale messages do
		/// not survive. Only non-empty sires are parsed and checked. A failure adds a form error
		/// prefixed with the animal's eartag. It adds a row warning only when a grid row holds that
		/// extension.
		/// </summary>
		protected override bool Validation() {
			this.ClearAllErrors();
			this.gridAnimals.ClearErrors( "Errors" );
			foreach ( var extension in this.extensions ) {
				var gridRow = this.gridAnimals.Rows.Cast<UltraGridRow>().FirstOrDefault( row => row.ListObject == extension );
				if ( !extension.Sire.Empty() ) {
					if ( !CheckDigit.Allowable( TagParser.ParseTag( extension.Sire ).Wysiwyg, out int allowed ) ) {
						this.AddError( -1, new ValidationItem( $"{extension.Eartag} - Incorrect sire check digit, should be {allowed}" ) );
						if ( gridRow != null ) this.gridAnimals.AddError( gridRow, ValidationItem.Severities.Warning, $"Incorrect sire check digit, should be {allowed}", "Errors" );
					}
				}
			}
			// The result comes from CheckAllValidation over the errors gathered above.
			return this.CheckAllValidation();
		}

		/// <summary>
		/// Commit yields the purchase. Its animal is updated before the purchase itself and then
		/// re-synced. connection.Commit runs only after the loop ends, so an exception on any row
		/// skips it.
		/// </summary>
		protected override void Save() {
			this.ProgressStart( this.extensions.Count );
			using ( var connection = RalveLia.Data.Db.Farm.Connection.DbConnection ) {
				connection.Open( true );
				this.Status = "Updating Purchases";
				foreach ( var extension in this.extensions ) {
					var purchase = extension.Commit();
					purchase.Animal.Update();
					purchase.Update();
					purchase.Animal.ReSync();
					this.ProgressOne();
				}
				this.ProgressEnd();
				connection.Commit();
			}
		}

		/// <summary>
		/// Each entry takes defaultLayout.Count as its index, so list order is column order. This
		/// method is passed as a delegate to LoadLayout and frmSetup.
		/// </summary>
		protected GridLayoutTable DefaultLayout() {
			var defaultLayout = new GridLayoutTable();
			defaultLayout.Add( "Errors", false, defaultLayout.Count, 24, String.Empty );
			defaultLayout.Add( "Eartag", false, defaultLayout.Count, 135, "Eartag" );
			defaultLayout.Add( "ManagementTag", true, defaultLayout.Count, 75, "MTag" );
			defaultLayout.Add( "NullableDateOfBirth", true, defaultLayout.Count, 95, "DOB" );
			defaultLayout.Add( "CattleStatus", true, defaultLayout.Count, 105, "Status" );
			defaultLayout.Add( "Breed", true, defaultLayout.Count, 55, "Breed" );
			defaultLayout.Add( "GeneticDam", true, defaultLayout.Count, 135, "Dam" );
			defaultLayout.Add( "Sire", true, defaultLayout.Count, 135, "Sire" );
			defaultLayout.Add( "Price", false, defaultLayout.Count, 75, "Price" );
			defaultLayout.Add( "Weight", false, defaultLayout.Count, 75, "Weight" );
			defaultLayout.Add( "PricePerKg", true, defaultLayout.Count, 75, "PricePerKg" );
			defaultLayout.Add( "PreviousOwner", true, defaultLayout.Count, 135, "Prev Owner" );
			defaultLayout.Add( "EartagNumber", true, defaultLayout.Count, 135, "Tag Num" );
			return defaultLayout;
		}

		private void UpdateCounter() {
			// The sum covers every extension, not only filtered rows. For example, three animals
			// totalling 1234.5 show "3 Animals (Total Price: £1,234.50)".
			this.lblCounter.Text = $"{this.extensions.Count} Animals (Total Price: £{this.extensions.Sum( item => item.Price ):#,##0.00})";
		}

		/// <summary>
		/// SaveLayout runs after base handling even if a handler set e.Cancel.
		/// </summary>
		protected override void OnFormClosing( FormClosingEventArgs e ) {
			base.OnFormClosing( e );
			this.gridAnimals.SaveLayout();
		}

		#region Events
		private void btnPrint_Click( object sender, EventArgs e ) {
			this.gridAnimals.PrintGrid();
		}

		private void btnSpreadsheet_Click( object sender, EventArgs e ) {
			this.gridAnimals.ExcelExport();
		}

		private void btnPopulate_Click( Object sender, EventArgs e ) {
			// Commits the pending grid edit so the populate dialog sees it. The view is refreshed
			// only when the dialog returns OK.
			this.gridAnimals.PerformAction( UltraGridAction.CommitRow );
			using ( var frmPopulate = new frmPopulatePostPurchase( this.extensions ) ) {
				if ( frmPopulate.ShowDialog() == DialogResult.OK ) {
					this.view.UpdateView();
				}
			}
		}

		private void btnGridSetup_Click( object sender, EventArgs e ) {
			// The dialog receives the grid, the filter strip and DefaultLayout. Afterwards the
			// form is resized with the same formula as the constructor, since column widths may
			// have changed.
			using ( var frmSetup = new frmSetup( this.gridAnimals, this.ftrAnimals, this.DefaultLayout, false, new string[] { "Errors", "RePurchase" } ) ) {
				frmSetup.ShowDialog();
			}
			this.ReSizeForm( Math.Max( 374, this.gridAnimals.DisplayLayout.Bands[0].CombinedWidth( "Eartag" ) + 135 + 6 + 24 ) );
		}

		private void gridAnimals_InitializeLayout( object sender, InitializeLayoutEventArgs e ) {
			var band = e.Layout.Bands[0];
			// The errors column is added before LoadLayout, so the layout can place it and
			// Validation can write to "Errors".
			band.AddColumnErrors();
			this.gridAnimals.LoadLayout( true, this.DefaultLayout );
			// Price and PricePerKg get currency editors. Weight and Temperature get decimal
			// editors.
			band.Columns["Price"].EditorComponent = band.CreatreCurrencyEditor();
			band.Columns["Weight"].EditorComponent = band.CreateDecimalEditor();
			band.Columns["Temperature"].EditorComponent = band.CreateDecimalEditor();
			band.Columns["PricePerKg"].EditorComponent = band.CreatreCurrencyEditor();
			band.Columns["Eartag"].Width = 125;
			band.Columns["ManagementTag"].StaticWidth( 75 );
			band.Columns["DateOfBirth"].StaticWidth( 95 );
			band.Columns["CattleStatus"].StaticWidth( 105 );
			band.Columns["GeneticDam"].StaticWidth( 125 );
			band.Columns["Sire"].StaticWidth( 125 );
			band.Columns["Breed"].StaticWidth( 55 );
			band.Columns["Price"].StaticWidth( 75 );
			band.Columns["Weight"].StaticWidth( 75 );
			band.Columns["Temperature"].StaticWidth( 75 );
			band.Columns["PricePerKg"].StaticWidth( 75 );
			band.Columns["PreviousOwner"].StaticWidth( 135 );
			band.Columns["EartagNumber"].StaticWidth( 70 );
			band.Columns["AssuranceScheme"].StaticWidth( 85 );
			band.Columns["EartagNumber"].Header.Caption = "Tag Num";
			band.Columns["ManagementTag"].Header.Caption = "MTag";
			band.Columns["DateOfBirth"].Header.Caption = "DOB";
			band.Columns["CattleStatus"].Header.Caption = "Status";
			band.Columns["GeneticDam"].Header.Caption = "Dam";
			band.Columns["Temperature"].Header.Caption = "Temp ºC";
			band.Columns["PricePerKg"].Header.Caption = "£/kg";
			band.Columns["PreviousOwner"].Header.Caption = "Prev Owner";
			band.Columns["AssuranceScheme"].Header.Caption = "Assurance";
			// Status and assurance show values from their pair lists. Previous owner is a
			// drop-down list of persons.
			band.Columns["CattleStatus"].CreateValueList( CattleStatus.ValuePairs() );
			band.Columns["PreviousOwner"].ValueList = PersonsValueList.Populate();
			band.Columns["AssuranceScheme"].CreateValueList( LivestockAssurance.ValuePairs() );
			band.Columns["PreviousOwner"].Style = ColumnStyle.DropDownList;
			band.Columns["ManagementTag"].MaxLength = 20;
			band.Columns["Sire"].MaxLength = 20;
			// Sire is upper-cased and capped at 20 characters. A cleared cell stores an empty
			// string rather than null.
			band.Columns["Sire"].CharacterCasing = CharacterCasing.Upper;
			band.Columns["ManagementTag"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
			band.Columns["Sire"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
			// The edit colour marks the editable columns. Text columns are left-aligned and
			// numeric columns right-aligned.
			band.CellAppearance( RalveLia.Data.Settings.Application.EditColour, Infragistics.Win.HAlign.Left, "PreviousOwner", "Sire", "AssuranceScheme" );
			band.CellAppearance( RalveLia.Data.Settings.Application.EditColour, Infragistics.Win.HAlign.Right, "Price", "Weight", "PricePerKg", "Temperature" );
			// These columns are read-only.
			band.ViewOnly( "Eartag", "ManagementTag", "DateOfBirth", "CattleStatus", "Breed", "GeneticDam", "EartagNumber" );
			e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
			// Binds the filter strip to the grid once the layout exists.
			this.ftrAnimals.Grid = this.gridAnimals;
		}

		private void gridAnimals_AfterCellUpdate( object sender, CellEventArgs e ) {
			// Re-applies the view and recomputes the counter, so a price edit shows in the total
			// at once.
			this.view.UpdateView();
			this.UpdateCounter();
		}

		private void gridAnimals_AfterCellListCloseUp( object sender, CellEventArgs e ) {
			// Commits the value chosen from a drop-down list into the row, then moves focus one
			// cell back with the tab action.
			this.gridAnimals.PerformAction( UltraGridAction.CommitRow );
			this.gridAnimals.PerformAction( UltraGridAction.PrevCellByTab );
		}

		private void ftrAnimals_FilterChanged( object sender, FilterChangeEventArgs e ) {
			// The strip's filter string is applied directly to the view.
			this.view.Filter = e.FilterString;
		}


		#endregion
	}
}
