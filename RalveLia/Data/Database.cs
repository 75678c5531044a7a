/*
 * Collects table and relationship definitions for the farm database into one PhsDbBuilder, then
 * runs them against a raw connection. FactoryList names every factory type that contributes to the
 * schema, and its array order is the order in which their definitions reach the builder.
 * Reflection finds each factory's public static DbTableSetup and optional DbRelationshipSetup, so
 * adding a table means adding its factory to the list. Build does a table pass and then a
 * relationship pass, and only then opens a connection, writes the stamp and executes the builder.
 * NullRepair repeats only the table pass on a fresh builder and hands it to the null replacer with
 * the shared farm connection.
 */
using System;
using System.Data.Common;
using System.Reflection;
using RalveLia.Data.Common;
using RalveLia.Data.Contacts;
using RalveLia.Data.Hardware.Agrident;
using RalveLia.Data.Hardware.Agrident.Awr300;
using RalveLia.Data.Hardware.Allflex;
using RalveLia.Data.Hardware.Gallagher.Hr5;
using RalveLia.Data.Hardware.Renvalia;
using RalveLia.Data.Hardware.TruTest.DataLink;
using RalveLia.Data.Hardware.TruTest.Xrs2;
using RalveLia.Data.Land;
using RalveLia.Data.Land.Assurance;
using RalveLia.Data.Land.HarvestStorage;
using RalveLia.Data.Medical;
using RalveLia.Data.Medical.Alnorthumbria;
using RalveLia.Data.Nvz;
using RalveLia.Data.Nvz.FarmLimit;
using RalveLia.Data.Nvz.ManureStorage;
using RalveLia.Data.Portal;
using RalveLia.Data.Sheep;
using RalveLia.Data.Stock;
using RalveLia.Data.Update;
using RalveLia.Data.WebServices.Abri;
using RalveLia.Data.WebServices.Cts;
using RalveLia.Data.WebServices.Grassroots;
using RalveLia.Data.WebServices.LivestockInformation.Sheep;
using RalveLia.Data.WebServices.PedigreePlus;
using RalveLia.Data.WebServices.ScotEid;
using RalveLia.Data.WebServices.ScotEid.Bes;
using RalveLia.Data.WebServices.ScotEid.ScotMoves;
using RalveLia.Data.Cattle;
using RalveLia.Data.Business;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;

namespace RalveLia.Data
{
    /// <summary>
    /// Creates the farm database schema from the factory list and repairs null values in existing
    /// tables.
    /// </summary>
    public class Database
    {
        /// <summary>
        /// The factory types to use for building the tables and relationships
        /// </summary>
        public static readonly string[] FactoryList =
        {
            // Common
            typeof (WorkLogFactory).FullName,
            typeof (DiaryFactory).FullName,

            // Contacts
            typeof (HoldingFactory).FullName,
            typeof (LocationFactory).FullName,
            typeof (PersonFactory).FullName,
            typeof (ComplaintFactory).FullName,
            typeof (TrainingFactory).FullName,
            typeof (DutyFactory).FullName,

            // Stock
            typeof (ProductFactory).FullName,
            typeof (FeedFactory).FullName,
            typeof (SeedFactory).FullName,
            typeof (FertiliserFactory).FullName,
            typeof (SprayFactory).FullName,
            typeof (DisposalFactory).FullName,
            typeof (ProductUsageFactory).FullName,
            typeof (WasteManagementFactory).FullName,
            typeof (SemenFactory).FullName,
            typeof (FeedMixFactory).FullName,
            typeof (FeedRecipeFactory).FullName,
            typeof (FeedIngredientFactory).FullName,
            typeof (MiscFactory).FullName,
            typeof (EmbryoFactory).FullName,
            typeof (WasteManagementPlanFactory).FullName,

            // Medical
            typeof (MedicineFactory).FullName,
            typeof (MiscTreatmentFactory).FullName,
            typeof (HealthPlanFactory).FullName,
            typeof (AntibioticFactory).FullName,
            typeof (PrescriptionFactory).FullName,
            typeof (PrescriptionItemFactory).FullName,
            typeof (AlnorthumbriaCalvingFactory).FullName,
            typeof (AlnorthumbriaMessageFactory).FullName,

            // Cattle
            typeof (RalveLia.Data.Cattle.ManagementGroupFactory).FullName,
            typeof (RalveLia.Data.Cattle.AnimalFactory).FullName,
            typeof (AnimalExtraFactory).FullName,
            typeof (RalveLia.Data.Cattle.EventFactory).FullName,
            typeof (RalveLia.Data.Cattle.TransportFactory).FullName,
            typeof (RalveLia.Data.Cattle.BirthFactory).FullName,
            typeof (RalveLia.Data.Cattle.PurchaseFactory).FullName,
            typeof (RalveLia.Data.Cattle.MovementFactory).FullName,
            typeof (RalveLia.Data.Cattle.DeathFactory).FullName,
            typeof (ServiceFactory).FullName,
            typeof (MiscCostFactory).FullName,
            typeof (RalveLia.Data.Cattle.WeightFactory).FullName,
            typeof (RalveLia.Data.Cattle.SaleFactory).FullName,
            typeof (RalveLia.Data.Cattle.TreatmentFactory).FullName,
            typeof (RalveLia.Data.Cattle.RetagFactory).FullName,
            typeof (RalveLia.Data.Cattle.RelocateFactory).FullName,
            typeof (SbcsFactory).FullName,
            typeof (SbcsClaimFactory).FullName,
            typeof (TagBucketFactory).FullName,
            typeof (NourishFactory).FullName,
            typeof (WeaningFactory).FullName,
            typeof (TbTestFactory).FullName,
            typeof (AnimalBatchFactory).FullName,
            typeof (RalveLia.Data.Cattle.ConsoleItemFactory).FullName,
            typeof (CastrationFactory).FullName,
            typeof (EbvFactory).FullName,
            typeof (ManagementPenFactory).FullName,
            typeof (BvdTestFactory).FullName,
            typeof (ThermoFactory).FullName,
            typeof (AnimalDeleteFactory).FullName,
            typeof (StatusAlterationFactory).FullName,
            typeof (LactationFactory).FullName,
            typeof (BodyConditionFactory).FullName,
            typeof (TradeFactory).FullName,
            typeof (JohnesTestFactory).FullName,
            typeof (IbrTestFactory).FullName,

            // Sheep
            typeof (FlockFactory).FullName,
            typeof (RalveLia.Data.Sheep.AnimalFactory).FullName,
            typeof (SheepTypeFactory).FullName,
            typeof (RalveLia.Data.Sheep.EventFactory).FullName,
            typeof (IndividualTagFactory).FullName,
            typeof (SlaughterTagFactory).FullName,
            typeof (TagCommentFactory).FullName,
            typeof (RalveLia.Data.Sheep.TransportFactory).FullName,
            typeof (RalveLia.Data.Sheep.SaleFactory).FullName,
            typeof (RetainmentFactory).FullName,
            typeof (RetainmentDummyFactory).FullName,
            typeof (RalveLia.Data.Sheep.PurchaseFactory).FullName,
            typeof (RalveLia.Data.Sheep.DeathFactory).FullName,
            typeof (TaggingFactory).FullName,
            typeof (MissingFactory).FullName,
            typeof (RalveLia.Data.Sheep.BirthFactory).FullName,
            typeof (RalveLia.Data.Sheep.RetagFactory).FullName,
            typeof (FoundFactory).FullName,
            typeof (InventoryFactory).FullName,
            typeof (RalveLia.Data.Sheep.MovementFactory).FullName,
            typeof (TransferFactory).FullName,
            typeof (TransferDummyFactory).FullName,
            typeof (RalveLia.Data.Sheep.TreatmentFactory).FullName,
            typeof (RalveLia.Data.Sheep.ManagementGroupFactory).FullName,
            typeof (RalveLia.Data.Sheep.WeightFactory).FullName,
            typeof (RalveLia.Data.Sheep.RelocateFactory).FullName,
            typeof (LambingFactory).FullName,
            typeof (LambBirthFactory).FullName,
            typeof (DeadLambFactory).FullName,
            typeof(ScanFactory).FullName,
            typeof (ConsoleGroupItemFactory).FullName,
            typeof (WeightEventFactory).FullName,
            typeof (ScanEventFactory).FullName,
            typeof (SessionFactory).FullName,
            typeof (SessionItemFactory).FullName,
            typeof (RalveLia.Data.Sheep.ConsoleItemFactory).FullName,
            typeof (BcsFactory).FullName,
            typeof (BcsEventFactory).FullName,
            typeof (DiscreteFactory).FullName,
            typeof (TagBatchFactory).FullName,

            // Land
            typeof (FieldFactory).FullName,
            typeof (FieldHistoryFactory).FullName,
            typeof (OperationFactory).FullName,
            typeof (CropFactory).FullName,
            typeof (SowFactory).FullName,
            typeof (RalveLia.Data.Land.TreatmentFactory).FullName,
            typeof (CultivationFactory).FullName,
            typeof (FertFactory).FullName,
            typeof (SoilAnalysisFactory).FullName,
            typeof (LerapFactory).FullName,
            typeof (HarvestFactory).FullName,
            typeof (BiodiversityFactory).FullName,
            typeof (TreatmentPlanFactory).FullName,
            typeof (TreatmentPlanCropFactory).FullName,
            typeof (TreatmentPlanProductFactory).FullName,

            // Land/Assurance
            typeof (RodentControlFactory).FullName,
            typeof (MoistureMeterFactory).FullName,
            typeof (GrainEquipmentFactory).FullName,
            typeof (ApplicationEquipmentFactory).FullName,

            // Land/HarvestStorage
            typeof (StoreFactory).FullName,
            typeof (RalveLia.Data.Land.HarvestStorage.ArrivalFactory).FullName,
            typeof (RalveLia.Data.Land.HarvestStorage.DepartureFactory).FullName,
            typeof (MonitorFactory).FullName,
            typeof (RalveLia.Data.Land.HarvestStorage.TreatmentFactory).FullName,

            // Nvz
            typeof (ChecklistFactory).FullName,

            // Nvz/FarmLimit
            typeof (RalveLia.Data.Nvz.FarmLimit.CalculationFactory).FullName,
            typeof (AreaFactory).FullName,
            typeof (ImportFactory).FullName,
            typeof (RalveLia.Data.Nvz.FarmLimit.LivestockFactory).FullName,

            // Nvz/ManureStorage
            typeof (RalveLia.Data.Nvz.ManureStorage.CalculationFactory).FullName,
            typeof (RalveLia.Data.Nvz.ManureStorage.SlurryFactory).FullName,
            typeof (RalveLia.Data.Nvz.ManureStorage.LivestockFactory).FullName,
            typeof (ReductionFactory).FullName,
            typeof (RalveLia.Data.Nvz.ManureStorage.VesselFactory).FullName,

            // WebServices/Cts
            typeof (CtsReceiptNumberFactory).FullName,
            typeof (CtsApplicationFactory).FullName,
            typeof (CtsCredentialFactory).FullName,
            typeof (CtsFailureFactory).FullName,

            // WebServices/ScotEid
            typeof (ScotEidCredentialFactory).FullName,
            typeof (BesApplicationFactory).FullName,
            typeof (SmApplicationFactory).FullName,
            typeof (SmTradeFactory).FullName,
            typeof (SmTradePartnerFactory).FullName,

            // WebServices/Abri
            typeof (AbriCredentialFactory).FullName,
            typeof (AbriApplicationFactory).FullName,
            typeof (AbriMessageFactory).FullName,
            typeof (AbriWeightFactory).FullName,
            typeof (AbriEmailFactory).FullName,

            // WebServices/Grassroots
            typeof (GrassrootsCredentialFactory).FullName,
            typeof (GrassrootsApplicationFactory).FullName,
            typeof (GrassrootsMessageFactory).FullName,
            typeof (GrassrootsEmailFactory).FullName,

            // WebServices/PedigreePlus
            typeof (PedigreePlusApplicationFactory).FullName,
            typeof (PedigreePlusCredentialFactory).FullName,

            // Li
            typeof (LiApplicationFactory).FullName,
            typeof (LiConfirmationReceiptFactory).FullName,

            // Awr300
            typeof (Awr300RowFactory).FullName,
            typeof (Awr300LambLinkingFactory).FullName,
            typeof (Awr300LambPerformanceFactory).FullName,
            typeof (Awr300NoteFactory).FullName,
            typeof (Awr300DeathFactory).FullName,
            typeof (Awr300TreatmentFactory).FullName,
            typeof (Awr300WeightFactory).FullName,
            typeof (Awr300RetagFactory).FullName,
            typeof (Awr300ScanFactory).FullName,
            typeof (Awr300DbDefinitionFactory).FullName,
            typeof (Awr300ManagementTagFactory).FullName,

            // Renvalia
            typeof (RenvaliaSdl400RowFactory).FullName,

            // Xrs2
            typeof (Xrs2SessionFactory).FullName,
            typeof (Xrs2RowFactory).FullName,

            // DataLink
            typeof (DataLinkDbDefinitionFactory).FullName,

            // Hr5
            typeof (Hr5SessionFactory).FullName,
            typeof (Hr5RowFactory).FullName,

            // Allflex
            typeof (AllflexRs420RowFactory).FullName,

            // Portal
            typeof (PortalCattleSessionFactory).FullName,
            typeof (PortalCattleNoteFactory).FullName,
            typeof (PortalCattleSessionItemFactory).FullName,
            typeof (PortalCattleSpotTreatmentFactory).FullName,
            typeof (PortalCattleDeathFactory).FullName,
            typeof (PortalCattleManagementFactory).FullName,
            typeof (PortalCattleServiceFactory).FullName,
            typeof (PortalCattleAlertFactory).FullName,
            typeof (PortalCattleMissingTagFactory).FullName,
            typeof (PortalCattleBirthFactory).FullName,
            typeof (PortalCattlePrescriptTreatmentFactory).FullName,

            typeof (PortalSheepSpotTreatmentFactory).FullName,
            typeof (PortalSheepDeathFactory).FullName,
            typeof (PortalSheepNoteFactory).FullName
        };

        /// <summary>
        /// Order matters. Batch, task and identity tables are added to the builder before the
        /// factory tables. All table setup runs before the factory relationship setup, so every
        /// referenced table is already defined. The database stamp is written on the same open
        /// connection before the builder runs.
        /// </summary>
        public static void Build()
        {
            // The builder is local to this call, so each Build starts from an empty set of
            // definitions. The setup calls below are given only the builder and no connection; the
            // connection is first passed in at Execute, after the using block has opened it.
            var phsDbBuilder = new PhsDbBuilder();
            // Batch, task and identity tables come from direct calls rather than from FactoryList,
            // so TableSetup never adds them and NullRepair never sees them.
            BatchFactory.DbTableSetup(phsDbBuilder);
            // TaskChecker's tables are added after the batch tables and before identity, in the
            // same fixed sequence on every Build.
            TaskChecker.DbTableSetup(phsDbBuilder);
            // Identity's tables are the last ones added before the factory pass, so they go in
            // ahead of WorkLogFactory, the first entry in FactoryList.
            Identity.DbTableSetup(phsDbBuilder);
            // BatchFactory's relationships are added here, before any factory table, unlike the
            // factory relationships, which wait until the whole table pass has finished. At this
            // point the builder holds only the batch, task and identity tables.
            BatchFactory.DbRelationshipSetup(phsDbBuilder);
            // Walks FactoryList from start to end, so the factory tables reach the builder in list
            // order. For example, the Common tables from WorkLogFactory and DiaryFactory go in
            // first, and PortalSheepNoteFactory's go in last.
            TableSetup(phsDbBuilder);
            // Runs over the same list in the same order, only after every factory table has been
            // added. Factories with no public static DbRelationshipSetup add nothing to this pass.
            RelationshipSetup(phsDbBuilder);
            // InnerConnection gives the raw DbConnection to open and dispose here, separate from
            // the shared farm connection wrapper.
            using (DbConnection connection = Db.Farm.Connection.DbConnection.InnerConnection())
            {
                // Both the stamp and the builder need an open connection. The using block disposes
                // it on every exit, including when Create or Execute throws.
                connection.Open();
                // The stamp takes its product name and version from Settings. Because it runs
                // first, an exception here means Execute is never reached.
                DatabaseStamp.Create(connection, Settings.Software.Product.Name, Settings.Software.Version);
                // This is the one point in Build where the collected definitions are applied to
                // the database, through the connection opened above.
                phsDbBuilder.Execute(connection);
            }
        }

        /// <summary>
        /// Rebuilds only the table definitions from the factory list, without relationships, so the
        /// null replacer knows each column and its default, then applies them to the live farm
        /// database.
        /// </summary>
        public static void NullRepair()
        {
            // A separate builder from the one in Build, so table definitions collected here never
            // mix with a Build in progress.
            PhsDbBuilder phsDbBuilder = new PhsDbBuilder();
            // Only factory tables are defined here. BatchFactory, TaskChecker and Identity are not
            // called, and no relationships are added, so the null replacer receives column
            // definitions for the FactoryList tables alone.
            TableSetup(phsDbBuilder);
            // Unlike Build, this passes the shared connection wrapper directly and does not open
            // or dispose a raw inner connection here.
            PhsNullReplacer.ReplaceAll(phsDbBuilder, Db.Farm.Connection.DbConnection);
        }

        /// <summary>
        /// Every listed factory must expose a public static DbTableSetup(PhsDbBuilder). A missing
        /// type or method throws here, because GetType or GetMethod returns null and the call is
        /// not guarded.
        /// </summary>
        private static void TableSetup(PhsDbBuilder builder)
        {
            // Each entry was produced by typeof(...).FullName, so the compiler checks that the
            // type exists, and reflection then turns the name back into a Type. Full names keep
            // same-named factories apart: RalveLia.Data.Cattle.AnimalFactory and
            // RalveLia.Data.Sheep.AnimalFactory resolve to different types. GetMethod matches only
            // a public static method with exactly one PhsDbBuilder parameter. Invoke receives a
            // null target because the method is static, and it passes the shared builder as the
            // sole argument.
            foreach (string factory in FactoryList)
            {
                // Type.GetType with only a full name resolves types in this assembly or mscorlib,
                // so each factory must live in the same assembly as Database.
                Type.GetType(factory).GetMethod("DbTableSetup", BindingFlags.Static | BindingFlags.Public, null, new Type[] { typeof(PhsDbBuilder) }, null).Invoke(null, new object[] { builder });
            }
        }

        /// <summary>
        /// Unlike table setup, DbRelationshipSetup is optional; the null-conditional skips
        /// factories that define no relationships.
        /// </summary>
        private static void RelationshipSetup(PhsDbBuilder builder)
        {
            // Each entry is visited once per pass, so a factory listed twice would have its
            // DbRelationshipSetup invoked twice against the same builder.
            foreach (string factory in FactoryList)
            {
                // Only the method lookup is null-conditional. A name that Type.GetType cannot
                // resolve still throws, as in TableSetup. A DbRelationshipSetup that is private,
                // an instance method, or takes different parameters is not matched, so the factory
                // is skipped without an error.
                Type.GetType(factory).GetMethod("DbRelationshipSetup", BindingFlags.Static | BindingFlags.Public, null, new Type[] { typeof(PhsDbBuilder) }, null)?.Invoke(null, new object[] { builder });
            }
        }
    }
}
