/*
 * Sets up how cattle animal columns look and behave in the first band of a CyvirenGrid. It
 * attaches value lists to coded columns, shared text editors with data filters to dates, day
 * counts and decimal measures, and .NET format strings and right alignment to numeric columns. It
 * also sets sort comparers for tags, ages and, optionally, eartags. Every column is found by
 * joining an optional prefix to a property name of the cattle data class, so one setup serves
 * grids whose column keys carry that prefix. Order matters: each editor component is attached
 * before its data filter is set, and the custom columns and optional eartag comparers come last.
 */
using System.ComponentModel;
using RalveLia.Cattle.CustomColumnItems;
using RalveLia.Common;
using RalveLia.Common.Controls.SortComparers;
using RalveLia.Common.ValueLists;
using RalveLia.Data.Cattle;
using RalveLia.Data.Common;
using static RalveLia.Data.Settings;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Data.Enums;
using ValraLin.Grid;
using ValraLin.Grid.DataFilters;

namespace RalveLia.Cattle.GridFormat
{
    /// <summary>
    /// The class has the same name as the data class RalveLia.Data.Cattle.Animal, so inside it a
    /// bare Animal means this static class. That is why every nameof below reaches the data type
    /// through Data.Cattle.Animal.
    /// </summary>
    public static class Animal
    {
        /// <summary>
        /// Load changes the grid's layout in place and returns nothing. columnPrefix is joined to
        /// each property name with no separator to form the column key. With the default empty
        /// prefix the key for DateOfBirth is "DateOfBirth", while a prefix of "Dam" gives
        /// "DamDateOfBirth". Nothing here checks that a key exists, so the bound data must expose
        /// every listed property under the same prefix.
        /// </summary>
        public static void Load(CyvirenGrid grid, string columnPrefix = "")
        {
            // Only the root band is configured, so any child bands keep their default column
            // settings. Every lookup below goes through this band's Columns collection by string
            // key.
            UltraGridBand band = grid.DisplayLayout.Bands[0];

            // Each coded column receives pairs built by its enum type and passed to
            // CreateValueList. The builder method differs from column to column (ValuePairs,
            // ShortValuePairs, LongValuePairs, ValuePairsAndNa, some with arguments), so what a
            // column offers depends on the method chosen here and not only on the enum.
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.CattleStatus)].CreateValueList(RalveLia.Data.Cattle.Enums.CattleStatus.ValuePairs());
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.CalvingEase)].CreateValueList(RalveLia.Data.Cattle.Enums.CalvingEase.ShortValuePairs());
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.Polled)].CreateValueList(Data.Cattle.Enums.Polled.ValuePairs());
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.ScottishCalfScheme)].CreateValueList(Data.Cattle.Enums.ScottishBeefCalfScheme.ValuePairs());
            // The assurance scheme enum comes from the common data namespace rather than the
            // cattle one; it is written fully qualified like its neighbours.
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.AssuranceScheme)].CreateValueList(RalveLia.Data.Common.Enums.LivestockAssurance.ValuePairs());
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.OnFarm)].CreateValueList(Data.Cattle.Enums.OnFarmStatus.ValuePairs());
            // Country of origin is not built from a cattle enum: it uses CountryCode.ValuePairs
            // with three arguments, which must be kept if this list is rebuilt elsewhere for the
            // same column.
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.CountryOfOrigin)].CreateValueList(CountryCode.ValuePairs(false, true, "-"));
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.ProductionType)].CreateValueList(Data.Cattle.Enums.ProductionType.ValuePairs());
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.BreedingStatus)].CreateValueList(Data.Cattle.Enums.BreedingStatus.ValuePairs());
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.SbesStatus)].CreateValueList(Data.Cattle.Enums.SbesCalvingStatus.ValuePairs());
            // PdResult lives in the ValraLin data namespace, not under RalveLia, and feeds two
            // columns.
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.LastServicePdResult)].CreateValueList(ValraLin.Data.Cattle.Enums.PdResult.ValuePairs());
            // TwinStatus is the only column here whose ValuePairs call gets both a flag and a text
            // argument; another column meant to match it needs the same arguments.
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.TwinStatus)].CreateValueList(Data.Cattle.Enums.TwinStatus.ValuePairs(true, "Unknown"));
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.TwinGender)].CreateValueList(Data.Cattle.Enums.TwinGender.ValuePairs());
            // CurrentPdStatus uses the same PdResult type as LastServicePdResult but a different
            // builder, ValuePairsAndNa, so the two columns do not share the same pair source.
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.CurrentPdStatus)].CreateValueList(ValraLin.Data.Cattle.Enums.PdResult.ValuePairsAndNa());
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.LastBvdTestResult)].CreateValueList(Data.Cattle.Enums.BvdTestResult.ValuePairs());
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.BreedSocietyStatus)].CreateValueList(Data.Cattle.Enums.BreedSocietyRegistrationType.ValuePairs(false));
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.BreedSociety)].CreateValueList(Data.Cattle.Enums.BreedSociety.ValuePairs());
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.ParentageVerified)].CreateValueList(Data.Cattle.Enums.ParentageVerified.ValuePairs());
            // The three birth assessment columns use LongValuePairs, while CalvingEase uses
            // ShortValuePairs. These three columns are also in the right-alignment list further
            // down, which then applies to the text their value lists show.
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.BirthVigour)].CreateValueList(Data.Cattle.Enums.CalfVigour.LongValuePairs());
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.BirthSize)].CreateValueList(Data.Cattle.Enums.CalfSize.LongValuePairs());
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.BirthCowTemperament)].CreateValueList(Data.Cattle.Enums.CowTemperament.LongValuePairs());

            // One LocationFullValueList is built per Load call and given to four columns, so they
            // hold the same list object. Any change to its items shows in all four columns.
            LocationFullValueList locationList = LocationFullValueList.Populate("N/A");
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.Location)].ValueList = locationList;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.LocationPurchasedFrom)].ValueList = locationList;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.LocationSaleTo)].ValueList = locationList;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.PreSaleLocation)].ValueList = locationList;
            // Previous owner, management group and management pen each get their own freshly
            // populated list on every Load call. Calling Load again therefore replaces these lists
            // with new objects rather than reusing the old ones.
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.PurchasePreviousOwner)].ValueList = PersonsValueList.Populate();
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.ManagementGroup)].ValueList = CattleMGroupValueList.Populate("(none)");
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.ManagementPen)].ValueList = CattleMPenValueList.Populate("(none)");

            // ManagementTag is sorted with its own comparer instead of the grid's default
            // comparison of cell values.
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.ManagementTag)].SortComparer = new ManagementTagComparer();

            //date columns
            UltraTextEditor utxed = new UltraTextEditor();
            // The utxed editor is shared by every date column assigned below. Columns that share
            // one EditorComponent share its embeddable editor, and therefore any data filter set
            // on that editor.
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.DateOfBirth)].EditorComponent = utxed;
            // The filter is set through Editor only after EditorComponent has been assigned, so
            // Editor already returns utxed's shared editor. The filter thus covers every later
            // column given utxed. Setting it before the assignment would attach it to the column's
            // previous editor instead.
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.DateOfBirth)].Editor.DataFilter = new DateEditorDataFilter();

            // From here on the date columns only receive the shared component, and through it the
            // filter above. A new date column needs just this one line to get the same filter,
            // whereas giving it a new UltraTextEditor would leave it without any filter.
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.AiDate)].EditorComponent = utxed;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.DateTurnsThirtyMonths)].EditorComponent = utxed;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.ArrivalDate)].EditorComponent = utxed;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.DepartureDate)].EditorComponent = utxed;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.PurchaseDate)].EditorComponent = utxed;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.SaleDate)].EditorComponent = utxed;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.LastCalved)].EditorComponent = utxed;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.MeatWithdrawalEnds)].EditorComponent = utxed;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.CalfDueDate)].EditorComponent = utxed;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.LastServiceDate)].EditorComponent = utxed;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.FirstWeightDate)].EditorComponent = utxed;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.LastWeightDate)].EditorComponent = utxed;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.PreviousWeightDate)].EditorComponent = utxed;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.DeathDate)].EditorComponent = utxed;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.PreviousCalved)].EditorComponent = utxed;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.WeaningDate)].EditorComponent = utxed;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.PelvicDate)].EditorComponent = utxed;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.LastTbTest)].EditorComponent = utxed;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.TbTestExpires)].EditorComponent = utxed;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.LastTreatmentDate)].EditorComponent = utxed;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.DateTurnsSixteenMonths)].EditorComponent = utxed;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.EstimatedWeaningDate)].EditorComponent = utxed;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.ThirdLastWeightDate)].EditorComponent = utxed;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.LastBvdTestDate)].EditorComponent = utxed;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.DateTurnsFourteenMonths)].EditorComponent = utxed;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.LastBodyConditionDate)].EditorComponent = utxed;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.PreviousBodyConditionDate)].EditorComponent = utxed;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.ScrotalDate)].EditorComponent = utxed;
            // CustomDate1 is the last column on the shared date editor.
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.CustomDate1)].EditorComponent = utxed;

            UltraTextEditor utxedt = new UltraTextEditor();
            // DairyWithdrawalEnds gets a separate editor so that it can carry a
            // DateTimeEditorDataFilter. Setting that filter on utxed would instead change every
            // date column sharing it.
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.DairyWithdrawalEnds)].EditorComponent = utxedt;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.DairyWithdrawalEnds)].Editor.DataFilter = new DateTimeEditorDataFilter();

            UltraTextEditor utxei = new UltraTextEditor();
            // utxei's Int32MinusOneFilter, built with "-", is set once through
            // DaysSinceLastCalved. It then applies to every column given utxei: calving intervals,
            // day counts, TB expiry days, myostatin values and udder and teat scores.
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.DaysSinceLastCalved)].EditorComponent = utxei;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.DaysSinceLastCalved)].Editor.DataFilter = new Int32MinusOneFilter("-");
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.LastCalvingInterval)].EditorComponent = utxei;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.AverageCalvingInterval)].EditorComponent = utxei;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.DaysSinceLastService)].EditorComponent = utxei;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.TbTestExpiresDays)].EditorComponent = utxei;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.DaysSinceLastTreatment)].EditorComponent = utxei;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.DaysSinceLastWeight)].EditorComponent = utxei;
            // DaysSinceLastCalved is given utxei again. Because it is the same component, the
            // column keeps the filter set above.
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.DaysSinceLastCalved)].EditorComponent = utxei;
            // The myostatin columns use the same editor and filter as the day counts and also
            // appear in the right-alignment list below.
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.MyostatinNT821)].EditorComponent = utxei;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.MyostatinNT267)].EditorComponent = utxei;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.MyostatinNT324)].EditorComponent = utxei;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.MyostatinNT387)].EditorComponent = utxei;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.MyostatinC313Y)].EditorComponent = utxei;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.MyostatinE226X)].EditorComponent = utxei;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.MyostatinE291X)].EditorComponent = utxei;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.MyostatinF94L)].EditorComponent = utxei;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.MyostatinQ204X)].EditorComponent = utxei;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.MyostatinS105C)].EditorComponent = utxei;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.MyostatinL64P)].EditorComponent = utxei;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.MyostatinD182N)].EditorComponent = utxei;
            // The udder and teat score columns, for both the animal and its birth dam, share the
            // same editor and filter as well.
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.LastUdderScore)].EditorComponent = utxei;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.LastTeatScore)].EditorComponent = utxei;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.BirthDamUdderScore)].EditorComponent = utxei;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.BirthDamTeatScore)].EditorComponent = utxei;

            UltraTextEditor utxed2 = new UltraTextEditor();
            // AverageCalfSalePrice has its own editor because its DecimalMinusOneFilter takes "c",
            // the .NET currency format string. That format uses the current culture's currency
            // symbol and decimal places.
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.AverageCalfSalePrice)].EditorComponent = utxed2;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.AverageCalfSalePrice)].Editor.DataFilter = new DecimalMinusOneFilter("-", "c");

            UltraTextEditor utxed3 = new UltraTextEditor();
            // This column gets yet another editor because its filter is built with "#,##0.00", a
            // .NET pattern that groups thousands and keeps two decimals. As that format, 1234.5
            // reads "1,234.50".
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.DailyLiveWeightGainPurchaseToLast)].EditorComponent = utxed3;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.DailyLiveWeightGainPurchaseToLast)].Editor.DataFilter = new DecimalMinusOneFilter("-", "#,##0.00");

            UltraTextEditor weightContainerEditor = new UltraTextEditor();
            // The DecimalZeroFilter built with "-" and "#0.00" is set once here and shared by the
            // 100 to 600 day weight columns and the weight progression columns. As a .NET format,
            // "#0.00" keeps at least one integer digit and two decimals, so 0.5 reads "0.50".
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.Weight100Days)].EditorComponent = weightContainerEditor;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.Weight100Days)].Editor.DataFilter = new DecimalZeroFilter("-", "#0.00");
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.Weight200Days)].EditorComponent = weightContainerEditor;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.Weight300Days)].EditorComponent = weightContainerEditor;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.Weight400Days)].EditorComponent = weightContainerEditor;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.Weight500Days)].EditorComponent = weightContainerEditor;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.Weight600Days)].EditorComponent = weightContainerEditor;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.WeightProgression)].EditorComponent = weightContainerEditor;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.WeightProgressionPlus10)].EditorComponent = weightContainerEditor;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.WeightProgressionPlus20)].EditorComponent = weightContainerEditor;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.WeightProgressionPlus30)].EditorComponent = weightContainerEditor;

            // conditionEditor and pelvisEditor get filters built from the same arguments ("-",
            // "#0.0") but are separate instances. Body condition, pelvic standardised and scrotal
            // columns use this one. As a .NET format, "#0.0" keeps one decimal, so 4.56 reads
            // "4.6".
            UltraTextEditor conditionEditor = new UltraTextEditor();
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.LastBodyConditionScore)].EditorComponent = conditionEditor;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.LastBodyConditionScore)].Editor.DataFilter = new DecimalZeroFilter("-", "#0.0");
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.PreviousBodyConditionScore)].EditorComponent = conditionEditor;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.PelvicStandardised)].EditorComponent = conditionEditor;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.ScrotalSize)].EditorComponent = conditionEditor;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.ScrotalMinimum)].EditorComponent = conditionEditor;

            // Pelvic width, height and area share this second editor. Its own filter instance is
            // set through PelvicWidth after the component is attached, following the same order as
            // the other groups.
            UltraTextEditor pelvisEditor = new UltraTextEditor();
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.PelvicWidth)].EditorComponent = pelvisEditor;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.PelvicWidth)].Editor.DataFilter = new DecimalZeroFilter("-", "#0.0");
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.PelvicHeight)].EditorComponent = pelvisEditor;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.PelvicArea)].EditorComponent = pelvisEditor;

            // From here columns get a Format string rather than an editor filter. The grid uses
            // Format when displaying the value. "#0.000" shows 0.5 as "0.500".
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.PedigreePercentage)].Format = "#0.000";
            // The "c" currency format depends on the machine's culture, so the same price can read
            // differently under different regional settings.
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.PurchasePrice)].Format = "c";
            // "#0.00" rounds weights and gains to two decimals for display only; 412.346 shows as
            // "412.35" while the stored value stays unchanged.
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.PurchasedWeight)].Format = "#0.00";
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.SalePrice)].Format = "c";
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.SaleWeight)].Format = "#0.00";
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.LastWeight)].Format = "#0.00";
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.DailyRate)].Format = "c";
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.TotalDailyRate)].Format = "c";
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.TotalDailyRateTransactional)].Format = "c";
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.BasicProfit)].Format = "c";
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.BirthWeight)].Format = "#0.00";
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.FirstWeight)].Format = "#0.00";
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.DailyLiveWeightGain)].Format = "#0.00";
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.RecentDailyLiveWeightGain)].Format = "#0.00";
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.PreviousDailyLiveWeightGain)].Format = "#0.00";
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.ThirdLastDailyLiveWeightGain)].Format = "#0.00";
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.PreviousWeight)].Format = "#0.00";
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.WeaningGain)].Format = "#0.00";
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.WeaningWeight)].Format = "#0.00";
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.HundredKgPrice)].Format = "c";
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.HundredKgEstimatedSalePrice)].Format = "c";
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.RearingFeeEstimate)].Format = "c";
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.EstimatedAnimalCarcassWeight)].Format = "#0.00";
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.EstimatedAnimalCarcassValue)].Format = "c";
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.ThirdLastWeight)].Format = "#0.00";
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.ThirdLastToFirstLastDailyLiveWeightGain)].Format = "#0.00";
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.ThirdLastToSecondLastDailyLiveWeightGain)].Format = "#0.00";
            // "#,##0.000" adds group separators and three decimals. Under a culture using comma
            // grouping and a period decimal point, 1234.5 shows as "1,234.500".
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.TotalMilkPowderConsumption)].Format = "#,##0.000";
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.AnimalDeadWeight)].Format = "#0.00";
            //4subsidies
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.BasicProfitPerDay)].Format = "c";
            // Price per kg follows the same currency format as the other price columns.
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.PurchasePricePerKg)].Format = "c";

            //FieldAlignment.CentreRight
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.PedigreePercentage)].CellAppearance.TextHAlign = HAlign.Right;
            // Alignment is listed separately from formats and editors. A numeric column is
            // right-aligned only if it appears in this list, so a new column needs entries in each
            // place where it should be configured.
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.DaysSinceBirth)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.DaysSinceLastCalved)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.DaysTurnsThirtyMonths)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.PurchasePrice)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.PurchasedWeight)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.SalePrice)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.SaleWeight)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.LastWeight)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.AgeInMonths)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.AgeInMonthsAtDeparture)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.DailyRate)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.DaysOnFarm)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.DaysOnFarmTransactional)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.TotalDailyRate)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.TotalDailyRateTransactional)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.BasicProfit)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.ServicesSinceLastCalf)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.BirthWeight)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.FirstWeight)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.DailyLiveWeightGain)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.RecentDailyLiveWeightGain)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.PreviousWeight)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.WeaningDays)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.WeaningGain)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.WeaningWeight)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.DaysSinceLastService)].CellAppearance.TextHAlign = HAlign.Right;
            // Of the day-weight columns, only the 200, 400 and 600 day ones are listed here. The
            // 100, 300 and 500 day columns keep their default alignment.
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.Weight200Days)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.Weight400Days)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.Weight600Days)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.PelvicWidth)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.PelvicHeight)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.PelvicArea)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.PelvicStandardised)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.HundredKgPrice)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.HundredKgEstimatedSalePrice)].CellAppearance.TextHAlign = HAlign.Right;
            // These three columns show text from the value lists attached above, and this
            // alignment applies to that displayed text.
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.BirthVigour)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.BirthSize)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.BirthCowTemperament)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.RearingFeeEstimate)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.DaysTurnsSixteenMonths)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.EstimatedAnimalCarcassWeight)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.EstimatedAnimalCarcassValue)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.LastCalvingInterval)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.AverageCalvingInterval)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.ThirdLastWeight)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.ThirdLastToFirstLastDailyLiveWeightGain)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.ThirdLastToSecondLastDailyLiveWeightGain)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.TotalMilkPowderConsumption)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.DaysSincePurchase)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.DaysSincePurchaseOrBirth)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.DaysTurnsFourteenMonths)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.PreviousDailyLiveWeightGain)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.ThirdLastDailyLiveWeightGain)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.LastBodyConditionScore)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.PreviousBodyConditionScore)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.AnimalDeadWeight)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.WeightProgression)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.WeightProgressionPlus10)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.WeightProgressionPlus20)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.WeightProgressionPlus30)].CellAppearance.TextHAlign = HAlign.Right;
            //4subsidies
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.BasicProfitPerDay)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.PurchasePricePerKg)].CellAppearance.TextHAlign = HAlign.Right;
            // CalfCount is aligned here but gets no format, editor or value list in this method.
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.CalfCount)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.MyostatinNT821)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.MyostatinNT267)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.MyostatinNT324)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.MyostatinNT387)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.MyostatinC313Y)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.MyostatinE226X)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.MyostatinE291X)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.MyostatinF94L)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.MyostatinQ204X)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.MyostatinS105C)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.MyostatinL64P)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.MyostatinD182N)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.LastUdderScore)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.LastTeatScore)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.BirthDamUdderScore)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.BirthDamTeatScore)].CellAppearance.TextHAlign = HAlign.Right;
            // The scrotal columns use conditionEditor's filter and are aligned to match the other
            // measure columns.
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.ScrotalSize)].CellAppearance.TextHAlign = HAlign.Right;
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.ScrotalMinimum)].CellAppearance.TextHAlign = HAlign.Right;

            //sorting
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.AgeMonthDays)].SortComparer = new AgeMonthDaysComparer(columnPrefix);
            // Each age column gets its own comparer instance. AgeMonthDays and AgeYearMonthDays
            // use the same comparer type, while the at-death column has its own type. Every
            // comparer receives the same prefix as the column keys, so a prefixed grid gives them
            // prefixed names too. These must stay ahead of the custom column formatting that
            // follows.
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.AgeMonthDaysAtDeath)].SortComparer = new AgeMonthDaysAtDeathComparer(columnPrefix);
            // The year-month-day age column sorts with the same comparer type as the month-day
            // column.
            band.Columns[columnPrefix + nameof(Data.Cattle.Animal.AgeYearMonthDays)].SortComparer = new AgeMonthDaysComparer(columnPrefix);

            //custom columns (must be after comparers set)
            CustomColumnUtility.FormatGrid(band, columnPrefix);

            // The setting is read only when Load runs, so changing it later does not affect an
            // already formatted grid until Load is called again. When it is false nothing is
            // reset, and both eartag columns keep any comparer they already had. Because this
            // block runs after CustomColumnUtility.FormatGrid, its assignments replace any
            // comparer that call put on these two columns.
            if (Data.Settings.Cattle.AnimalSortIgnoreCheckDigit)
            {
                // The comparer receives a name built the same way as the column keys, the prefix
                // joined to "FullEartagNoCheckDigit". With prefix "Dam" that is
                // "DamFullEartagNoCheckDigit". Because it is a plain string rather than a nameof,
                // renaming the matching member would not be caught when compiling.
                band.Columns[columnPrefix + nameof(Data.Cattle.Animal.Eartag)].SortComparer = new EartagNoCheckDigitComparer(columnPrefix + "FullEartagNoCheckDigit");
                // FullEartagSpaced gets a separate comparer of the same type built with the same
                // name, so both eartag columns order rows the same way.
                band.Columns[columnPrefix + nameof(Data.Cattle.Animal.FullEartagSpaced)].SortComparer = new EartagNoCheckDigitComparer(columnPrefix + "FullEartagNoCheckDigit");
            }      
        }
    }
}
