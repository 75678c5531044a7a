/*
 * Describes the treatment criteria a cattle search can offer. FromClause returns animal ids for
 * events that have a treatment row. GetColumns lists twenty-six field names. GetPanel maps each
 * name to a panel typed by its data: dates, decimals, integers, yes/no flags, text, values chosen
 * from a list, or a date built from several columns. Each listed name has exactly one case and any
 * other text gives null, so a renamed field must change in both methods together.
 */
using System.Collections.Generic;
using RalveLia.Data.Cattle.Enums;
using TreatmentType = RalveLia.Data.Medical.Enums.TreatmentType;
using RalveLia.Data.Contacts;
using Settings = RalveLia.Data.Settings;
using ValraLin.Search;
using ValraLin.Search.Panels;
using ValraLin.Data.Search;
using ValraLin.Data.Enums;

namespace RalveLia.Cattle.SearchItems.SearchGroup
{
    ///=======================================================================
    /// <summary>
    /// Search Criteria Available for Treatment
    /// </summary>
    ///=======================================================================
    internal class TreatmentSearch
    {
        /// <summary>
        /// Joined with the column name in each SearchReference, for example TreatmentGroup with
        /// Dose.
        /// </summary>
        public const string GroupReference = "TreatmentGroup";
        public const string DisplayName = @"Treatment";

        /// <summary>
        /// The inner join keeps only events with a treatment row. DISTINCT stops an animal treated
        /// several times from appearing more than once.
        /// </summary>
        public static string FromClause 
            => @"SELECT DISTINCT [CattleEvent].[fkAnimalId] " +
               @"FROM [CattleTreatment] " +
               @"INNER JOIN [CattleEvent] ON [CattleEvent].[EventId] = [CattleTreatment].[fkEventId]";

        public static List<string> GetColumns()
        {
            // Withdrawal periods appear twice: as stored counts (days for meat, hours for milk)
            // and, near the end of the list, as dates derived from those counts.
            return new List<string>
            {
                @"Date",
                @"End Date",
                @"Weight",
                @"Cattle Status At Treatment",
                @"Administered By", 
                @"Dose",
                @"Dose Unit",
                @"Meat Withdrawal Days",
                @"Milk Withdrawal Hours",
                @"Dairy",
                @"Dairy Check Date",
                @"Dairy Check Results",
                @"Cost",
                @"Organic",
                @"Organic Meat Withdrawal Days",
                @"Organic Milk Withdrawal Hours",
                @"Location",
                @"Reason",
                @"Type",
                @"Medicine Name",
                @"Medicine Batch Number",
                @"Medicine Antibiotic Amount",
                @"Medicine Antibiotic Ingredient",
                @"Medicine Expiry",
                @"Meat Withdrawal Date",
                @"Milk Withdrawal Date"
            };
        }

        ///=======================================================================
        /// <summary>
        /// Get Condition Panel for Treatment Search
        /// <para> 1 - Column Name </para>
        /// </summary>
        /// <returns> Condition Panel </returns>
        ///=======================================================================
        public static ConditionPanel GetPanel(string column)
        {
            // For example, the column Dose gives the label Treatment - Dose and a reference of
            // TreatmentGroup with Dose.
            string displayName = @"Treatment - " + column;
            var reference = new SearchReference(GroupReference, column);
            switch (column)
            {
                case @"Date":
                    // Date reads the shared event date, while End Date reads the treatment's own
                    // end date. Both use plain date panels.
                    return new DatePanel(Settings.Cattle.SearchAnimal, new SearchColumn(@"CattleEvent", @"EventDate"), displayName, reference);
                case @"End Date":
                    return new DatePanel(Settings.Cattle.SearchAnimal, new SearchColumn(@"CattleTreatment", @"EndTreatmentDate"), displayName, reference);
                case @"Weight":
                    return new DecimalPanel(Settings.Cattle.SearchAnimal, new SearchColumn(@"CattleEvent", @"Weight"), displayName, reference);
                case @"Cattle Status At Treatment":
                    // The status at treatment comes from the event row, not from the treatment
                    // row.
                    return new IntegerListPanel(Settings.Cattle.SearchAnimal, new SearchColumn(@"CattleEvent", @"CattleStatusAtEvent"), displayName, reference, CattleStatus.ValuePairs());
                case @"Administered By":
                    // Administered By stores a contact id, and its choices come from the global
                    // contacts list when the panel is built.
                    return new IntegerListPanel(Settings.Cattle.SearchAnimal, new SearchColumn(@"CattleTreatment", @"AdministeredBy"), displayName, reference, PersonExtensions.ValuePairs(Data.Globals.Contacts));
                case @"Dose":
                    return new DecimalPanel(Settings.Cattle.SearchAnimal, new SearchColumn(@"CattleTreatment", @"Dose"), displayName, reference);
                case @"Dose Unit":
                    // Dose stores a number, and Dose Unit stores an integer chosen from the unit
                    // value pairs, so the two are searched separately.
                    return new IntegerListPanel(Settings.Cattle.SearchAnimal, new SearchColumn(@"CattleTreatment", @"DoseUnit"), displayName, reference, ValraLin.Data.Units.ValuePairs());
                case @"Meat Withdrawal Days":
                    // Meat Withdrawal Days maps to MeatWithdrawal and Milk Withdrawal Hours maps
                    // to DairyWithdrawal. The two date columns at the end reuse these same columns
                    // as their counts.
                    return new IntegerPanel(Settings.Cattle.SearchAnimal, new SearchColumn(@"CattleTreatment", @"MeatWithdrawal"), displayName, reference);
                case @"Milk Withdrawal Hours":
                    return new IntegerPanel(Settings.Cattle.SearchAnimal, new SearchColumn(@"CattleTreatment", @"DairyWithdrawal"), displayName, reference);
                case @"Dairy":
                    // Both yes/no flags in this file pass explicit Yes and No labels. The movement
                    // flags pass none.
                    return new BooleanPanel(Settings.Cattle.SearchAnimal, new SearchColumn(@"CattleTreatment", @"IsDairy"), displayName, reference, @"Yes", @"No");
                case @"Dairy Check Date":
                    return new DatePanel(Settings.Cattle.SearchAnimal, new SearchColumn(@"CattleTreatment", @"DairyCheckDate"), displayName, reference);
                case @"Dairy Check Results":
                    return new StringPanel(Settings.Cattle.SearchAnimal, new SearchColumn(@"CattleTreatment", @"DairyCheckResults"), displayName, reference);
                case @"Cost":
                    return new DecimalPanel(Settings.Cattle.SearchAnimal, new SearchColumn(@"CattleTreatment", @"TreatmentCost"), displayName, reference);
                case @"Organic":
                    return new BooleanPanel(Settings.Cattle.SearchAnimal, new SearchColumn(@"CattleTreatment", @"IsOrganic"), displayName, reference, @"Yes", @"No");
                case @"Organic Meat Withdrawal Days":
                    // Organic withdrawals are stored in their own columns, separate from the
                    // standard counts above.
                    return new IntegerPanel(Settings.Cattle.SearchAnimal, new SearchColumn(@"CattleTreatment", @"OrganicWithdrawal"), displayName, reference);
                case @"Organic Milk Withdrawal Hours":
                    return new IntegerPanel(Settings.Cattle.SearchAnimal, new SearchColumn(@"CattleTreatment", @"OrganicMilkWithdrawal"), displayName, reference);
                case @"Location":
                    return new IntegerListPanel(Settings.Cattle.SearchAnimal, new SearchColumn(@"CattleTreatment", @"TreatmentLocation"), displayName, reference, LocationExtensions.ValuePairs(Data.Globals.Locations));
                case @"Reason":
                    // Reason stores an id in TreatmentReasonId and is chosen from the treatment
                    // reason pairs.
                    return new IntegerListPanel(Settings.Cattle.SearchAnimal, new SearchColumn(@"CattleTreatment", @"TreatmentReasonId"), displayName, reference, TreatmentReason.ValuePairs());
                case @"Type":
                    // Here TreatmentType is the medical enum that the using list aliases at the
                    // top of the file.
                    return new IntegerListPanel(Settings.Cattle.SearchAnimal, new SearchColumn(@"CattleTreatment", @"TreatmentType"), displayName, reference, TreatmentType.ValuePairs(true, true, true));
                case @"Medicine Name":
                    return new StringPanel(Settings.Cattle.SearchAnimal, new SearchColumn(@"CattleTreatment", @"TreatmentMedicineName"), displayName, reference);
                case @"Medicine Batch Number":
                    return new StringPanel(Settings.Cattle.SearchAnimal, new SearchColumn(@"CattleTreatment", @"TreatmentBatchNumber"), displayName, reference);
                case @"Medicine Antibiotic Amount":
                    return new DecimalPanel(Settings.Cattle.SearchAnimal, new SearchColumn(@"CattleTreatment", @"TreatmentAntibioticAmount"), displayName, reference);
                case @"Medicine Antibiotic Ingredient":
                    return new StringPanel(Settings.Cattle.SearchAnimal, new SearchColumn(@"CattleTreatment", @"TreatmentAntibioticIngredient"), displayName, reference);
                case @"Medicine Expiry":
                    // Medicine Expiry is a plain stored date, unlike the two withdrawal dates that
                    // follow.
                    return new DatePanel(Settings.Cattle.SearchAnimal, new SearchColumn(@"CattleTreatment", @"TreatmentMedicineExpiry"), displayName, reference);
                case @"Meat Withdrawal Date":
                    // No meat withdrawal date is stored. The panel is given the end date, the
                    // event date and the MeatWithdrawal count, with DateInterval.Day to match the
                    // day units of Meat Withdrawal Days, so a count of 28 is counted as 28 days,
                    // not 28 hours.
                    return new DateAddPanel(Settings.Cattle.SearchAnimal, new SearchColumn(@"CattleTreatment", @"EndTreatmentDate"), new SearchColumn(@"CattleEvent", @"EventDate"), new SearchColumn(@"CattleTreatment", @"MeatWithdrawal"), DateInterval.Day, displayName, reference);
                case @"Milk Withdrawal Date":
                    // Uses the dairy withdrawal column, added in hours to match the field above,
                    // which is labelled in hours.
                    return new DateAddPanel(Settings.Cattle.SearchAnimal, new SearchColumn(@"CattleTreatment", @"EndTreatmentDate"), new SearchColumn(@"CattleEvent", @"EventDate"), new SearchColumn(@"CattleTreatment", @"DairyWithdrawal"), DateInterval.Hour, displayName, reference);
            }
            return null;
        }
    }
}
