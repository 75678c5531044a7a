/*
 * Partial form class that lets the user compare cattle records held in RalveLia with those on CTS
 * and copy CTS values across. The genetic dam and ET surrogate dam tabs each show a filtered view
 * of mismatched rows from crossCheck; a Copy cell or a Copy All button writes the CTS dam into the
 * farm record, drops the row from its crossCheck list, refreshes the view and resets the tab
 * panel's count. The animals and movements tabs only set up grid layouts and tie their filter
 * controls to the views. Toolbar clicks are routed by tool key, and Dispose releases the designer
 * components.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using ValraLin;
using ValraLin.Data.Binding;
using ValraLin.Forms;
using ValraLin.Grid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using ValraLin.Extras;
using RalveLia.Common.Controls.ColourPanels;
using RalveLia.Data;
using ValraLin.Grid.Layout;
using ValraLin.Filter;
using RalveLia.Data.WebServices.Cts;
using Db = RalveLia.Data.Db;

namespace RalveLia.Cattle.Cts
{
	/// <summary>
	/// Allows comparison between the CTS herd portal and the RalveLia
	/// version, and allows certain changes to be updated.
	/// </summary>
	public partial class frmCtwsCrossCheck : EditForm
	{

		//**********************************************************************
		// Genetic Dams Tab
		//**********************************************************************
		void btnCopyGeneticDams_Click(object sender, EventArgs e)
		{
			// Any answer other than Yes leaves every record untouched.
			if( PhsMessageDialog.Show( "Copy All Genetic Dams", "Are you sure you want to update all the genetic dams shown to match the version held on CTS?", MessageBoxButtons.YesNo, MessageBoxIcon.Question ) != DialogResult.Yes )
				return;

			// All updates in the loop run while this one connection is open; the using block
			// disposes it afterwards, even if an update throws.
			using( var dc = Db.Farm.Connection.DbConnection )
			{
				dc.Open();

				// The rows are copied to a new list first because the loop removes each row from
				// crossCheck.GeneticDams. Only rows the filtered view shows are copied, so hidden
				// mismatches stay.
				foreach( var row in viewGeneticDams.List.ToList() )
				{
					// The farm record takes the CTS genetic dam, and then the record and its
					// children are written.
					row.Fm.GeneticDam = row.Cts.GeneticDam;
					row.Fm.Update();
					row.Fm.UpdateChildren();

					crossCheck.GeneticDams.Remove( row );
				}
				// The view is refreshed once, after all removals, not once per row.
				viewGeneticDams.UpdateView();
				// The count covers the whole list, including filtered-out rows. For example, 10
				// mismatches with 3 shown leave Qty at 7 after Copy All.
				pnlGeneticDams.Qty  = crossCheck.GeneticDams.Count;
			}
		}
		void gridGeneticDam_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			// The type name plus a suffix keeps each grid's saved layout separate, e.g.
			// "RalveLia.Cattle.Cts.frmCtwsCrossCheck.GeneticDam".
			gridGeneticDam.LayoutName = GetType() + ".GeneticDam";
			// Only the first band is set up.
			var band	= e.Layout.Bands[0];

		// Columns
			band.AddColumnCopy();

			// The Copy column added above goes last, after the RalveLia and CTS values it
			// compares.
			band.ColumnsShowInOrder( "Eartag", "FmGeneticDam", "CtsGeneticDam", "Copy" );
			band.Columns[ "FmGeneticDam" ].StaticWidth( 240 );
			band.Columns[ "CtsGeneticDam" ].StaticWidth( 240 );

			band.Columns[ "FmGeneticDam" ].Header.Caption = "RalveLia";
			band.Columns[ "CtsGeneticDam" ].Header.Caption = "CTS";

			// The three data columns are view only, so the Copy cell is the only part of a row the
			// user acts on.
			band.ViewOnly( "Eartag", "FmGeneticDam", "CtsGeneticDam" );

			// Columns can't be moved or swapped, so the RalveLia and CTS values stay side by side.
			e.Layout.Override.AllowColMoving		= AllowColMoving.NotAllowed;
			e.Layout.Override.AllowColSwapping		= AllowColSwapping.NotAllowed;
			e.Layout.AutoFitStyle					= AutoFitStyle.ExtendLastColumn;

		// Filter
			ftrGeneticDam.Grid	= gridGeneticDam;
		}
		/// <summary>
		/// Single-row copy. Clicks on any cell other than Copy are ignored.
		/// </summary>
		private void gridGeneticDam_ClickCell(object sender, ClickCellEventArgs e)
		{
			if( e.Cell.Column.Key == "Copy" )
			{
				using( var dc = Db.Farm.Connection.DbConnection )
				{
					dc.Open();

					// The grid row's list object is the same CtsCrossCheck.Parent entry that is
					// held in crossCheck.GeneticDams, so the same object is removed below.
					var row = (CtsCrossCheck.Parent)e.Cell.Row.ListObject;

					row.Fm.GeneticDam = row.Cts.GeneticDam;
					row.Fm.Update();
					row.Fm.UpdateChildren();

					crossCheck.GeneticDams.Remove( row );
					viewGeneticDams.UpdateView();
					pnlGeneticDams.Qty  = crossCheck.GeneticDams.Count;
				}
			}
		}
		private void ftrGeneticDam_FilterChanged(object sender, FilterChangeEventArgs e)
		{
			// The filter can raise this before the view has been assigned, and the check skips it
			// then.
			if( viewGeneticDams != null )
				viewGeneticDams.Filter = e.FilterString;
		}

		//**********************************************************************
		// Surrogate Tab
		//**********************************************************************
		private void btnCopyEtSurrogateDams_Click(object sender, EventArgs e)
		{
			if( PhsMessageDialog.Show( "Copy All ET Surrogate Dams", "Are you sure you want to update all the ET surrogate dams shown to match the version held on CTS?", MessageBoxButtons.YesNo, MessageBoxIcon.Question ) != DialogResult.Yes )
				return;

			using( var dc = Db.Farm.Connection.DbConnection )
			{
				dc.Open();

				// Same pattern as the genetic dam copy, over a snapshot of the rows the view
				// shows.
				foreach( var row in viewEtSurrogateDams.List.ToList() )
				{
					// The property names differ on each side: the farm's EtSurrogateDam takes the
					// CTS SurrogateDam.
					row.Fm.EtSurrogateDam	= row.Cts.SurrogateDam;
					row.Fm.Update();
					row.Fm.UpdateChildren();

					crossCheck.EtSurrogateDams.Remove( row );
				}
				viewEtSurrogateDams.UpdateView();
				pnlEtSurrogateDams.Qty = crossCheck.EtSurrogateDams.Count;
			}
		}
		private void gridEtSurrogate_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			gridEtSurrogate.LayoutName = GetType() + ".EtSurrogateDam";
			var band = e.Layout.Bands[0];

		// Columns
			band.AddColumnCopy();

			band.ColumnsShowInOrder( "Eartag", "FmEtSurrogateDam", "CtsEtSurrogateDam", "Copy" );
			band.Columns[ "FmEtSurrogateDam" ].StaticWidth( 240 );
			band.Columns[ "CtsEtSurrogateDam" ].StaticWidth( 240 );

			band.Columns[ "FmEtSurrogateDam" ].Header.Caption = "RalveLia";
			band.Columns[ "CtsEtSurrogateDam" ].Header.Caption = "CTS";

			band.ViewOnly( "Eartag", "FmEtSurrogateDam", "CtsEtSurrogateDam" );

			e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;
			e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
			e.Layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;

		// Filter
			ftrEtSurrogate.Grid = gridEtSurrogate;
		}
		/// <summary>
		/// Single-row copy for the surrogate tab. Only the Copy column acts.
		/// </summary>
		private void gridEtSurrogate_ClickCell(object sender, ClickCellEventArgs e)
		{
			if( e.Cell.Column.Key == "Copy" )
			{
				using( var dc = Db.Farm.Connection.DbConnection )
				{
					dc.Open();

					var row = (CtsCrossCheck.Parent)e.Cell.Row.ListObject;

					row.Fm.EtSurrogateDam	= row.Cts.SurrogateDam;
					row.Fm.Update();
					row.Fm.UpdateChildren();

					// The resolved row leaves the list, so the refresh and the count both drop it.
					crossCheck.EtSurrogateDams.Remove( row );
					viewEtSurrogateDams.UpdateView();
					pnlEtSurrogateDams.Qty = crossCheck.EtSurrogateDams.Count;
				}
			}
		}
		private void ftrEtSurrogate_FilterChanged(object sender, FilterChangeEventArgs e)
		{
			// The null check skips filter changes that arrive before the view exists.
			if( viewEtSurrogateDams != null )
				viewEtSurrogateDams.Filter = e.FilterString;
		}

		//**********************************************************************
		// Animals Tab
		//**********************************************************************
		GridLayoutTable DefaultLayoutAnimals()
		{
			// Each column's position is layout.Count at the time it is added, so the order follows
			// the Add calls: Eartag is 0 and OnDate is 7.
			var layout = new GridLayoutTable();

			layout.Add( "Eartag"		, false, layout.Count, 170, "Eartag" );			
			layout.Add( "DateOfBirth"	, false, layout.Count, 85, "DOB" );			
			layout.Add( "Breed"			, false, layout.Count, 55, "Breed" );			
			// The SexInt column is shown under the caption "Sex".
			layout.Add( "SexInt"		, false, layout.Count, 80, "Sex" );			
			layout.Add( "GeneticDam"	, false, layout.Count, 170, "Genetic Dam" );			
			layout.Add( "SurrogateDam"	, false, layout.Count, 170, "Surrogate Dam" );			
			layout.Add( "Sire"			, false, layout.Count, 170, "Sire" );
			layout.Add( "OnDate"		, false, layout.Count, 85, "On Date" );			

			return layout;
		}
		void gridAnimals_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			gridAnimals.LayoutName = GetType() + ".Animals";
			// DefaultLayoutAnimals is passed as a method rather than called here.
			gridAnimals.LoadLayout( false, DefaultLayoutAnimals );

			// The CTS animal formatting is loaded after the layout.
			GridFormat.Cts.CtsAnimal.Load( gridAnimals );

		// Filter
			filterAnimals.Grid = gridAnimals;
		}
		void filterAnimals_FilterChanged(object sender, FilterChangeEventArgs e)
		{
			if( viewAnimals != null )
				viewAnimals.Filter = e.FilterString;
		}

		//**********************************************************************
		// Movements Tab
		//**********************************************************************
		GridLayoutTable DefaultLayoutMovements()
		{
			// Positions again come from layout.Count, from Eartag at 0 to ReceivedDate at 3.
			var layout = new GridLayoutTable();

			layout.Add( "Eartag"			, false, layout.Count, 170, "Eartag" );			
			layout.Add( "MovementDate"		, false, layout.Count, 125, "Movement Date" );			
			layout.Add( "MovementType"		, false, layout.Count, 125, "Movement Type" );			
			layout.Add( "ReceivedDate"		, false, layout.Count, 125, "Received Date" );			

			return layout;
		}
		void gridMovements_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			gridMovements.LayoutName = GetType() + ".Movements";
			gridMovements.LoadLayout( false, DefaultLayoutMovements );

			GridFormat.Cts.CtsMovement.Load( gridMovements );

		// Filter
			filterMovements.Grid = gridMovements;
		}
		void filterMovements_FilterChanged(object sender, FilterChangeEventArgs e)
		{
			if( viewMovements != null )
				viewMovements.Filter = e.FilterString;
		}

		//**********************************************************************
		// Toolbar
		//**********************************************************************
		private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
		{
			// Tool keys not listed here fall through and do nothing.
			switch (e.Tool.Key)
			{
				case "AddBirth":			AddBirth();			break;
				case "AddPurchase":			AddPurchase();		break;
				case "AddSale":				AddSale();			break;
				case "AddDeath":			AddDeath();			break;

				case "GridSetup":			GridSetup();		break;
			}
		}

		//**********************************************************************
		// Dispose
		//**********************************************************************
		protected override void Dispose( bool disposing )
		{
			// The designer components are released only on an explicit dispose, while the base
			// class is disposed in both cases.
			if(disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}
	}
}
