/*
 * Maps one reduction entry of a manure storage calculation, a description and a quantity tied to a
 * storage id, to the NvzStorageReduction table. Reduction keeps its values in fields and raises
 * the inherited dirty flag only when a setter changes a value. Its insert, update and delete go
 * through a new ReductionFactory, which is passed the Parameters method to bind the four writable
 * columns. ReductionFactory supplies the column names, the key, the per-storage where clause and
 * the table and foreign-key definitions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;
using static ValraLin.Data.Extensions;
using static ValraLin.Extensions;

namespace RalveLia.Data.Nvz.ManureStorage
{
    [Serializable]
    public class Reduction : DataItem
    {
        protected int reductionId;
        protected int fkStorageId;
        protected string description;
        protected decimal qty;
        protected int oldIdentifier;

        /// <summary>
        /// A new reduction holds -1 for its key, storage id and old identifier, and a zero
        /// quantity, until a row is read or values are set.
        /// </summary>
        public Reduction()
        {
            reductionId = -1;
            fkStorageId = -1;
            description = string.Empty;
            qty = 0.0M;
            oldIdentifier = -1;
        }

        /// <summary>
        /// Setting the key does not raise the dirty flag, unlike the other setters.
        /// </summary>
        public override int PrimaryKey
        {
            set { reductionId = value; }
            get { return reductionId; }
        }

        public int ReductionId => reductionId;

        /// <summary>
        /// Assigning the value already held returns early, so the dirty flag only turns on for a
        /// real change. Description, Qty and OldIdentifier use the same guard.
        /// </summary>
        public int StorageId
        {
            get { return fkStorageId; }

            set
            {
                if (fkStorageId == value)
                {
                    return;
                }

                fkStorageId = value;
                dirty = true;
            }
        }

        public string Description
        {
            get { return description; }
            set
            {
                if (description == value)
                {
                    return;
                }

                description = value;
                dirty = true;
            }
        }

        public decimal Qty
        {
            get { return qty; }
            set
            {
                if (qty == value)
                {
                    return;
                }

                qty = value;
                dirty = true;
            }
        }

        public int OldIdentifier
        {
            get { return oldIdentifier; }
            set
            {
                if (oldIdentifier == value)
                {
                    return;
                }

                oldIdentifier = value;
                dirty = true;
            }
        }

        /// <summary>
        /// Moves the item to the given storage through the StorageId setter, which marks it dirty
        /// only if the id differs, then hands off to the inherited Update.
        /// </summary>
        public void Update(int storageId)
        {
            StorageId = storageId;
            Update();
        }

        #region DbItem Members

        protected override void DbInsert()
        {
            // A fresh factory is created for each call. Parameters binds the written values, and
            // the key is not among them.
            new ReductionFactory().DbInsert(this, Parameters, true);
        }

        protected override void DbUpdate()
        {
            new ReductionFactory().DbUpdate(this, Parameters);
        }

        protected override void DbDelete() { new ReductionFactory().DbDelete(this); }

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member 'Reduction.DataReader(DbDataReader)'
        /// <summary>
        /// Fields are assigned directly, bypassing the setters, so the read itself raises no dirty
        /// flag. The casts need non-null int, string and decimal values, and a database null throws
        /// InvalidCastException. AcceptChanges then runs on the loaded state.
        /// </summary>
        public override void DataReader(DbDataReader reader)
#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member 'Reduction.DataReader(DbDataReader)'
        {
            reductionId = (int) reader["ReductionId"];
            fkStorageId = (int) reader["fkStorageId"];
            description = (string) reader["Description"];
            qty = (decimal) reader["Qty"];
            oldIdentifier = (int) reader["OldIdentifier"];

            AcceptChanges();
        }

        /// <summary>
        /// Binds the four writable columns under the names from DbModifyColumns with an @ prefix.
        /// </summary>
        private void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@fkStorageId", DbType.Int32).Value = fkStorageId;
            cmd.AddParameter("@Description", DbType.String).Value = description;
            cmd.AddParameter("@Qty", DbType.Decimal).Value = qty;
            cmd.AddParameter("@OldIdentifier", DbType.Int32).Value = oldIdentifier;
        }

        #endregion

        /// <summary>
        /// Copies only the description and quantity, through the setters. The key, storage id and
        /// old identifier stay at -1, so the copy is a separate row that still needs a storage, for
        /// example via Update(storageId).
        /// </summary>
        public Reduction Clone()
        {
            return new Reduction
            {
                Description = description,
                Qty = qty
            };
        }
    }

    [Serializable]
    public class ReductionFactory : DataFactory<Reduction>
    {
        /// <summary>
        /// Works the same way as the livestock factory: one lazily created instance per thread.
        /// </summary>
        [ThreadStatic]
        private static ReductionFactory _factory;
        private static ReductionFactory factory => _factory ?? (_factory = new ReductionFactory());

        public override PhsConnection DatabaseConnection => Db.Farm.Connection.DbConnection;

        public static BatchableList<Reduction> LoadAll() { return factory.LoadAllItems(); }

        public static BatchableList<Reduction> LoadCalculation(int manureStorageId)
        {
            var parameters = new DbParameterList();
            parameters.Add("@fkStorageId", DbType.Int32, manureStorageId);

            return factory.Load(parameters, CreateQuery(factory.SelectAll, factory.WhereCalculation));
        }

        /// <summary>
        /// Yields ReductionId, fkStorageId, Description, Qty and OldIdentifier.
        /// </summary>
        public override string[] DbSelectColumns => new[] { DbKeyColumn }.Union(DbModifyColumns).ToArray();

        public override string[] DbModifyColumns => new[]
        {
            "fkStorageId",
            "Description",
            "Qty",
            "OldIdentifier"
        };

        public override string DbTableName => "NvzStorageReduction";

        public override string DbKeyColumn => "ReductionId";

        public string WhereCalculation => $"WHERE [{DbTableName}].[fkStorageId] = @fkStorageId";

        //Create Database
        public static void DbTableSetup(CyvirenDb.CyvirenDbBuilder builder)
        {
            // Qty uses the builder's default decimal shape here, unlike the explicit precision on
            // the livestock table, and Description is a text column.
            builder.AddTable(factory.DbTableName,
                new List<PhsDbColumn>
                {
                    PhsDbColumn.CreateAutoIncrement("ReductionId", true),
                    PhsDbColumn.CreateInt32("fkStorageId"),
                    PhsDbColumn.CreateText("Description"),
                    PhsDbColumn.CreateDecimal("Qty"),
                    PhsDbColumn.CreateInt32("OldIdentifier")
                });

            builder.AddColumn(
                factory.DbTableName,
                PhsDbColumn.CreateString("ConcurrencyId", 32, ""));
        }

        public static void DbRelationshipSetup(CyvirenDb.CyvirenDbBuilder builder)
        {
            // Links NvzStorageReduction.fkStorageId to NvzStorageCalculation.StorageId, so both
            // tables must be set up before this call.
            builder.AddForeignKey(
                "NvzStorageReduction_NvzStorageCalculation_FK",
                "NvzStorageCalculation", "StorageId",
                "NvzStorageReduction", "fkStorageId");
        }
    }
}
