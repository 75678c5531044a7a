/*
 * Keeps in-memory lookup data in step with SQL Server tables using query notifications. Start
 * opens the notification listener and registers one SqlDependency per watched table. When a table
 * changes, its handler resets or refreshes the matching Globals cache, then registers a new
 * dependency, because each SqlDependency fires only once. Stop tears the listener down and
 * detaches every handler. The cattle management group and pen handlers can be suspended so that a
 * change still re-registers the dependency but skips the refresh.
 */
using System.Data.SqlClient;
using System.Linq;

using RalveLia.Data.Db.Farm;

using RalveLia.Data.Contacts;
using RalveLia.Data.Cattle;
using RalveLia.Data.Sheep;

using ValraLin.Data;

namespace RalveLia.Data {
    public class DataBroker {
        /// <summary>
        /// Set by Start and cleared by Stop; the same string must go to both SqlDependency.Start
        /// and SqlDependency.Stop so they address the same listener.
        /// </summary>
        private string connectionString;

        /// <summary>
        /// Each dependency field holds the current single-use subscription for one table: null
        /// before Start, after Stop, and briefly inside a handler between delete and re-create.
        /// </summary>
        private SqlDependency dbSettingDependency;
        private SqlDependency holdingDependency;
        private SqlDependency locationDependency;
        private SqlDependency personDependency;
        private SqlDependency cattleManagementGroupDependency;
        private SqlDependency cattleManagementPenDependency;
        private SqlDependency sheepTypeDependency;
        private SqlDependency sheepFlockDependency;
        private SqlDependency sheepManagementGroupDependency;

        /// <summary>
        /// When true, the matching cattle handler skips the Globals refresh but still
        /// re-subscribes, so later changes keep arriving; a change seen while suspended is not
        /// replayed on resume.
        /// </summary>
        private bool cattleManagementGroupSuspended = false;
        private bool cattleManagementPenSuspended = false;

        public void Start() {
            this.connectionString = Connection.CreateConnectionString(Globals.Profile);

            // The listener must be running before any dependency is created, otherwise the
            // subscriptions registered below would have nothing to deliver their notifications to.
            SqlDependency.Start(this.connectionString);

            // One connection serves all nine registrations and is disposed afterwards; handlers
            // later open their own connection because this one no longer exists.
            using (var connection = (SqlConnection)Connection.DbConnection.InnerConnection()) {
                connection.Open();

                this.CreateDbSettingDependancy(connection);
                this.CreateHoldingDependancy(connection);
                this.CreateLocationDependancy(connection);
                this.CreatePersonDependancy(connection);
                this.CreateCattleManagementGroupDependency(connection);
                this.CreateCattleManagementPenDependency(connection);
                this.CreateSheepTypeDependancy(connection);
                this.CreateSheepFlockDependancy(connection);
                this.CreateSheepManagementGroupDependency(connection);
            }
        }

        public void Stop() {
            // Stop is skipped when the connection string is empty, so a repeated Stop does not
            // stop a listener a second time.
            if (!this.connectionString.Empty()) {
                SqlDependency.Stop(this.connectionString);
            }

            this.connectionString = string.Empty;

            // These only detach handlers and clear fields; a notification that still arrives for
            // an old dependency then invokes nothing on this instance.
            this.DeleteDbSettingDependancy();
            this.DeleteHoldingDependancy();
            this.DeleteLocationDependancy();
            this.DeletePersonDependancy();
            this.DeleteCattleManagementGroupDependency();
            this.DeleteCattleManagementPenDependency();
            this.DeleteSheepTypeDependancy();
            this.DeleteSheepFlockDependancy();
            this.DeleteSheepManagementGroupDependency();
        }

        private void CreateDbSettingDependancy(SqlConnection connection) {
            // Query notifications need an explicit column list and a two-part table name, which is
            // why the query names columns and uses [dbo] rather than selecting everything.
            var sql = "Select [Reference], [DataValue] from [dbo].[DbSetting]";

            var command = new SqlCommand(sql, connection);

            this.dbSettingDependency = new SqlDependency(command);
            this.dbSettingDependency.OnChange += new OnChangeEventHandler(this.DbSetting_OnChange);

            // Executing the command is what registers the subscription with the server; the rows
            // are not needed, so the reader is disposed at once.
            using (command.ExecuteReader()) {}
        }

        private void CreateHoldingDependancy(SqlConnection connection) {
            var holdingFactory = new HoldingFactory();

            // The factory supplies columns and table, each wrapped in brackets; for example
            // columns A and B with table T give Select [A],[B] from [dbo].[T].
            var sql = "Select " + string.Join(",", holdingFactory.DbSelectColumns.Select(item => "[" + item + "]")) + " from [dbo].[" + holdingFactory.DbTableName + "]";

            var command = new SqlCommand(sql, connection);

            this.holdingDependency = new SqlDependency(command);
            this.holdingDependency.OnChange += new OnChangeEventHandler(this.Holding_OnChange);

            using (command.ExecuteReader()) {}
        }

        private void CreateLocationDependancy(SqlConnection connection) {
            var locationFactory = new LocationFactory();

            var sql = "Select " + string.Join(",", locationFactory.DbSelectColumns.Select(item => "[" + item + "]")) + " from [dbo].[" + locationFactory.DbTableName + "]";

            var command = new SqlCommand(sql, connection);

            this.locationDependency = new SqlDependency(command);
            this.locationDependency.OnChange += new OnChangeEventHandler(this.Location_OnChange);

            using (command.ExecuteReader()) {}
        }

        private void CreatePersonDependancy(SqlConnection connection) {
            var personFactory = new PersonFactory();

            var sql = "Select " + string.Join(",", personFactory.DbSelectColumns.Select(item => "[" + item + "]")) + " from [dbo].[" + personFactory.DbTableName + "]";

            var command = new SqlCommand(sql, connection);

            this.personDependency = new SqlDependency(command);
            this.personDependency.OnChange += new OnChangeEventHandler(this.Person_OnChange);

            using (command.ExecuteReader()) {}
        }

        private void CreateCattleManagementGroupDependency(SqlConnection connection) {
            // Qualified with its namespace because Cattle and Sheep both declare a
            // ManagementGroupFactory and both namespaces are imported.
            var managementGroupFactory = new Cattle.ManagementGroupFactory();

            var sql = "Select " + string.Join(",", managementGroupFactory.DbSelectColumns.Select(item => "[" + item + "]")) + " from [dbo].[" + managementGroupFactory.DbTableName + "]";

            var command = new SqlCommand(sql, connection);

            this.cattleManagementGroupDependency = new SqlDependency(command);
            this.cattleManagementGroupDependency.OnChange += new OnChangeEventHandler(this.CattleManagementGroup_OnChange);

            using (command.ExecuteReader()) {}
        }

        private void CreateCattleManagementPenDependency(SqlConnection connection) {
            var managementPenFactory = new ManagementPenFactory();

            var sql = "Select " + string.Join(",", managementPenFactory.DbSelectColumns.Select(item => "[" + item + "]")) + " from [dbo].[" + managementPenFactory.DbTableName + "]";

            var command = new SqlCommand(sql, connection);

            this.cattleManagementPenDependency = new SqlDependency(command);
            this.cattleManagementPenDependency.OnChange += new OnChangeEventHandler(this.CattleManagementPen_OnChange);

            using (command.ExecuteReader()) {}
        }

        private void CreateSheepTypeDependancy(SqlConnection connection) {
            var sheepTypeFactory = new SheepTypeFactory();

            var sql = "Select " + string.Join(",", sheepTypeFactory.DbSelectColumns.Select(item => "[" + item + "]")) + " from [dbo].[" + sheepTypeFactory.DbTableName + "]";

            var command = new SqlCommand(sql, connection);

            this.sheepTypeDependency = new SqlDependency(command);
            this.sheepTypeDependency.OnChange += new OnChangeEventHandler(this.SheepType_OnChange);

            using (command.ExecuteReader()) {}
        }

        private void CreateSheepFlockDependancy(SqlConnection connection) {
            var flockFactory = new FlockFactory();

            var sql = "Select " + string.Join(",", flockFactory.DbSelectColumns.Select(item => "[" + item + "]")) + " from [dbo].[" + flockFactory.DbTableName + "]";

            var command = new SqlCommand(sql, connection);

            this.sheepFlockDependency = new SqlDependency(command);
            this.sheepFlockDependency.OnChange += new OnChangeEventHandler(this.SheepFlock_OnChange);

            using (command.ExecuteReader()) {}
        }

        private void CreateSheepManagementGroupDependency(SqlConnection connection) {
            var managementGroupFactory = new Sheep.ManagementGroupFactory();

            var sql = "Select " + string.Join(",", managementGroupFactory.DbSelectColumns.Select(item => "[" + item + "]")) + " from [dbo].[" + managementGroupFactory.DbTableName + "]";

            var command = new SqlCommand(sql, connection);

            this.sheepManagementGroupDependency = new SqlDependency(command);
            this.sheepManagementGroupDependency.OnChange += new OnChangeEventHandler(this.SheepManagementGroup_OnChange);

            using (command.ExecuteReader()) {}
        }

        private void DeleteDbSettingDependancy() {
            // The null guard lets each Delete method run more than once, such as from Stop after a
            // handler has already cleared the field.
            if (this.dbSettingDependency == null) { return; }

            // Removal works with a fresh delegate because delegates compare equal when they share
            // the same target and method.
            this.dbSettingDependency.OnChange -= new OnChangeEventHandler(this.DbSetting_OnChange);

            this.dbSettingDependency = null;
        }

        private void DeleteHoldingDependancy() {
            if (this.holdingDependency == null) { return; }

            this.holdingDependency.OnChange -= new OnChangeEventHandler(this.Holding_OnChange);

            this.holdingDependency = null;
        }

        private void DeleteLocationDependancy() {
            if (this.locationDependency == null) { return; }

            this.locationDependency.OnChange -= new OnChangeEventHandler(this.Location_OnChange);

            this.locationDependency = null;
        }

        private void DeletePersonDependancy() {
            if (this.personDependency == null) { return; }

            this.personDependency.OnChange -= new OnChangeEventHandler(this.Person_OnChange);

            this.personDependency = null;
        }

        private void DeleteCattleManagementGroupDependency() {
            if (this.cattleManagementGroupDependency == null) { return; }

            this.cattleManagementGroupDependency.OnChange -= new OnChangeEventHandler(this.CattleManagementGroup_OnChange);

            this.cattleManagementGroupDependency = null;
        }

        private void DeleteCattleManagementPenDependency() {
            if (this.cattleManagementPenDependency == null) { return; }

            this.cattleManagementPenDependency.OnChange -= new OnChangeEventHandler(this.CattleManagementPen_OnChange);

            this.cattleManagementPenDependency = null;
        }

        private void DeleteSheepTypeDependancy() {
            if (this.sheepTypeDependency == null) { return; }

            this.sheepTypeDependency.OnChange -= new OnChangeEventHandler(this.SheepType_OnChange);

            this.sheepTypeDependency = null;
        }

        private void DeleteSheepFlockDependancy() {
            if (this.sheepFlockDependency == null) { return; }

            this.sheepFlockDependency.OnChange -= new OnChangeEventHandler(this.SheepFlock_OnChange);

            this.sheepFlockDependency = null;
        }

        private void DeleteSheepManagementGroupDependency() {
            if (this.sheepManagementGroupDependency == null) { return; }

            this.sheepManagementGroupDependency.OnChange -= new OnChangeEventHandler(this.SheepManagementGroup_OnChange);

            this.sheepManagementGroupDependency = null;
        }

        /// <summary>
        /// The handler does not inspect e, so any notification type leads to the same cache reset
        /// and re-subscription.
        /// </summary>
        private void DbSetting_OnChange(object sender, SqlNotificationEventArgs e) {
            Globals.ResetBusinessDetails();

            // The fired dependency is spent, so its handler is detached and the field cleared
            // before a replacement is made.
            this.DeleteDbSettingDependancy();

            // A new connection is opened because the one used in Start has been disposed; the
            // replacement dependency is registered on it and the connection is disposed
            // afterwards.
            using (var connection = (SqlConnection)Connection.DbConnection.InnerConnection()) {
                connection.Open();

                this.CreateDbSettingDependancy(connection);
            }
        }

        private void Holding_OnChange(object sender, SqlNotificationEventArgs e) {
            Globals.ResetHoldings();

            this.DeleteHoldingDependancy();

            using (var connection = (SqlConnection)Connection.DbConnection.InnerConnection()) {
                connection.Open();

                this.CreateHoldingDependancy(connection);
            }
        }

        private void Location_OnChange(object sender, SqlNotificationEventArgs e) {
            Globals.ResetLocations();

            this.DeleteLocationDependancy();

            using (var connection = (SqlConnection)Connection.DbConnection.InnerConnection()) {
                connection.Open();

                this.CreateLocationDependancy(connection);
            }
        }

        private void Person_OnChange(object sender, SqlNotificationEventArgs e) {
            Globals.ResetContacts();

            this.DeletePersonDependancy();

            using (var connection = (SqlConnection)Connection.DbConnection.InnerConnection()) {
                connection.Open();

                this.CreatePersonDependancy(connection);
            }
        }

        private void CattleManagementGroup_OnChange(object sender, SqlNotificationEventArgs e) {
            // Unlike the other handlers, which reset their cache, the cattle group and pen
            // handlers call a refresh and honour the suspension flag.
            if (!this.cattleManagementGroupSuspended) {
                Globals.RefreshCattleManagementGroups();
            }

            // Re-subscription happens whether or not the refresh ran, keeping the table watched
            // during suspension.
            this.DeleteCattleManagementGroupDependency();

            using (var connection = (SqlConnection)Connection.DbConnection.InnerConnection()) {
                connection.Open();

                this.CreateCattleManagementGroupDependency(connection);
            }
        }

        private void CattleManagementPen_OnChange(object sender, SqlNotificationEventArgs e) {
            if (!this.cattleManagementPenSuspended) {
                Globals.RefreshCattleManagementPens();
            }

            this.DeleteCattleManagementPenDependency();

            using (var connection = (SqlConnection)Connection.DbConnection.InnerConnection()) {
                connection.Open();

                this.CreateCattleManagementPenDependency(connection);
            }
        }

        private void SheepType_OnChange(object sender, SqlNotificationEventArgs e) {
            Globals.ResetSheepTypes();

            this.DeleteSheepTypeDependancy();

            using (var connection = (SqlConnection)Connection.DbConnection.InnerConnection()) {
                connection.Open();

                this.CreateSheepTypeDependancy(connection);
            }
        }

        private void SheepFlock_OnChange(object sender, SqlNotificationEventArgs e) {
            Globals.ResetSheepFlocks();

            this.DeleteSheepFlockDependancy();

            using (var connection = (SqlConnection)Connection.DbConnection.InnerConnection()) {
                connection.Open();

                this.CreateSheepFlockDependancy(connection);
            }
        }

        private void SheepManagementGroup_OnChange(object sender, SqlNotificationEventArgs e) {
            Globals.ResetSheepManagementGroups();

            this.DeleteSheepManagementGroupDependency();

            using (var connection = (SqlConnection)Connection.DbConnection.InnerConnection()) {
                connection.Open();

                this.CreateSheepManagementGroupDependency(connection);
            }
        }

        /// <summary>
        /// Suspend and Resume only flip the flag read by the matching handler; they do not touch
        /// the dependency or the listener.
        /// </summary>
        public void SuspendCattleManagementGroup() {
            this.cattleManagementGroupSuspended = true;
        }

        public void SuspendCattleManagementPen() {
            this.cattleManagementPenSuspended = true;
        }

        /// <summary>
        /// Resuming clears the flag; the cache is not refreshed here, so it catches up only on the
        /// next change notification.
        /// </summary>
        public void ResumeCattleManagementGroup() {
            this.cattleManagementGroupSuspended = false;
        }

        public void ResumeCattleManagementPen() {
            this.cattleManagementPenSuspended = false;
        }
    }
}
