/*
 * Lists treatment plans using the generic Listing base, which supplies the grid, selection helpers
 * and UpdateView. OnLoad chooses all plans or only active ones from the load arguments, wraps them
 * in a binding view and attaches the designer's toolbar as the context menu. Each toolbar click
 * goes first to the base ToolClick; the ImplementPlan, Complete and PrintPlan keys are then
 * handled here. EditItem and DeleteItem override base hooks and refresh the view only when their
 * dialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Dialogs;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Layout;

using Infragistics.Shared;
using Infragistics.Win.UltraWinToolbars;
using RalveLia.Common.Forms;
using RalveLia.Data;
using RalveLia.Data.Db;
using RalveLia.Data.Land;
using System.Linq;

using RalveLia.Land.Reports;
using Db = RalveLia.Data.Db;

namespace RalveLia.Land.TreatmentItems
{
	/// <summary>
	/// Gives the closed generic base a plain type name, which the toolbar manager's
	/// DockWithinContainerBaseType refers to.
	/// </summary>
	public class frmTreatmentPlanGeneric : RalveLia.Common.Forms.Listing<TreatmentPlan, TreatmentPlanFactory>
	{
		public frmTreatmentPlanGeneric()
		{

		}
	}

	/// <summary>
	/// Spray item listings
	/// </summary>
	public partial class frmTreatmentPlan : frmTreatmentPlanGeneric
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="args"></param>
		public frmTreatmentPlan( FormLoadArgs args ) :
			base()
		{
			InitializeComponent();
			// OnLoad and ImplementPlan both read loadArgs, so it must be set before the form
			// loads.
			loadArgs = args;
		}

		/// <summary>
		/// Edit an item
		/// </summary>
		protected override void EditItem()
		{
			// Editing needs exactly one selected row; with zero or several selected, nothing
			// happens.
			if ( SelectedRowCount() != 1 )
				return;

			using ( var frm = new frmEditPlan( SelectedObject() ) )
			{
				if ( frm.ShowDialog() == DialogResult.OK )
				{
					UpdateView();
				}
			}
		}

		/// <summary>
		/// Delete an item/s
		/// </summary>
		protected override void DeleteItem()
		{
			if ( SelectedRowCount() == 0 )
				return;

			// Materialises the selection into a list, which is handed to the delete dialog.
			var selected = SelectedObjects().ToList();

			using ( var frm = new frmDelete( Db.Farm.Connection.GetConnection, selected, "Treatment Plan" ) )
			{
				if ( frm.ShowDialog() == DialogResult.OK )
				{
					UpdateView();
				}
			}
		}

		/// <summary>
		/// Open the end of area spraying form for the selected plan
		/// </summary>
		private void ImplementPlan()
		{
			if ( SelectedRowCount() != 1 )
				return;

			var item = SelectedObject();
			using ( var frm = new frmAddTreatment( item ) )
			{
				if ( frm.ShowDialog() != DialogResult.OK )
					return;

				// Only when LoadType equals 1 and the plan is now complete is it removed from the
				// source list; no UpdateView is called here.
				if ( loadArgs.LoadType == 1 && item.Complete == true )
					mSource.Remove( item );
			}
		}

		/// <summary>
		/// Mark the plans as complete
		/// </summary>
		private void Complete()
		{
			int count = SelectedRowCount();
			// Stops when nothing is selected or the user answers No; count is reused in both
			// messages.
			if ( count == 0 || PhsMessageDialog.Show( "Complete", string.Format( "Are you sure you want to mark the {0} selected plans as complete?", count ), MessageBoxButtons.YesNo, MessageBoxIcon.Question ) == DialogResult.No )
				return;

			// Every selected plan is updated on one opened connection and committed once after the
			// loop, so an exception from Update skips the Commit.
			using ( PhsConnection pc = Db.Farm.Connection.DbConnection )
			{
				pc.Open( true );
				foreach ( var plan in SelectedObjects().ToList() )
				{
					plan.Complete = true;
					plan.Update();
				}
				pc.Commit();
			}

			// Refreshes only after the commit, so the grid reloads the saved state.
			UpdateView();

			PhsMessageDialog.Show( "Complete", string.Format( "The {0} selected plans have been marked as complete", count ), MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
		}


		/// <summary>
		/// Print the plan
		/// </summary>
		private void PrintPlan()
		{
			if ( SelectedRowCount() == 1 )
			{
				Create.SprayPlan( SelectedObject() );
			}
		}

		/// <summary>
		/// Create the default layout
		/// </summary>
		/// <returns></returns>
		protected override GridLayoutTable DefaultLayout()
		{
			GridLayoutTable grd = new GridLayoutTable();
			// Each column's position is grd.Count, so the order of the Add calls sets the order:
			// PlanDate 0, PlanReference 1, PlanArea 2, PlanProducts 3. Only the date column is
			// sorted, ascending.
			grd.Add( "PlanDate", false, grd.Count, 120, "Plan Date", Infragistics.Win.UltraWinGrid.SortIndicator.Ascending );
			grd.Add( "PlanReference", false, grd.Count, 150, "Plan Reference" );
			grd.Add( "PlanArea", false, grd.Count, 100, "Area" );
			grd.Add( "PlanProducts", false, grd.Count, 250, "Products" );

			return grd;
		}


		/// <summary>
		/// Format the grid
		/// </summary>
		/// <param name="grd"></param>
		protected override void FormatGrid( CyvirenGrid grd )
		{
			GridFormat.TreatmentPlan.Load( grd );
		}


		/// <summary>
		/// Form Load
		/// </summary>
		/// <param name="e"></param>
		protected override void OnLoad( EventArgs e )
		{
			base.OnLoad( e );

			batchtype = 413;

			// Anything other than All loads only active plans under the Pending heading.
			if ( loadArgs.LoadType == FormLoadArgs.LoadTypes.All )
			{
				heading = "All Treatment Plans ";
				mSource = TreatmentPlanFactory.LoadAll();
			}
			else
			{
				heading = "Pending Treatment Plans ";
				mSource = TreatmentPlanFactory.LoadActive();
			}

			// mSource is kept in a field so ImplementPlan can later remove completed plans from
			// it.
			MainList = new BindingListView<TreatmentPlan>( mSource );

			SetContextMenu( Toolbars );
		}

		/// <summary>
		/// Toolbar click event
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Toolbars_ToolClick( object sender, ToolClickEventArgs e )
		{
			// The base ToolClick sees every key first; keys not listed below are left to it alone.
			ToolClick( e.Tool.Key );

			switch ( e.Tool.Key )
			{
				case "ImplementPlan":
					ImplementPlan();
					break;
				case "Complete":
					Complete();
					break;
				case "PrintPlan":
					PrintPlan();
					break;
				default:
					break;
			}
		}
	}
}
