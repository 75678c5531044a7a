namespace RalveLia.Data.Cattle
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Linq;
    using ValraLin.Data;
    using ValraLin.Data.Db;
    using ValraLin.Data.Db.CyvirenDb;
    using ValraLin.Data.EntityList;

    #region Event Extension
    public static class EventExtensions
    {
        /// <summary>
        /// Passing it an enumerable list will return the nearest recored weight
        /// to the target date within the tolerance range. Can use with a list of
        /// non-sorted ffdi events
        /// </summary>
        /// <param name="weights"></param>
        /// <param name="targetDate"></param>
        /// <param name="toleranceRange"></param>
        /// <returns></returns>
        public static RalveLia.Data.Cattle.Event NearestWeight(this List<RalveLia.Data.Cattle.Event> weights, System.DateTime targetDate, int toleranceRange)
        {
            // Stays null when the list is empty, so an empty list always returns null.
            RalveLia.Data.Cattle.Event weight = null;
            Int64 smallestDifference = Int64.MaxValue;

            // Itterate the list of weights to find the one that is closest to the target date
            foreach (RalveLia.Data.Cattle.Event nextWeight in weights)
            {
                // Only the event side is cut to its date; targetDate keeps its time of day, so a
                // target of 10 am is 10 hours from a weighing on the same day.
                Int64 currentDifference = Math.Abs(nextWeight.EventDate.Date.Ticks - targetDate.Ticks);

                // Strict less-than means that when two weighings are the same distance away, the
                // first one in the list wins. The list therefore does not need sorting, but its
                // order decides ties.
                if (currentDifference < smallestDifference)
                {
                    smallestDifference = currentDifference;
                    weight = nextWeight;
                }
            }

            // The range check only runs on the single closest weighing. Example: a weighing on the
            // 10th with toleranceRange 3 matches targets from the 7th to the 13th at midnight,
            // with both ends included; a target on the 14th returns null even if that weighing is
            // the best one found.
            if (weight != null)
            {
                // If the target date is not before the start of the tolerance range
                if (weight.EventDate.Date.AddDays(-toleranceRange) <= targetDate)
                {
                    // If the target date is not after the end of the tolerance range
                    if (weight.EventDate.Date.AddDays(toleranceRange) >= targetDate)
                    {
                        // The weight is within tollerence
                        return weight;
                    }
                }
            }

            // Also reached with a negative toleranceRange, because the range then has its start
            // after its end.
            return null;
        }

        /// <summary>
        /// Get the last taken daily gain from the event list. Assume the event list
        /// has been sorted in descending order, therefore will need to reverse back
        /// to get the most recent gain.
        /// </summary>
        /// <param name="evnts"></param>
        /// <returns></returns>
        public static decimal DailyGainLast(this IEnumerable<RalveLia.Data.Cattle.Event> evnts)
        {
            // Materialised once so the enumerable is walked only once, whatever its source.
            List<Event> events = evnts.ToList();

            // Fewer than two events gives no interval to measure, so zero stands in for "no gain"
            // rather than throwing.
            if (events.Count < 2)
            {
                return 0.00M; // Needs to be at least 2 events to work out DG:LAST
            }

            // Takes the first two entries as latest and previous, so the caller's descending date
            // order is relied on; an unsorted list gives the gain between whichever two come
            // first.
            Event LastWeight = events.First();
            Event PrevWeight = events.Skip(1).First();

            // Check that there was an increment of time between the weights
            int numberOfDays = PrevWeight.EventDate.Difference(LastWeight.EventDate, ValraLin.Data.Dates.Duration.TotalDays).Days;
            // Two weighings on the same day would divide by zero.
            if (numberOfDays == 0)
            {
                return 0.00M;
            }

            // Example: 450 kg then 430 kg ten days earlier gives 20 / 10 = 2.00 kg a day. Rounded
            // to two places with midpoints away from zero, so 1.005 becomes 1.01 and -1.005
            // becomes -1.01. A weight loss gives a negative gain.
            return Math.Round((LastWeight.Weight - PrevWeight.Weight) / (decimal)numberOfDays, 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Get the lifetime daily gain from the event list. Assume the event list
        /// has been sorted in descending order, therefore will need to reverse back
        /// to get the most recent gain.
        /// </summary>
        /// <param name="evnts"></param>
        /// <returns></returns>
        public static decimal DailyGainLife(this IEnumerable<RalveLia.Data.Cattle.Event> evnts)
        {
            // Materialised once so First and Last do not enumerate the source twice.
            List<Event> events = evnts.ToList();

            // At least two weighings are needed for a start and an end.
            if (events.Count < 2)
            {
                return 0.00M; // Needs to be at least 2 events to work out DG:LIFE
            }

            // With descending order, Last is the oldest weighing and First the newest, so the
            // whole span of the list is measured.
            Event LastWeight = events.Last();
            Event FirstWeight = events.First();

            // Check that there was an increment of time between the weights
            int numberOfDays = LastWeight.EventDate.Difference(FirstWeight.EventDate, ValraLin.Data.Dates.Duration.TotalDays).Days;
            // Guards against dividing by zero when every weighing shares one day.
            if (numberOfDays == 0)
            {
                return 0.00M;
            }

            // Example: 500 kg now against 300 kg 400 days earlier gives 200 / 400 = 0.50 kg a day,
            // rounded to two places with midpoints away from zero.
            return Math.Round((FirstWeight.Weight - LastWeight.Weight) / (decimal)numberOfDays, 2, MidpointRounding.AwayFromZero);
        }
    }
    #endregion

    #region ManagementGroup
    /// <summary>
    /// Management Group represents a subset of review cows request by user. For example – a herd could be classified as the Bull herd, Multiple 
    /// Calf herd, F1 Crossbred Cows herd, or any other subset of the herd based on criteria that haven’t been discussed as yet.
    /// </summary>
    public class ManagementGroup : DataItem
    {
        /* Protected Fields */
        #region protected fields
        /// <summary>
        /// Primary Key.
        /// </summary>
        protected int managementGroupId;

        /// <summary>
        /// The name of the group.
        /// </summary>
        protected string groupName;
        #endregion
        /* Constructors */
        #region Constructors

        /// <summary>
        /// Initialises a new instance of the <see cref="RalveLia.Data.Cattle.ManagementGroup" /> class.
        /// </summary>
        public ManagementGroup()
            : base()
        {
            // -1 marks an item that has not been stored yet; PrimaryKey returns this until a load
            // or insert sets it.
            this.managementGroupId = -1;
            this.groupName = string.Empty;
        }
        #endregion

        #region Property
        /// <summary>
        /// Gets or sets the primary key value for the data item.
        /// </summary>
        /// <value>The primary key.</value>
        public override int PrimaryKey
        {
            get { return this.managementGroupId; }
            set { this.managementGroupId = value; }
        }

        /// <summary>
        /// Gets the management group Id.
        /// </summary>
        public int ManagementGroupId
        {
            get { return this.managementGroupId; }
        }

        /// <summary>
        /// Gets or sets the name of the group.
        /// </summary>
        /// <value>The name of the group.</value>
        public string GroupName
        {
            get { return this.groupName; }
            set
            {
                // An unchanged value returns early, so the item is neither marked dirty nor raises
                // a change notice.
                if (this.groupName == value) { return; }
                this.groupName = value;
                // The dirty flag is what marks the item as needing to be saved; the change notice
                // is raised after the field holds the new value.
                this.dirty = true;
                this.NotifyPropertyChanged("GroupName");
            }
        }

        /// <summary>
        /// Gets or sets the animal count - This field isn't saved into database
        /// </summary>
        /// <value>The animal count</value>
        public int AnimalCount { get; set; }
        #endregion

        #region Data Item Methods
        /// <summary>
        /// Insert the current data item's data into the Database.
        /// </summary>
        protected override void DbInsert()
        {
            ManagementGroupFactory factory = new ManagementGroupFactory();
            factory.DbInsert(this, Parameters, true);
        }

        /// <summary>
        /// Update the current data item's data in the Database.
        /// </summary>
        protected override void DbUpdate()
        {
            ManagementGroupFactory factory = new ManagementGroupFactory();
            factory.DbUpdate(this, Parameters);
        }

        /// <summary>
        /// Delete the current data instance.
        /// </summary>
        protected override void DbDelete()
        {
            ManagementGroupFactory factory = new ManagementGroupFactory();
            factory.DbDelete(this);
        }

        /// <summary>
        /// Set the parameters of the given command with the values of this data item.
        /// </summary>
        /// <param name="reader">Reader you want to read the values from.</param>
        public override void DataReader(System.Data.Common.DbDataReader reader)
        {
            // The casts throw if the column is missing or DBNull, so both key and name must always
            // come back from the query.
            managementGroupId = (int)reader["ManagementGroupId"];
            groupName = (string)reader["GroupName"];
            // AnimalCount is only present in queries that compute it; a missing or null column
            // leaves it at 0 instead of failing.
            AnimalCount = reader.HasColumn("AnimalCount") && !reader.IsDBNull("AnimalCount") ? (int)reader["AnimalCount"] : 0;

            // Called last so the values just read do not count as unsaved edits.
            this.AcceptChanges();
        }

        /// <summary>
        /// Sets the parameters from this object onto the database command.
        /// </summary>
        /// <param name="cmd">Command you want to set the parameters on.</param>
        private void Parameters(DbCommand cmd)
        {
            // Only the name is bound here; the key is not among the modify columns.
            cmd.AddParameter("@GroupName", DbType.String).Value = groupName;
        }
        #endregion
    }
    #endregion

    #region Management Group Factory
    /// <summary>
    /// Instance Factory Class.
    /// </summary>
    public class ManagementGroupFactory : DataFactory<ManagementGroup>
    {
        /* Factory */
        #region ManagementGroupFactory
        /// <summary>
        /// Ensures that there is only one instance of ManagementGroupFactory per thread.
        /// </summary>
        [ThreadStatic]
        private static ManagementGroupFactory _factory;
        /// <summary>
        /// [ThreadStatic] gives each thread its own lazily created instance. Static initialisers
        /// run for one thread only, which is why this lazy getter is used instead.
        /// </summary>
        private static ManagementGroupFactory factory
        {
            get
            {
                // Created on first use in each thread and reused after that.
                return _factory ?? (_factory = new ManagementGroupFactory());
            }
        }

        /// <summary>
        /// Gets the database connection.
        /// </summary>
        /// <value>The database connection.</value>
        public override PhsConnection DatabaseConnection { get { return RalveLia.Data.Db.Farm.Connection.DbConnection; } }
        #endregion

        /* Load Functions */
        #region Load Functions
        /// <summary>
        /// Load a single Management Group with the given identifier.
        /// </summary>
        /// <param name="identifier">Identifier you want to load.</param>
        /// <returns>Data Item loaded from the database.</returns>
        public static ManagementGroup Load(int identifier)
        {
            return factory.LoadItem(identifier);
        }

        /// <summary>
        /// Load a list of all Management Groups.
        /// </summary>
        /// <returns>List of data items.</returns>
        public static BatchableList<ManagementGroup> LoadAll()
        {
            return factory.LoadAllItems();
        }

        /// <summary>
        /// Counts the number of Management Group.
        /// </summary>
        public static int CountAll()
        {
            // A null parameter list counts every row in the table; the 0 is the value passed as
            // the fallback.
            return factory.LoadScalar((DbParameterList)null, factory.SelectCount, 0);
        }

        /// <summary>
        /// Loads a display pair list of management groups.
        /// </summary>
        public static DisplayPairList<int> LoadDisplayPairList()
        {
            var pairs = new DisplayPairList<int>();
            // Lists every group, including groups with no animals.
            string query = CreateQuery("SELECT [CattleManagementGroup].[ManagementGroupId], [CattleManagementGroup].[GroupName] FROM [CattleManagementGroup]");
            foreach (var pair in factory.LoadTuple<int, string>(null, query))
            {
                pairs.Add(pair.Item1, pair.Item2);
            }

            return pairs;
        }

        /// <summary>
        /// Loads a Dictionary<int,int> containing the ManagementGroup ID and the animal count in the CattleManagementGroup table.
        /// </summary>
        /// <returns>The dictionary.</returns>
        public static Dictionary<int, int> LoadAnimalCounts()
        {
            // The LEFT JOIN keeps groups that have no animals, and COUNT([AnimalId]) skips the
            // null rows the join produces, so such groups come back with 0 instead of 1.
            return factory.LoadCountCollection<int>(null, CreateQuery("SELECT [CattleManagementGroup].[ManagementGroupId], COUNT([AnimalId]) AS Qty FROM [CattleManagementGroup] LEFT JOIN [CattleAnimal] ON [CattleManagementGroup].[ManagementGroupId] = [CattleAnimal].[ManagementGroup] GROUP BY [CattleManagementGroup].[ManagementGroupId]"), "ManagementGroupId");
        }
        #endregion

        /* General properties */
        #region General Properties
        /// <summary>
        /// Gets the names of the database columns that you need to select from.
        /// </summary>
        /// <value>Columns Names.</value>
        public override string[] DbSelectColumns { get { return new string[] { DbKeyColumn }.Union(DbModifyColumns).ToArray(); } }

        /// <summary>
        /// Gets the names of the database columns that you need to modify.
        /// </summary>
        /// <value>Columns Names.</value>
        public override string[] DbModifyColumns
        {
            get
            {
                // Any column added here is both selected and bound on save, so Parameters must
                // supply a value for it.
                return new string[] { "GroupName" };
            }
        }

        /// <summary>
        /// Gets the name of the database table that this factory represents.
        /// </summary>
        /// <value>Database table name.</value>
        public override string DbTableName { get { return "CattleManagementGroup"; } }

        /// <summary>
        /// Gets the name of the key column for the table.
        /// </summary>
        /// <value>The name of the column.</value>
        public override string DbKeyColumn { get { return "ManagementGroupId"; } }
        #endregion

        #region Table setup
        /// <summary>
        /// Setup database table for Management Group
        /// </summary>
        /// <param name="builder">Database builder you are creating the table within.</param>
        public static void DbTableSetup(CyvirenDb.CyvirenDbBuilder builder)
        {
            // The key column is auto-increment, which is why the insert passes true and the key is
            // not bound by Parameters.
            builder.AddTable(factory.DbTableName,
                new List<PhsDbColumn>
                {
                    PhsDbColumn.CreateAutoIncrement("ManagementGroupId", true),
                    PhsDbColumn.CreateString("GroupName", 60, "")
                });
            // ConcurrencyId is added as a separate column rather than in the table definition.
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, ""));
            // Keeps the text length at 60, matching the definition above, for tables already
            // created with another length.
            builder.ChangeMaxTextLength(factory.DbTableName, "GroupName", 60);
        }
        #endregion
    }
    #endregion

    #region ManagementGroup Extensions
    /// <summary>
    /// A number of convenience methods supporting the manipulation of ManagementGroup lists
    /// </summary>
    public static class ManagementGroupExtensions
    {
        /// <summary>
        /// Returns the name of the group with the specified groupId or an empty string if not found
        /// </summary>
        /// <param name="list"></param>
        /// <param name="groupId"></param>
        /// <returns></returns>
        public static string FindName(this IEnumerable<ManagementGroup> list, int groupId)
        {
            // Matches on the id only; if ids repeat, the first match is used.
            ManagementGroup target = list.FirstOrDefault(item => (item.ManagementGroupId == groupId));
            if (target == null)
            {
                // Unknown ids give an empty string rather than null, so callers can show the
                // result directly.
                return string.Empty;
            }
            return target.GroupName;
        }

        /// <summary>
        /// Sets all of the management group's animal counts
        /// </summary>
        /// <param name="list"></param>
        public static BatchableList<ManagementGroup> RefreshAnimalCount(this BatchableList<ManagementGroup> list)
        {
            // One query loads counts for all groups instead of one query per group.
            Dictionary<int, int> counts = ManagementGroupFactory.LoadAnimalCounts();
            foreach (ManagementGroup group in list)
            {
                // Groups missing from the counts, such as groups created after the query ran, get
                // 0.
                group.AnimalCount = counts.TryGetValue(group.ManagementGroupId, out int value) ? value : 0;
            }
            return list;
        }

    }
    #endregion

    #region MiscCost
    /// <summary>
    /// A miscellaneuos cost or income related to a management event.
    /// </summary>
    public class MiscCost : Event
    {
        /* Protected Fields */
        #region protected fields
        /// <summary>
        /// Cost of the event.
        /// </summary>
        protected decimal amount;

        /// <summary>
        /// Description of the event.
        /// </summary>
        protected string description;
        #endregion
        /* Constructors */
        #region Constructors
        /// <summary>
        /// Initialises a new instance of the <see cref="RalveLia.Data.Cattle.MiscCost" /> class.
        /// </summary>
        public MiscCost()
            : base()
        {
            // Set the type of the event
            this.eventType = Enums.EventType.MiscCost;

            // Set this classes variables to default values
            this.amount = 0.00M;
            // Zero is the default, and a zero amount is counted as neither a cost nor an income.
            this.description = string.Empty;
        }
        #endregion

        #region Property
        /// <summary>
        /// Gets or sets the cost.
        /// </summary>
        /// <value>Cost of the event (This can be positive or negative.</value>
        public decimal Amount
        {
            get { return this.amount; }
            set
            {
                // Same early return as the other setters, so an unchanged value never marks the
                // item dirty.
                if (this.amount == value) { return; }
                this.amount = value;
                this.dirty = true;
            }
        }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>Description of the variable eg: Brand, tags, vaccine, chemical, bag tatts, guarantors, license fee</value>
        public string Description
        {
            get { return this.description; }
            set
            {
                if (this.description == value) { return; }
                this.description = value;
                this.dirty = true;
            }
        }
        #endregion

        #region Data Item Methods
        /// <summary>
        /// Insert the current data item's data into the Database.
        /// </summary>
        protected override void DbInsert()
        {
            // Order matters in the save steps below: the base event row is written first, which
            // gives eventId the value this row uses as its key.
            MiscCostFactory factory = new MiscCostFactory();

            // Runs before the child insert so the event key this row references exists.
            base.DbInsert();
            // Passes false here, unlike the auto-increment group table, because this table's key
            // comes from the event row.
            factory.DbInsert(this, Parameters, false);
        }

        /// <summary>
        /// Update the current data item's data in the Database.
        /// </summary>
        protected override void DbUpdate()
        {
            MiscCostFactory factory = new MiscCostFactory();

            // The event row is updated first, keeping the same order as the insert.
            base.DbUpdate();
            factory.DbUpdate(this, Parameters);
        }

        /// <summary>
        /// Set the parameters of the given command with the values of this data item.
        /// </summary>
        /// <param name="reader">Reader you want to read the values from.</param>
        public override void DataReader(System.Data.Common.DbDataReader reader)
        {
            // The base event fields are read from the same joined row before this row's own
            // columns.
            base.DataReader(reader);
            amount = (decimal)reader["Amount"];
            description = (string)reader["Description"];

            // Called last so the loaded values do not count as unsaved edits.
            this.AcceptChanges();
        }

        /// <summary>
        /// Sets the parameters from this object onto the database command.
        /// </summary>
        /// <param name="cmd">Command you want to set the parameters on.</param>
        private void Parameters(DbCommand cmd)
        {
            // eventId is the key and the foreign key to the event row, so it must be set before
            // this runs.
            cmd.AddParameter("@fkEventId", DbType.Int32).Value = eventId;
            cmd.AddParameter("@Amount", DbType.Decimal).Value = amount;
            cmd.AddParameter("@Description", DbType.String).Value = description;
        }
        #endregion
    }
    #endregion

    #region MiscCost Factory
    /// <summary>
    /// Miscellenaous Cost Factory.
    /// </summary>
    public class MiscCostFactory : DataFactory<MiscCost>
    {
        /* Factory */
        #region MiscCostFactory
        /// <summary>
        /// Ensures that there is only one instance of MiscCostFactory per thread.
        /// </summary>
        [ThreadStatic]
        private static MiscCostFactory _factory;
        private static MiscCostFactory factory
        {
            get
            {
                // One instance per thread, created when first needed.
                return _factory ?? (_factory = new MiscCostFactory());
            }
        }

        /// <summary>
        /// Gets the database connection.
        /// </summary>
        /// <value>The database connection.</value>
        public override PhsConnection DatabaseConnection { get { return RalveLia.Data.Db.Farm.Connection.DbConnection; } }
        #endregion

        /* Load Functions */
        #region Load Functions
        /// <summary>
        /// Load a single Misc Cost Event with the given identifier.
        /// </summary>
        /// <param name="identifier">Identifier you want to load.</param>
        /// <returns>Data Item loaded from the database.</returns>
        public static MiscCost Load(int identifier)
        {
            return factory.LoadItem(identifier);
        }

        /// <summary>
        /// Load a list of Misc Cost Items with the given animal identifier.
        /// </summary>
        /// <param name="animalId">AnimalId identifier you want to load.</param>
        /// <returns>List of data items.</returns>
        public static BatchableList<MiscCost> LoadAnimal(int animalId)
        {
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@AnimalId", DbType.Int32, animalId);
            // SelectAll joins the event table, which is what lets the WHERE filter on
            // [CattleEvent].[fkAnimalId].
            return factory.Load(parameters, CreateQuery(factory.SelectAll, factory.WhereAnimal));
        }

        /// <summary>
        /// Counts the number of cost transactions associated with a cow
        /// </summary>
        /// <param name="animalId"></param>
        /// <returns></returns>
        public static int CountCostsAnimal(int animalId)
        {
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@AnimalId", DbType.Int32, animalId);
            // SelectCount joins only the event table, and that join is enough for this filter.
            return factory.LoadScalar(parameters, CreateQuery(factory.SelectCount, factory.WhereAnimalIsCost), 0);
        }

        /// <summary>
        /// Counts the number of income transactions associated with a cow
        /// </summary>
        /// <param name="animalId"></param>
        /// <returns></returns>
        public static int CountIncomeAnimal(int animalId)
        {
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@AnimalId", DbType.Int32, animalId);
            // Income is a positive Amount; zero rows are left out of both this count and the cost
            // count.
            return factory.LoadScalar(parameters, CreateQuery(factory.SelectCount, factory.WhereAnimalIsIncome), 0);
        }

        /// <summary>
        /// Fetches the sum of the cost transactions for a specific animal.
        /// </summary>
        /// <param name="animalId">AnimalId unique identifier.</param>
        /// <returns>The sum of the cost transactions.</returns>
        public static decimal SumCostsAnimal(int animalId)
        {
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@AnimalId", DbType.Int32, animalId);
            // Costs are stored as negative amounts, so this sum is zero or negative. SUM returns
            // NULL when no row matches, and 0.00M is the value passed as the fallback.
            return factory.LoadScalar(parameters, CreateQuery(factory.SelectSumCost, factory.WhereAnimalIsCost), 0.00M);
        }

        /// <summary>
        /// Fetches the sum of the income transactions for a specific animal.
        /// </summary>
        /// <param name="animalId">AnimalId unique identifier.</param>
        /// <returns>The sum of the income transactions.</returns>
        public static decimal SumIncomeAnimal(int animalId)
        {
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@AnimalId", DbType.Int32, animalId);
            // Same query shape as the cost sum, but over positive amounts only.
            return factory.LoadScalar(parameters, CreateQuery(factory.SelectSumCost, factory.WhereAnimalIsIncome), 0.00M);
        }
        #endregion

        /* General properties */
        #region General Properties

        #region Columns and Hierarchy
        /// <summary>
        /// Gets the names of the database columns that you need to select from.
        /// </summary>
        /// <value>Columns Names.</value>
        public override string[] DbSelectColumns { get { return DbModifyColumns; } }

        /// <summary>
        /// Gets the names of the database columns that you need to modify.
        /// </summary>
        /// <value>Columns Names.</value>
        public override string[] DbModifyColumns
        {
            get
            {
                // The order here has to match the parameters bound in MiscCost.Parameters.
                return new string[] { "fkEventId", "Amount", "Description" };
            }
        }

        /// <summary>
        /// Gets the names of the database tables that make up a full update of this data item.
        /// </summary>
        /// <value>Tables in order.</value>
        public override string[] DbTableHierarchy
        {
            get
            {
                // The order runs from this table out to the event and then the animal.
                return new string[] { DbTableName,
                    new EventFactory().DbTableName,
                    new AnimalFactory().DbTableName};
            }
        }

        /// <summary>
        /// Gets the name of the database table that this factory represents.
        /// </summary>
        /// <value>Database table name.</value>
        public override string DbTableName { get { return "CattleMiscCost"; } }

        /// <summary>
        /// Gets the name of the key column for the table.
        /// </summary>
        /// <value>The name of the column.</value>
        public override string DbKeyColumn { get { return "fkEventId"; } }

        #endregion

        /// <summary>
        /// Creates the query to select all columns and join Event and Animal tables.
        /// </summary>
        public override string SelectAll
        {
            get
            {
                // The animal and animal extra tables are joined so the loaded event carries its
                // animal's columns too.
                AnimalFactory af = new AnimalFactory();
                AnimalExtraFactory aef = new AnimalExtraFactory();
                EventFactory ef = new EventFactory();

                List<DataFactorySelectArgs> select = new List<DataFactorySelectArgs>
                {
                    new DataFactorySelectArgs (DbTableName, DbSelectColumns),
                    new DataFactorySelectArgs (ef.DbTableName, ef.DbSelectColumns),
                    new DataFactorySelectArgs (af.DbTableName, af.DbSelectColumns),
                    new DataFactorySelectArgs (aef.DbTableName, aef.DbSelectColumns)
                };

                // Each join uses a column from a table already in the chain: this row to the
                // event, the event's fkAnimalId to the animal, then AnimalId to the extra table.
                List<DataFactoryJoinArgs> joins = new List<DataFactoryJoinArgs>
                {
                    new DataFactoryJoinArgs(ef.DbTableName, this.DbKeyColumn, ef.DbKeyColumn),
                    new DataFactoryJoinArgs(af.DbTableName, "fkAnimalId", af.DbKeyColumn),
                    new DataFactoryJoinArgs(aef.DbTableName, "AnimalId", aef.DbKeyColumn)
                };

                // The WHERE text is added on afterwards, so the statement must end with the FROM
                // part.
                return "SELECT " + SelectStatement(select) + " FROM " + FromStatement(DbTableName, joins);
            }
        }

        /// <summary>
        /// Gets the select count query string.
        /// </summary>
        /// <value>The select count query.</value>
        public override string SelectCount
        {
            get
            {
                EventFactory ef = new EventFactory();

                // Counts only the event join; the animal tables are not needed for the filters
                // used with it.
                string query =
                    "SELECT COUNT([" + DbKeyColumn + "]) AS Qty FROM [" + DbTableName + "] " +
                    "INNER JOIN [" + ef.DbTableName + "] ON [" + DbTableName + "].[" + DbKeyColumn + "] = [" + ef.DbTableName + "].[" + ef.DbKeyColumn + "]";
                return query;
            }
        }

        /// <summary>
        /// Uses the same joins as SelectAll, so the same WHERE strings fit both.
        /// </summary>
        public string SelectSumCost
        {
            get
            {
                AnimalFactory af = new AnimalFactory();
                AnimalExtraFactory aef = new AnimalExtraFactory();
                EventFactory ef = new EventFactory();

                List<DataFactoryJoinArgs> joins = new List<DataFactoryJoinArgs>
                {
                    new DataFactoryJoinArgs(ef.DbTableName, this.DbKeyColumn, ef.DbKeyColumn),
                    new DataFactoryJoinArgs(af.DbTableName, "fkAnimalId", af.DbKeyColumn),
                    new DataFactoryJoinArgs(aef.DbTableName, "AnimalId", aef.DbKeyColumn)
                };

                // The column list is left out, so the query returns the single sum value.
                return "SELECT SUM([Amount]) FROM " + FromStatement(DbTableName,joins);
            }
        }

        /// <summary>
        /// Gets the select animal where query string.
        /// </summary>
        /// <value>Where animal WHERE query string.</value>
        public string WhereAnimal
        {
            get
            {
                // Filters on the event table, so it only works with queries that join
                // [CattleEvent].
                return "WHERE [CattleEvent].[fkAnimalId] = @AnimalId";
            }
        }

        /// <summary>
        /// Gets the select animal where query string to return the Costs related to an animal.
        /// </summary>
        /// <value>Where animal WHERE query string.</value>
        public string WhereAnimalIsCost
        {
            get
            {
                // A negative Amount is what marks a cost.
                return "WHERE [CattleEvent].[fkAnimalId] = @AnimalId AND [CattleMiscCost].[Amount] < 0";
            }
        }

        /// <summary>
        /// Gets the select animal where query string to return the Income related to an animal.
        /// </summary>
        /// <value>Where animal WHERE query string.</value>
        public string WhereAnimalIsIncome
        {
            get
            {
                // A positive Amount is what marks an income.
                return "WHERE [CattleEvent].[fkAnimalId] = @AnimalId AND [CattleMiscCost].[Amount] > 0";
            }
        }

        #endregion

        #region Table setup
        /// <summary>
        /// Setup our database table for MiscCost.
        /// </summary>
        /// <param name="builder">Database builder we are creating the table within.</param>
        public static void DbTableSetup(CyvirenDb.CyvirenDbBuilder builder)
        {
            // fkEventId is the key and is not auto-increment; its value comes from the event row.
            builder.AddTable(factory.DbTableName,
                new List<PhsDbColumn>
                {
                    PhsDbColumn.CreateInt32("fkEventId", true),
                    PhsDbColumn.CreateDecimal("Amount", 24, 6, 0.00M),
                    PhsDbColumn.CreateString("Description", 150, "")
                });
            // ConcurrencyId is added as a separate column rather than in the table definition.
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, ""));
        }
        #endregion

        #region Table Relationships
        /// <summary>
        /// Relationship our database tables for MiscCost.
        /// </summary>
        /// <param name="builder">Database builder we are creating the table within.</param>
        public static void DbRelationshipSetup(CyvirenDb.CyvirenDbBuilder builder)
        {
            // Each row must point at an existing event, so the event row must be written first and
            // removed last.
            builder.AddForeignKey("CattleMiscCost_CattleEvent_FK", "CattleEvent", "EventId", "CattleMiscCost", "fkEventId");
        }
        #endregion
    }
    #endregion

    #region Movement
    /// <summary>
    /// A movement of livestock to and from a property.
    /// </summary>
    public class Movement : Transport
    {
        /// <summary>
        /// The movement types the cattle movement-type dialog returns: the event codes of the
        /// movement each one records, holding to holding (Parked) being 909. No dialog returns
        /// TagReplacement, which is numbered after Off.
        /// </summary>
        public enum MovementType
        {
            On = Enums.EventType.MovementOn,
            Off = Enums.EventType.MovementOff,
            TagReplacement = Enums.EventType.MovementOffOwned,
            Parked = Enums.EventType.Retag,
            Relocate = Enums.EventType.Relocate
        }

        /* Protected Fields */
        #region protected fields
        /// <summary>
        /// TRUE if the movement is within business (Within the PIC's [Property Identification Code]), FALSE if the movement is outside the business.
        /// </summary>
        protected bool withinBusiness;

        /// <summary>
        /// TRUE indicates that that the move is due to the animals being at a show ground, FALSE indicated a normal movement.
        /// </summary>
        protected bool showground;
        #endregion
        /* Constructors */
        #region Constructors
        /// <summary>
        /// Initialises a new instance of the <see cref="RalveLia.Data.Cattle.Movement" /> class.
        /// </summary>
        public Movement()
            : base()
        {
            // Set the type of the event
            this.eventType = Enums.EventType.MovementOn;

            // Set this classes variables to default values
            this.withinBusiness = false;
            // By default a movement is not within the business and not to a showground.
            this.showground = false;
        }
        #endregion

        #region Property
        /// <summary>
        /// Gets or sets a flag indicting the movement is within this business.
        /// </summary>
        /// <value>TRUE if the movement is within business (Within the PIC's [Property Identification Code]), FALSE if the movement is outside the business.</value>
        public bool WithinBusiness
        {
            get { return this.withinBusiness; }
            set
            {
                // An unchanged value does not mark the item dirty.
                if (this.withinBusiness == value) { return; }
                this.withinBusiness = value;
                this.dirty = true;
            }
        }

        /// <summary>
        /// Gets or sets the showground.
        /// </summary>
        /// <value>TRUE indicates that that the move is due to the animals being at a show ground, FALSE indicated a normal movement.</value>
        public bool Showground
        {
            get { return this.showground; }
            set
            {
                if (this.showground == value) { return; }
                this.showground = value;
                this.dirty = true;
            }
        }
        #endregion

        #region Data Item Methods
        /// <summary>
        /// Insert the current data item's data into the Database.
        /// </summary>
        protected override void DbInsert()
        {
            // The base Transport row is saved first so the event key used below exists.
            MovementFactory factory = new MovementFactory();

            // Runs before the child insert so fkEventId has a row to reference.
            base.DbInsert();
            // False is passed because the key is shared with the base row, not generated here.
            factory.DbInsert(this, Parameters, false);
        }

        /// <summary>
        /// Update the current data item's data in the Database.
        /// </summary>
        protected override void DbUpdate()
        {
            MovementFactory factory = new MovementFactory();

            // The base rows are updated before this row, in the same order as the insert.
            base.DbUpdate();
            factory.DbUpdate(this, Parameters);
        }

        /// <summary>
        /// Set the parameters of the given command with the values of this data item.
        /// </summary>
        /// <param name="reader">Reader you want to read the values from.</param>
        public override void DataReader(System.Data.Common.DbDataReader reader)
        {
            // The base fields are read from the same joined row before this row's own columns.
            base.DataReader(reader);
            // The casts throw on DBNull; the table setup gives both columns a default.
            withinBusiness = (bool)reader["WithinBusiness"];
            showground = (bool)reader["Showground"];

            // Called last so the loaded values do not count as unsaved edits.
            this.AcceptChanges();
        }

        /// <summary>
        /// Sets the parameters from this object onto the database command.
        /// </summary>
        /// <param name="cmd">Command you want to set the parameters on.</param>
        private void Parameters(DbCommand cmd)
        {
            // The shared event key, which must already hold the base row's id.
            cmd.AddParameter("@fkEventId", DbType.Int32).Value = eventId;
            cmd.AddParameter("@WithinBusiness", DbType.Boolean).Value = withinBusiness;
            cmd.AddParameter("@Showground", DbType.Boolean).Value = showground;
        }
        #endregion
    }
    #endregion

    #region Movement Factory
    /// <summary>
    /// Movement Factory.
    /// </summary>
    public class MovementFactory : DataFactory<Movement>
    {
        /* Factory */
        #region MovementFactory
        /// <summary>
        /// Ensures that there is only one instance of MovementFactory per thread.
        /// </summary>
        [ThreadStatic]
        private static MovementFactory _factory;
        private static MovementFactory factory
        {
            get
            {
                // One instance per thread, created lazily.
                return _factory ?? (_factory = new MovementFactory());
            }
        }

        /// <summary>
        /// Gets the database connection.
        /// </summary>
        /// <value>The database connection.</value>
        public override PhsConnection DatabaseConnection { get { return RalveLia.Data.Db.Farm.Connection.DbConnection; } }

        #endregion

        /* Load Functions */
        #region Load Functions
        /// <summary>
        /// Load a single Movement with the given identifier.
        /// </summary>
        /// <param name="identifier">Identifier you want to load.</param>
        /// <returns>Data Item loaded from the database.</returns>
        public static Movement Load(int identifier)
        {
            return factory.LoadItem(identifier);
        }

        /// <summary>
        /// Load a list of all Movements.
        /// </summary>
        /// <returns>List of data items.</returns>
        public static BatchableList<Movement> LoadAll()
        {
            return factory.LoadAllItems();
        }

        /// <summary>
        /// Load a list of Movements with the given since date parameter.
        /// </summary>
        /// <param name="since">Since date.</param>
        /// <returns>List of data items.</returns>
        public static BatchableList<Movement> LoadSince(DateTime since)
        {
            DbParameterList parameters = new DbParameterList();
            // Bound as Date, unlike LoadBetween, which binds DateTime.
            parameters.Add("@From", DbType.Date, since);
            return factory.Load(parameters, CreateQuery(factory.SelectAll, factory.WhereSince));
        }

        /// <summary>
        /// Load a list of Movements with the given from and to date parameters.
        /// </summary>
        /// <param name="from">From Date.</param>
        /// <param name="to">To Date.</param>
        /// <returns>List of data items.</returns>
        public static BatchableList<Movement> LoadBetween(DateTime from, DateTime to)
        {
            DbParameterList parameters = new DbParameterList();
            // Bound as DateTime, so the time part of from and to takes part in the comparison.
            parameters.Add("@From", DbType.DateTime, from);
            parameters.Add("@To", DbType.DateTime, to);
            return factory.Load(parameters, CreateQuery(factory.SelectAll, factory.WhereBetween));
        }

        /// <summary>
        /// Load a list of Movements with the animal Id parameter.
        /// </summary>
        /// <param name="animalId">Animal Id.</param>
        /// <returns>List of data items.</returns>
        public static BatchableList<Movement> LoadAnimal(int animalId)
        {
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@AnimalId", DbType.Int32, animalId);
            return factory.Load(parameters, CreateQuery(factory.SelectAll, factory.WhereAnimal));
        }

        /// <summary>
        /// Gets a list of events in the specified batch
        /// </summary>
        /// <param name="batchId">The batch identifier.</param>
        /// <returns>List of data items.</returns>
        public static BatchableList<Movement> LoadBatch(int batchId)
        {
            return factory.LoadBatchItems(batchId);
        }

        /// <summary>
        /// Fetches a list of Movement objects having the specified eventIds.
        /// </summary>
        /// <param name="eventIds">Enumeration of eventId values</param>
        /// <returns></returns>
        public static BatchableList<Movement> LoadList(IEnumerable<int> eventIds)
        {
            // The ids are ints, so the joined text holds only digits, minus signs and commas
            // before it is placed in the query.
            string list = string.Join(",", eventIds);
            // An empty IN () list would not be valid SQL, so an empty list is returned without
            // running a query.
            if (list.Length == 0)
            {
                // Request contains no EventIds. EventIds MUST be specified to obtain Movement items.
                return new BatchableList<Movement>();
            }
            // Duplicate ids in the input do not load a row twice, because IN matches each row
            // once.
            return factory.Load(null, CreateQuery(factory.SelectAll, "WHERE [CattleEvent].[EventId] IN (" + list + ")"));
        }
        #endregion

        /* General properties */
        #region General Properties

        #region Columns and Hierarchy
        /// <summary>
        /// Gets the names of the database columns that you need to select from.
        /// </summary>
        /// <value>Columns Names.</value>
        public override string[] DbSelectColumns { get { return DbModifyColumns; } }

        /// <summary>
        /// Gets the names of the database columns that you need to modify.
        /// </summary>
        /// <value>Columns Names.</value>
        public override string[] DbModifyColumns
        {
            get
            {
                // The order here has to match the parameters bound in Movement.Parameters.
                return new string[] { "fkEventId", "WithinBusiness", "Showground" };
            }
        }

        /// <summary>
        /// Gets the names of the database tables that make up a full update of this data item.
        /// </summary>
        /// <value>Tables in order.</value>
        public override string[] DbTableHierarchy
        {
            get
            {
                // Transport sits between this table and the event, in the same order as the joins
                // in SelectAll.
                return new string[] { DbTableName,
                    new TransportFactory().DbTableName,
                    new EventFactory().DbTableName,
                    new AnimalFactory().DbTableName };
            }
        }

        /// <summary>
        /// Gets the name of the database table that this factory represents.
        /// </summary>
        /// <value>Database table name.</value>
        public override string DbTableName { get { return "CattleMovement"; } }

        /// <summary>
        /// Gets the name of the key column for the table.
        /// </summary>
        /// <value>The name of the column.</value>
        public override string DbKeyColumn { get { return "fkEventId"; } }

        #endregion

        /// <summary>
        /// Creates the query to select all columns and join Transport, Event and Animal tables.
        /// </summary>
        public override string SelectAll
        {
            get
            {
                // Selects the columns from every level so one row fills the whole object,
                // including the animal fields.
                AnimalFactory af = new AnimalFactory();
                AnimalExtraFactory aef = new AnimalExtraFactory();
                EventFactory ef = new EventFactory();
                TransportFactory tf = new TransportFactory();

                List<DataFactorySelectArgs> select = new List<DataFactorySelectArgs>
                {
                    new DataFactorySelectArgs (DbTableName, DbSelectColumns),
                    new DataFactorySelectArgs (tf.DbTableName, tf.DbSelectColumns),
                    new DataFactorySelectArgs (ef.DbTableName, ef.DbSelectColumns),
                    new DataFactorySelectArgs (af.DbTableName, af.DbSelectColumns),
                    new DataFactorySelectArgs (aef.DbTableName, aef.DbSelectColumns)
                };

                // The event is joined through the transport key, not directly; each join refers to
                // a table that is already joined.
                List<DataFactoryJoinArgs> joins = new List<DataFactoryJoinArgs>
                {
                    new DataFactoryJoinArgs(tf.DbTableName, this.DbKeyColumn, tf.DbKeyColumn),
                    new DataFactoryJoinArgs(ef.DbTableName, tf.DbKeyColumn, ef.DbKeyColumn),
                    new DataFactoryJoinArgs(af.DbTableName, "fkAnimalId", af.DbKeyColumn),
                    new DataFactoryJoinArgs(aef.DbTableName, "AnimalId", aef.DbKeyColumn)
                };

                return "SELECT " + SelectStatement(select) + " FROM " + FromStatement(DbTableName, joins);
            }
        }

        /// <summary>
        /// Gets the select animal where query string.
        /// </summary>
        /// <value>Where animal WHERE query string.</value>
        public string WhereAnimal
        {
            get
            {
                return "WHERE [CattleEvent].[fkAnimalId] = @AnimalId";
            }
        }

        /// <summary>
        /// Gets the select where since query string.
        /// </summary>
        /// <value>Where since WHERE query string.</value>
        public string WhereSince
        {
            get
            {
                // Includes events on the From date itself.
                return "WHERE [CattleEvent].[EventDate] >= @From";
            }
        }

        /// <summary>
        /// Gets the select where between dates query string.
        /// </summary>
        /// <value>Where between WHERE query string.</value>
        public string WhereBetween
        {
            get
            {
                // Both ends are included, so an event exactly at @To is loaded.
                return "WHERE [CattleEvent].[EventDate] >= @From AND [CattleEvent].[EventDate] <= @To";
            }
        }

        #endregion

        #region Table setup
        /// <summary>
        /// Setup our database table for Movement.
        /// </summary>
        /// <param name="builder">Database builder we are creating the table within.</param>
        public static void DbTableSetup(CyvirenDb.CyvirenDbBuilder builder)
        {
            // Only the key is in the table definition; the other columns are added one by one
            // afterwards.
            builder.AddTable(factory.DbTableName,
                new List<PhsDbColumn>
                {
                    PhsDbColumn.CreateInt32("fkEventId", true),
                });
            // Defaults to false, which matches the constructor defaults.
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateBoolean("WithinBusiness", false));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateBoolean("Showground", false));
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, ""));
        }
        #endregion

        #region Table Relationships
        /// <summary>
        /// Relationship our database tables for Movement.
        /// </summary>
        /// <param name="builder">Database builder we are creating the table within.</param>
        public static void DbRelationshipSetup(CyvirenDb.CyvirenDbBuilder builder)
        {
            // Movement rows hang off the transport row, not directly off the event row.
            builder.AddForeignKey("CattleMovement_CattleTransport_FK", "CattleTransport", "fkEventId", "CattleMovement", "fkEventId");
        }
        #endregion
    }
    #endregion

    #region Purchase
    /// <summary>
    /// A purchase of animals from a third party.
    /// </summary>
    public class Purchase : Transport
    {
        /* Protected Fields */
        #region protected fields
        /// <summary>
        /// Price of the purchase.
        /// </summary>
        protected decimal price;

        /// <summary>
        /// ContactId of the previous owner.
        /// </summary>
        protected int previousOwner;

        /// <summary>
        /// Scanner, National or Truck sale Identifier.
        /// </summary>
        protected string saleReference;
        #endregion
        /* Constructors */
        #region Constructors
        /// <summary>
        /// Initialises a new instance of the <see cref="RalveLia.Data.Cattle.Purchase" /> class.
        /// </summary>
        public Purchase()
            : base()
        {
            // Set the type of the event
            this.eventType = Enums.EventType.Purchase;
            // A purchase always brings animals on, so the direction is set here rather than left
            // to the caller.
            this.movementDirection = (int)Enums.MovementDirection.On;

            // Set this classes variables to default values
            this.price = 0.00M;
            // -1 means no previous owner contact has been set yet.
            this.previousOwner = -1;
            // An empty reference means no sale reference is held.
            this.saleReference = string.Empty;
        }
        #endregion

        #region Property
        /// <summary>
        /// Gets or sets the price of the purchase.
        /// </summary>
        /// <value>Price value.</value>
        public decimal Price
        {
            get { return this.price; }
            set
            {
                // An unchanged value does not mark the item dirty.
                if (this.price == value) { return; }
                this.price = value;
                this.dirty = true;
            }
        }


        /// <summary>
        /// Gets or sets the contactId of the Previous Owner.
        /// </summary>
        /// <value>ContactId value.</value>
        [RalveLia.Data.Contacts.IsContactPerson(true)]
        public int PreviousOwner
        {
            get { return this.previousOwner; }
            set
            {
                if (this.previousOwner == value) { return; }
                this.previousOwner = value;
                this.dirty = true;
            }
        }

        /// <summary>
        /// Gets or sets the Scanner, National or Truck sale Identifier.
        /// </summary>
        /// <value>Sale Reference value.</value>
        public string SaleReference
        {
            get { return this.saleReference; }
            set
            {
                if (this.saleReference == value) { return; }
                this.saleReference = value;
                this.dirty = true;
            }
        }
        #endregion

        #region Generated Properties
        /// <summary>
        /// Gets the price per kg.
        /// </summary>
        /// <value>The price per kg.</value>
        public decimal PricePerKg
        {
            get
            {
                // A weight of zero, including an unweighed purchase, gives 0 instead of dividing
                // by zero.
                if (this.weight == 0.00M) { return 0.00M; } // Do not divide by zero
                // Example: a price of 1200 for 400 kg gives 3.00 per kg. Midpoints round away from
                // zero, so 2.005 becomes 2.01.
                return Math.Round(price / weight, 2, MidpointRounding.AwayFromZero);
            }
        }
        #endregion

        #region Data Item Methods
        /// <summary>
        /// Insert the current data item's data into the Database.
        /// </summary>
        protected override void DbInsert()
        {
            PurchaseFactory factory = new PurchaseFactory();

            // The transport and event rows are written first so eventId is set before this row is
            // bound.
            base.DbInsert();
            // False is passed because the key is the shared event id, not generated here.
            factory.DbInsert(this, Parameters, false);
        }

        /// <summary>
        /// Update the current data item's data in the Database.
        /// </summary>
        protected override void DbUpdate()
        {
            PurchaseFactory factory = new PurchaseFactory();

            // The base rows are updated before this row, in the same order as the insert.
            base.DbUpdate();
            factory.DbUpdate(this, Parameters);
        }

        /// <summary>
        /// Set the parameters of the given command with the values of this data item.
        /// </summary>
        /// <param name="reader">Reader you want to read the values from.</param>
        public override void DataReader(System.Data.Common.DbDataReader reader)
        {
            // The base fields are read from the same joined row before this row's own columns.
            base.DataReader(reader);
            price = (decimal)reader["Price"];
            // The cast throws on DBNull, so PreviousOwner must hold a value in every row.
            previousOwner = (int)reader["PreviousOwner"];
            saleReference = (string)reader["SaleReference"];

            // Called last so the loaded values do not count as unsaved edits.
            this.AcceptChanges();
        }

        /// <summary>
        /// Sets the parameters from this object onto the database command.
        /// </summary>
        /// <param name="cmd">Command you want to set the parameters on.</param>
        private void Parameters(DbCommand cmd)
        {
            // The shared event key, which must already hold the base row's id.
            cmd.AddParameter("@fkEventId", DbType.Int32).Value = eventId;
            cmd.AddParameter("@Price", DbType.Decimal).Value = price;
            cmd.AddParameter("@PreviousOwner", DbType.Int32).Value = previousOwner;
            cmd.AddParameter("@SaleReference", DbType.String).Value = saleReference;
        }
        #endregion
    }
    #endregion
}
