/*
 * Sets up the top band of a PhsGrid that lists cattle. Coded columns get value lists, and date,
 * day-count, score, price and weight columns get shared text editors with data filters or plain
 * format strings. Numeric columns are right-aligned, and the age columns get custom sort
 * comparers. Load does this in one pass and only changes column settings. The two comparer classes
 * run when the band sorts, and they read DateOfBirth and DeathDate from each cell's row rather
 * than using the cell's own value.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Cattle.Enums;
using ValraLin.Data.Enums;
using ValraLin.Grid;
using ValraLin.Grid.DataFilters;
using RalveLia.Common.ValueLists;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Common.Enums;

namespace RalveLia.GridFormat.Cattle
{
    public static class Animal
    {
        /// <summary>
        /// Only Bands[0] is configured, so any child bands keep their default layout. Every column
        /// is looked up by its key, so the grid's data source must expose each named column before
        /// Load is called. Load can be called again on a fresh layout, but each call builds new
        /// editors and value lists.
        /// </summary>
        public static void Load(PhsGrid grid)
        {
            UltraGridBand band = grid.DisplayLayout.Bands[0];

            // CreateValueList is given pairs from each enum type so the column can show a label
            // for its stored code. The arguments passed to some ValuePairs overloads choose which
            // list variant the column gets.
            band.Columns["CattleStatus"].CreateValueList(RalveLia.Data.Cattle.Enums.CattleStatus.ValuePairs());
            band.Columns["CalvingEase"].CreateValueList(RalveLia.Data.Cattle.Enums.CalvingEase.ShortValuePairs());
            band.Columns["Polled"].CreateValueList(RalveLia.Data.Cattle.Enums.Polled.ValuePairs());
            band.Columns["ScottishCalfScheme"].CreateValueList(RalveLia.Data.Cattle.Enums.ScottishBeefCalfScheme.ValuePairs());
            band.Columns["AssuranceScheme"].CreateValueList(RalveLia.Data.Common.Enums.LivestockAssurance.ValuePairs());
            band.Columns["OnFarm"].CreateValueList(RalveLia.Data.Cattle.Enums.OnFarmStatus.ValuePairs());
            // CountryCode is the only list here built from the ValraLin enums with three
            // arguments. These columns rely on the library to map stored values to display text,
            // not on any code in this file.
            band.Columns["CountryOfOrigin"].CreateValueList(ValraLin.Data.Enums.CountryCode.ValuePairs(false, true, "-"));
            band.Columns["ProductionType"].CreateValueList(RalveLia.Data.Cattle.Enums.ProductionType.ValuePairs());
            band.Columns["BreedingStatus"].CreateValueList(RalveLia.Data.Cattle.Enums.BreedingStatus.ValuePairs());
            band.Columns["SbesStatus"].CreateValueList(RalveLia.Data.Cattle.Enums.SbesCalvingStatus.ValuePairs());
            // LastServicePdResult and CurrentPdStatus both use PdResult, but through different
            // list builders. CurrentPdStatus gets the list from ValuePairsAndNa, while
            // LastServicePdResult gets the plain ValuePairs list.
            band.Columns["LastServicePdResult"].CreateValueList(ValraLin.Data.Cattle.Enums.PdResult.ValuePairs());
            // TwinStatus is the one list given a bool and a text label ("Unknown") as arguments.
            band.Columns["TwinStatus"].CreateValueList(RalveLia.Data.Cattle.Enums.TwinStatus.ValuePairs(true, "Unknown"));
            band.Columns["TwinGender"].CreateValueList(RalveLia.Data.Cattle.Enums.TwinGender.ValuePairs());
            band.Columns["CurrentPdStatus"].CreateValueList(ValraLin.Data.Cattle.Enums.PdResult.ValuePairsAndNa());
            band.Columns["LastBvdTestResult"].CreateValueList(RalveLia.Data.Cattle.Enums.BvdTestResult.ValuePairs());
            band.Columns["BreedSocietyStatus"].CreateValueList(RalveLia.Data.Cattle.Enums.BreedSocietyRegistrationType.ValuePairs(false));
            band.Columns["BreedSociety"].CreateValueList(RalveLia.Data.Cattle.Enums.BreedSociety.ValuePairs());

            // Value Lists
            LocationFullValueList locationFullValueList = LocationFullValueList.Populate("N/A");
            // One LocationFullValueList instance is populated once and assigned to all four
            // location columns, so they share the same items and the same "N/A" argument.
            // Populating it once avoids building the same list four times.
            band.Columns["Location"].ValueList = locationFullValueList;
            band.Columns["LocationPurchasedFrom"].ValueList = locationFullValueList;
            band.Columns["LocationSaleTo"].ValueList = locationFullValueList;
            band.Columns["PreSaleLocation"].ValueList = locationFullValueList;

            // Management group and pen each get their own populated list, both built with "(none)"
            // as the argument.
            band.Columns["ManagementGroup"].ValueList = CattleMGroupValueList.Populate("(none)");
            band.Columns["ManagementPen"].ValueList = CattleMPenValueList.Populate("(none)");
            // Setup Cell Templates
            // Date Cells
            UltraTextEditor dateEditor = new UltraTextEditor();

            // A single UltraTextEditor component serves every plain date column below. The data
            // filter is attached through this column's Editor, which is read after the
            // EditorComponent is assigned. Reversing these two steps would set the filter on a
            // different editor.
            band.Columns["DateOfBirth"].EditorComponent = dateEditor;
            band.Columns["DateOfBirth"].Editor.DataFilter = new DateEditorDataFilter();
            // The remaining date columns only take the shared component. They get the
            // DateEditorDataFilter through the editor it supplies, so changing the filter on
            // DateOfBirth changes it for all of them.
            band.Columns["AiDate"].EditorComponent = dateEditor;
            band.Columns["DateTurnsThirtyMonths"].EditorComponent = dateEditor;
            band.Columns["ArrivalDate"].EditorComponent = dateEditor;
            band.Columns["DepartureDate"].EditorComponent = dateEditor;
            band.Columns["PurchaseDate"].EditorComponent = dateEditor;
            band.Columns["SaleDate"].EditorComponent = dateEditor;
            band.Columns["LastCalved"].EditorComponent = dateEditor;
            band.Columns["MeatWithdrawalEnds"].EditorComponent = dateEditor;
            band.Columns["CalfDueDate"].EditorComponent = dateEditor;
            band.Columns["LastServiceDate"].EditorComponent = dateEditor;
            band.Columns["FirstWeightDate"].EditorComponent = dateEditor;
            band.Columns["LastWeightDate"].EditorComponent = dateEditor;
            band.Columns["PreviousWeightDate"].EditorComponent = dateEditor;
            band.Columns["DeathDate"].EditorComponent = dateEditor;
            band.Columns["PreviousCalved"].EditorComponent = dateEditor;
            band.Columns["WeaningDate"].EditorComponent = dateEditor;
            band.Columns["PelvicDate"].EditorComponent = dateEditor;
            band.Columns["LastTbTest"].EditorComponent = dateEditor;
            band.Columns["TbTestExpires"].EditorComponent = dateEditor;
            band.Columns["LastTreatmentDate"].EditorComponent = dateEditor;
            band.Columns["DateTurnsSixteenMonths"].EditorComponent = dateEditor;
            band.Columns["EstimatedWeaningDate"].EditorComponent = dateEditor;
            band.Columns["ThirdLastWeightDate"].EditorComponent = dateEditor;
            band.Columns["LastBvdTestDate"].EditorComponent = dateEditor;
            band.Columns["DateTurnsFourteenMonths"].EditorComponent = dateEditor;
            band.Columns["LastBodyConditionDate"].EditorComponent = dateEditor;
            band.Columns["PreviousBodyConditionDate"].EditorComponent = dateEditor;
            band.Columns["ScrotalDate"].EditorComponent = dateEditor;

            // DateTime Cells
            UltraTextEditor dateTimeEditor = new UltraTextEditor();

            // DairyWithdrawalEnds is the only column on the date-time editor. It is kept on a
            // separate component so that its DateTimeEditorDataFilter does not replace the date
            // filter used by the other date columns.
            band.Columns["DairyWithdrawalEnds"].EditorComponent = dateTimeEditor;
            band.Columns["DairyWithdrawalEnds"].Editor.DataFilter = new DateTimeEditorDataFilter();

            // Negative One Cells
            UltraTextEditor negativeOneEditor = new UltraTextEditor();

            // The day-count, myostatin and score columns share one editor whose
            // Int32MinusOneFilter is built with "-". The filter is set once here, after the
            // component is assigned, and the later columns pick it up by sharing the component.
            band.Columns["DaysSinceLastCalved"].EditorComponent = negativeOneEditor;
            band.Columns["DaysSinceLastCalved"].Editor.DataFilter = new Int32MinusOneFilter("-");
            band.Columns["LastCalvingInterval"].EditorComponent = negativeOneEditor;
            band.Columns["AverageCalvingInterval"].EditorComponent = negativeOneEditor;
            band.Columns["DaysSinceLastService"].EditorComponent = negativeOneEditor;
            band.Columns["TbTestExpiresDays"].EditorComponent = negativeOneEditor;
            band.Columns["DaysSinceLastTreatment"].EditorComponent = negativeOneEditor;
            band.Columns["DaysSinceLastWeight"].EditorComponent = negativeOneEditor;
            band.Columns["DaysSinceLastCalved"].EditorComponent = negativeOneEditor;
            band.Columns["MyostatinNT821"].EditorComponent = negativeOneEditor;
            band.Columns["MyostatinNT267"].EditorComponent = negativeOneEditor;
            band.Columns["MyostatinNT324"].EditorComponent = negativeOneEditor;
            band.Columns["MyostatinNT387"].EditorComponent = negativeOneEditor;
            band.Columns["MyostatinC313Y"].EditorComponent = negativeOneEditor;
            band.Columns["MyostatinE226X"].EditorComponent = negativeOneEditor;
            band.Columns["MyostatinE291X"].EditorComponent = negativeOneEditor;
            band.Columns["MyostatinF94L"].EditorComponent = negativeOneEditor;
            band.Columns["MyostatinQ204X"].EditorComponent = negativeOneEditor;
            band.Columns["MyostatinS105C"].EditorComponent = negativeOneEditor;
            band.Columns["MyostatinL64P"].EditorComponent = negativeOneEditor;
            band.Columns["MyostatinD182N"].EditorComponent = negativeOneEditor;
            band.Columns["LastUdderScore"].EditorComponent = negativeOneEditor;
            band.Columns["LastTeatScore"].EditorComponent = negativeOneEditor;
            band.Columns["BirthDamUdderScore"].EditorComponent = negativeOneEditor;
            band.Columns["BirthDamTeatScore"].EditorComponent = negativeOneEditor;

            // Currency Cells
            UltraTextEditor currencyEditor = new UltraTextEditor();

            // AverageCalfSalePrice has its own editor because its DecimalMinusOneFilter takes the
            // standard .NET currency format "c" as well as "-". Sharing the integer editor would
            // apply the wrong filter to it.
            band.Columns["AverageCalfSalePrice"].EditorComponent = currencyEditor;
            band.Columns["AverageCalfSalePrice"].Editor.DataFilter = new DecimalMinusOneFilter("-", "c");

            UltraTextEditor decimal5DpMinusOneEditor = new UltraTextEditor();
            // DailyLiveWeightGainPurchaseToLast gets its own DecimalMinusOneFilter using
            // "#,##0.00". With that format, 1234.5 formats as "1,234.50".
            band.Columns["DailyLiveWeightGainPurchaseToLast"].EditorComponent = decimal5DpMinusOneEditor;
            band.Columns["DailyLiveWeightGainPurchaseToLast"].Editor.DataFilter = new DecimalMinusOneFilter("-", "#,##0.00");

            UltraTextEditor decimal2DpZeroEditor = new UltraTextEditor();
            // The 100- to 600-day weights and the weight progression columns share a
            // DecimalZeroFilter with "-" and "#0.00". That format keeps two decimals and at least
            // one integer digit, so 3.14159 formats as "3.14" and 0.5 as "0.50".
            band.Columns["Weight100Days"].EditorComponent = decimal2DpZeroEditor;
            band.Columns["Weight100Days"].Editor.DataFilter = new DecimalZeroFilter("-", "#0.00");
            band.Columns["Weight200Days"].EditorComponent = decimal2DpZeroEditor;
            band.Columns["Weight300Days"].EditorComponent = decimal2DpZeroEditor;
            band.Columns["Weight400Days"].EditorComponent = decimal2DpZeroEditor;
            band.Columns["Weight500Days"].EditorComponent = decimal2DpZeroEditor;
            band.Columns["Weight600Days"].EditorComponent = decimal2DpZeroEditor;
            band.Columns["WeightProgression"].EditorComponent = decimal2DpZeroEditor;
            band.Columns["WeightProgressionPlus10"].EditorComponent = decimal2DpZeroEditor;
            band.Columns["WeightProgressionPlus20"].EditorComponent = decimal2DpZeroEditor;
            band.Columns["WeightProgressionPlus30"].EditorComponent = decimal2DpZeroEditor;

            UltraTextEditor decimal1DpZeroEditor = new UltraTextEditor();
            // Body condition, pelvic standardised and scrotal columns share a DecimalZeroFilter
            // formatted "#0.0", so a score of 2.75 shows one decimal place.
            band.Columns["LastBodyConditionScore"].EditorComponent = decimal1DpZeroEditor;
            band.Columns["LastBodyConditionScore"].Editor.DataFilter = new DecimalZeroFilter("-", "#0.0");
            band.Columns["PreviousBodyConditionScore"].EditorComponent = decimal1DpZeroEditor;
            band.Columns["PelvicStandardised"].EditorComponent = decimal1DpZeroEditor;
            band.Columns["ScrotalSize"].EditorComponent = decimal1DpZeroEditor;
            band.Columns["ScrotalMinimum"].EditorComponent = decimal1DpZeroEditor;

            UltraTextEditor decimal3DpZeroEditor = new UltraTextEditor();
            // The pelvic width, height and area columns use a separate editor component but pass
            // the same "#0.0" format to their DecimalZeroFilter.
            band.Columns["PelvicWidth"].EditorComponent = decimal3DpZeroEditor;
            band.Columns["PelvicWidth"].Editor.DataFilter = new DecimalZeroFilter("-", "#0.0");
            band.Columns["PelvicHeight"].EditorComponent = decimal3DpZeroEditor;
            band.Columns["PelvicArea"].EditorComponent = decimal3DpZeroEditor;

            // Columns without a custom editor are formatted through the Format property instead.
            // "c" uses the current culture's currency format and "#0.00" fixes two decimals.
            // PedigreePercentage uses "#0.000", so 0.5 shows as "0.500".
            band.Columns["PedigreePercentage"].Format = "#0.000";
            band.Columns["PurchasePrice"].Format = "c";
            band.Columns["PurchasedWeight"].Format = "#0.00";
            band.Columns["SalePrice"].Format = "c";
            band.Columns["SaleWeight"].Format = "#0.00";
            band.Columns["LastWeight"].Format = "#0.00";
            band.Columns["DailyRate"].Format = "c";
            band.Columns["TotalDailyRate"].Format = "c";
            band.Columns["BasicProfit"].Format = "c";
            band.Columns["BirthWeight"].Format = "#0.00";
            band.Columns["FirstWeight"].Format = "#0.00";
            band.Columns["DailyLiveWeightGain"].Format = "#0.00";
            band.Columns["RecentDailyLiveWeightGain"].Format = "#0.00";
            band.Columns["PreviousDailyLiveWeightGain"].Format = "#0.00";
            band.Columns["ThirdLastDailyLiveWeightGain"].Format = "#0.00";
            band.Columns["PreviousWeight"].Format = "#0.00";
            band.Columns["WeaningGain"].Format = "#0.00";
            band.Columns["WeaningWeight"].Format = "#0.00";
            band.Columns["HundredKgPrice"].Format = "c";
            band.Columns["HundredKgEstimatedSalePrice"].Format = "c";
            band.Columns["RearingFeeEstimate"].Format = "c";
            band.Columns["EstimatedAnimalCarcassWeight"].Format = "#0.00";
            band.Columns["EstimatedAnimalCarcassValue"].Format = "c";
            band.Columns["ThirdLastWeight"].Format = "#0.00";
            band.Columns["ThirdLastToFirstLastDailyLiveWeightGain"].Format = "#0.00";
            band.Columns["ThirdLastToSecondLastDailyLiveWeightGain"].Format = "#0.00";
            // The group separator in this format makes 1234.5 show as "1,234.500".
            band.Columns["TotalMilkPowderConsumption"].Format = "#,##0.000";
            band.Columns["AnimalDeadWeight"].Format = "#0.00";
            band.Columns["BasicProfitPerDay"].Format = "c";
            band.Columns["PurchasePricePerKg"].Format = "c";

            // Set Columns Alignment
            band.Columns["PedigreePercentage"].CellAppearance.TextHAlign = HAlign.Right;
            // Right alignment is applied column by column and is independent of the editors and
            // formats above. A new numeric column needs its own line here if it should line up
            // with the others.
            band.Columns["DaysSinceBirth"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["DaysSinceLastCalved"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["DaysTurnsThirtyMonths"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["PurchasePrice"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["PurchasedWeight"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["SalePrice"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["SaleWeight"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["LastWeight"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["AgeInMonths"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["DailyRate"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["DaysOnFarm"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["TotalDailyRate"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["BasicProfit"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["ServicesSinceLastCalf"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["BirthWeight"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["FirstWeight"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["DailyLiveWeightGain"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["RecentDailyLiveWeightGain"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["PreviousWeight"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["WeaningDays"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["WeaningGain"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["WeaningWeight"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["DaysSinceLastService"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["Weight200Days"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["Weight400Days"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["Weight600Days"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["PelvicWidth"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["PelvicHeight"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["PelvicArea"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["PelvicStandardised"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["HundredKgPrice"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["HundredKgEstimatedSalePrice"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["BirthVigour"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["BirthSize"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["BirthCowTemperament"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["RearingFeeEstimate"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["DaysTurnsSixteenMonths"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["EstimatedAnimalCarcassWeight"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["EstimatedAnimalCarcassValue"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["LastCalvingInterval"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["AverageCalvingInterval"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["ThirdLastWeight"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["ThirdLastToFirstLastDailyLiveWeightGain"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["ThirdLastToSecondLastDailyLiveWeightGain"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["TotalMilkPowderConsumption"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["DaysSincePurchase"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["DaysSincePurchaseOrBirth"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["DaysTurnsFourteenMonths"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["PreviousDailyLiveWeightGain"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["ThirdLastDailyLiveWeightGain"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["LastBodyConditionScore"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["PreviousBodyConditionScore"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["AnimalDeadWeight"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["WeightProgression"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["WeightProgressionPlus10"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["WeightProgressionPlus20"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["WeightProgressionPlus30"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["BasicProfitPerDay"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["PurchasePricePerKg"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["CalfCount"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["MyostatinNT821"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["MyostatinNT267"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["MyostatinNT324"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["MyostatinNT387"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["MyostatinC313Y"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["MyostatinE226X"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["MyostatinE291X"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["MyostatinF94L"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["MyostatinQ204X"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["MyostatinS105C"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["MyostatinL64P"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["MyostatinD182N"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["LastUdderScore"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["LastTeatScore"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["BirthDamUdderScore"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["BirthDamTeatScore"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["ScrotalSize"].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns["ScrotalMinimum"].CellAppearance.TextHAlign = HAlign.Right;

            // Enable Sorting on the specified columns
            band.Columns["AgeMonthDays"].SortComparer = new AgeMonthDaysComparer();
            // The grid passes cells to the SortComparer objects, which is why both age comparers
            // cast their arguments to UltraGridCell.
            band.Columns["AgeMonthDaysAtDeath"].SortComparer = new AgeMonthDaysAtDeathComparer();
            // AgeYearMonthDays reuses AgeMonthDaysComparer, so both age columns sort by date of
            // birth, not by the text shown in the cell.
            band.Columns["AgeYearMonthDays"].SortComparer = new AgeMonthDaysComparer();

            // ManagementTag is sorted by a comparer from the shared RalveLia controls library, not
            // by one defined in this file.
            band.Columns["ManagementTag"].SortComparer = new RalveLia.Common.Controls.SortComparers.ManagementTagComparer();
        }
    }

    /// <summary>
    /// Orders age cells by the DateOfBirth value of their rows, with the comparison negated so that
    /// the younger animal counts as smaller.
    /// </summary>
    public class AgeMonthDaysComparer : System.Collections.IComparer
    {
        /// <summary>
        /// A null argument counts as smaller than any cell, and two nulls count as equal. Non-null
        /// arguments must be UltraGridCell instances whose rows hold a DateTime in DateOfBirth,
        /// because the unboxing casts accept nothing else.
        /// </summary>
        public int Compare(object o1, object o2)
        {
            if (o1 == null && o2 == null)
            {
                return 0;
            }
            else if (o1 == null)
            {
                return -1;
            }
            else if (o2 == null)
            {
                return 1;
            }

            // The cells' own values are ignored. Only their rows are used, so the sort order does
            // not depend on how the age text is formatted.
            var cell1 = (UltraGridCell)o1;
            var cell2 = (UltraGridCell)o2;

            DateTime dob1 = (DateTime)cell1.Row.GetCellValue("DateOfBirth");
            DateTime dob2 = (DateTime)cell2.Row.GetCellValue("DateOfBirth");

            // Negating the date comparison reverses the order. If row A was born after row B,
            // dob1.CompareTo(dob2) is 1, the method returns -1, and A, the younger animal, sorts
            // first in ascending order.
            return -dob1.CompareTo(dob2);
        }
    }

    /// <summary>
    /// Sorts age-at-death cells by the time from the row's DateOfBirth to its DeathDate.
    /// </summary>
    public class AgeMonthDaysAtDeathComparer : System.Collections.IComparer
    {
        /// <summary>
        /// Null handling matches AgeMonthDaysComparer: a null sorts before a cell and two nulls are
        /// equal. Each row must hold DateTime values in both DeathDate and DateOfBirth for the
        /// casts below to succeed.
        /// </summary>
        public int Compare(object o1, object o2)
        {
            if (o1 == null && o2 == null)
            {
                return 0;
            }
            else if (o1 == null)
            {
                return -1;
            }
            else if (o2 == null)
            {
                return 1;
            }

            // As in the other comparer, the cell is only used to reach its row, and the displayed
            // value plays no part.
            var cell1 = (UltraGridCell)o1;
            var cell2 = (UltraGridCell)o2;

            DateTime dod1 = (DateTime)cell1.Row.GetCellValue("DeathDate");
            DateTime dod2 = (DateTime)cell2.Row.GetCellValue("DeathDate");

            // The comparison uses the age at death, from birth date to death date.
            TimeSpan age1 = dod1 - (DateTime)cell1.Row.GetCellValue("DateOfBirth");
            TimeSpan age2 = dod2 - (DateTime)cell2.Row.GetCellValue("DateOfBirth");
            // No negation here, so a shorter life sorts first. For example, 300 days compared with
            // 400 days gives a negative result.
            return age1.CompareTo(age2);
        }
    }
}
