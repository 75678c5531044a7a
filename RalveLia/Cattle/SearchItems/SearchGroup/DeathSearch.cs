/*
 * Describes the death-event group of the animal search: a query that yields the ids of animals
 * with a death record, the column names a user can pick, and a condition panel for each name. A
 * caller takes a name from GetColumns and passes it to GetPanel, which binds the panel to one
 * table and column. Every SearchColumn here names one of the three tables joined in FromClause.
 */
using System.Collections.Generic;
using RalveLia.Data;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Contacts;
using static RalveLia.Data.Settings;
using ValraLin.Data.Search;
using ValraLin.Search.Panels;

namespace RalveLia.Cattle.SearchItems.SearchGroup
{
    internal class DeathSearch
    {
        /// <summary>
        /// Goes into each SearchReference built in GetPanel, so every panel can be traced back to
        /// this group.
        /// </summary>
        public const string GroupReference = "DeathGroup";

        public static string FromClause
        {
            // The inner joins keep only death events that also have a transport row and an event
            // row. DISTINCT turns several matching events for one animal into a single id.
            get { return "SELECT DISTINCT [CattleEvent].[fkAnimalId] FROM ([CattleDeath] INNER JOIN [CattleTransport] ON [CattleDeath].[fkEventId] = [CattleTransport].[fkEventId]) INNER JOIN [CattleEvent] ON [CattleEvent].[EventId] = [CattleTransport].[fkEventId]"; }
        }

        /// <summary>
        /// Display names in list order. Each one has a case label in GetPanel with exactly the same
        /// spelling.
        /// </summary>
        public static List<string> GetColumns()
        {
            return new List<string>
            {
                "Date",
                "Cattle Status At Death",
                "Moved From",
                "Moved To",
                "Haulier",
                "Haulier Reg No",
                "Haulage Cost",
                "Reason",
                "Reason Text",
                "Disposal Cost"
            };
        }

        public static ConditionPanel GetPanel(string column)
        {
            // Panel label, for example "Death - Haulage Cost".
            var reference = "Death - " + column;
            var searchReference = new SearchReference(GroupReference, column);

            // The panel type follows the column's data: dates, decimals, free text, or integer ids
            // picked from a list of value pairs.
            switch (column)
            {
                case "Date":
                    return new DatePanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleEvent", "EventDate"), reference, searchReference);

                case "Cattle Status At Death":
                    return new IntegerListPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleEvent", "CattleStatusAtEvent"), reference, searchReference, CattleStatus.ValuePairs());

                case "Moved From":
                    return new IntegerListPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleTransport", "MovedFrom"), reference, searchReference, Globals.Locations.ValuePairs());

                case "Moved To":
                    return new IntegerListPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleTransport", "MovedTo"), reference, searchReference, Globals.Locations.ValuePairs());

                case "Haulier":
                    return new IntegerListPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleTransport", "Haulier"), reference, searchReference, Globals.Contacts.ValuePairs());

                case "Haulier Reg No":
                    return new StringPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleTransport", "HaulierRegNo"), reference, searchReference);

                case "Haulage Cost":
                    return new DecimalPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleTransport", "HaulageCost"), reference, searchReference);

                case "Reason":
                    // "Reason" filters the integer ReasonId against the death-reason list, while
                    // "Reason Text" below searches the free-text Reason column.
                    return new IntegerListPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleDeath", "ReasonId"), reference, searchReference, DeathReason.ValuePairs(false));

                case "Reason Text":
                    return new StringPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleDeath", "Reason"), reference, searchReference);

                case "Disposal Cost":
                    return new DecimalPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleDeath", "DisposalCost"), reference, searchReference);
            }

            // Any name with no case label, including one with a different capitalisation, gives
            // null, so callers must handle a missing panel.
            return null;
        }
    }
}
