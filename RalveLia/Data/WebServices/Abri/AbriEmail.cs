/*
 * Stores which email address to use for each pair of breed society and message type. The mapping
 * is kept in its own table, with built-in fallbacks. AbriEmailFactory.Load looks up the stored row
 * for a pair. When none exists, it builds an unsaved item filled from DefaultEmailAddress. The
 * factory also describes the table's columns and where clause, and creates the table through
 * DbTableSetup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Db;
using RalveLia.Data.Cattle;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;

namespace RalveLia.Data.WebServices.Abri
{
    public class AbriEmail : DataItem
    {
        protected int abriEmailId;
        protected int society;
        protected int messageType;
        protected String emailAddress;
        #region Common Data Item Functions
        /// <summary>
        /// Starts with key -1, and with zero and empty values that match the column defaults in
        /// DbTableSetup.
        /// </summary>
        public AbriEmail()
            : base()
        {
            abriEmailId = -1;
            society = 0;
            messageType = 0;
            emailAddress = String.Empty;

        }

        /// <summary>
        /// This setter writes abriEmailId directly and does not set dirty, unlike the setters
        /// below.
        /// </summary>
        public override int PrimaryKey
        {
            get { return abriEmailId; }
            set { abriEmailId = value; }
        }

        protected override void DbInsert()
        {
            (new AbriEmailFactory()).DbInsert(this, Parameters);
        }

        protected override void DbUpdate()
        {
            (new AbriEmailFactory()).DbUpdate(this, Parameters);
        }

        protected override void DbDelete()
        {
            (new AbriEmailFactory()).DbDelete(this);
        }

        /// <summary>
        /// Casts each column directly, so a NULL value throws InvalidCastException. AcceptChanges
        /// runs after all four fields are set.
        /// </summary>
        public override void DataReader(System.Data.Common.DbDataReader reader)
        {
            abriEmailId = (int)reader["AbriEmailId"];
            society = (int)reader["Society"];
            messageType = (int)reader["MessageType"];
            emailAddress = (String)reader["EmailAddress"];

            AcceptChanges();
        }

        public int AbriEmailId { get { return abriEmailId; } }

        /// <summary>
        /// The parameter names match DbModifyColumns with an @ prefix. The key is not bound here.
        /// </summary>
        private void Parameters(System.Data.Common.DbCommand cmd)
        {
            cmd.AddParameter("@Society", System.Data.DbType.Int32).Value = society;
            cmd.AddParameter("@MessageType", System.Data.DbType.Int32).Value = messageType;
            cmd.AddParameter("@EmailAddress", System.Data.DbType.String).Value = emailAddress;
        }

        #endregion
        #region Properties

        public int Society
        {
            get { return society; }
            set
            {
                if (society == value)
                {
                    return;
                }
                society = value;
                dirty = true;
            }
        }

        /// <summary>
        /// As with the other setters, an unchanged value returns early, so dirty is only set by a
        /// real change.
        /// </summary>
        public int MessageType
        {
            get { return messageType; }
            set
            {
                if (messageType == value)
                {
                    return;
                }
                messageType = value;
                dirty = true;
            }
        }

        public String EmailAddress
        {
            get { return emailAddress; }
            set
            {
                if (emailAddress == value)
                {
                    return;
                }
                emailAddress = value;
                dirty = true;
            }
        }

        #endregion
    }

    public class AbriEmailFactory : DataFactory<AbriEmail>
    {
        /// <summary>
        /// ThreadStatic gives each thread its own lazily created instance, so threads never share
        /// one factory object.
        /// </summary>
        [ThreadStatic]
        private static AbriEmailFactory _factory;
        private static AbriEmailFactory factory { get { return _factory ?? (_factory = new AbriEmailFactory()); } }
        public override PhsConnection DatabaseConnection { get { return Db.Farm.Connection.DbConnection; } }

        /// <summary>
        /// Returns the stored row for the pair, or, when there is none, a new unsaved item with key
        /// -1. The fallback item is only marked dirty if society, message type or the default
        /// address differs from the constructor's starting values.
        /// </summary>
        public static AbriEmail Load(int society, int messageType)
        {
            DbParameterList selectArgs = new DbParameterList();
            selectArgs.Add("@Society", System.Data.DbType.Int32, society);
            selectArgs.Add("@MessageType", System.Data.DbType.Int32, messageType);

            // The query combines SelectAll with WhereSocietyMessageType, and both parameters are
            // bound above.
            AbriEmail result = factory.LoadFirst(selectArgs, CreateQuery(new string[] { factory.SelectAll, factory.WhereSocietyMessageType })); 
            if (result == null)
            {
                result = new AbriEmail();
                result.Society = society;
                result.MessageType = messageType;
                result.EmailAddress = DefaultEmailAddress(society, messageType);
            }

            return result;
        }

        public static BatchableList<AbriEmail> LoadAll()
        {
            return factory.LoadAllItems();
        }

        /// <summary>
        /// Societies with two addresses pick one for the Application message type and the other for
        /// every other type. Hereford, Simmental and Stabiliser return one address whatever the
        /// type.
        /// </summary>
        public static string DefaultEmailAddress(int society, int messageType)
        {
            switch (society)
            {
                case (int)Cattle.Enums.BreedSociety.AberdeenAngus:
                    return (messageType == (int)Enums.AbriMessageType.Application) ? "recording1@breedsociety-a.example" : "performance@evaluation.example";
                case (int)Cattle.Enums.BreedSociety.BeefShorthorn:
                    return (messageType == (int)Enums.AbriMessageType.Application) ? "recording2@breedsociety-b.example" : "performance2@breedsociety-d.example";
                case (int)Cattle.Enums.BreedSociety.Hereford:
                    return "recording3@breedsociety-c.example";
                case (int)Cattle.Enums.BreedSociety.Charolais:
                    return (messageType == (int)Enums.AbriMessageType.Application) ? "recording4@breedsociety-d.example" : "performance2@breedsociety-d.example";
                case (int)Cattle.Enums.BreedSociety.Simmental:
                    return "recording5@breedsociety-e.example";
                case (int)Cattle.Enums.BreedSociety.BritishBlue:
                    return (messageType == (int)Enums.AbriMessageType.Application) ? "recording6@breedsociety-f.example" : "performance@evaluation.example";
                case (int)Cattle.Enums.BreedSociety.Salers:
                    return (messageType == (int)Enums.AbriMessageType.Application) ? "recording7@breedsociety-g.example" : "performance@evaluation.example";
                case (int)Cattle.Enums.BreedSociety.SouthDevon:
                    return (messageType == (int)Enums.AbriMessageType.Application) ? "recording8@breedsociety-h.example" : "performance@evaluation.example";
                case (int)Cattle.Enums.BreedSociety.Stabiliser:
                    return "recording9@breedsociety-i.example";
            }

            // An unlisted society gives an empty string, and Load then keeps the constructor's
            // empty address.
            return String.Empty;

        }

        #region DataFactory

        /// <summary>
        /// The key column comes first, then the modifiable columns. Union also drops any name that
        /// appears twice.
        /// </summary>
        public override string[] DbSelectColumns { get { return new string[] { DbKeyColumn }.Union(DbModifyColumns).ToArray(); } }
        public override string[] DbModifyColumns { get { return new string[] { "Society", "MessageType", "EmailAddress" }; } }
        public override string DbTableName { get { return "WsCattleAbriEmail"; } }
        public override string DbKeyColumn { get { return "AbriEmailId"; } }

        /// <summary>
        /// Qualifies both columns with the bracketed table name.
        /// </summary>
        public String WhereSocietyMessageType { get { return "WHERE [" + DbTableName + "].[Society] = @Society AND [" + DbTableName + "].[MessageType] = @MessageType"; } }
 
        #endregion
        #region DB Setup

        /// <summary>
        /// The column defaults (0, 0, empty string) line up with the constructor's starting values.
        /// ConcurrencyId is added as a separate 32-character string column after the table is
        /// created.
        /// </summary>
        public static new void DbTableSetup(PhsDbBuilder builder)
        {
            builder.AddTable(factory.DbTableName, new List<PhsDbColumn> {   PhsDbColumn.CreateAutoIncrement("AbriEmailId"),
                                                                                    PhsDbColumn.CreateInt32("Society", 0),
                                                                                    PhsDbColumn.CreateInt32("MessageType", 0),
                                                                                    PhsDbColumn.CreateString("EmailAddress", 255, "")
                                                                                    });
            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, ""));


        }
        #endregion
    }
}
