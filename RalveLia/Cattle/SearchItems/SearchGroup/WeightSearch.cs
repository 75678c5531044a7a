/*
 * Describes the weight criteria a cattle search can offer. FromClause returns animal ids from the
 * event table, GetColumns names Date and Weight, and GetPanel maps either name to a panel over the
 * event row, returning null for any other name.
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
    /// Search Criteria Available for Weight
    /// </summary>
    ///=======================================================================
    internal class WeightSearch
    {
        public const string GroupReference = "WeightGroup";

        /// <summary>
        /// No join is made, so events of every kind are candidates, not only those with another row
        /// attached. DISTINCT still reduces each animal to one id.
        /// </summary>
        public static string FromClause
            => "SELECT DISTINCT [CattleEvent].[fkAnimalId] " +
               "FROM [CattleEvent]";

        public static List<string> GetColumns()
        {
            return new List<string>
            {
                "Date",
                "Weight"
            };
        }

        ///=======================================================================
        /// <summary>
        /// Get Condition Panel Weight Search
        /// <para> 1 - Column Name </para>
        /// </summary>
        /// <returns> Condition Panel </returns>
        ///=======================================================================
        public static ConditionPanel GetPanel(string column)
        {
            // For example, Date gives the label Weight - Date and a reference of WeightGroup with
            // Date.
            string displayName = "Weight - " + column;
            var reference = new SearchReference(GroupReference, column);
            switch (column)
            {
                case "Date":
                    return new DatePanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleEvent", "EventDate"), displayName, reference);
                case "Weight":
                    return new DecimalPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleEvent", "Weight"), displayName, reference);
            }
            // Any name other than Date or Weight, including null, ends here.
            return null;
        }
    }
}
