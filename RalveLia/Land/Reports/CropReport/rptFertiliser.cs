/*
 * Renders fertiliser applications as a section report in unbound mode, one detail row per list
 * entry. DataInitialize declares the fields, ReportStart resets the read cursor and decides
 * whether the totals footer shows, and FetchData copies one entry into the fields per call until
 * the list is exhausted. The nutrient unit setting picks which nutrient values fill the N, P, K,
 * Ca, Mg and S columns and how they are formatted. The area type setting picks per-hectare or
 * per-acre rate and cost.
 */
using System;
using System.Collections.Generic;

using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using GrapeCity.ActiveReports.Controls;

using RalveLia.Data.Land;
using RalveLia.Data;
using ValraLin.Data;

namespace RalveLia.Land.Reports.CropReport
{
	public partial class rptFertiliser : SectionReport
	{
		/// <summary>
		/// Each tuple pairs an application with an extra amount that is added to its operation cost
		/// to give the row's total cost.
		/// </summary>
		private readonly List<Tuple<Fert, decimal>> ferts;
		/// <summary>
		/// Index of the next entry FetchData reads; ReportStart resets it to 0 so a rerun starts
		/// again from the first entry.
		/// </summary>
		private int record;

		public rptFertiliser( List<Tuple<Fert, decimal>> ferts )
		{
			InitializeComponent();
			this.ferts = ferts;
		}

		private void rptFertiliser_ReportStart( object sender, EventArgs e )
		{
			// Grand totals are shown only for settings 2 and 5; for every other setting, including
			// per-area and percentage values, the footer is hidden.
			switch ( Settings.LandReports.CropReport.NutrientUnit )
			{

				case 2: // kg
				case 5: // units
					reportFooter1.Visible = true;
					break;
				default:
					reportFooter1.Visible = false;
					break;
			}

			Document.Printer.PrinterName = String.Empty;
			record = 0;
		}

		private void rptFertiliser_DataInitialize( object sender, EventArgs e )
		{
			Fields.Add( "Date" );
			Fields.Add( "ProductName" );
			Fields.Add( "N" );
			Fields.Add( "P" );
			Fields.Add( "K" );
			Fields.Add( "Ca" );
			Fields.Add( "Mg" );
			Fields.Add( "S" );
			Fields.Add( "Rate" );
			Fields.Add( "RateUnit" );
			Fields.Add( "CostArea" );
			Fields.Add( "CostTotal" );
		}

		private void rptFertiliser_FetchData( object sender, FetchEventArgs eArgs )
		{
			// The assignment sets EOF and tests it in one step, so an empty list ends the report
			// on the first call with no detail rows.
			if ( eArgs.EOF = record >= ferts.Count )
			{
				return;
			}

			Fert fert = ferts[ record ].Item1;
			// For example, an OperationCost of 100 plus an extra 20 gives a CostTotal of 120.
			decimal cost = fert.OperationCost + ferts[ record ].Item2;
			string format;

			Fields[ "Date" ].Value = fert.OperationDate.ToShortDateString();
			Fields[ "ProductName" ].Value = fert.ProductOrAction;
			Fields[ "CostTotal" ].Value = cost;

			switch ( Settings.LandReports.CropReport.NutrientUnit )
			{
				case 2: // kg
					format = "#,##0";
					Fields[ "N" ].Value = fert.NitrogenAppliedKg;
					Fields[ "P" ].Value = fert.PhosphateAppliedKg;
					Fields[ "K" ].Value = fert.PotashAppliedKg;
					Fields[ "Ca" ].Value = fert.CalciumAppliedKg;
					Fields[ "Mg" ].Value = fert.MagnesiumAppliedKg;
					Fields[ "S" ].Value = fert.SulfurAppliedKg;
					break;
				case 3: // kg/ha
					format = "#0.00";
					Fields[ "N" ].Value = fert.NitrogenAppliedKgPerHa;
					Fields[ "P" ].Value = fert.PhosphateAppliedKgPerHa;
					Fields[ "K" ].Value = fert.PotashAppliedKgPerHa;
					Fields[ "Ca" ].Value = fert.CalciumAppliedKgPerHa;
					Fields[ "Mg" ].Value = fert.MagnesiumAppliedKgPerHa;
					Fields[ "S" ].Value = fert.SulfurAppliedKgPerHa;
					break;
				case 4: // kg/ac
					format = "#0.00";
					Fields[ "N" ].Value = fert.NitrogenAppliedKgPerAc;
					Fields[ "P" ].Value = fert.PhosphateAppliedKgPerAc;
					Fields[ "K" ].Value = fert.PotashAppliedKgPerAc;
					Fields[ "Ca" ].Value = fert.CalciumAppliedKgPerAc;
					Fields[ "Mg" ].Value = fert.MagnesiumAppliedKgPerAc;
					Fields[ "S" ].Value = fert.SulfurAppliedKgPerAc;
					break;

				case 5: // units
					format = "#0.0";
					Fields[ "N" ].Value = fert.NitrogenAppliedUnits;
					Fields[ "P" ].Value = fert.PhosphateAppliedUnits;
					Fields[ "K" ].Value = fert.PotashAppliedUnits;
					Fields[ "Ca" ].Value = fert.CalciumAppliedUnits;
					Fields[ "Mg" ].Value = fert.MagnesiumAppliedUnits;
					Fields[ "S" ].Value = fert.SulfurAppliedUnits;
					break;
				case 6: // units/ac
					format = "#0.00";
					Fields[ "N" ].Value = fert.NitrogenAppliedUnitsAc;
					Fields[ "P" ].Value = fert.PhosphateAppliedUnitsAc;
					Fields[ "K" ].Value = fert.PotashAppliedUnitsAc;
					Fields[ "Ca" ].Value = fert.CalciumAppliedUnitsAc;
					Fields[ "Mg" ].Value = fert.MagnesiumAppliedUnitsAc;
					Fields[ "S" ].Value = fert.SulfurAppliedUnitsAc;
					break;
				default: // % content
					format = "#0.0";
					Fields[ "N" ].Value = fert.NitrogenContent;
					Fields[ "P" ].Value = fert.PhosphateContent;
					Fields[ "K" ].Value = fert.PotashContent;
					Fields[ "Ca" ].Value = fert.CalciumContent;
					Fields[ "Mg" ].Value = fert.MagnesiumContent;
					Fields[ "S" ].Value = fert.SulfurContent;
					break;
			}

			// The detail and footer boxes get the same format, so a column's total is formatted
			// like its rows; it is set on each fetched row because the format comes from the
			// setting.
			txtN.OutputFormat = txtTotalN.OutputFormat = format;
			txtP.OutputFormat = txtTotalP.OutputFormat = format;
			txtK.OutputFormat = txtTotalK.OutputFormat = format;
			txtCa.OutputFormat = txtTotalCa.OutputFormat = format;
			txtMg.OutputFormat = txtTotalMg.OutputFormat = format;
			txtS.OutputFormat = txtTotalS.OutputFormat = format;

			if ( Settings.LandReports.CropReport.AreaType == Units.Acre )
			{
				decimal areaApplied = Units.Convert( Units.Hectare, fert.AreaApplied, Units.Acre );

				Fields[ "Rate" ].Value = Units.Convert( Units.Acre, fert.RateApplied, Units.Hectare );
				Fields[ "RateUnit" ].Value = Units.ToString( fert.QtyAppliedUnit ) + "/ac";
				// A zero applied area gives a cost per area of 0 instead of dividing by zero.
				Fields[ "CostArea" ].Value = ( areaApplied == decimal.Zero ) ? decimal.Zero : Math.Round( cost / areaApplied, 2, MidpointRounding.AwayFromZero );
			}
			else
			{
				Fields[ "Rate" ].Value = fert.RateApplied;
				Fields[ "RateUnit" ].Value = Units.ToString( fert.QtyAppliedUnit ) + "/ha";
				// Cost is divided by area and rounded to 2 places with midpoints away from zero;
				// for example, 120 over 8 ha gives 15.00.
				Fields[ "CostArea" ].Value = ( fert.AreaApplied == decimal.Zero ) ? decimal.Zero : Math.Round( cost / fert.AreaApplied, 2, MidpointRounding.AwayFromZero );
			}

			// The cursor advances only after a row is filled; the EOF return above leaves it
			// unchanged.
			record += 1;
		}
	}
}
