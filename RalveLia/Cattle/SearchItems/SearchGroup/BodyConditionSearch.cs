/*
 * Describes the body condition criteria a cattle search can offer. FromClause gives a query that
 * returns animal ids for events that have a body condition row. GetColumns names the fields a user
 * can search on, and GetPanel turns one of those names into a typed condition panel bound to a
 * table and column. The names from GetColumns must match the case labels in GetPanel exactly,
 * because any other text, including null, gives null.
 */
using System.Collections.Generic;
using Settings = RalveLia.Data.Settings;
using ValraLin.Data.Search;
using ValraLin.Search;
using ValraLin.Search.Panels;

namespace RalveLia.Cattle.SearchItems.SearchGroup
{
    ///=======================================================================
    /// <summary>
    /// Search Criteria Available for Body Condition
    /// </summary>
    ///=======================================================================
    internal class BodyConditionSearch
    {
        /// <summary>
        /// Paired with the column name in each SearchReference that GetPanel builds, for example
        /// BodyConditionGroup with Score.
        /// </summary>
        public const string GroupReference = "BodyConditionGroup";

        /// <summary>
        /// The inner join drops events with no body condition row. DISTINCT returns an animal
        /// scored on several dates as one id.
        /// </summary>
        public static string FromClause
            => $@"SELECT DISTINCT [CattleEvent].[fkAnimalId] " +
               $@"FROM [CattleBodyCondition] " +
               $@"INNER JOIN [CattleEvent] ON [CattleEvent].[EventId] = [CattleBodyCondition].[fkEventId]";

        public static List<string> GetColumns()
        {
            return new List<string>
            {
                @"Date",
                @"Weight",
                @"Score"
            };
        }

        ///=======================================================================
        /// <summary>
        /// Get Condition Panel Body Condition Search
        /// <para> 1 - Column Name </para>
        /// </summary>
        /// <returns> Condition Panel </returns>
        ///=======================================================================
        public static ConditionPanel GetPanel(string column)
        {
            string displayName = @"Body Condition - " + column;
            var reference = new SearchReference(GroupReference, column);
            switch (column)
            {
                case @"Date":
                    // Date and Weight are read from the shared event row, while Score is read from
                    // the body condition row.
                    return new DatePanel(Settings.Cattle.SearchAnimal, new SearchColumn(@"CattleEvent", @"EventDate"), displayName, reference);
                case @"Weight":
                    return new DecimalPanel(Settings.Cattle.SearchAnimal, new SearchColumn(@"CattleEvent", @"Weight"), displayName, reference);
                case @"Score":
                    return new DecimalPanel(Settings.Cattle.SearchAnimal, new SearchColumn(@"CattleBodyCondition", @"Score"), displayName, reference);
            }
            // Reached only when the name matches no case, for example a different letter case such
            // as date.
            return null;
        }
    }
}
