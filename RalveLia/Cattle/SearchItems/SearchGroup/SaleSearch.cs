/*
 * Describes the sale-event group of the animal search, the largest of the event groups. FromClause
 * returns the ids of animals that have a sale record, GetColumns gives the names a user can pick,
 * and GetPanel maps one name to a condition panel over a single table column. Besides transport
 * and price details, the group covers slaughter results such as dead weight, grade, kill number
 * and side weights, and calf-at-foot details. These fields are split between CattleSale and
 * CattleEvent. A name in GetColumns must match a case label exactly, or GetPanel returns null.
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
    internal class SaleSearch
    {
        /// <summary>
        /// Group key passed to each SearchReference made in GetPanel.
        /// </summary>
        public const string GroupReference = "SaleGroup";

        public static string FromClause
        {
            // Only sales that have a matching transport row are kept, because the joins are inner
            // joins. DISTINCT gives each animal once, even if it has several matching sale events.
            get { return "SELECT DISTINCT [CattleEvent].[fkAnimalId] FROM ([CattleSale] INNER JOIN [CattleTransport] ON [CattleSale].[fkEventId] = [CattleTransport].[fkEventId]) INNER JOIN [CattleEvent] ON [CattleEvent].[EventId] = [CattleTransport].[fkEventId]"; }
        }

        /// <summary>
        /// Holds twenty-three names in display order. Each has a case label of the same spelling in
        /// GetPanel.
        /// </summary>
        public static List<string> GetColumns()
        {
            return new List<string>
            {
                "Date",
                "Live Weight",
                "Temperature",
                "Cattle Status At Sale",
                "Moved From",
                "Moved To",
                "Haulier",
                "Haulier Reg No",
                "Haulage Cost",
                "Price",
                "Purchaser",
                "Reference",
                "Dead Weight",
                "Lot No",
                "Kill Grade",
                "Kill Graders Comment",
                "Kill No",
                "Kill Date",
                "Kill Side 1 Weight",
                "Kill Side 2 Weight",
                "Direct To Slaughter",
                "Calves At Foot",
                "Was Calf At Foot"
            };
        }

        public static ConditionPanel GetPanel(string column)
        {
            // For example "Sale - Kill No". The label keeps the group prefix, so identical column
            // names from other groups stay distinct.
            var reference = "Sale - " + column;
            var searchReference = new SearchReference(GroupReference, column);

            switch (column)
            {
                case "Date":
                    return new DatePanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleEvent", "EventDate"), reference, searchReference);

                // Offered as "Live Weight" but stored in the generic CattleEvent Weight column;
                // carcass weight is the separate "Dead Weight".
                case "Live Weight":
                    return new DecimalPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleEvent", "Weight"), reference, searchReference);

                case "Temperature":
                    return new DecimalPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleEvent", "Temperature"), reference, searchReference);

                case "Cattle Status At Sale":
                    return new IntegerListPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleEvent", "CattleStatusAtEvent"), reference, searchReference, CattleStatus.ValuePairs());

                // Both location columns hold integer ids from the global locations list.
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

                case "Price":
                    return new DecimalPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleSale", "Price"), reference, searchReference);

                // Purchaser is read from CattleEvent, not CattleSale, and offers the contacts list
                // because it stores a contact id.
                case "Purchaser":
                    return new IntegerListPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleEvent", "Purchaser"), reference, searchReference, Globals.Contacts.ValuePairs());

                // The display name "Reference" maps to the SaleReference column.
                case "Reference":
                    return new StringPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleSale", "SaleReference"), reference, searchReference);

                case "Dead Weight":
                    return new DecimalPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleSale", "DeadWeight"), reference, searchReference);

                case "Lot No":
                    return new StringPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleSale", "LotNo"), reference, searchReference);

                // The grade is stored as text in BeefGrade, so a string panel is used instead of a
                // fixed list.
                case "Kill Grade":
                    return new StringPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleSale", "BeefGrade"), reference, searchReference);

                case "Kill Graders Comment":
                    return new StringPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleSale", "GradersComment"), reference, searchReference);

                // Kill number is a plain integer compared numerically, with no lookup list.
                case "Kill No":
                    return new IntegerPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleSale", "KillNumber"), reference, searchReference);

                // Kill Date and the two side weights come from CattleEvent, while dead weight,
                // grade and kill number come from CattleSale.
                case "Kill Date":
                    return new DatePanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleEvent", "KillDate"), reference, searchReference);

                case "Kill Side 1 Weight":
                    return new DecimalPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleEvent", "Side1Weight"), reference, searchReference);

                case "Kill Side 2 Weight":
                    return new DecimalPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleEvent", "Side2Weight"), reference, searchReference);

                // Yes/no flags use a BooleanPanel.
                case "Direct To Slaughter":
                    return new BooleanPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleEvent", "DirectToSlaughter"), reference, searchReference);

                // A count of calves, searched as a plain integer. "Was Calf At Foot" below is a
                // separate flag.
                case "Calves At Foot":
                    return new IntegerPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleEvent", "CalvesAtFoot"), reference, searchReference);

                case "Was Calf At Foot":
                    return new BooleanPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleEvent", "WasCalfAtFoot"), reference, searchReference);
            }

            // Returned for any name without a case, with capitalisation counted.
            return null;
        }
    }
}
