using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using RalveLia.Data.Db;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.EntityList;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Data.Sheep
{
    /// <summary>
    /// Data access for SheepAnimal rows, one per individually tagged sheep.
    /// </summary>
    public class AnimalFactory : DataFactory<Animal>
    {
        [ThreadStatic]
        private static AnimalFactory _factory = null;
        private static AnimalFactory factory { get { return _factory ?? (_factory = new AnimalFactory()); } }
        public override PhsConnection DatabaseConnection { get { return Farm.Connection.DbConnection; } }

        public static Animal Load(int identifier) { return factory.LoadItem(identifier); }
        public static Animal Load(string eartag)
        {
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@Eartag", DbType.String, eartag);
            return factory.LoadFirst(parameters, CreateQuery(factory.SelectAll, factory.WhereEartag));
        }
        public static BatchableList<Animal> LoadAll() { return factory.LoadAllItems(); }
        public static BatchableList<Animal> LoadBatch(int batchId) { return factory.LoadBatchItems(batchId); }
        public static BatchableList<Animal> LoadList(List<int> ids) { return factory.LoadListItems(ids); }

        /// <summary>The animals with the eartags.</summary>
        public static BatchableList<Animal> LoadList(List<string> eartags)
        {
            DbParameterList parameters = new DbParameterList();
            for (int i = 0; i < eartags.Count; i++) parameters.Add("@Tag" + i, DbType.String, eartags[i]);
            string list = eartags.Count == 0 ? "''" : string.Join(",", eartags.Select((t, i) => "@Tag" + i));
            return factory.Load(parameters, CreateQuery(factory.SelectAll, $"WHERE [SheepAnimal].[Eartag] IN ({list})"));
        }

        /// <summary>The animals whose eartag, management tag or pedigree prefix or name holds the text.</summary>
        public static BatchableList<Animal> LoadFind(string find)
        {
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@Find", DbType.String, $"%{find}%");
            return factory.Load(parameters, CreateQuery(factory.SelectAll, "WHERE [SheepAnimal].[Eartag] LIKE @Find OR [SheepAnimal].[ManagementTag] LIKE @Find OR [SheepAnimal].[PedigreePrefix] LIKE @Find OR [SheepAnimal].[PedigreeName] LIKE @Find"));
        }

        public static void Resync(string eartag) { Load(eartag)?.ReSync(); }

        /// <summary>Recomputes every animal's summary fields from its events.</summary>
        public static void ReSyncAll() { foreach (var animal in LoadAll()) animal.ReSync(); }

        /// <summary>The number of animals LoadFind gives.</summary>
        public static int CountFind(string find)
        {
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@Find", DbType.String, $"%{find}%");
            return factory.LoadScalar<int>(parameters, CreateQuery(factory.SelectCount, "WHERE [SheepAnimal].[Eartag] LIKE @Find OR [SheepAnimal].[ManagementTag] LIKE @Find OR [SheepAnimal].[PedigreePrefix] LIKE @Find OR [SheepAnimal].[PedigreeName] LIKE @Find"), 0);
        }

        /// <summary>The animals on the farm at the end of the date: arrived by then and not yet gone.</summary>
        public static BatchableList<Animal> LoadOnFarmAt(DateTime date)
        {
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@DayAfter", DbType.DateTime, date.Date.AddDays(1));
            parameters.Add("@Blank", DbType.DateTime, Constants.BLANK_DATE);
            return factory.Load(parameters, CreateQuery(factory.SelectAll, "WHERE [SheepAnimal].[ArrivalDate] < @DayAfter AND ([SheepAnimal].[DepartureDate] = @Blank OR [SheepAnimal].[DepartureDate] >= @DayAfter)"));
        }

        /// <summary>OnFarm is 1 on the farm and 3 off it, as ReSyncSorter sets it.</summary>
        public static BatchableList<Animal> LoadOnFarm() { return LoadOnFarmValue(1); }
        public static BatchableList<Animal> LoadOffFarm() { return LoadOnFarmValue(3); }
        private static BatchableList<Animal> LoadOnFarmValue(int onFarm)
        {
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@OnFarm", DbType.Int32, onFarm);
            return factory.Load(parameters, CreateQuery(factory.SelectAll, "WHERE [SheepAnimal].[OnFarm] = @OnFarm"));
        }

        /// <summary>On farm with an assurance scheme (0 is none).</summary>
        public static BatchableList<Animal> LoadAssuranceOnFarm()
        {
            return factory.Load((DbParameterList)null, CreateQuery(factory.SelectAll, "WHERE [SheepAnimal].[OnFarm] = 1 AND [SheepAnimal].[AssuranceScheme] <> 0"));
        }

        /// <summary>On farm without an assurance scheme, arrived 60 or more days ago.</summary>
        public static BatchableList<Animal> LoadAssuranceEligible()
        {
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@SixtyDays", DbType.DateTime, DateTime.Today.AddDays(-60));
            return factory.Load(parameters, CreateQuery(factory.SelectAll, "WHERE [SheepAnimal].[OnFarm] = 1 AND [SheepAnimal].[AssuranceScheme] = 0 AND [SheepAnimal].[ArrivalDate] <= @SixtyDays"));
        }

        /// <summary>The numbers of animals LoadAssuranceOnFarm and LoadAssuranceEligible give, and of those on farm without a scheme.</summary>
        public static int CountAssuranceOnFarm() { return factory.LoadScalar<int>((DbParameterList)null, CreateQuery(factory.SelectCount, "WHERE [SheepAnimal].[OnFarm] = 1 AND [SheepAnimal].[AssuranceScheme] <> 0"), 0); }
        public static int CountNoAssuranceOnFarm() { return factory.LoadScalar<int>((DbParameterList)null, CreateQuery(factory.SelectCount, "WHERE [SheepAnimal].[OnFarm] = 1 AND [SheepAnimal].[AssuranceScheme] = 0"), 0); }
        public static int CountAssuranceEligible()
        {
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@SixtyDays", DbType.DateTime, DateTime.Today.AddDays(-60));
            return factory.LoadScalar<int>(parameters, CreateQuery(factory.SelectCount, "WHERE [SheepAnimal].[OnFarm] = 1 AND [SheepAnimal].[AssuranceScheme] = 0 AND [SheepAnimal].[ArrivalDate] <= @SixtyDays"), 0);
        }

        /// <summary>The animals tagged in the event group.</summary>
        public static BatchableList<Animal> LoadEventGroupId(string groupId)
        {
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@GroupId", DbType.String, groupId);
            return factory.Load(parameters, CreateQuery(factory.SelectAll, "WHERE [SheepAnimal].[AnimalId] IN (SELECT [fkAnimalId] FROM [SheepIndividualTag] WHERE [fkGroupId] = @GroupId)"));
        }

        /// <summary>The animals whose sire or genetic dam is one of the tags.</summary>
        public static BatchableList<Animal> LoadOffspring(params string[] tags)
        {
            DbParameterList parameters = new DbParameterList();
            for (int i = 0; i < tags.Length; i++) parameters.Add("@Tag" + i, DbType.String, tags[i]);
            string list = tags.Length == 0 ? "''" : string.Join(",", tags.Select((t, i) => "@Tag" + i));
            return factory.Load(parameters, CreateQuery(factory.SelectAll, $"WHERE [SheepAnimal].[Sire] IN ({list}) OR [SheepAnimal].[GeneticDam] IN ({list})"));
        }

        /// <summary>True where the animal's meat withdrawal runs past the date.</summary>
        public static bool IsUnderMeatWithdrawal(string eartag, DateTime date)
        {
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@Eartag", DbType.String, eartag);
            parameters.Add("@Date", DbType.DateTime, date.Date);
            return factory.LoadScalar<int>(parameters, CreateQuery(factory.SelectCount, factory.WhereEartag + " AND [SheepAnimal].[DateMeatWithdrawal] > @Date"), 0) > 0;
        }

        public static int UpdateManagementGroup(int original, int current)
        {
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@Current", DbType.Int32, current);
            parameters.Add("@Original", DbType.Int32, original);
            return factory.Execute(parameters, "UPDATE [SheepAnimal] SET [ManagementGroup] = @Current WHERE [ManagementGroup] = @Original");
        }

        // Diagnostics: animals with a tagged event before purchase or after sale or death, or with
        // more than one birth, purchase, sale or death event.
        private const string AnimalEvents = "SELECT [SheepIndividualTag].[fkAnimalId] FROM [SheepIndividualTag] INNER JOIN [SheepEvent] ON [SheepEvent].[GroupId] = [SheepIndividualTag].[fkGroupId] ";
        private static string WhereEventBeyond(string column, string compare) { return $"WHERE [SheepAnimal].[{column}] <> @Blank AND EXISTS ({AnimalEvents}WHERE [SheepIndividualTag].[fkAnimalId] = [SheepAnimal].[AnimalId] AND [SheepEvent].[EventDate] {compare} [SheepAnimal].[{column}])"; }
        private static string WhereDouble(int eventType) { return $"WHERE [SheepAnimal].[AnimalId] IN ({AnimalEvents}WHERE [SheepEvent].[EventType] = {eventType} GROUP BY [SheepIndividualTag].[fkAnimalId] HAVING COUNT(*) > 1)"; }
        private static DbParameterList BlankParameter()
        {
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@Blank", DbType.DateTime, Constants.BLANK_DATE);
            return parameters;
        }
        private static BatchableList<Animal> LoadWhere(string where) { return factory.Load(BlankParameter(), CreateQuery(factory.SelectAll, where)); }
        private static int CountWhere(string where) { return factory.LoadScalar<int>(BlankParameter(), CreateQuery(factory.SelectCount, where), 0); }
        public static BatchableList<Animal> LoadWithEventBeforePurchase() { return LoadWhere(WhereEventBeyond("PurchaseDate", "<")); }
        public static BatchableList<Animal> LoadWithEventAfterSale() { return LoadWhere(WhereEventBeyond("SaleDate", ">")); }
        public static BatchableList<Animal> LoadWithEventAfterDeath() { return LoadWhere(WhereEventBeyond("DeathDate", ">")); }
        public static BatchableList<Animal> LoadWithDoubleBirths() { return LoadWhere(WhereDouble(Enums.EventType.Birth)); }
        public static BatchableList<Animal> LoadWithDoublePurchases() { return LoadWhere(WhereDouble(Enums.EventType.Purchase)); }
        public static BatchableList<Animal> LoadWithDoubleSales() { return LoadWhere(WhereDouble(Enums.EventType.Sale)); }
        public static BatchableList<Animal> LoadWithDoubleDeaths() { return LoadWhere(WhereDouble(Enums.EventType.Death)); }
        public static int CountWithEventBeforePurchase() { return CountWhere(WhereEventBeyond("PurchaseDate", "<")); }
        public static int CountWithEventAfterSale() { return CountWhere(WhereEventBeyond("SaleDate", ">")); }
        public static int CountWithEventAfterDeath() { return CountWhere(WhereEventBeyond("DeathDate", ">")); }
        public static int CountWithDoubleBirths() { return CountWhere(WhereDouble(Enums.EventType.Birth)); }
        public static int CountWithDoublePurchases() { return CountWhere(WhereDouble(Enums.EventType.Purchase)); }
        public static int CountWithDoubleSales() { return CountWhere(WhereDouble(Enums.EventType.Sale)); }
        public static int CountWithDoubleDeaths() { return CountWhere(WhereDouble(Enums.EventType.Death)); }

        /// <summary>
        /// An animal whose last tag record has gone is deleted; one still tagged in other events is
        /// resynced from them.
        /// </summary>
        public static void DeleteOrResync(string eartag)
        {
            Animal animal = Load(eartag);
            if (animal == null) { return; }
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@fkAnimalId", DbType.Int32, animal.AnimalId);
            if (factory.LoadScalar<int>(parameters, CreateQuery("SELECT COUNT(*) FROM [SheepIndividualTag] WHERE [fkAnimalId] = @fkAnimalId"), 0) == 0)
            {
                animal.DeleteAndUpdate();
            }
            else
            {
                animal.ReSync();
            }
        }

        public override string[] DbSelectColumns { get { return new string[] { DbKeyColumn }.Union(DbModifyColumns).ToArray(); } }
        public override string[] DbModifyColumns { get { return new string[] { "Eartag", "DateOfBirth", "AnimalBreed", "Sire", "GeneticDam", "EtSurrogateDam", "SetOnDam", "ManagementTag", "ManagementGroup", "EtRef", "PedigreePrefix", "PedigreeName", "PedigreeRegister", "PedigreeGrade", "PedigreeNumber", "PedigreePercentage", "Ai", "AiDate", "AiRef", "Colour", "Polled", "AnimalNotes", "AssuranceScheme", "DailyRate", "CountryOfOrigin", "ProductionType", "SheepType", "RetagA", "RetagB", "RetagC", "PurchasePrice", "SalePrice", "AnimalSex", "SprayNumber", "LitterSize", "DeadWeight", "CarcassGrade", "CarcassValue", "ArrivalDate", "DepartureDate", "Location", "OnFarm", "Flock", "LocationPurchasedFrom", "PurchaseDate", "LocationSaleTo", "SaleDate", "LastWeight", "SireName", "GeneticDamName", "FirstWeight", "FirstWeightDate", "LastWeightDate", "PreviousWeight", "PreviousWeightDate", "LastEventDate", "DateTagged", "DateRelocate", "DateMeatWithdrawal", "BodyConditionScore", "DateBodyConditionScore", "LastScanQty", "LastScanDate", "DeathDate" }; } }
        public override string DbTableName { get { return "SheepAnimal"; } }
        public override string DbKeyColumn { get { return "AnimalId"; } }
        public string WhereEartag { get { return "WHERE [SheepAnimal].[Eartag] = @Eartag"; } }

        public static void DbTableSetup(PhsDbBuilder builder)
        {
            builder.AddTable(factory.DbTableName, new List<PhsDbColumn>
            {
                PhsDbColumn.CreateAutoIncrement("AnimalId", true),
                PhsDbColumn.CreateString("Eartag", 20, ""),
                PhsDbColumn.CreateDateTime("DateOfBirth"),
                PhsDbColumn.CreateString("AnimalBreed", 50, ""),
                PhsDbColumn.CreateString("Sire", 20, ""),
                PhsDbColumn.CreateString("GeneticDam", 20, ""),
                PhsDbColumn.CreateString("EtSurrogateDam", 20, ""),
                PhsDbColumn.CreateString("SetOnDam", 20, ""),
                PhsDbColumn.CreateString("ManagementTag", 20, ""),
                PhsDbColumn.CreateInt32("ManagementGroup", -1),
                PhsDbColumn.CreateString("EtRef", 50, ""),
                PhsDbColumn.CreateString("PedigreePrefix", 50, ""),
                PhsDbColumn.CreateString("PedigreeName", 50, ""),
                PhsDbColumn.CreateString("PedigreeRegister", 50, ""),
                PhsDbColumn.CreateString("PedigreeGrade", 50, ""),
                PhsDbColumn.CreateString("PedigreeNumber", 50, ""),
                PhsDbColumn.CreateDecimal("PedigreePercentage", 24, 6, 0),
                PhsDbColumn.CreateBoolean("Ai", false),
                PhsDbColumn.CreateDateTime("AiDate"),
                PhsDbColumn.CreateString("AiRef", 50, ""),
                PhsDbColumn.CreateString("Colour", 50, ""),
                PhsDbColumn.CreateInt32("Polled", 0),
                PhsDbColumn.CreateText("AnimalNotes", ""),
                PhsDbColumn.CreateInt32("AssuranceScheme", 0),
                PhsDbColumn.CreateDecimal("DailyRate", 24, 6, 0),
                PhsDbColumn.CreateInt32("CountryOfOrigin", 0),
                PhsDbColumn.CreateInt32("ProductionType", 0),
                PhsDbColumn.CreateInt32("SheepType", 0),
                PhsDbColumn.CreateString("RetagA", 20, ""),
                PhsDbColumn.CreateString("RetagB", 20, ""),
                PhsDbColumn.CreateString("RetagC", 20, ""),
                PhsDbColumn.CreateDecimal("PurchasePrice", 24, 6, 0),
                PhsDbColumn.CreateDecimal("SalePrice", 24, 6, 0),
                PhsDbColumn.CreateInt32("AnimalSex", 0),
                PhsDbColumn.CreateString("SprayNumber", 20, ""),
                PhsDbColumn.CreateInt32("LitterSize", 0),
                PhsDbColumn.CreateDecimal("DeadWeight", 24, 6, 0),
                PhsDbColumn.CreateString("CarcassGrade", 50, ""),
                PhsDbColumn.CreateDecimal("CarcassValue", 24, 6, 0),
                PhsDbColumn.CreateDateTime("ArrivalDate"),
                PhsDbColumn.CreateDateTime("DepartureDate"),
                PhsDbColumn.CreateInt32("Location", -1),
                PhsDbColumn.CreateInt32("OnFarm", 0),
                PhsDbColumn.CreateInt32("Flock", -1),
                PhsDbColumn.CreateInt32("LocationPurchasedFrom", -1),
                PhsDbColumn.CreateDateTime("PurchaseDate"),
                PhsDbColumn.CreateInt32("LocationSaleTo", -1),
                PhsDbColumn.CreateDateTime("SaleDate"),
                PhsDbColumn.CreateDecimal("LastWeight", 24, 6, 0),
                PhsDbColumn.CreateString("SireName", 50, ""),
                PhsDbColumn.CreateString("GeneticDamName", 50, ""),
                PhsDbColumn.CreateDecimal("FirstWeight", 24, 6, 0),
                PhsDbColumn.CreateDateTime("FirstWeightDate"),
                PhsDbColumn.CreateDateTime("LastWeightDate"),
                PhsDbColumn.CreateDecimal("PreviousWeight", 24, 6, 0),
                PhsDbColumn.CreateDateTime("PreviousWeightDate"),
                PhsDbColumn.CreateDateTime("LastEventDate"),
                PhsDbColumn.CreateDateTime("DateTagged"),
                PhsDbColumn.CreateDateTime("DateRelocate"),
                PhsDbColumn.CreateDateTime("DateMeatWithdrawal"),
                PhsDbColumn.CreateDecimal("BodyConditionScore", 24, 6, 0),
                PhsDbColumn.CreateDateTime("DateBodyConditionScore"),
                PhsDbColumn.CreateInt32("LastScanQty", 0),
                PhsDbColumn.CreateDateTime("LastScanDate"),
                PhsDbColumn.CreateDateTime("DeathDate")
            });
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, ""));
        }

        public static void DbRelationshipSetup(PhsDbBuilder builder)
        {
            builder.AddIndex("SheepAnimal_Eartag_Index", "SheepAnimal", "Eartag");
        }
    }
}
