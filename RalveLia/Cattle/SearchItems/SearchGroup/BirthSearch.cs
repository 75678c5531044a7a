/*
 * Defines the birth search group: a query that returns the distinct ids of animals with a birth
 * event, the birth column names a user can search on, and a factory that maps each name to a
 * condition panel. Names go from GetColumns into GetPanel, which tags each panel with this group's
 * reference and prefixes its caption with "Birth - ".
 */
namespace RalveLia.Cattle.SearchItems.SearchGroup
{
    using RalveLia.Data;
    using RalveLia.Data.Cattle;
    using RalveLia.Data.Cattle.Enums;
    using RalveLia.Data.Contacts;
    using ValraLin.Data.Search;
    using ValraLin.Search.Panels;
    using System.Collections.Generic;
    using Settings = RalveLia.Data.Settings;

    internal class BirthSearch
    {
        public const string GroupReference = "BirthGroup";

        public static string FromClause
        {
            // Chains inner joins, so a birth counts only when its event id also has
            // CattleTransport and CattleEvent rows and the event's animal exists in CattleAnimal.
            // It selects the event's animal id, and DISTINCT keeps one row for an animal with
            // several births. GetPanel draws on all four tables.
            get { return $"SELECT DISTINCT [CattleEvent].[fkAnimalId] FROM (([CattleBirth] INNER JOIN [CattleTransport] ON [CattleBirth].[fkEventId] = [CattleTransport].[fkEventId]) INNER JOIN [CattleEvent] ON [CattleEvent].[EventId] = [CattleTransport].[fkEventId]) INNER JOIN [CattleAnimal] ON [CattleAnimal].[AnimalId] = [CattleEvent].[fkAnimalId]"; }
        }

        public static List<string> GetColumns()
        {
            return new List<string>()
            {
                "Date",
                "Weight",
                "Temperature",
                "Cattle Status At Birth",
                "Location",
                "Calving Result",
                "Caesarean",
                "Malpresentation",
                "Vigour",
                "Birth Size",
                "Cow Temperament"
            };
        }

        public static ConditionPanel GetPanel(string column)
        {
            // The caption carries a prefix, so "Location" is shown as "Birth - Location". The
            // SearchReference below still uses the bare name, paired with "BirthGroup".
            string caption = $"Birth - {column}";
            SearchReference searchReference = new SearchReference(GroupReference, column);

            switch (column)
            {
                case "Date":
                    return new DatePanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleEvent", "EventDate"), caption, searchReference);
                case "Weight":
                    return new DecimalPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleEvent", "Weight"), caption, searchReference);
                case "Temperature":
                    return new DecimalPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleEvent", "Temperature"), caption, searchReference);
                case "Cattle Status At Birth":
                    return new IntegerListPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleEvent", "CattleStatusAtEvent"), caption, searchReference, CattleStatus.ValuePairs());
                case "Location":
                    // The birth location is read from the transport row's MovedTo field, with the
                    // same Globals.Locations pairs the animal group uses.
                    return new IntegerListPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleTransport", "MovedTo"), caption, searchReference, Globals.Locations.ValuePairs());
                case "Calving Result":
                    return new IntegerListPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleBirth", "CalvingResult"), caption, searchReference, CalvingResult.ValuePairs());
                case "Caesarean":
                    // These five yes/no fields are read from CattleAnimal, not from the birth
                    // tables, and are reached through the join on the event's animal.
                    return new BooleanPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleAnimal", "Caesarean"), caption, searchReference);
                case "Malpresentation":
                    return new BooleanPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleAnimal", "Malpresentation"), caption, searchReference);
                case "Vigour":
                    return new BooleanPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleAnimal", "BirthVigour"), caption, searchReference);
                case "Birth Size":
                    return new BooleanPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleAnimal", "BirthSize"), caption, searchReference);
                case "Cow Temperament":
                    return new BooleanPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleAnimal", "BirthCowTemperament"), caption, searchReference);
                // Any other name, an empty string or null returns null.
                default:
                    return null;
            }
        }
    }
}
