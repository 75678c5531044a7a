/*
 * Describes the purchase-event group of the animal search. FromClause finds the animals that have
 * a purchase record, GetColumns lists the names a user can choose, and GetPanel builds a typed
 * condition panel for one name. The panel is tied to a column in CattleEvent, CattleTransport or
 * CattlePurchase, which are the tables joined in the query. The names in GetColumns and the case
 * labels in GetPanel must stay identical, because a name with no matching label yields null.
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
    internal class PurchaseSearch
    {
        /// <summary>
        /// Group key stored in each SearchReference this class creates.
        /// </summary>
        public const string GroupReference = "PurchaseGroup";

        public static string FromClause
        {
            // A purchase counts only when it has a transport row for the same event, because both
            // joins are inner joins. DISTINCT reduces several purchases of one animal to one id.
            get { return "SELECT DISTINCT [CattleEvent].[fkAnimalId] FROM ([CattlePurchase] INNER JOIN [CattleTransport] ON [CattlePurchase].[fkEventId] = [CattleTransport].[fkEventId]) INNER JOIN [CattleEvent] ON [CattleEvent].[EventId] = [CattleTransport].[fkEventId]"; }
        }

        /// <summary>
        /// Order here is the order in which the names are offered. Each name has a matching case in
        /// GetPanel.
        /// </summary>
        public static List<string> GetColumns()
        {
            return new List<string>
            {
                "Date",
                "Weight",
                "Temperature",
                "Cattle Status At Purchase",
                "Moved From",
                "Moved To",
                "Haulier",
                "Haulier Reg No",
                "Haulage Cost",
                "Price",
                "Previous Owner",
                "Sale Reference"
            };
        }

        public static ConditionPanel GetPanel(string column)
        {
            // Label such as "Purchase - Price", shown for the panel.
            var reference = "Purchase - " + column;
            var searchReference = new SearchReference(GroupReference, column);

            switch (column)
            {
                case "Date":
                    return new DatePanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleEvent", "EventDate"), reference, searchReference);

                // Weight and Temperature are read from the shared CattleEvent row, not from
                // CattlePurchase.
                case "Weight":
                    return new DecimalPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleEvent", "Weight"), reference, searchReference);

                case "Temperature":
                    return new DecimalPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleEvent", "Temperature"), reference, searchReference);

                case "Cattle Status At Purchase":
                    return new IntegerListPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleEvent", "CattleStatusAtEvent"), reference, searchReference, CattleStatus.ValuePairs());

                // Location columns store integer ids, so the panel offers the global locations
                // list instead of free input.
                case "Moved From":
                    return new IntegerListPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleTransport", "MovedFrom"), reference, searchReference, Globals.Locations.ValuePairs());

                case "Moved To":
                    return new IntegerListPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleTransport", "MovedTo"), reference, searchReference, Globals.Locations.ValuePairs());

                // Haulier and Previous Owner both hold contact ids and use the same contacts list.
                case "Haulier":
                    return new IntegerListPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleTransport", "Haulier"), reference, searchReference, Globals.Contacts.ValuePairs());

                case "Haulier Reg No":
                    return new StringPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleTransport", "HaulierRegNo"), reference, searchReference);

                case "Haulage Cost":
                    return new DecimalPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleTransport", "HaulageCost"), reference, searchReference);

                case "Price":
                    return new DecimalPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattlePurchase", "Price"), reference, searchReference);

                case "Previous Owner":
                    return new IntegerListPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattlePurchase", "PreviousOwner"), reference, searchReference, Globals.Contacts.ValuePairs());

                // The seller's reference is free text, so it gets a string panel.
                case "Sale Reference":
                    return new StringPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattlePurchase", "SaleReference"), reference, searchReference);
            }

            // Reached when the name matches no case, compared case-sensitively.
            return null;
        }
    }
}
