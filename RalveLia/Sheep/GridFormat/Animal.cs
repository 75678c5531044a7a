/*
 * Sets up the root band of the animal grid: coded columns get lookup lists, date and integer
 * columns each share one text editor carrying a data filter, and numeric columns get display
 * formats and centred text. Load needs the grid already bound, because it reads band 0 and every
 * column by name. Each call builds new editors and lists for that grid and keeps nothing between
 * calls, so it can run once per grid in any order relative to the other grid loaders.
 */
using RalveLia.Common.ValueLists;
using RalveLia.Data;
using RalveLia.Data.Common.Enums;
using RalveLia.Data.Sheep;
using RalveLia.Data.Sheep.Enums;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Enums;
using ValraLin.Grid;
using ValraLin.Grid.DataFilters;
using System;
using Infragistics.Win.UltraWinEditors;

namespace RalveLia.Sheep.GridFormat
{
    /// <summary>
    /// Animal Grid - IE's Animal Grid
    /// This is a child module of <see cref="RalveLia.Sheep"/>
    /// </summary>
    public static class Animal
    {
        /// <summary>
        /// Extra grid setting setting for the Animal grid.
        /// </summary>
        public static void Load(CyvirenGrid grid)
        {
            // Band 0 is the root band, and every column named below must exist in it, so the bound
            // data must supply all of these keys.
            var band = grid.DisplayLayout.Bands[0];
            // Polled
            band.Columns["Polled"]
                .CreateValueList(Polled.ValuePairs());
            // Assurance schemes
            band.Columns["AssuranceScheme"]
                .CreateValueList(LivestockAssurance.ValuePairs());
            // Country of origin list
            band.Columns["CountryOfOrigin"]
                .CreateValueList(ValraLin.Data.Enums.CountryCode.ValuePairs(false, true, "-"));
            // List of production types
            band.Columns["ProductionType"]
                .CreateValueList(ProductionType.ValuePairs());
            // Sheep type (may be changes if this grid allows editable rows
            band.Columns["SheepType"]
                .CreateValueList(Globals.SheepTypes.ValuePairs(), new DisplayPair<Int32>(-1, "-"));
            // Whether the sheep is on the farm
            band.Columns["OnFarm"]
                .CreateValueList(OnFarmStatus.ValuePairs());
            // Flocks - You can't edit the flock on Animal Grid, the Flock Name provides this
            band.Columns["Flock"]
                .CreateValueList(Globals.SheepFlocks.ValuePairs(), new DisplayPair<Int32>(-1, "-"));
            // Sex
            band.Columns["AnimalSex"]
                .CreateValueList(PhsSex.ValuePairs(true));

            // Loads article values lists / combos
            var valueListData = LocationFullValueList.Populate("N/A");
            // One list object, built once with "N/A", is assigned to all three location columns,
            // so they show the same entries and any change to the list shows in all three.
            band.Columns["Location"].ValueList = valueListData;
            band.Columns["LocationPurchasedFrom"].ValueList = valueListData;
            band.Columns["LocationSaleTo"].ValueList = valueListData;
            // ManagementGroup gets this value list and, further down, the shared integer editor
            // with its filter, so both settings act on the same column.
            band.Columns["ManagementGroup"].ValueList = SheepMGroupValueList.Populate();

            // The fifteen date columns share this one editor component. The DataFilter set through
            // DateOfBirth's Editor sits on that shared editor, so it also covers every other date
            // column assigned here.
            var dateEditor = new UltraTextEditor();
            band.Columns["DateOfBirth"].EditorComponent = dateEditor;
            // This line must follow the EditorComponent assignment above, because the column's
            // Editor comes from that component and would otherwise not be the shared date editor.
            band.Columns["DateOfBirth"].Editor.DataFilter = new DateEditorDataFilter();
            band.Columns["AiDate"].EditorComponent = dateEditor;
            band.Columns["ArrivalDate"].EditorComponent = dateEditor;
            band.Columns["DepartureDate"].EditorComponent = dateEditor;
            band.Columns["FirstWeightDate"].EditorComponent = dateEditor;
            band.Columns["LastWeightDate"].EditorComponent = dateEditor;
            band.Columns["PreviousWeightDate"].EditorComponent = dateEditor;
            band.Columns["LastEventDate"].EditorComponent = dateEditor;
            band.Columns["DateTagged"].EditorComponent = dateEditor;
            band.Columns["DateRelocate"].EditorComponent = dateEditor;
            band.Columns["PurchaseDate"].EditorComponent = dateEditor;
            band.Columns["SaleDate"].EditorComponent = dateEditor;
            band.Columns["DateMeatWithdrawal"].EditorComponent = dateEditor;
            band.Columns["LastScanDate"].EditorComponent = dateEditor;
            band.Columns["DeathDate"].EditorComponent = dateEditor;

            // As with the dates, one editor serves ManagementGroup, AgeInMonths, DaysOnFarm and
            // LastScanQty, and the Int32MinusOneFilter set through ManagementGroup applies to all
            // four.
            var intEditor = new UltraTextEditor();
            band.Columns["ManagementGroup"].EditorComponent = intEditor;
            band.Columns["ManagementGroup"].Editor.DataFilter = new Int32MinusOneFilter("-");
            band.Columns["AgeInMonths"].EditorComponent = intEditor;
            band.Columns["DaysOnFarm"].EditorComponent = intEditor;
            band.Columns["LastScanQty"].EditorComponent = intEditor;
            
            // The "#0.000" format pads or rounds to three decimals, so 87.5 shows as 87.500 and
            // 0.12345 shows as 0.123.
            band.Columns["PedigreePercentage"].Format = "#0.000";
            // "c" uses the current culture's currency format; under en-GB, 12.5 shows as £12.50.
            band.Columns["DailyRate"].Format = "c";
            // "#0.00" keeps at least one integer digit and exactly two decimals, so 0.456 shows as
            // 0.46 and 52 shows as 52.00.
            band.Columns["FirstWeight"].Format = "#0.00";
            band.Columns["LastWeight"].Format = "#0.00";
            band.Columns["PreviousWeight"].Format = "#0.00";
            band.Columns["TotalDailyRate"].Format = "#0.00";
            band.Columns["DailyLiveWeightGain"].Format = "#0.00";
            band.Columns["RecentDailyLiveWeightGain"].Format = "#0.00";
            band.Columns["PurchasePrice"].Format = "c";
            band.Columns["SalePrice"].Format = "c";
            band.Columns["BasicProfit"].Format = "c";
            band.Columns["BodyConditionScore"].Format = "#0.00";
            
            // Align Horizonal Centre numbers
            band.Columns["PrimaryKey"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            // Only the cell text is centred here; headers keep their own alignment. A column added
            // to this list must also exist in band 0.
            band.Columns["AnimalId"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            band.Columns["PedigreePercentage"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            band.Columns["DailyRate"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            band.Columns["FirstWeight"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            band.Columns["LastWeight"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            band.Columns["PreviousWeight"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            band.Columns["AgeInMonths"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            band.Columns["DaysOnFarm"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            band.Columns["TotalDailyRate"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            band.Columns["DailyLiveWeightGain"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            band.Columns["RecentDailyLiveWeightGain"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            band.Columns["PurchasePrice"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            band.Columns["SalePrice"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            band.Columns["BasicProfit"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            band.Columns["DateBodyConditionScore"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            band.Columns["LastScanQty"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
        }
    }
}
