/*
 * Edits a list of lambing records (dam eartag, live, died, male and female counts, grade and sire)
 * in a grid bound to a BindingList. Rows come from typing, from the CSV, EID, batch and range
 * buttons through Button_ReadComplete, or from the AddTags overloads; each added tag is checked by
 * ValidateIndividual and the counter label is redrawn by TagCounter. Rows that leave the grid are
 * kept in toDelete so that Save can delete their stored records. Preparation must run before rows
 * are added, because validation looks up the grid row bound to each item. Save runs in order:
 * deletions, then animal and lambing records, then animal resync, then clean-up of tags no longer
 * in use.
 */
using HAlign = Infragistics.Win.HAlign;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;

using ValraLin;
using ValraLin.Controls.Buttons;
using ValraLin.Data;
using ValraLin.Data.Eartag;
using ValraLin.Data.Hardware;
using ValraLin.Data.Hardware.Handlers;
using ValraLin.Grid;
using ValraLin.Validation;

using RalveLia.Common;
using RalveLia.Data.Hardware.Agrident.Awr300;
using RalveLia.Data.Sheep;
using RalveLia.Sheep.Controls.Buttons;
using RalveLia.Sheep.TagBatchItems;

namespace RalveLia.Sheep.PerformanceItems
{
	public partial class PerformancePanel : UserControl
	{
		/// <summary>
		/// Starts with one blank Lambing so the grid opens on an editable row; the AddTags
		/// overloads and ClearAnimals drop that lone blank placeholder before adding real rows.
		/// </summary>
		private readonly BindingList<Lambing> individuals;
		/// <summary>
		/// Rows removed by the Remove cell, by clearing, or as blank rows at save time; Save
		/// deletes the stored ones and may delete or resync the animals of their original tags.
		/// </summary>
		private readonly List<Lambing> toDelete;

		/// <summary>
		/// True while ValidateIndividual runs, so AfterExitEditMode does not start a second
		/// validation during one that is already in progress.
		/// </summary>
		private bool validating;

		public PerformancePanel()
		{
			this.InitializeComponent();

			this.individuals = new BindingList<Lambing>() { new Lambing() };
			this.toDelete = new List<Lambing>();
			// A fresh GUID in "N" format (32 hex digits, no hyphens); Save stamps it on every
			// lambing as its GroupId unless a caller sets another value first.
			this.GroupId = Guid.NewGuid().ToString("N");
		}

		public string GroupId { get; set; }

		[DefaultValue( true )]
		public bool TopLine
		{
			get { return this.hdrIndividual.TopLine; }
			set { this.hdrIndividual.TopLine = value; }
		}

		public int EweCount { get { return this.individuals.Count( item => item.VisualTag != string.Empty ); } }

		/// <summary>
		/// Blank rows are included; a blank row adds whatever QtyLive it holds.
		/// </summary>
		public int LiveCount { get { return this.individuals.Sum( item => item.QtyLive ); } }

		/// <summary>
		/// Problems are returned rather than thrown; an empty list means nothing was found.
		/// </summary>
		public List<ValidationItem> Validation()
		{
			List<ValidationItem> result = new List<ValidationItem>();

			if ( this.gridIndividual.Rows.Count( item => item.Cells["Errors"].Tag != null ) > 0 ) result.Add( new ValidationItem( "There are tags not formatted correctly", ValraLin.Data.Validation.Severity.Error ) );

			// Blank tags are left out, so blank rows never give a duplicate message.
			IEnumerable<IGrouping<string, Lambing>> check = this.individuals.Where( item => !item.VisualTag.Empty() ).GroupBy( item => item.VisualTag ).Where( g => g.Count() > 1 );
			// One message per repeated tag, so a tag on three rows gives a single message that
			// reports 3 times.
			result.AddRange( check.Select( d => new ValidationItem( $"Eartag {d.Key} appears in the tag list {d.Count()} times", ValraLin.Data.Validation.Severity.Error ) ) );

			return result;
		}

		/// <summary>
		/// Progress is derived from twice the row count, with blank rows included. With 4 rows, one
		/// of them blank, total is 8 and integer division reports 12, 25, 37, then 50, 62, 75, then
		/// -1. With no rows the loops never divide, so a total of zero is not a problem.
		/// </summary>
		public void Save( int eventId, Action<int> progress )
		{
			int items = 0;
			int total = this.individuals.Count * 2;

			// Blank rows are queued for deletion before the delete loop below, so their stored
			// records are deleted in this call.
			this.toDelete.AddRange( this.individuals.Where( item => item.VisualTag.Empty() ) );

			// Check for records to delete
			foreach ( Lambing lambing in this.toDelete.Where( item => !item.IsFresh ) )
			{
				// Only records with IsFresh false are passed to DeleteAndUpdate; queued rows with
				// IsFresh set are skipped.
				lambing.DeleteAndUpdate();
			}

			// Animal part ...
			// First: Check Animal records exist for every tag
			List<Animal> animals = new List<Animal>();
			List<string> changes = new List<string>();

			progress( 0 );
			foreach ( Lambing lambing in this.individuals.Where( item => !item.VisualTag.Empty() ) )
			{
				// When no animal exists for the tag, a new one is created and stored, so its
				// AnimalId can be set on the lambing below.
				Animal animal = AnimalFactory.Load( lambing.VisualTag );
				if ( animal == null )
				{
					animal = new Animal( lambing.VisualTag );
					animal.Update();
				}

				// Immediately update current performance record
				lambing.GroupId = this.GroupId;
				lambing.EventId = eventId;
				lambing.AnimalId = animal.AnimalId;
				lambing.Update();

				animals.Add( animal );

				// A non-empty Original that differs from the current tag is collected for the
				// third step, which passes it to DeleteOrResync.
				if ( lambing.Original != string.Empty && lambing.Original != lambing.VisualTag ) changes.Add( lambing.Original );
				progress( ( ++items * 100 ) / total );
			}

			// Second: Resync animals
			foreach ( Animal animal in animals )
			{
				// ReSync runs only after every lambing in the list has been updated.
				animal.ReSync();
				progress( ( ++items * 100 ) / total );
			}
			// -1 is sent to progress once both loops are done, before the old-tag clean-up.
			progress( -1 );

			// Third: Check if earlier tag should be deleted
			foreach ( string change in changes )
			{
				AnimalFactory.DeleteOrResync( change );
			}

			List<string> current = this.individuals.Where( item => !item.VisualTag.Empty() ).Select( item => item.VisualTag ).ToList();
			// An original tag is passed to DeleteOrResync only if no current row still uses it;
			// removing one of two rows tagged X leaves X alone.
			foreach ( Lambing tag in this.toDelete.Where( item => !item.Original.Empty() ).Where( tag => !current.Contains( tag.Original ) ) )
			{
				AnimalFactory.DeleteOrResync( tag.Original );
			}
		}

		public void Preparation()
		{
			// Binding here is what gives gridIndividual.Rows the rows that ValidateIndividual
			// searches.
			this.gridIndividual.DataSource = new BindingSource { DataSource = this.individuals };
			this.btnAddIndividual.LoadImages( ValraLin.Images.Size24x24.Normal.Add, ValraLin.Images.Size24x24.Hot.Add );
			this.btnSort.LoadImages( Common.Images.Size24x24.Normal.SortDescending, Common.Images.Size24x24.Hot.SortDescending );
			this.btnSaveAs.LoadImages( ValraLin.Images.Size24x24.Normal.Save, ValraLin.Images.Size24x24.Hot.Save );
			this.btnBlanket.LoadImages( Common.Images.Size24x24.Normal.Fill, Common.Images.Size24x24.Hot.Fill );
			// The clear button uses the Normal image for both states.
			this.btnClearIndividual.LoadImages( ValraLin.Images.Size24x24.Normal.Clear, ValraLin.Images.Size24x24.Normal.Clear );
		}

		public void AddTags( IEnumerable<string> tags )
		{
			// Only a single blank placeholder row is dropped; any other existing rows are kept and
			// the new tags are appended after them.
			if ( this.individuals.Count == 1 && this.individuals.First().VisualTag.Empty() ) this.individuals.Clear();

			foreach ( string tag in tags )
			{
				Lambing item = new Lambing( tag );
				this.individuals.Add( item );
				this.ValidateIndividual( item );
			}
		}

		public void AddTags( IEnumerable<ReadItem> readItems )
		{
			if ( this.individuals.Count == 1 && this.individuals.First().VisualTag.Empty() ) this.individuals.Clear();

			foreach ( ReadItem readItem in readItems )
			{
				Lambing lambing = new Lambing( readItem.EarTag );
				// A negative QtyBorn falls back to male plus female lambs, so QtyBorn -1 with 1
				// male and 2 females gives 3 live.
				lambing.QtyLive = readItem.QtyBorn < 0 ? readItem.MaleLambs + readItem.FemaleLambs : readItem.QtyBorn;
				lambing.QtyDied = readItem.UntaggedDead;
				lambing.QtyMale = readItem.MaleLambs;
				lambing.QtyFemale = readItem.FemaleLambs;
				lambing.Ram = readItem.Sire;
				lambing.LambingGrade = (int)readItem.Score;

				this.individuals.Add( lambing );
				this.ValidateIndividual( lambing );
			}
			this.TagCounter();
		}

		public void AddTags( IEnumerable<Awr300LambPerformance> awrBirths )
		{
			if ( this.individuals.Count == 1 && this.individuals.First().VisualTag.Empty() ) this.individuals.Clear();

			foreach ( Awr300LambPerformance awrBirth in awrBirths )
			{
				Lambing lambing = new Lambing( awrBirth.Eartag );
				lambing.QtyLive = awrBirth.Live;
				lambing.QtyDied = awrBirth.Dead;
				lambing.QtyMale = awrBirth.Male;
				lambing.QtyFemale = awrBirth.Female;

				this.individuals.Add( lambing );
				this.ValidateIndividual( lambing );
			}
			this.TagCounter();
		}

		public void AddTags( IEnumerable<Lambing> lambings )
		{
			if ( this.individuals.Count == 1 && this.individuals.First().VisualTag.Empty() ) this.individuals.Clear();

			// The placeholder is removed even when lambings is null.
			if ( lambings == null ) return;

			foreach ( Lambing lambing in lambings )
			{
				this.individuals.Add( lambing );
				this.ValidateIndividual( lambing );
			}
			this.TagCounter();
		}

		public void ClearTags()
		{
			// Clears without asking, and every row, blank ones included, is queued for deletion.
			this.toDelete.AddRange( this.individuals );
			this.individuals.Clear();
			this.TagCounter();
		}

		/// <summary>
		/// Returns No when the list is empty. When every tag is empty, it clears without asking,
		/// does not queue those rows and returns Yes. Otherwise it returns the user's answer, and
		/// only Yes clears and queues the rows.
		/// </summary>
		private DialogResult ClearAnimals()
		{
			if ( !this.individuals.Any() ) return DialogResult.No;
			if ( this.individuals.All( item => item.VisualTag == string.Empty ) )
			{
				this.individuals.Clear();
				return DialogResult.Yes;
			}

			DialogResult result = PhsMessageDialog.Show( "Clear", "Would you like to clear the current performance list?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question );
			if ( result != DialogResult.Yes ) return result;

			this.toDelete.AddRange( this.individuals );
			this.individuals.Clear();
			this.TagCounter();

			return result;
		}

		public void HighlightRow( int lambingId )
		{
			foreach ( UltraGridRow row in gridIndividual.Rows )
			{
				// When no row's PrimaryKey matches, nothing is scrolled or coloured.
				if ( ((Lambing)row.ListObject).PrimaryKey == lambingId )
				{
					// Force scroll because "TopScrollRegion.ScrollRowIntoView()" fails
					this.gridIndividual.DisplayLayout.RowScrollRegions[0].Scroll( RowScrollAction.LastRow );
					this.gridIndividual.ActiveRow = row;
					this.gridIndividual.ActiveRowScrollRegion.ScrollRowIntoView( row );
					for ( int i = 0; i < 5; i++ ) // Allow 5 lines above
					{
						this.gridIndividual.DisplayLayout.RowScrollRegions[0].Scroll( RowScrollAction.LineUp );
					}
					row.Appearance.BackColor = Color.Gold;
					break;
				}
			}
		}

		public void TagCounter()
		{
			int totalEwes = this.individuals.Count( item => !item.VisualTag.Empty() );
			int totalLambs = this.individuals.Sum( item => item.TotalLambs );
			// "&&" shows as a single "&" in the label. For example, 4 ewes and 7 lambs give
			// 7/4*100 = 175, so the label reads "4 ewes & 7 lambs (175%)"; with no ewes the
			// percentage shows "-".
			this.lblCount.Text = $@"{totalEwes} ewes && {totalLambs} lambs ({( totalEwes == 0 ? "-" : ((decimal)totalLambs / (decimal)totalEwes * 100).ToString( "#,##0" )  )}%)";
		}

		public List<Lambing> GetLambingList()
		{
			return this.individuals.Where( item => !item.VisualTag.Empty() ).ToList();
		}

		#region Individual Panel

		/// <summary>
		/// First throws when no grid row is bound to this item, for example before Preparation has
		/// run.
		/// </summary>
		private void ValidateIndividual( Lambing row ) { this.ValidateIndividual( this.gridIndividual.Rows.First( item => item.ListObject == row ) ); }
		private void ValidateIndividual( UltraGridRow row )
		{
			try
			{
				this.validating = true;
				Lambing lambing = (Lambing)row.ListObject;
				// Any earlier error tip is cleared first, so a corrected tag loses its error.
				this.gridIndividual.RemoveTip( row, "Errors" );

				if ( lambing.VisualTag != string.Empty )
				{
					TagData tag = TagParser.ParseTag( lambing.VisualTag );
					if ( tag.IsFormatted )
					{
						// A tag that parses is rewritten in its Wysiwyg form; the return still
						// runs the finally block. An empty tag gets no error at all.
						lambing.VisualTag = tag.Wysiwyg;
						return;
					}
					this.gridIndividual.AddError( row, ValraLin.Data.Validation.Severity.Error, "Invalid format should be UKNNNNNNNNNNNN", "Errors" );
				}
			}
			finally
			{
				this.validating = false;
			}
		}

		#endregion

		#region Button Events

		private void btnAddIndividual_Click( object sender, EventArgs e )
		{
			this.individuals.Add( new Lambing() );
			// The new row is last in the list, so its VisualTag cell is activated and opened for
			// typing straight away.
			this.gridIndividual.ActiveCell = this.gridIndividual.Rows.Last().Cells["VisualTag"];
			this.gridIndividual.PerformAction( UltraGridAction.EnterEditMode );
			this.TagCounter();
		}

		private void btnSort_Click( object sender, EventArgs e )
		{
			bool reverse = (ModifierKeys == Keys.Control);
			// Commits any cell still being edited, so the sort sees the typed value.
			this.gridIndividual.UpdateData();

			// List events are off while the list is cleared and refilled; ResetBindings then
			// redraws the grid once.
			this.individuals.RaiseListChangedEvents = false;
			try
			{
				List<Lambing> items = this.individuals.ToList();
				// Ordinal comparison orders by character code, so empty tags sort first in
				// ascending order and last when Ctrl is held.
				items.Sort( ( t1, t2 ) => reverse ? -string.CompareOrdinal( t1.VisualTag, t2.VisualTag ) : string.CompareOrdinal( t1.VisualTag, t2.VisualTag ) );
				this.individuals.Clear();

				foreach ( Lambing item in items )
				{
					this.individuals.Add( item );
				}

			}
			finally
			{
				this.individuals.RaiseListChangedEvents = true;
				this.individuals.ResetBindings();
			}
		}

		private void btnSaveAs_Click( object sender, EventArgs e )
		{
			this.gridIndividual.UpdateData();

			using ( frmBatchName name = new frmBatchName( string.Empty ) )
			{
				if ( name.ShowDialog() == DialogResult.OK )
				{
					// Blank tags are left out and the rest are joined one per line.
					string tags = string.Join( Environment.NewLine, this.individuals.Where( item => item.VisualTag != string.Empty ).Select( item => item.VisualTag ) );
					TagBatch.CreateAndSave( name.BatchName, tags );
				}
			}
		}

		private void btnBlanket_Click( object sender, EventArgs e )
		{
			using ( frmPopulatePerformance p = new frmPopulatePerformance() )
			{
				if ( p.ShowDialog() == DialogResult.OK )
				{
					// Only fields filled in the dialog are applied, and they overwrite every row,
					// blank rows included.
					if ( !p.IsLiveEmpty )
					{
						foreach ( Lambing item in this.individuals ) item.QtyLive = p.Live;
					}
					if ( !p.IsMaleEmpty )
					{
						foreach ( Lambing item in this.individuals ) item.QtyMale = p.Male;
					}
					if ( !p.IsFemaleEmpty )
					{
						foreach ( Lambing item in this.individuals ) item.QtyFemale = p.Female;
					}
					if ( !p.IsDiedEmpty )
					{
						foreach ( Lambing item in this.individuals ) item.QtyDied = p.Died;
					}
					this.gridIndividual.Refresh();
					this.TagCounter();
				}
			}
		}

		private void btnClearIndividual_Click( object sender, EventArgs e )
		{
			this.ClearAnimals();
		}

		private void Button_ReadComplete( object sender, ReadCompleteEventArgs e )
		{
			// Only Cancel stops the import; answering No keeps the current rows and appends the
			// read items after them.
			if ( this.ClearAnimals() == DialogResult.Cancel ) return;

			foreach ( ReadItem readItem in e.ReadItems )
			{
				int total = readItem.QtyBorn < 0 ? readItem.MaleLambs + readItem.FemaleLambs : readItem.QtyBorn;
				Lambing lambing = new Lambing( readItem.EarTag ) { QtyLive = total, QtyMale = readItem.MaleLambs, QtyFemale = readItem.FemaleLambs, QtyDied = readItem.UntaggedDead, Ram = readItem.Sire, LambingGrade = (int)readItem.Score, LambingDate = readItem.OffspringDob};

				this.individuals.Add( lambing );
				this.ValidateIndividual( lambing );
			}
			this.TagCounter();
		}

		#endregion

		#region Grid Events

		private void gridIndividual_InitializeLayout( object sender, InitializeLayoutEventArgs e )
		{
			// Set up band
			UltraGridBand band = e.Layout.Bands[0];
			band.AddColumnErrors();
			band.AddColumnRemove();
			// "Errors" and "Remove" are the columns added just above.
			band.ColumnsShowInOrder( new[] { "Errors", "VisualTag", "QtyLive", "QtyDied", "QtyMale", "QtyFemale", "LambingGrade", "Ram", "Remove" } );

			band.Columns["QtyLive"].StaticWidth( 70 );
			band.Columns["QtyDied"].StaticWidth( 70 );
			band.Columns["QtyMale"].StaticWidth( 70 );
			band.Columns["QtyFemale"].StaticWidth( 70 );
			band.Columns["LambingGrade"].StaticWidth( 70 );
			band.Columns["Ram"].StaticWidth( 135 );

			band.Columns["VisualTag"].Header.Caption = "Dam Eartag";
			band.Columns["QtyLive"].Header.Caption = "Live";
			band.Columns["QtyDied"].Header.Caption = "Died";
			band.Columns["QtyMale"].Header.Caption = "Male";
			band.Columns["QtyFemale"].Header.Caption = "Female";
			band.Columns["LambingGrade"].Header.Caption = "Grade";
			band.Columns["Ram"].Header.Caption = "Sire";

			// Field lengths
			band.Columns["VisualTag"].MaxLength = 17;
			band.Columns["Ram"].MaxLength = 17;

			// Store empty values as empty strings
			band.Columns["VisualTag"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
			band.Columns["Ram"].Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;

			band.CellAppearance( HAlign.Right, "QtyLive", "QtyDied", "QtyMale", "QtyFemale", "LambingGrade" );

			// Grid appearance
			e.Layout.Override.HeaderClickAction = HeaderClickAction.Select;
			e.Layout.Override.SelectTypeCol = SelectType.None;
			e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;
			e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
			e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
		}

		private void gridIndividual_ClickCell( object sender, ClickCellEventArgs e )
		{
			if ( e.Cell.Column.Key == "Remove" )
			{
				Lambing lambing = ( Lambing )e.Cell.Row.ListObject;
				// A removed row is queued, so Save deletes its stored record and may delete or
				// resync its animal's tag.
				this.toDelete.Add( lambing );
				this.individuals.Remove( lambing );
				this.TagCounter();
			}
		}

		private void gridIndividual_AfterExitEditMode(object sender, EventArgs e)
		{
			if ( this.gridIndividual.ActiveCell == null ) return;

			// Only VisualTag edits are validated, but the counter is redrawn after any edit.
			if ( this.gridIndividual.ActiveCell.Column.Key == "VisualTag" && !this.validating )
			{
				this.ValidateIndividual( this.gridIndividual.ActiveCell.Row );
			}
			this.TagCounter();
		}

		#endregion
	}
}
