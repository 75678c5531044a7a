/*
 * Creates the output panels for a stack and sets out their default arrangement. CreatePanel turns
 * an index constant into an OutputPanel subclass and gives that panel the same index. Default
 * decides which panels start visible in a column and in what order. Candidates names every index.
 * All three use the same constants, so a new panel needs a constant, a case and an entry in both
 * lists.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ValraLin.Data.Layout;
using ValraLin.Stack;

namespace RalveLia.Sheep.ConsoleItems.Outputs
{
    public class OutputCreator : StackCreator
    {
        /// <summary>
        /// These panel indices run 1 and 3 through 10, so 2 is not a valid index here.
        /// </summary>
        public const int AnimalDetails = 1;
        public const int WeightDetails = 3;
        public const int WeightGainLarge = 4;
        public const int WeightStatistics = 5;
        public const int Drafting = 6;
        public const int ScanStatistics = 7;
        public const int WeightGraph = 8;
        public const int ScanHistory = 9;
        public const int LambingHistory = 10;

        /// <summary>
        /// Returns a new panel with its Index set for a known index, or null for any other value,
        /// such as 0 or 2. Each case's type must derive from OutputPanel, since it is assigned to
        /// that variable.
        /// </summary>
        public override Control CreatePanel(int index)
        {
            OutputPanel output;
            switch (index)
            {
                case AnimalDetails:
                    output = new optAnimalDetails();
                    break;
                case WeightDetails:
                    output = new optWeightDetails();
                    break;
                case WeightGainLarge:
                    output = new optWeightGain();
                    break;
                case WeightStatistics:
                    output = new optWeightStatistics();
                    break;
                case Drafting:
                    output = new optDrafting();
                    break;
                case ScanStatistics:
                    output = new optScanStatistics();
                    break;
                case WeightGraph:
                    output = new optWeightGraph();
                    break;
                case ScanHistory:
                    output = new optScanHistory();
                    break;
                case LambingHistory:
                    output = new optLambingHistory();
                    break;
                default:
                    return null;
            }
            
            // The default branch has already returned, so every panel that reaches this line
            // records the index it was built from.
            output.Index = index;
        
            return output;
        }

        /// <summary>
        /// Every column gets the same nine items, and only Hidden depends on columnIndex. Column 1
        /// shows Animal Details, Weight Gain and Weight Details. Column 2 shows only Drafting. Any
        /// other column hides every item. Position falls from 0 to -9 in list order, and -2 is not
        /// used.
        /// </summary>
        public override StackLayout Default(int columnIndex)
        {
            return
                new StackLayout
                {
                    LayoutIndex = 3,
                    LayoutColumnIndex = columnIndex,
                    Stack =
                    {
                        ShowPanelType = true,
                        Items =
                        {
                            new StackItem {Index = AnimalDetails, Hidden = columnIndex != 1, Position = 0},
                            new StackItem {Index = WeightGainLarge, Hidden = columnIndex != 1, Position = -1},
                            new StackItem {Index = WeightDetails, Hidden = columnIndex != 1, Position = -3},
                            new StackItem {Index = WeightStatistics, Hidden = true, Position = -4},
                            new StackItem {Index = Drafting, Hidden = columnIndex != 2, Position = -5},
                            new StackItem {Index = ScanStatistics, Hidden = true, Position = -6},
                            new StackItem {Index = WeightGraph, Hidden = true, Position = -7},
                            new StackItem {Index = ScanHistory, Hidden = true, Position = -8},
                            new StackItem {Index = LambingHistory, Hidden = true, Position = -9},
                        }
                    }
                };
        }
        
        /// <summary>
        /// PanelType is set to 1 or 2 on some items and left at its default on the rest.
        /// </summary>
        public override List<StackItem> Candidates()
        {
            return new List<StackItem>
            {
                new StackItem { Index = AnimalDetails, Name = "Animal Details" },
                new StackItem { Index = WeightGainLarge, Name = "Weight Gain", PanelType = 1 },
                new StackItem { Index = WeightDetails, Name = "Weight Details" },
                new StackItem { Index = WeightStatistics, Name = "Weight Statistics", PanelType = 2 },
                new StackItem { Index = Drafting, Name = "Drafting", PanelType = 1 },
                new StackItem { Index = ScanStatistics, Name = "Scan Statistics", PanelType = 2 },
                new StackItem { Index = WeightGraph, Name = "Weight Graph", PanelType = 1 },
                new StackItem { Index = ScanHistory, Name = "Scan History" },
                new StackItem { Index = LambingHistory, Name = "Lambing History" },
            };
        }
    }
}
