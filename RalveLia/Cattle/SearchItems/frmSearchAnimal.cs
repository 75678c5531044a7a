/*
 * Turns a set of condition panels into a search over cattle records. Panels are grouped by their
 * Reference.Group, each group becomes one query (CheckTable) that returns animal keys, and the key
 * sets of different groups are intersected, stopping early once nothing is left. The output
 * dropdown decides whether the surviving keys select animals directly or are used to filter sale
 * or purchase events, which are then selected by event id. Every count or search opens its own
 * connection through GetConnection. The twelve group keys must be spelled the same in the tables
 * map, the ddTable items and both switch statements.
 */
using RalveLia.Cattle.SearchItems.SearchGroup;
using RalveLia.Data.Cattle;
using RalveLia.Data.Db.Farm;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Search;
using ValraLin.Data.Search.Conditions;
using ValraLin.Search;
using ValraLin.Search.Panels;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;

namespace RalveLia.Cattle.SearchItems
{
    public partial class frmSearchAnimal : frmSearch
    {
        /// <summary>
        /// Sets the base form's connection factory, select statement, key, table map and dropdowns;
        /// every later count or search reads these values.
        /// </summary>
        public frmSearchAnimal()
        {
            // Must run before the dropdowns are filled, since it brackets ddTable and ddColumn
            // with BeginInit/EndInit and lays out the form.
            InitializeComponent();

            SetHeader("Cattle Search");

            // Used only to read the select statement, key column and table name below; it is not
            // kept.
            AnimalFactory animals = new AnimalFactory();

            // Kept as a factory, not an open connection, so each count or search creates, opens
            // and disposes its own connection.
            GetConnection = () => Connection.GetConnection();

            // RunAnimalSearch appends a WHERE on [CattleAnimal].[AnimalId] to this statement to
            // build the animal output query.
            selectStatement = animals.SelectAll;
            primaryKey = animals.DbKeyColumn;
            sourceTable = animals.DbTableName;

            // CheckTable prefixes the group's text here to " WHERE ..."; a group key that is
            // missing from this map makes the tables[...] lookup throw KeyNotFoundException.
            tables = new Dictionary<string, string>
            {
                { "AnimalGroup", AnimalSearch.FromClause },
                { "BirthGroup", BirthSearch.FromClause },
                { "PurchaseGroup", PurchaseSearch.FromClause },
                { "SaleGroup", SaleSearch.FromClause },
                { "DeathGroup", DeathSearch.FromClause },
                { "MovementGroup", MovementSearch.FromClause },
                { "ServiceGroup", ServiceSearch.FromClause },
                { "WeightGroup", WeightSearch.FromClause },
                { "WeaningGroup", WeaningSearch.FromClause },
                { "TbTestGroup", TbTestSearch.FromClause },
                { "BodyConditionGroup", BodyConditionSearch.FromClause },
                { "TreatmentGroup", TreatmentSearch.FromClause }
            };

            // Cleared first so the list holds only the twelve groups added below.
            ddTable.Items.Clear();

            // The first argument is the group key and the second the label shown; the keys must
            // match the tables map and the switch cases.
            ddTable.Items.Add("AnimalGroup", "Animals");
            ddTable.Items.Add("BirthGroup", "Births");
            ddTable.Items.Add("PurchaseGroup", "Purchases");
            ddTable.Items.Add("SaleGroup", "Sales");
            ddTable.Items.Add("DeathGroup", "Deaths");
            ddTable.Items.Add("MovementGroup", "Movements");
            ddTable.Items.Add("ServiceGroup", "Services");
            ddTable.Items.Add("WeightGroup", "Weights");
            ddTable.Items.Add("WeaningGroup", "Weaning");
            ddTable.Items.Add("TbTestGroup", "TB Tests");
            ddTable.Items.Add("BodyConditionGroup", "Body Conditions");
            ddTable.Items.Add("TreatmentGroup", "Treatments");

            // Set after the items are added so the value names an existing item; it also matches
            // the group used by DefaultCriteria.
            ddTable.Value = "AnimalGroup";

            // Fills the output dropdown, so the value set on the next line picks one of its
            // entries.
            LoadOutputs(SearchOutput.ValuePairs());

            // Output 1 selects the animal path in RunCount, RunSearch and OutputNavigation; 2
            // selects sales and 3 purchases.
            ddOutput.Value = 1;
        }

        /// <summary>
        /// Passed to frmLoadSearchAnimal in OpenLoadSearch.
        /// </summary>
        protected override string SearchPrefix
        {
            get
            {
                return "CattleAnimal";
            }
        }

        /// <summary>
        /// Starts with animal output and one string condition on Eartag in the animal group, with
        /// no other condition properties set.
        /// </summary>
        protected override SearchCriteria DefaultCriteria()
        {
            return new SearchCriteria
            {
                OutputIndex = 1,
                Conditions = new List<SearchCondition>
                {
                    new StringCondition
                    {
                        Reference = new SearchReference("AnimalGroup", "Eartag")
                    }
                }
            };
        }

        /// <summary>
        /// Opened modally and disposed on close; its dialog result is not read.
        /// </summary>
        protected override void OnSettingsClick(EventArgs e)
        {
            using (var form = new frmSearchSettings())
            {
                form.ShowDialog();
            }
        }

        /// <summary>
        /// An unknown group key yields an empty list, so no columns are offered instead of an
        /// exception being raised.
        /// </summary>
        protected override List<string> GetColumnList(string groupReference)
        {
            switch (groupReference)
            {
                case "AnimalGroup": return AnimalSearch.GetColumns();
                case "BirthGroup": return BirthSearch.GetColumns();
                case "PurchaseGroup": return PurchaseSearch.GetColumns();
                case "SaleGroup": return SaleSearch.GetColumns();
                case "DeathGroup": return DeathSearch.GetColumns();
                case "MovementGroup": return MovementSearch.GetColumns();
                case "ServiceGroup": return ServiceSearch.GetColumns();
                case "WeightGroup": return WeightSearch.GetColumns();
                case "WeaningGroup": return WeaningSearch.GetColumns();
                case "TbTestGroup": return TbTestSearch.GetColumns();
                case "BodyConditionGroup": return BodyConditionSearch.GetColumns();
                case "TreatmentGroup": return TreatmentSearch.GetColumns();
                default: return new List<string>();
            }
        }

        /// <summary>
        /// An unknown group key returns null rather than throwing.
        /// </summary>
        protected override ConditionPanel GetConditionPanel(string groupReference, string column)
        {
            switch (groupReference)
            {
                case "AnimalGroup": return AnimalSearch.GetPanel(column);
                case "BirthGroup": return BirthSearch.GetPanel(column);
                case "PurchaseGroup": return PurchaseSearch.GetPanel(column);
                case "SaleGroup": return SaleSearch.GetPanel(column);
                case "DeathGroup": return DeathSearch.GetPanel(column);
                case "MovementGroup": return MovementSearch.GetPanel(column);
                case "ServiceGroup": return ServiceSearch.GetPanel(column);
                case "WeightGroup": return WeightSearch.GetPanel(column);
                case "WeaningGroup": return WeaningSearch.GetPanel(column);
                case "TbTestGroup": return TbTestSearch.GetPanel(column);
                case "BodyConditionGroup": return BodyConditionSearch.GetPanel(column);
                case "TreatmentGroup": return TreatmentSearch.GetPanel(column);
                default: return null;
            }
        }

        /// <summary>
        /// A null dropdown value is treated as 1. For example, Value 3 gives a navigation item
        /// built with CattleTask.SearchPurchases and the current DatabaseCommand; any value other
        /// than 2 or 3 falls to the animal item.
        /// </summary>
        public ValraLin.Forms.FormNavigationItem OutputNavigation()
        {
            switch (ddOutput.Value == null ? 1 : (int)ddOutput.Value)
            {
                case 2: return new ValraLin.Forms.FormNavigationItem(20500, new ValraLin.Forms.FormLoadArgs(RalveLia.Cattle.CattleTask.SearchSales, new object[] { DatabaseCommand }));
                case 3: return new ValraLin.Forms.FormNavigationItem(20300, new ValraLin.Forms.FormLoadArgs(RalveLia.Cattle.CattleTask.SearchPurchases, new object[] { DatabaseCommand }));
                default: return new ValraLin.Forms.FormNavigationItem(20100, new ValraLin.Forms.FormLoadArgs(RalveLia.Cattle.CattleTask.SearchAnimals, new object[] { DatabaseCommand }));
            }
        }

        /// <summary>
        /// Uses the same mapping as RunSearch and OutputNavigation, so the count shown and the
        /// search run follow the same path.
        /// </summary>
        protected override int RunCount(List<ConditionPanel> panels)
        {
            switch (ddOutput.Value == null ? 1 : (int)ddOutput.Value)
            {
                case 2: return RunSaleCount(panels);
                case 3: return RunPurchaseCount(panels);
                default: return RunAnimalCount(panels);
            }
        }

        protected override DbCommand RunSearch(List<ConditionPanel> panels)
        {
            switch (ddOutput.Value == null ? 1 : (int)ddOutput.Value)
            {
                case 2: return RunSaleSearch(panels);
                case 3: return RunPurchaseSearch(panels);
                default: return RunAnimalSearch(panels);
            }

        }

        /// <summary>
        /// Counts matching animals. Conditions within one group are ANDed in a single query per
        /// group, while different groups are combined by intersecting the animal keys they return.
        /// </summary>
        protected int RunAnimalCount(List<ConditionPanel> panels)
        {
            var groups = new Dictionary<string, List<TableClause>>();

            // For example, two AnimalGroup panels and one WeightGroup panel give two groups:
            // AnimalGroup with two clauses and WeightGroup with one.
            foreach (var panel in panels)
            {
                if (groups.ContainsKey(panel.Reference.Group))
                {
                    groups[panel.Reference.Group].Add(new TableClause(panel.Parameters, panel.Clause));
                }
                else
                {
                    groups.Add(panel.Reference.Group, new List<TableClause>
                    {
                        new TableClause(panel.Parameters, panel.Clause)
                    });
                }
            }

            // The connection stays open across every CheckTable call below and is disposed when
            // the count returns.
            using (var connection = GetConnection())
            {
                connection.Open();

                // First needs at least one group; with an empty panel list it throws
                // InvalidOperationException.
                List<int> output = CheckTable(groups.First().Key, groups.First().Value, connection);

                foreach (var group in groups.Skip(1))
                {
                    // Once no keys remain, no later intersection can add any, so the remaining
                    // group queries are skipped.
                    if (output.Count==0)
                    {
                        return 0;
                    }

                    // For example, [5,7,7,9] intersected with [7,9,12] gives [7,9]; Intersect also
                    // yields each key only once.
                    output = output.Intersect(CheckTable(group.Key, group.Value, connection)).ToList();
                }

                // With a single group, no Intersect runs. Distinct removes any repeated keys
                // CheckTable returned for animals with several matching rows.
                return output.Distinct().Count();
            }
        }
        /// <summary>
        /// Uses the same grouping and intersection as RunAnimalCount, but returns an unexecuted
        /// animal select command restricted to the surviving keys.
        /// </summary>
        protected DbCommand RunAnimalSearch(List<ConditionPanel> panels)
        {
            var groups = new Dictionary<string, List<TableClause>>();

            foreach (var panel in panels)
            {
                if (groups.ContainsKey(panel.Reference.Group))
                {
                    groups[panel.Reference.Group].Add(new TableClause(panel.Parameters, panel.Clause));
                }
                else
                {
                    groups.Add(panel.Reference.Group, new List<TableClause>
                    {
                        new TableClause(panel.Parameters, panel.Clause)
                    });
                }
            }

            using (var connection = GetConnection())
            {
                connection.Open();

                // Guarded with Any, so an empty panel list gives an empty key list and therefore
                // the no-match command below.
                List<int> output = groups.Any() ? CheckTable(groups.First().Key, groups.First().Value, connection) : new List<int>();

                foreach (var group in groups.Skip(1))
                {
                    if (output.Count == 0)
                    {
                        // Uses break instead of return because a command must still be built from
                        // the empty result.
                        break;
                    }

                    output = output.Intersect(CheckTable(group.Key, group.Value, connection)).ToList();
                }

                // Created on this method's connection and returned without being executed.
                DbCommand command = connection.CreateCommand();

                // Keys are joined as literal ints, so [7,9] gives "IN (7,9)". An empty list would
                // give "IN ()", so the code compares the key to NULL instead, which matches no row
                // under standard SQL null semantics while keeping the same result columns.
                command.CommandText = output.Count == 0 ? selectStatement + " WHERE [CattleAnimal].[AnimalId] = NULL" : selectStatement + " WHERE [CattleAnimal].[AnimalId] IN (" + string.Join(",", output) + ")";

                return command;
            }
        }

        /// <summary>
        /// Counts sale events. SaleGroup panels filter the sale query directly, and panels from
        /// every other group first narrow the set of animals whose sale events qualify.
        /// </summary>
        protected int RunSaleCount(List<ConditionPanel> panels)
        {
            var saleGroup = new List<TableClause>();
            var animalGroups = new Dictionary<string, List<TableClause>>();

            foreach (var panel in panels)
            {
                if (panel.Reference.Group == "SaleGroup")
                {
                    saleGroup.Add(new TableClause(panel.Parameters, panel.Clause));
                }
                else
                {
                    if (animalGroups.ContainsKey(panel.Reference.Group))
                    {
                        animalGroups[panel.Reference.Group].Add(new TableClause(panel.Parameters, panel.Clause));
                    }
                    else
                    {
                        animalGroups.Add(panel.Reference.Group, new List<TableClause>
                        {
                            new TableClause(panel.Parameters, panel.Clause)
                        });
                    }
                }
            }

            using (var connection = GetConnection())
            {
                connection.Open();

                // Null means that no animal-side filter was given, which differs from an empty
                // list, where filters were given but no animal matched.
                List<int> animalOutput = null;

                if (animalGroups.Any())
                {
                    animalOutput = CheckTable(animalGroups.First().Key, animalGroups.First().Value, connection);

                    foreach (var group in animalGroups.Skip(1))
                    {
                        if (animalOutput.Count == 0)
                        {
                            return 0;
                        }

                        animalOutput = animalOutput.Intersect(CheckTable(group.Key, group.Value, connection)).ToList();
                    }

                    // Also covers a single animal group that returned no keys, because the loop
                    // body does not run in that case.
                    if (animalOutput.Count == 0)
                    {
                        return 0;
                    }
                }

                List<int> output = new List<int>();

                using (DbCommand command = connection.CreateCommand())
                {
                    if (saleGroup.Any())
                    {
                        // Joins CattleSale to CattleTransport and CattleEvent on the event id,
                        // ANDs every sale clause, and selects the event id.
                        command.CommandText = "SELECT [CattleEvent].[EventId] FROM ([CattleSale] INNER JOIN [CattleTransport] ON [CattleSale].[fkEventId] = [CattleTransport].[fkEventId]) INNER JOIN [CattleEvent] ON [CattleEvent].[EventId] = [CattleTransport].[fkEventId] WHERE " + string.Join(" AND ", saleGroup.Select(item => item.Clause));

                        if (animalOutput != null)
                        {
                            // Restricts the result to animals that passed the other groups, for
                            // example " AND [CattleEvent].[fkAnimalId] IN (7,9)".
                            command.CommandText += " AND [CattleEvent].[fkAnimalId] IN (" + string.Join(",",  animalOutput) + ")";
                        }

                        foreach(var clause in saleGroup)
                        {
                            // The parameters of every clause are added to this one command,
                            // because all the clauses share its WHERE.
                            command.AddParameters(clause.Parameters);
                        }
                    }
                    else
                    {
                        // Reached only when there are no sale panels, so the animal keys are the
                        // only filter. If there were no panels at all, animalOutput is null and
                        // the IN list holds the single value -3.
                        command.CommandText = "SELECT [CattleEvent].[EventId] FROM ([CattleSale] INNER JOIN [CattleTransport] ON [CattleSale].[fkEventId] = [CattleTransport].[fkEventId]) INNER JOIN [CattleEvent] ON [CattleEvent].[EventId] = [CattleTransport].[fkEventId] WHERE [CattleEvent].[fkAnimalId] IN (" + string.Join(",", animalOutput == null ? new List<int> { -3 } : animalOutput) + ")";
                    }

                    using (DbDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // The first column, the event id, is cast to int.
                            output.Add((int)reader[0]);
                        }
                    }
                }

                // Counts rows, so an animal with two matching sale events is counted twice.
                return output.Count;
            }
        }
        /// <summary>
        /// Filters exactly as RunSaleCount does, then feeds the event ids it finds into
        /// SaleFactory's select statement as the returned command.
        /// </summary>
        protected DbCommand RunSaleSearch(List<ConditionPanel> panels)
        {
            var saleGroup = new List<TableClause>();
            var animalGroups = new Dictionary<string, List<TableClause>>();

            foreach (var panel in panels)
            {
                if (panel.Reference.Group == "SaleGroup")
                {
                    saleGroup.Add(new TableClause(panel.Parameters, panel.Clause));
                }
                else
                {
                    if (animalGroups.ContainsKey(panel.Reference.Group))
                    {
                        animalGroups[panel.Reference.Group].Add(new TableClause(panel.Parameters, panel.Clause));
                    }
                    else
                    {
                        animalGroups.Add(panel.Reference.Group, new List<TableClause>
                        {
                            new TableClause(panel.Parameters, panel.Clause)
                        });
                    }
                }
            }

            using (var connection = GetConnection())
            {
                connection.Open();

                List<int> animalOutput = null;

                if (animalGroups.Any())
                {
                    animalOutput = CheckTable(animalGroups.First().Key, animalGroups.First().Value, connection);

                    foreach (var group in animalGroups.Skip(1))
                    {
                        if (animalOutput.Count == 0)
                        {
                            break;
                        }

                        animalOutput = animalOutput.Intersect(CheckTable(group.Key, group.Value, connection)).ToList();
                    }

                    // When no animal matched, the method returns a no-match sale command right
                    // away and skips the event query.
                    if (animalOutput.Count == 0)
                    {
                        var command = connection.CreateCommand();

                        command.CommandText = new SaleFactory().SelectAll + " WHERE [CattleEvent].[EventId] = NULL";

                        return command;
                    }
                }

                List<int> output = new List<int>();

                using (DbCommand command = connection.CreateCommand())
                {
                    if (saleGroup.Any())
                    {
                        command.CommandText = "SELECT [CattleEvent].[EventId] FROM ([CattleSale] INNER JOIN [CattleTransport] ON [CattleSale].[fkEventId] = [CattleTransport].[fkEventId]) INNER JOIN [CattleEvent] ON [CattleEvent].[EventId] = [CattleTransport].[fkEventId] WHERE " + string.Join(" AND ", saleGroup.Select(item => item.Clause));

                        if (animalOutput != null)
                        {
                            command.CommandText += " AND [CattleEvent].[fkAnimalId] IN (" + string.Join(",", animalOutput) + ")";
                        }

                        foreach (var clause in saleGroup)
                        {
                            command.AddParameters(clause.Parameters);
                        }
                    }
                    else
                    {
                        command.CommandText = "SELECT [CattleEvent].[EventId] FROM ([CattleSale] INNER JOIN [CattleTransport] ON [CattleSale].[fkEventId] = [CattleTransport].[fkEventId]) INNER JOIN [CattleEvent] ON [CattleEvent].[EventId] = [CattleTransport].[fkEventId] WHERE [CattleEvent].[fkAnimalId] IN (" + string.Join(",", animalOutput == null ? new List<int> { -3 } : animalOutput) + ")";
                    }

                    using (DbDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            output.Add((int)reader[0]);
                        }
                    }
                }
                // Built on the same connection after the event query's reader and command have
                // been disposed.
                var command2 = connection.CreateCommand();

                // Event ids are joined as literals, for example [31,40] gives "IN (31,40)". An
                // empty list instead falls back to a NULL comparison that returns no rows.
                command2.CommandText = output.Count == 0 ? new SaleFactory().SelectAll + " WHERE [CattleEvent].[EventId] = NULL" : new SaleFactory().SelectAll + " WHERE [CattleEvent].[EventId] IN (" + string.Join(",", output) + ")";

                return command2;
            }
        }

        /// <summary>
        /// Mirrors RunSaleCount, with PurchaseGroup and the CattlePurchase table in place of the
        /// sale ones.
        /// </summary>
        protected int RunPurchaseCount(List<ConditionPanel> panels)
        {
            var purchaseGroup = new List<TableClause>();
            var animalGroups = new Dictionary<string, List<TableClause>>();

            foreach (var panel in panels)
            {
                if (panel.Reference.Group == "PurchaseGroup")
                {
                    purchaseGroup.Add(new TableClause(panel.Parameters, panel.Clause));
                }
                else
                {
                    if (animalGroups.ContainsKey(panel.Reference.Group))
                    {
                        animalGroups[panel.Reference.Group].Add(new TableClause(panel.Parameters, panel.Clause));
                    }
                    else
                    {
                        animalGroups.Add(panel.Reference.Group, new List<TableClause>
                        {
                            new TableClause(panel.Parameters, panel.Clause)
                        });
                    }
                }
            }

            using (var connection = GetConnection())
            {
                connection.Open();

                List<int> animalOutput = null;

                if (animalGroups.Any())
                {
                    animalOutput = CheckTable(animalGroups.First().Key, animalGroups.First().Value, connection);

                    foreach (var group in animalGroups.Skip(1))
                    {
                        if (animalOutput.Count == 0)
                        {
                            return 0;
                        }

                        animalOutput = animalOutput.Intersect(CheckTable(group.Key, group.Value, connection)).ToList();
                    }

                    if (animalOutput.Count == 0)
                    {
                        return 0;
                    }
                }

                List<int> output = new List<int>();

                using (DbCommand command = connection.CreateCommand())
                {
                    if (purchaseGroup.Any())
                    {
                        // Joins CattlePurchase to CattleTransport and CattleEvent on the event id,
                        // with every purchase clause ANDed together.
                        command.CommandText = "SELECT [CattleEvent].[EventId] FROM ([CattlePurchase] INNER JOIN [CattleTransport] ON [CattlePurchase].[fkEventId] = [CattleTransport].[fkEventId]) INNER JOIN [CattleEvent] ON [CattleEvent].[EventId] = [CattleTransport].[fkEventId] WHERE " + string.Join(" AND ", purchaseGroup.Select(item => item.Clause));

                        if (animalOutput != null)
                        {
                            command.CommandText += " AND [CattleEvent].[fkAnimalId] IN (" + string.Join(",", animalOutput) + ")";
                        }

                        foreach (var clause in purchaseGroup)
                        {
                            command.AddParameters(clause.Parameters);
                        }
                    }
                    else
                    {
                        // With no purchase panels, only the animal keys filter the query, and the
                        // IN list holds -3 alone when animalOutput is null.
                        command.CommandText = "SELECT [CattleEvent].[EventId] FROM ([CattlePurchase] INNER JOIN [CattleTransport] ON [CattlePurchase].[fkEventId] = [CattleTransport].[fkEventId]) INNER JOIN [CattleEvent] ON [CattleEvent].[EventId] = [CattleTransport].[fkEventId] WHERE [CattleEvent].[fkAnimalId] IN (" + string.Join(",", animalOutput == null ? new List<int> { -3 } : animalOutput) + ")";
                    }

                    using (DbDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            output.Add((int)reader[0]);
                        }
                    }
                }

                // Counts event rows, not distinct animals.
                return output.Count;
            }
        }
        /// <summary>
        /// Mirrors RunSaleSearch, returning a PurchaseFactory select restricted to the matching
        /// purchase event ids.
        /// </summary>
        protected DbCommand RunPurchaseSearch(List<ConditionPanel> panels)
        {
            var purchaseGroup = new List<TableClause>();
            var animalGroups = new Dictionary<string, List<TableClause>>();

            foreach (var panel in panels)
            {
                if (panel.Reference.Group == "PurchaseGroup")
                {
                    purchaseGroup.Add(new TableClause(panel.Parameters, panel.Clause));
                }
                else
                {
                    if (animalGroups.ContainsKey(panel.Reference.Group))
                    {
                        animalGroups[panel.Reference.Group].Add(new TableClause(panel.Parameters, panel.Clause));
                    }
                    else
                    {
                        animalGroups.Add(panel.Reference.Group, new List<TableClause>
                        {
                            new TableClause(panel.Parameters, panel.Clause)
                        });
                    }
                }
            }

            using (var connection = GetConnection())
            {
                connection.Open();

                List<int> animalOutput = null;

                if (animalGroups.Any())
                {
                    animalOutput = CheckTable(animalGroups.First().Key, animalGroups.First().Value, connection);

                    foreach (var group in animalGroups.Skip(1))
                    {
                        if (animalOutput.Count == 0)
                        {
                            break;
                        }

                        animalOutput = animalOutput.Intersect(CheckTable(group.Key, group.Value, connection)).ToList();
                    }

                    // An empty animal key set returns the no-match purchase command at once,
                    // without querying events.
                    if (animalOutput.Count == 0)
                    {
                        var command = connection.CreateCommand();

                        command.CommandText = new PurchaseFactory().SelectAll + " WHERE [CattleEvent].[EventId] = NULL";

                        return command;
                    }
                }

                List<int> output = new List<int>();

                using (DbCommand command = connection.CreateCommand())
                {
                    if (purchaseGroup.Any())
                    {
                        command.CommandText = "SELECT [CattleEvent].[EventId] FROM ([CattlePurchase] INNER JOIN [CattleTransport] ON [CattlePurchase].[fkEventId] = [CattleTransport].[fkEventId]) INNER JOIN [CattleEvent] ON [CattleEvent].[EventId] = [CattleTransport].[fkEventId] WHERE " + string.Join(" AND ", purchaseGroup.Select(item => item.Clause));

                        if (animalOutput != null)
                        {
                            command.CommandText += " AND [CattleEvent].[fkAnimalId] IN (" + string.Join(",", animalOutput) + ")";
                        }

                        foreach (var clause in purchaseGroup)
                        {
                            command.AddParameters(clause.Parameters);
                        }
                    }
                    else
                    {
                        command.CommandText = "SELECT [CattleEvent].[EventId] FROM ([CattlePurchase] INNER JOIN [CattleTransport] ON [CattlePurchase].[fkEventId] = [CattleTransport].[fkEventId]) INNER JOIN [CattleEvent] ON [CattleEvent].[EventId] = [CattleTransport].[fkEventId] WHERE [CattleEvent].[fkAnimalId] IN (" + string.Join(",", animalOutput == null ? new List<int> { -3 } : animalOutput) + ")";
                    }

                    using (DbDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            output.Add((int)reader[0]);
                        }
                    }
                }


                var command2 = connection.CreateCommand();

                // An empty id list again uses the NULL comparison so the command still returns the
                // purchase columns but no rows.
                command2.CommandText = output.Count == 0 ? new PurchaseFactory().SelectAll + " WHERE [CattleEvent].[EventId] = NULL" : new PurchaseFactory().SelectAll + " WHERE [CattleEvent].[EventId] IN (" + string.Join(",", output) + ")";

                return command2;
            }
        }

        /// <summary>
        /// Loads the chosen criteria only when the dialog returns OK; cancelling leaves the current
        /// panels as they are.
        /// </summary>
        protected override void OpenLoadSearch()
        {
            using (var form = new frmLoadSearchAnimal(SearchPrefix))
            {
                if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    LoadCriteria(form.Selected);
                }
            }
        }

        /// <summary>
        /// Runs one query for one group and returns the int in the first column of each row. Keys
        /// can repeat when an animal has several matching rows.
        /// </summary>
        private List<int> CheckTable(string groupReference, List<TableClause> clauses, CyvirenConnection connection)
        {
            List<int> animalKeys = new List<int>();

            using (DbCommand command = connection.CreateCommand())
            {
                // Two clauses "A" and "B" give "<group FROM text> WHERE A AND B", so every clause
                // in the group must hold for a row to count.
                command.CommandText = tables[groupReference] + " WHERE " + string.Join(" AND ", clauses.Select(item => item.Clause));

                foreach (var clause in clauses)
                {
                    // Each clause's parameters go onto the shared command so the placeholders in
                    // its fragment can resolve.
                    command.AddParameters(clause.Parameters);
                }

                using (DbDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // The cast needs the group's FROM text to put an int animal key in the
                        // first column.
                        animalKeys.Add((int)reader[0]);
                    }
                }
            }

            return animalKeys;
        }

        /// <summary>
        /// Builds a form that is never shown, to reuse criteria loading and the search logic; the
        /// form is disposed, but the command it returns is still handed to the caller.
        /// </summary>
        public static System.Data.Common.DbCommand CreateSearchCommand(SearchCriteria criteria)
        {
            using (var form = new frmSearchAnimal())
            {
                // Must come before GetPanels so the panels reflect the given criteria.
                form.LoadCriteria(criteria);
                // Uses the criteria's output setting, as loaded into ddOutput, to choose the
                // animal, sale or purchase path.
                return form.RunSearch(form.GetPanels());
            }
        }

        /// <summary>
        /// Pairs a WHERE fragment with the parameters it refers to, so both end up on the same
        /// command.
        /// </summary>
        class TableClause
        {
            public DbParameterList Parameters { get; set; }
            public string Clause { get; set; }

            public TableClause(DbParameterList parameters, string clause)
            {
                Parameters = parameters;
                Clause = clause;
            }
        }

    }
}
