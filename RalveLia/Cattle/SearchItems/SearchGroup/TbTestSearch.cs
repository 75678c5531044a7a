/*
 * Describes the TB test criteria a cattle search can offer. FromClause returns animal ids for
 * events that carry a TB test row. GetColumns lists thirteen field names, and GetPanel maps each
 * one, through a single case, to a typed panel over the event table or the TB test table. A name
 * outside that list, or one that differs in any character, gives null, so a new field needs the
 * same text in both methods.
 */
using System.Collections.Generic;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Contacts;
using Settings = RalveLia.Data.Settings;
using ValraLin.Data.Search;
using ValraLin.Search;
using ValraLin.Search.Panels;

namespace RalveLia.Cattle.SearchItems.SearchGroup
{
    ///=======================================================================
    /// <summary>
    /// Search Criteria Available for TB Test
    /// </summary>
    ///=======================================================================
    internal class TbTestSearch
    {
        /// <summary>
        /// Paired with the column name in every SearchReference that GetPanel creates, for example
        /// TbTestGroup with Result.
        /// </summary>
        public const string GroupReference = "TbTestGroup";

        /// <summary>
        /// The inner join keeps only events with a TB test row. DISTINCT gives one id per animal,
        /// even when the animal has several tests.
        /// </summary>
        public static string FromClause 
            => @"SELECT DISTINCT [CattleEvent].[fkAnimalId] " +
               @"FROM [CattleTbTest] " +
               @"INNER JOIN [CattleEvent] ON [CattleEvent].[EventId] = [CattleTbTest].[fkEventId]";

        public static List<string> GetColumns()
        {
            // The superscript marks in the Avian and Bovine names are part of the text and must
            // match the case labels in GetPanel character for character.
            return new List<string>
            {
                @"Date",
                @"Cattle Status At TB Test",
                @"Avian¹",
                @"Bovine¹",
                @"Avian²",
                @"Bovine²",
                @"Result",
                @"Method",
                @"Stage",
                @"Performed By",
                @"Location",
                @"Product Used",
                @"Product Batch Number"
            };
        }

        ///=======================================================================
        /// <summary>
        /// Get Condition Panel for TB Test Search
        /// <para> 1 - Column Name </para>
        /// </summary>
        /// <returns> Condition Panel </returns>
        ///=======================================================================
        public static ConditionPanel GetPanel(string column)
        {
            // For example, the column Stage gives the label TB Test - Stage.
            string displayName = @"TB Test - " + column;
            var reference = new SearchReference(GroupReference, column);
            switch (column)
            {
                case @"Date":
                    return new DatePanel(Settings.Cattle.SearchAnimal, new SearchColumn(@"CattleEvent", @"EventDate"), displayName, reference);
                case @"Cattle Status At TB Test":
                    return new IntegerListPanel(Settings.Cattle.SearchAnimal, new SearchColumn(@"CattleEvent", @"CattleStatusAtEvent"), displayName, reference, CattleStatus.ValuePairs());
                // The first pair of readings maps to Avian and Bovine, and the pair marked ² maps
                // to Avian2 and Bovine2. All four use whole-number panels.
                case @"Avian¹":
                    return new IntegerPanel(Settings.Cattle.SearchAnimal, new SearchColumn(@"CattleTbTest", @"Avian"), displayName, reference);
                case @"Bovine¹":
                    return new IntegerPanel(Settings.Cattle.SearchAnimal, new SearchColumn(@"CattleTbTest", @"Bovine"), displayName, reference);
                case @"Avian²":
                    return new IntegerPanel(Settings.Cattle.SearchAnimal, new SearchColumn(@"CattleTbTest", @"Avian2"), displayName, reference);
                case @"Bovine²":
                    return new IntegerPanel(Settings.Cattle.SearchAnimal, new SearchColumn(@"CattleTbTest", @"Bovine2"), displayName, reference);
                case @"Result":
                    // Result, Method and Stage are stored as integers. For each one, the user
                    // picks from the value pairs of the matching enum.
                    return new IntegerListPanel(Settings.Cattle.SearchAnimal, new SearchColumn(@"CattleTbTest", @"TbTestResult"), displayName, reference, TbTestResult.ValuePairs());
                case @"Method":
                    return new IntegerListPanel(Settings.Cattle.SearchAnimal, new SearchColumn(@"CattleTbTest", @"TbTestMethod"), displayName, reference, TbTestMethod.ValuePairs(true));
                case @"Stage":
                    return new IntegerListPanel(Settings.Cattle.SearchAnimal, new SearchColumn(@"CattleTbTest", @"TbTestStage"), displayName, reference, TbTestStage.ValuePairs());
                // Performed By and Location draw their choices from the global contact and
                // location lists at the moment the panel is built.
                case @"Performed By":
                    return new IntegerListPanel(Settings.Cattle.SearchAnimal, new SearchColumn(@"CattleTbTest", @"PerformedBy"), displayName, reference, PersonExtensions.ValuePairs(Data.Globals.Contacts));
                case @"Location":
                    return new IntegerListPanel(Settings.Cattle.SearchAnimal, new SearchColumn(@"CattleTbTest", @"TbTestLocation"), displayName, reference, LocationExtensions.ValuePairs(Data.Globals.Locations));
                case @"Product Used":
                    // The product name and the batch number are matched as text.
                    return new StringPanel(Settings.Cattle.SearchAnimal, new SearchColumn(@"CattleTbTest", @"TbProductUsed"), displayName, reference);
                case @"Product Batch Number":
                    return new StringPanel(Settings.Cattle.SearchAnimal, new SearchColumn(@"CattleTbTest", @"TbProductBatchNumber"), displayName, reference);
            }
            return null;
        }
    }
}
