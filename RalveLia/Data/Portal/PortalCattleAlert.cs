/*
 * Stores per-animal alert messages with a colour and an expiry date, and loads, saves and deletes
 * them in the PortalCattleAlert table of the farm database. PortalCattleAlert holds one row: its
 * setters set dirty only on a real change, DataReader fills it from a joined row, and Parameters
 * supplies the column values that the factory's insert and update use. PortalCattleAlertFactory
 * builds the queries, left-joining CattleAnimal so each alert also carries the animal's Eartag and
 * ManagementTag. It also deletes rows in bulk: every row, the expired rows, or a single alert for
 * a given animal. DbTableSetup defines the table with column defaults that match the
 * constructor's.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Linq;
using RalveLia.Data.Cattle;
using RalveLia.Data.Db;
using RalveLia.Data.Portal.Interfaces;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;
using FarmConnection = RalveLia.Data.Db.Farm;

namespace RalveLia.Data.Portal
{
    public class PortalCattleAlert : DataItem
    {
        protected int alertId;
        protected int animalId;
        protected string alertMessage;
        protected Color alertColour;
        protected DateTime expiryDate;
        public string AnimalEartag { get; set; } = string.Empty;
        public string AnimalMTag { get; set; } = string.Empty;

        public PortalCattleAlert()
        {
            // The -1 keys, empty message and White colour match the column defaults in
            // DbTableSetup, so a new item and a defaulted row hold the same values.
            alertId = -1;
            animalId = -1;
            alertMessage = string.Empty;
            alertColour = Color.White;
            expiryDate = Constants.BLANK_FUTURE_DATE;
        }

        #region Interface
        /// <inheritdoc />
        public override int PrimaryKey
        {
            // PrimaryKey and AlertId both read alertId; this setter does not set dirty, unlike the
            // data setters below.
            get => alertId;
            set => alertId = value;
        }

        public int AlertId => alertId;

        public int AnimalId
        {
            get => animalId;
            set
            {
                // An equal value returns early, so assigning the current value does not set dirty.
                if (animalId == value) return;
                animalId = value;
                dirty = true;
            }
        }

        public string AlertMessage
        {
            get => alertMessage;
            set
            {
                if (alertMessage == value) return;
                alertMessage = value;
                dirty = true;
            }
        }

        public Color AlertColour
        {
            get => alertColour;
            set
            {
                // Color equality also compares whether a colour is a named one, so assigning
                // Color.FromArgb with White's ARGB over the default Color.White counts as a change
                // and sets dirty.
                if (alertColour == value) return;
                alertColour = value;
                dirty = true;
            }
        }

        public DateTime ExpiryDate
        {
            get => expiryDate;
            set
            {
                if (expiryDate == value) return;
                expiryDate = value;
                dirty = true;
            }
        }
        #endregion

        #region IDataPersist
        /// <inheritdoc/>
        protected override void DbInsert()
        {
            // A fresh factory receives Parameters as a callback that adds the four column values
            // to its insert command.
            new PortalCattleAlertFactory().DbInsert(this, Parameters);
        }

        /// <inheritdoc/>
        protected override void DbUpdate()
        {
            new PortalCattleAlertFactory().DbUpdate(this, Parameters);
        }

        /// <inheritdoc/>
        protected override void DbDelete()
        {
            new PortalCattleAlertFactory().DbDelete(this);
        }
        #endregion

        /// <inheritdoc/>
        public override void DataReader(DbDataReader reader)
        {
            // Fields are assigned directly rather than through the setters, so reading a row never
            // sets dirty; AcceptChanges runs after every field is set.
            alertId = (int)reader["AlertId"];
            animalId = (int)reader["fkAnimalId"];
            alertMessage = (string)reader["AlertMessage"];
            // The colour is stored as the ARGB integer written by Parameters; FromArgb rebuilds
            // it, so a row saved from Color.White comes back as an unnamed colour with the same
            // four components.
            alertColour = Color.FromArgb((int)reader["AlertColour"]);
            expiryDate = (DateTime)reader["ExpiryDate"];
            // Eartag and ManagementTag come from the LEFT JOIN in SelectAll and are null when no
            // CattleAnimal row has a matching AnimalId; those cases become empty strings.
            AnimalEartag = reader.IsDBNull("Eartag") ? string.Empty : (string)reader["Eartag"];
            AnimalMTag = reader.IsDBNull("ManagementTag") ? string.Empty : (string)reader["ManagementTag"];
            AcceptChanges();
        }

        private void Parameters(DbCommand cmd)
        {
            // Parameter names follow DbModifyColumns with an @ prefix and in the same order; the
            // AlertId key is not added here.
            cmd.AddParameter("@fkAnimalId", DbType.Int32).Value = animalId;
            cmd.AddParameter("@AlertMessage", DbType.String).Value = alertMessage;
            // ToArgb packs the colour into the int column, the inverse of FromArgb in DataReader.
            cmd.AddParameter("@AlertColour", DbType.Int32).Value = alertColour.ToArgb();
            cmd.AddParameter("@ExpiryDate", DbType.DateTime).Value = expiryDate;
        }
    }

    public class PortalCattleAlertFactory : DataFactory<PortalCattleAlert>
    {
        /// <summary>
        /// ThreadStatic gives each thread its own instance; the lazy ?? in the property below is
        /// needed because a field initializer would run only for the first thread.
        /// </summary>
        [ThreadStatic]
        private static PortalCattleAlertFactory _factory;
        private static PortalCattleAlertFactory factory => _factory ?? (_factory = new PortalCattleAlertFactory());

        /// <inheritdoc/>
        public override PhsConnection DatabaseConnection => FarmConnection.Connection.DbConnection;

        public static BatchableList<PortalCattleAlert> LoadAll()
        {
            return factory.LoadAllItems();
        }

        public static BatchableList<PortalCattleAlert> LoadAnimal(int animalId)
        {
            var p = new DbParameterList();
            p.Add("@fkAnimalId", DbType.Int32, animalId);
            // SelectAll comes first and WhereAnimal is added after it, so the filter applies to
            // the joined select and each loaded alert still carries the animal's tags.
            return factory.Load(p, CreateQuery(new[] { factory.SelectAll, factory.WhereAnimal }));
        }

        public static int DeleteAll()
        {
            // The lambda returns ExecuteNonQuery's count of affected rows; with no WHERE clause
            // every alert row is removed.
            return ValraLin.Data.Db.Execute.DbExecute(() =>
            {
                using (var cmd = FarmConnection.Connection.DbConnection.CreateCommand())
                {
                    cmd.CommandText = PhsDbQuery.DeleteStatement(Globals.Profile.DatabaseType, factory.DbTableName);
                    return cmd.ExecuteNonQuery();
                }
            }, FarmConnection.Connection.DbConnection);
        }

        public static int DeleteExpired()
        {
            return ValraLin.Data.Db.Execute.DbExecute(() =>
            {
                using (var cmd = FarmConnection.Connection.DbConnection.CreateCommand())
                {
                    // Rows whose expiry is before today's midnight are removed: an alert expiring
                    // at any time today is kept, while one that expired yesterday is deleted.
                    cmd.CommandText = PhsDbQuery.DeleteStatement(Globals.Profile.DatabaseType, factory.DbTableName) + " WHERE [" + factory.DbTableName+ "].[ExpiryDate] < @ExpiryDate";
                    cmd.AddParameter("@ExpiryDate", DbType.DateTime).Value = DateTime.Today;
                    return cmd.ExecuteNonQuery();
                }
            }, FarmConnection.Connection.DbConnection);
        }

        public static int DeleteAlert(int alertId, int animalId)
        {
            return ValraLin.Data.Db.Execute.DbExecute(() =>
            {
                using (var cmd = FarmConnection.Connection.DbConnection.CreateCommand())
                {
                    // Both ids must match, so an alert id paired with a different animal's id
                    // deletes nothing and returns 0.
                    cmd.CommandText = PhsDbQuery.DeleteStatement(Globals.Profile.DatabaseType, factory.DbTableName) + " WHERE [" + factory.DbTableName + "].[AlertId] = @AlertId AND [" + factory.DbTableName + "].[fkAnimalId] = @AnimalId";
                    cmd.AddParameter("@AlertId", DbType.Int32).Value = alertId;
                    cmd.AddParameter("@AnimalId", DbType.Int32).Value = animalId;
                    return cmd.ExecuteNonQuery();
                }
            }, FarmConnection.Connection.DbConnection);
        }

        /// <inheritdoc/>
        public override string[] DbSelectColumns => new[] { DbKeyColumn }.Union(DbModifyColumns).ToArray();

        /// <inheritdoc/>
        public override string[] DbModifyColumns =>
            [
                "fkAnimalId",
                "AlertMessage",
                "AlertColour",
                "ExpiryDate",
            ];

        /// <inheritdoc/>
        public override string DbTableName => "PortalCattleAlert";

        /// <inheritdoc/>
        public override string DbKeyColumn => "AlertId";

        /// <inheritdoc/>
        public override string SelectAll
        {
            get
            {
                var statement = factory.JoinFullSelectString();
                // The LEFT JOIN keeps alerts whose fkAnimalId matches no CattleAnimal row, for
                // example the default -1, and leaves Eartag and ManagementTag null for DataReader
                // to turn into empty strings.
                return "SELECT " + statement + ", [CattleAnimal].[Eartag], [CattleAnimal].[ManagementTag] FROM [PortalCattleAlert] LEFT JOIN [CattleAnimal] ON [PortalCattleAlert].[fkAnimalId] = [CattleAnimal].[AnimalId]";
            }
        }

        /// <summary>
        /// The column is qualified with the table name because the joined CattleAnimal table is
        /// also in scope; LoadAnimal adds this clause after SelectAll.
        /// </summary>
        public string WhereAnimal => "WHERE [" + DbTableName +"].[fkAnimalId] = @fkAnimalId";

        public static void DbTableSetup(PhsDbBuilder builder)
        {
            // Column defaults mirror the constructor: -1 animal, an empty message of up to 255
            // characters, White as an ARGB value and BLANK_FUTURE_DATE.
            builder.AddTable(factory.DbTableName,
                new List<PhsDbColumn>
                {
                    PhsDbColumn.CreateAutoIncrement("AlertId", true),
                    PhsDbColumn.CreateInt32("fkAnimalId", -1),
                    PhsDbColumn.CreateString("AlertMessage", 255, ""),
                    PhsDbColumn.CreateInt32("AlertColour", Color.White.ToArgb()),
                    PhsDbColumn.CreateDateTime("ExpiryDate", Constants.BLANK_FUTURE_DATE),
                });

            // ConcurrencyId is added as a separate column and is not in DbModifyColumns, so
            // Parameters never writes it.
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, ""));
        }
    }
}
