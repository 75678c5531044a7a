/*
 * Describes the service (breeding) group of the animal search. FromClause returns the ids of
 * animals that have a service record, GetColumns lists the names a user may choose, and GetPanel
 * builds a condition panel bound to one column of CattleService or CattleEvent. Unlike the
 * movement groups, no transport table is involved. Service details cover the bull, AI and embryo
 * transfer, cost, pregnancy-diagnosis date, result, vet cost and twin status, plus cull and abort
 * flags.
 */
using System.Collections.Generic;
using RalveLia.Data;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Contacts;
using static RalveLia.Data.Settings;
using ValraLin.Data.Cattle.Enums;
using ValraLin.Data.Search;
using ValraLin.Search.Panels;

namespace RalveLia.Cattle.SearchItems.SearchGroup
{
    internal class ServiceSearch
    {
        /// <summary>
        /// Group key recorded in each SearchReference built below.
        /// </summary>
        public const string GroupReference = "ServiceGroup";

        public static string FromClause
        {
            // A single inner join links each service row to its event. DISTINCT returns each
            // animal once, even if it was served several times.
            get { return "SELECT DISTINCT [CattleEvent].[fkAnimalId] FROM [CattleService] INNER JOIN [CattleEvent] ON [CattleEvent].[EventId] = [CattleService].[fkEventId]"; }
        }

        public static List<string> GetColumns()
        {
            // Display order of the names. Each entry has a case in GetPanel with the same
            // spelling.
            return new List<string>
            {
                "Date",
                "End Date",
                "Cattle Status At Service",
                "Bull Reference",
                "Bull Eartag",
                "AI",
                "AI Ref",
                "Cost",
                "PD Date",
                "PD Result",
                "PD Vet Cost",
                "To Cull",
                "Aborted",
                "AI Performed By",
                "ET",
                "ET Performed By",
                "ET Genetic Dam",
                "PD Twin Status"
            };
        }

        public static ConditionPanel GetPanel(string column)
        {
            // Label such as "Service - PD Result".
            var reference = "Service - " + column;
            var searchReference = new SearchReference(GroupReference, column);

            switch (column)
            {
                // The start date is the shared EventDate, while the end date lives in
                // CattleService.
                case "Date":
                    return new DatePanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleEvent", "EventDate"), reference, searchReference);

                case "End Date":
                    return new DatePanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleService", "ServiceEndDate"), reference, searchReference);

                case "Cattle Status At Service":
                    return new IntegerListPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleEvent", "CattleStatusAtEvent"), reference, searchReference, CattleStatus.ValuePairs());

                // The bull is searched as free text, both by reference and by eartag, not from a
                // list.
                case "Bull Reference":
                    return new StringPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleService", "Bull"), reference, searchReference);

                case "Bull Eartag":
                    return new StringPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleService", "BullEartag"), reference, searchReference);

                case "AI":
                    return new BooleanPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleService", "ServiceAi"), reference, searchReference);

                case "AI Ref":
                    return new StringPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleService", "ServiceAiRef"), reference, searchReference);

                case "Cost":
                    return new DecimalPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleService", "ServiceCost"), reference, searchReference);

                case "PD Date":
                    return new DatePanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleService", "PdDate"), reference, searchReference);

                // The PD result panel is filled from PdResult.ValuePairsAndNa(), which is not the
                // plain ValuePairs() form used by the other lists.
                case "PD Result":
                    return new IntegerListPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleService", "PdResult"), reference, searchReference, PdResult.ValuePairsAndNa());

                case "PD Vet Cost":
                    return new DecimalPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleService", "PdVetCost"), reference, searchReference);

                case "To Cull":
                    return new BooleanPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleService", "ServiceToCull"), reference, searchReference);

                case "To Cull Reason":
                    return new StringPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleService", "ServiceToCullReason"), reference, searchReference);

                case "Aborted":
                    return new BooleanPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleService", "Aborted"), reference, searchReference);

                // Both AI and ET performer columns hold contact ids and share the contacts list.
                case "AI Performed By":
                    return new IntegerListPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleService", "AiPerformedBy"), reference, searchReference, Globals.Contacts.ValuePairs());

                case "ET":
                    return new BooleanPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleService", "ServiceEt"), reference, searchReference);

                case "ET Performed By":
                    return new IntegerListPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleService", "EtPerformedBy"), reference, searchReference, Globals.Contacts.ValuePairs());

                // Free text, so any dam identifier can be matched.
                case "ET Genetic Dam":
                    return new StringPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleService", "ServiceEtGeneticDam"), reference, searchReference);

                // Twin status is stored as text and searched with a string panel.
                case "PD Twin Status":
                    return new StringPanel(Settings.Cattle.SearchAnimal, new SearchColumn("CattleService", "PdTwinStatus"), reference, searchReference);
            }

            // Any name with no case gives null; matching is case-sensitive.
            return null;
        }
    }
}
