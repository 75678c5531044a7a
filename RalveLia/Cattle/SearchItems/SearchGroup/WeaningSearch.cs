/*
 * Describes the weaning criteria a cattle search can offer. FromClause returns animal ids for
 * events that have a weaning row. GetColumns names Date and Weight, and GetPanel maps either name
 * to a panel over the event row, giving null for any other name.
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
    /// Search Criteria Available for Weaning
    /// </summary>
    ///=======================================================================
    internal class WeaningSearch
    {
        /// <summary>
        /// Combined with the column name in each SearchReference, for example WeaningGroup with
        /// Date.
        /// </summary>
        public const string GroupReference = "WeaningGroup";

        /// <summary>
        /// Only events joined to a weaning row count, yet both searchable values come from the
        /// event row itself, so the weaning table only decides which events qualify. DISTINCT keeps
        /// one id per animal.
        /// </summary>
        public static string FromClause
            => "SELECT DISTINCT [CattleEvent].[fkAnimalId] " +
               "FROM [CattleWeaning] " +
               "INNER JOIN [CattleEvent] ON [CattleEvent].[EventId] = [CattleWeaning].[fkEventId]";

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
        /// Get Condition Panel for Weaning Search
        /// <para> 1 - Column Name </para>
        /// </summary>
        /// <returns> Condition Panel </returns>
        ///=======================================================================
        public static ConditionPanel GetPanel(string column)
        {
            // For example, Weight gives the label Weaning - Weight.
            string displayName = "Weaning - " + column;
            var reference = new SearchReference(GroupReference, column);
            switch (column)
            {
                case "Date":
                    return new DatePanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleEvent", "EventDate"), displayName, reference);
                case "Weight":
                    return new DecimalPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleEvent", "Weight"), displayName, reference);
            }
            // Returned for any name other than Date or Weight, including null.
            return null;
        }
    }
}
