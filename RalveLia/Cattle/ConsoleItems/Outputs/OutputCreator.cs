/*
 * Builds the output panels for a panel stack from integer indexes, gives the default stack layout
 * for a column, and lists every selectable panel with its display name. CreatePanel, Default and
 * Candidates all key on the index constants below, so the three stay consistent only while each
 * constant appears in all of them.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using ValraLin.Data.Layout;
using ValraLin.Stack;

namespace RalveLia.Cattle.ConsoleItems.Outputs
{
	public class OutputCreator : StackCreator
	{
		/// <summary>
		/// Numbering starts at 1, so index 0, like any value above 14 or below 1, makes CreatePanel
		/// return null.
		/// </summary>
		public const int AnimalDetails = 1;
		public const int Treatment = 2;
		public const int WeightDetails = 3;
		public const int WeightGainLarge = 4;
		public const int WeightStatistics = 5;
		public const int Drafting = 6;
		public const int ScanStatistics = 7;
		public const int WeightGraph = 8;
		public const int CalvingDetails = 9;
		public const int PdDue = 10;
		public const int Flags = 11;
		public const int Carcass = 12;
		public const int DaysOnFarm = 13;
		public const int PurchaseDetails = 14;
		
		public override Control CreatePanel(int index)
		{
			// Left unassigned here; every case below either assigns it or returns, which satisfies
			// definite assignment for the use after the switch.
			OutputPanel panel;
			switch (index)
			{
				case AnimalDetails:
					panel = new optAnimalDetails();
					break;
				case Treatment:
					panel = new optTreatment();
					break;
				case WeightDetails:
					panel = new optWeightDetails();
					break;
				case WeightGainLarge:
					panel = new optWeightGain();
					break;
				case WeightStatistics:
					panel = new optWeightStatistics();
					break;
				case Drafting:
					panel = new optDrafting();
					break;
				// For example, index 7 (ScanStatistics) builds an optPdStatistics panel.
				case ScanStatistics:
					panel = new optPdStatistics();
					break;
				case WeightGraph:
					panel = new optWeightGraph();
					break;
				case CalvingDetails:
					panel = new optCalvingDetails();
					break;
				case PdDue:
					panel = new optPdDue();
					break;
				case Flags:
					panel = new optFlags();
					break;
				case Carcass:
					panel = new optCarcass();
					break;
				case DaysOnFarm:
					panel = new optDaysOnFarm();
					break;
				case PurchaseDetails:
					panel = new optPurchaseDetails();
					break;
				// Returns before Index is set, so callers must handle null for any unlisted index.
				default:
					return null;
			}
			
			// Stamps the requested index on the panel so the panel carries the number it was
			// created from.
			panel.Index = index;
			return panel;
		}

		/// <summary>
		/// Column 1 shows AnimalDetails, WeightGainLarge, Treatment and WeightDetails; column 2
		/// shows only Drafting; any other column hides every item. Positions count down from 0 to
		/// -13 in the same order as the Candidates list.
		/// </summary>
		public override StackLayout Default(int columnIndex)
		{
			return new StackLayout
			{
				LayoutIndex = 1,
				LayoutColumnIndex = columnIndex,
				Stack =	{
					ShowPanelType = true,
					Items = {
						new StackItem {Index = AnimalDetails, Hidden = columnIndex != 1, Position = 0},
						new StackItem {Index = WeightGainLarge, Hidden = columnIndex != 1, Position = -1},
						new StackItem {Index = Treatment, Hidden = columnIndex != 1, Position = -2},
						new StackItem {Index = WeightDetails, Hidden = columnIndex != 1, Position = -3},
						new StackItem {Index = WeightStatistics, Hidden = true, Position = -4},
						new StackItem {Index = Drafting, Hidden = columnIndex != 2, Position = -5},
						new StackItem {Index = ScanStatistics, Hidden = true, Position = -6},
						new StackItem {Index = WeightGraph, Hidden = true, Position = -7},
						new StackItem {Index = CalvingDetails, Hidden = true, Position = -8},
						new StackItem {Index = PdDue, Hidden = true, Position = -9},
						new StackItem {Index = Flags, Hidden = true, Position = -10},
						new StackItem {Index = Carcass, Hidden = true, Position = -11},
						new StackItem {Index = DaysOnFarm, Hidden = true, Position = -12},
						new StackItem {Index = PurchaseDetails, Hidden = true, Position = -13},
					}
				}
			};
		}

		/// <summary>
		/// Builds a new list on each call, pairing each index with its display name; some items
		/// also set PanelType to 1 or 2, while the others leave it at its default.
		/// </summary>
		public override List<StackItem> Candidates()
		{
			return new List<StackItem>
			{
				new StackItem {Index = AnimalDetails, Name = "Animal Details"},
				new StackItem {Index = WeightGainLarge, Name = "Weight Gain", PanelType = 1},
				new StackItem {Index = Treatment, Name = "Treatment"},
				new StackItem {Index = WeightDetails, Name = "Weight Details"},
				new StackItem {Index = WeightStatistics, Name = "Weight Statistics", PanelType = 2},
				new StackItem {Index = Drafting, Name = "Drafting", PanelType = 1},
				new StackItem {Index = ScanStatistics, Name = "Scan Statistics", PanelType = 2},
				new StackItem {Index = WeightGraph, Name = "Weight Graph", PanelType = 1},
				new StackItem {Index = CalvingDetails, Name = "Calving Details"},
				new StackItem {Index = PdDue, Name = "PD Due Date", PanelType = 1},
				new StackItem {Index = Flags, Name = "Flags"},
				new StackItem {Index = Carcass, Name = "Carcass Estimates", PanelType = 1},
				new StackItem {Index = DaysOnFarm, Name = "Days On Farm"},
				new StackItem {Index = PurchaseDetails, Name = "Purchase Details"},
			};
		}
	}
}
