/*
 * Stores CTS receipt numbers in the WsCattleCtsReceipt table, each with a sender filename, a
 * result filename and an application type. CtsReceiptNumber is the row object: its setters mark it
 * dirty only when a value really changes, and DataReader fills it from a query. Its insert, update
 * and delete calls each go to a new CtsReceiptNumberFactory, and insert and update pass Parameters
 * to bind the editable columns. The factory names the table and columns, loads all rows, and
 * DbTableSetup declares the schema.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using ValraLin.Data;
using ValraLin.Data.EntityList;

namespace RalveLia.Data.WebServices.Cts
{
    public class CtsReceiptNumber : DataItem
    {
        protected int receiptId;
        protected string receiptNumber;
        protected string senderFilename;
        protected string resultFilename;
        protected int applicationType;

        public CtsReceiptNumber()
        {
            // The key is -1 until a row is loaded. Parameters never binds it, and DbTableSetup
            // makes ReceiptId an auto-increment column.
            receiptId = -1;
            receiptNumber = string.Empty;
            senderFilename = string.Empty;
            resultFilename = string.Empty;
            applicationType = 0;
        }

        public override int PrimaryKey
        {
            get => receiptId;
            set => receiptId = value;
        }

        public int ReceiptId => receiptId;

        public string ReceiptNumber
        {
            get => receiptNumber;
            set
            {
                // Assigning the same value leaves dirty untouched, so setting a field to its
                // current value does not mark the row for update.
                if (receiptNumber == value) return;
                receiptNumber = value;
                dirty = true;
            }
        }

        public string SenderFilename
        {
            get => senderFilename;
            set
            {
                if (senderFilename == value) return;
                senderFilename = value;
                dirty = true;
            }
        }

        public string ResultFilename
        {
            get => resultFilename;
            set
            {
                if (resultFilename == value) return;
                resultFilename = value;
                dirty = true;
            }
        }

        public int ApplicationType
        {
            get => applicationType;
            set
            {
                if (applicationType == value) return;
                applicationType = value;
                dirty = true;
            }
        }

        /// <summary>
        /// Takes the text before the first '-' in the result filename as a number and passes it to
        /// DateTime as ticks, so '500-x' gives new DateTime(500). A filename without a leading
        /// number gives BLANK_DATE.
        /// </summary>
        public DateTime ReceiptDate
        {
            get
            {
                if (long.TryParse(resultFilename.Split('-')[0].Trim(), out var seconds))
                    return new DateTime(seconds);
                return Constants.BLANK_DATE;
            }
        }

        protected override void DbInsert()
        {
            new CtsReceiptNumberFactory().DbInsert(this, Parameters, true);
        }

        protected override void DbUpdate()
        {
            new CtsReceiptNumberFactory().DbUpdate(this, Parameters);
        }

        protected override void DbDelete()
        {
            new CtsReceiptNumberFactory().DbDelete(this);
        }

        /// <summary>
        /// Fields are written directly, bypassing the dirty-setting setters, and AcceptChanges runs
        /// once every column has been read. The casts expect every column to be non-null.
        /// </summary>
        public override void DataReader(DbDataReader reader)
        {
            receiptId = (int)reader["ReceiptId"];
            receiptNumber = (string)reader["ReceiptNumber"];
            senderFilename = (string)reader["SenderFilename"];
            resultFilename = (string)reader["ResultFilename"];
            applicationType = (int)reader["ApplicationType"];
            AcceptChanges();
        }

        /// <summary>
        /// Parameter names mirror DbModifyColumns; neither the key nor ConcurrencyId is bound.
        /// </summary>
        private void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@ReceiptNumber", DbType.String).Value = receiptNumber;
            cmd.AddParameter("@SenderFilename", DbType.String).Value = senderFilename;
            cmd.AddParameter("@ResultFilename", DbType.String).Value = resultFilename;
            cmd.AddParameter("@ApplicationType", DbType.Int32).Value = applicationType;
        }
    }

    public class CtsReceiptNumberFactory : ValraLin.Data.Db.DataFactory<CtsReceiptNumber>
    {
        /// <summary>
        /// The static methods use one factory per thread, created on first use.
        /// </summary>
        [ThreadStatic] private static CtsReceiptNumberFactory _factory;
        private static CtsReceiptNumberFactory factory => _factory ?? (_factory = new CtsReceiptNumberFactory());

        public override PhsConnection DatabaseConnection => Db.Farm.Connection.DbConnection;

        public static BatchableList<CtsReceiptNumber> LoadAll()
        {
            return factory.LoadAllItems();
        }

        /// <summary>
        /// Lists the key first, then the editable columns; Union drops any duplicate names.
        /// </summary>
        public override string[] DbSelectColumns => new List<string>(new[] { DbKeyColumn }).Union(DbModifyColumns).ToArray();

        public override string[] DbModifyColumns => new[]
        {
            "ReceiptNumber",
            "SenderFilename",
            "ResultFilename",
            "ApplicationType",
        };

        public override string DbTableName => "WsCattleCtsReceipt";

        public override string DbKeyColumn => "ReceiptId";

        /// <summary>
        /// Creates the table with an auto-increment key, three strings of up to 50 characters that
        /// default to empty, and an integer that defaults to 0. ConcurrencyId is added through a
        /// separate AddColumn call and is in neither the select nor the modify columns.
        /// </summary>
        public static void DbTableSetup(ValraLin.Data.Db.CyvirenDb.CyvirenDbBuilder builder)
        {
            builder.AddTable(factory.DbTableName, new List<ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn>
            {
                ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateAutoIncrement("ReceiptId", true),
                ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateString("ReceiptNumber", 50, string.Empty),
                ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateString("SenderFilename", 50, string.Empty),
                ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateString("ResultFilename", 50, string.Empty),
                ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateInt32("ApplicationType", 0),
            });
            builder.AddColumn(factory.DbTableName, ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateString("ConcurrencyId", 32, string.Empty));
        }
    }
}
