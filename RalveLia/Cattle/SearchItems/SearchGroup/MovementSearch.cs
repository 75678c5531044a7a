/*
 * Describes the movement criteria a cattle search can offer. FromClause returns animal ids for
 * events that have a transport row, with any movement row joined on. GetColumns lists twelve field
 * names. GetPanel maps each of them to one panel, typed by the data it reads: date, decimal, text,
 * yes/no, or a value chosen from a list. A name outside the list, or one that differs in any
 * character, gives null, so a field must be added to both methods with the same text.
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
    /// Search Criteria Available for Movement
    /// </summary>
    ///=======================================================================
    internal class MovementSearch
    {
        /// <summary>
        /// Combined with the column name in each SearchReference, for example MovementGroup with
        /// Haulier.
        /// </summary>
        public const string GroupReference = "MovementGroup";

        /// <summary>
        /// The transport join is inner, so only events with a transport row qualify. The movement
        /// join is left, so transport events without a movement row stay in, with null
        /// WithinBusiness and Showground. DISTINCT keeps one id per animal, however many movements
        /// match.
        /// </summary>
        public static string FromClause 
            => @"SELECT DISTINCT [CattleEvent].[fkAnimalId] " +
               @"FROM ([CattleEvent] INNER JOIN [CattleTransport] ON [CattleEvent].[EventId] = [CattleTransport].[fkEventId]) " +
               @"LEFT JOIN [CattleMovement] ON [CattleEvent].[EventId] = [CattleMovement].[fkEventId]";

        public static List<string> GetColumns()
        {
            return new List<string>
            {
                @"Date",
                @"Type",
                @"Weight",
                @"Temperature",
                @"Cattle Status At Movement",
                @"Moved From",
                @"Moved To",
                @"Haulier",
                @"Haulier Reg No",
                @"Haulage Cost",
                @"Within Business",
                @"Showground"
            };
        }

        ///=======================================================================
        /// <summary>
        /// Get Condition Panel for Movement Search
        /// <para> 1 - Column Name </para>
        /// </summary>
        /// <returns> Condition Panel </returns>
        ///=======================================================================
        public static ConditionPanel GetPanel(string column)
        {
            // For example, the column Moved To gives the label Movement - Moved To.
            string displayName = @"Movement - " + column;
            var reference = new SearchReference(GroupReference, column);
            switch (column)
            {
                case @"Date":
                    return new DatePanel(Settings.Cattle.SearchAnimal, new SearchColumn(@"CattleEvent", @"EventDate"), displayName, reference);
                case @"Type":
                    // The Type panel reads the general event type column, but it offers the user
                    // only the pairs from EventType.MovementValuePairs.
                    return new IntegerListPanel(Settings.Cattle.SearchAnimal, new SearchColumn(@"CattleEvent", @"EventType"), displayName, reference, EventType.MovementValuePairs());
                case @"Weight":
                    return new DecimalPanel(Settings.Cattle.SearchAnimal, new SearchColumn(@"CattleEvent", @"Weight"), displayName, reference);
                case @"Temperature":
                    return new DecimalPanel(Settings.Cattle.SearchAnimal, new SearchColumn(@"CattleEvent", @"Temperature"), displayName, reference);
                case @"Cattle Status At Movement":
                    // The status at movement is read from the event row and is chosen from the
                    // cattle status pairs.
                    return new IntegerListPanel(Settings.Cattle.SearchAnimal, new SearchColumn(@"CattleEvent", @"CattleStatusAtEvent"), displayName, reference, CattleStatus.ValuePairs());
                case @"Moved From":
                    // Moved From and Moved To both store location ids. Both draw their choices
                    // from Data.Globals.Locations each time a panel is built.
                    return new IntegerListPanel(Settings.Cattle.SearchAnimal, new SearchColumn(@"CattleTransport", @"MovedFrom"), displayName, reference, LocationExtensions.ValuePairs(Data.Globals.Locations));
                case @"Moved To":
                    return new IntegerListPanel(Settings.Cattle.SearchAnimal, new SearchColumn(@"CattleTransport", @"MovedTo"), displayName, reference, LocationExtensions.ValuePairs(Data.Globals.Locations));
                case @"Haulier":
                    // Haulier stores a contact id chosen from the global contacts list, whereas
                    // Haulier Reg No below is matched as text.
                    return new IntegerListPanel(Settings.Cattle.SearchAnimal, new SearchColumn(@"CattleTransport", @"Haulier"), displayName, reference, PersonExtensions.ValuePairs(Data.Globals.Contacts));
                case @"Haulier Reg No":
                    return new StringPanel(Settings.Cattle.SearchAnimal, new SearchColumn(@"CattleTransport", @"HaulierRegNo"), displayName, reference);
                case @"Haulage Cost":
                    return new DecimalPanel(Settings.Cattle.SearchAnimal, new SearchColumn(@"CattleTransport", @"HaulageCost"), displayName, reference);
                case @"Within Business":
                    // Both flags sit on the movement row, so they rely on the left join in
                    // FromClause.
                    return new BooleanPanel(Settings.Cattle.SearchAnimal, new SearchColumn(@"CattleMovement", @"WithinBusiness"), displayName, reference);
                case "Showground":
                    return new BooleanPanel(Settings.Cattle.SearchAnimal, new SearchColumn(@"CattleMovement", @"Showground"), displayName, reference);
            }
            return null;
        }
    }
}
