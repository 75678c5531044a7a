/*
 * Lets the user list, add, edit, delete and merge sheep types through a grid bound to
 * Globals.SheepTypes. Each change goes through a modal dialog or a confirmed delete, then
 * refreshes the grid view and sets Reload so a caller can tell, after the form closes, that the
 * list changed. Every action returns at once when Authentication reports read-only access. The add
 * button, grid cell clicks, row double-clicks and the context-menu merge tool all route into these
 * four actions.
 */
using Farm = RalveLia.Data.Db.Farm;
using RalveLia.Common.Membership;
using RalveLia.Data;
using RalveLia.Data.Db;
using RalveLia.Data.Sheep;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Data.Binding;
using ValraLin.Grid;
using ValraLin.Splash;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace RalveLia.Sheep.SheepTypeItems
{
	public partial class frmSheepType : ValraLin.Forms.EditForm
	{
		/// <summary>
		/// Grid data source over Globals.SheepTypes; after each change UpdateView is called so the
		/// grid shows the edited list.
		/// </summary>
		readonly BindingListView <SheepType> sheepTypes;
		
		public frmSheepType()
		{
			InitializeComponent();
			Reload = false;
			SetHeader ( "Sheep Types" );
			btnAddGroup.LoadImages ( ValraLin.Images.Size24x24.Normal.Add, 
			                         ValraLin.Images.Size24x24.Hot.Add );
		 	gridMain.DataSource = sheepTypes = new BindingListView <SheepType> ( Globals.SheepTypes );
		}
		
		/// <summary>
		/// Set only to false in the constructor and to true after a completed add, edit, delete or
		/// merge, so it never returns to false once set.
		/// </summary>
		public bool Reload { get; private set; }
		
		void AddItem ()
		{
			if ( Authentication.IsReadOnly () ) return;
			using ( var frmAddSheepType = new frmAddSheepType () )
			{
				if ( frmAddSheepType.ShowDialog () != DialogResult.OK ) return;
				Reload = true;
				sheepTypes.UpdateView ();
			}
		}
	
		void EditItem ( SheepType sheepType )
		{
			if ( Authentication.IsReadOnly () ) return;
			using ( var frmEditSheepType = new frmEditSheepType ( sheepType ) )
			{
				if ( frmEditSheepType.ShowDialog () != DialogResult.OK ) return;
				Reload = true;
				sheepTypes.UpdateView ();
			}
		}
	
		void DeleteItem ( SheepType sheepType )
		{
			if ( Authentication.IsReadOnly () ) return;
			// Deletion is refused when only one type remains, or when events or a start total
			// refer to the type; the user is asked to confirm only after all three checks pass.
			if ( Globals.SheepTypes.Count == 1 )
			{
				CyvirenMessageDialog.Show ( "Delete Sheep Type", "Cannot delete sheep type " + sheepType.TypeName + " as you must have a minimum of one sheep type at all times", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
			}
			else if ( EventFactory.SheepTypeExists ( sheepType.TypeId ) )
			{
				CyvirenMessageDialog.Show ( "Delete Sheep Type", "Sheep type " + sheepType.TypeName + " cannot be deleted as it is associated with existing events", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
			}
			else if ( EventFactory.SheepTypeStartTotalExists ( sheepType.TypeId ) )
			{
				CyvirenMessageDialog.Show ( "Delete Sheep Type", "Sheep type " + sheepType.TypeName + " cannot be deleted as there is a start total entered for that type", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
			}
			else if ( CyvirenMessageDialog.Show ( "Delete Sheep Type", "Are you sure you want to delete sheep type " + sheepType.TypeName + "?", MessageBoxButtons.YesNo, MessageBoxIcon.Question ) == DialogResult.Yes )
			{
				// Both the type delete and the start-total delete run on one opened connection and
				// are committed together after both.
				using ( var cyvirenConnection = Farm.Connection.DbConnection )
				{
					cyvirenConnection.Open ( true );
					sheepType.DeleteAndUpdate ();
					EventFactory.DeleteSheepTypeStartTotal ( sheepType.TypeId );
					cyvirenConnection.Commit ();
				}
				
				// The view is refreshed only after the connection block has ended, so it reflects
				// the committed delete.
				Reload = true;
				sheepTypes.UpdateView ();
				CyvirenMessageDialog.Show ( "Delete Sheep Type", "Sheep type " + sheepType.TypeName + " has been deleted", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
			}
		}
		
		void MergeSheepTypes ()
		{
			if ( Authentication.IsReadOnly () ) return;
			// At least two selected rows are needed: one target plus one or more types to merge
			// into it.
			if ( gridMain.Selected.Rows.Count <= 1 ) return;
			
			// The first selected row is the target and the rest are merged into it, so selecting
			// rows A, B and C merges B and C into A.
			var sheepTypeToMergeTo = gridMain.Selected.Rows [ 0 ].ListObject as SheepType;
			var sheepTypesToMerge = new List <SheepType> ();
			for ( var index = 1; index < gridMain.Selected.Rows.Count; index++ ) sheepTypesToMerge.Add ( gridMain.Selected.Rows [ index ].ListObject as SheepType );
			
			using ( var frmMergeSheepType = new frmMergeSheepType ( sheepTypeToMergeTo, sheepTypesToMerge ) )
			{
				if ( frmMergeSheepType.ShowDialog () == DialogResult.OK )
				{
					Reload = true;
					// After an OK result the merged types are dropped from the global list and
					// Globals.ResetSheepTypes is called before the view is refreshed.
					foreach ( var sheepType in sheepTypesToMerge ) Globals.SheepTypes.Remove ( sheepType );
					Globals.ResetSheepTypes ();
					sheepTypes.UpdateView ();
				}
			}
		}
		
		void btnAddGroup_Click ( object sender, EventArgs e ) => AddItem ();
		
		void gridMain_InitializeLayout ( object sender, InitializeLayoutEventArgs e )
		{
			var band = e.Layout.Bands [ 0 ];
			// Adds the Edit and Remove columns whose clicks gridMain_ClickCell handles by column
			// key.
			band.AddColumnEdit ();
			band.AddColumnRemove ();
			band.ColumnsShowInOrder ( "TypeName", "Edit", "Remove" );
			band.ViewOnly ();
			e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;
			e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
			e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
		}
		
		void gridMain_MouseUp ( object sender, MouseEventArgs e )
		{
			var grid = ( CyvirenGrid ) sender;
			if ( e.Button != MouseButtons.Right ) return;
			var element = grid.DisplayLayout.UIElement.ElementFromPoint ( new Point ( e.X, e.Y ) );
			var row = element?.GetContext ( typeof ( UltraGridRow ) ) as UltraGridRow;
			if ( row == null ) return;
			// A right-click on an unselected row replaces the selection with that row; on an
			// already selected row the multi-row selection is kept so the merge menu can act on
			// it.
			if ( !row.Selected ) grid.Selected.Rows.Clear ();
			row.Selected = true;
			grid.ActiveRow = row;
		}
		
		void gridMain_DoubleClickRow ( object sender, DoubleClickRowEventArgs e ) => EditItem ( ( SheepType ) e.Row.ListObject );
		
		void gridMain_ClickCell ( object sender, ClickCellEventArgs e )
		{
			if ( e.Cell.Column.Key == "Edit" ) EditItem ( ( SheepType ) e.Cell.Row.ListObject );
			else if ( e.Cell.Column.Key == "Remove" ) DeleteItem ( ( SheepType ) e.Cell.Row.ListObject );
		}
		
		void Toolbars_ToolClick ( object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e )
		{
			// The key matches the tool name given to the merge button in the designer.
			if ( e.Tool.Key == "MergeSheepTypes" ) MergeSheepTypes ();
		}
	}
}
