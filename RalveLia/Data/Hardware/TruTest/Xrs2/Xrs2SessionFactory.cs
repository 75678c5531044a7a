/*
 * Maps Xrs2Session objects to the HardwareTruTestXrs2Session table. Static helpers find a session
 * by its stored hash, load, count or delete every session, write random sample data, and create or
 * upgrade the table. As with the row factory, the modify column names must match the "@"
 * parameters set by Xrs2Session.Parameters. DbTableSetup builds the base table and then adds
 * HardwareId and ConcurrencyId as separate columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using RalveLia.Data.Db.Farm;
using ValraLin.Data;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;
using ValraLin.Data.Db;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Data.Hardware.TruTest.Xrs2
{
	public class Xrs2SessionFactory : DataFactory<Xrs2Session>
	{
		//==============================================================
		#region [Public Properties]

		[ThreadStatic] private static Xrs2SessionFactory _factory;
		static Xrs2SessionFactory factory
		{
			get { return _factory ?? (_factory = new Xrs2SessionFactory()); }
		}

		/// <summary>Gets the appropriate Database connection wrapper for the factory.</summary>
		/// <seealso cref="Farm">Farm - the database wrapper for
		/// the Farm Data Model project.</seealso>
		public override PhsConnection DatabaseConnection
		{
			get { return Farm.Connection.DbConnection; }
		}

		static public Xrs2Session LoadHashcode(string hashcode)
		{
			var parameters = new DbParameterList();
			parameters.Add("@Hashcode", DbType.String).Value = hashcode;

			return factory.LoadFirst(parameters,
									factory.SelectAll,
									factory.WhereHashcode);
		}

		static public BatchableList<Xrs2Session> LoadAll()
		{
			return factory.LoadAllItems();
		}

		static public int CountAll()
		{
			return factory.LoadScalar(null, factory.SelectCount, 0);
		}

		static public int DeleteAll()
		{
			using (var conn = Farm.Connection.DbConnection)
			{
				conn.Open();
				using (var cmd = conn.CreateCommand())
				{
					cmd.CommandText = CyvirenDb.CyvirenDbQuery.DeleteStatement(Globals.Profile.DatabaseType, factory.DbTableName);
					return cmd.ExecuteNonQuery();
				}
			}
		}

        /// <summary>
        /// Writes one session and a random number of rows that point to it.
        /// </summary>
        static public void CreateSampleData()
        {
            var random = new Random();

            // Random.Next has an exclusive upper bound, so this gives between 5 and 19 rows.
            var sessions = random.Next(5, 20);

            using (var conn = Farm.Connection.DbConnection)
            {
                conn.Open();

                var session = new Xrs2Session
                {
                    SessionName = string.Format("Sample XRS ({0})", ShortGuid.NewGuid()),
                    StartDate = DateTime.Now,
                    SessionCount = sessions
                };

                // The hash is built from the name, the start date and the session type, which
                // stays 1 from the constructor.
                session.Hashcode = session.ToHashCode();
                // The session is saved before the loop, so each row reads SessionId after the save
                // instead of the constructor's -1.
                session.Update();

                for (int index = 0; index < sessions; index++)
                {
                    // The tag ends with 1 to 99998 padded to five digits, for example 42 becomes
                    // "00042". The weight is Next(3000, 90000) divided by 100, so 45678 gives
                    // 456.78, within 30.00 to 899.99. The score ranges from 1 to 4.
                    var row = new Xrs2Row
                    {
                        Eartag = string.Format("UK0100005{0:00000}", random.Next(1, 99999)),
                        TimeStamp = DateTime.Now,
                        SessionId = session.SessionId,
                        Weight = Convert.ToDecimal(Math.Round(random.Next(3000, 90000) / 100F, 2, MidpointRounding.AwayFromZero)),
                        Score = random.Next(1, 5)
                    };

                    row.Update();
                }
            }
        }

        #endregion [Public Properties]
        //==============================================================
        #region [Abstract Properties]

        /// <summary>The SQL statement for selecting the columns for the table.</summary>
        public override string[] DbSelectColumns
		{
			// This yields 8 names: SessionId followed by the 7 modify columns.
			get { return new[] { this.DbKeyColumn }.Union(this.DbModifyColumns).ToArray(); }
		}

		/// <summary>The SQL statement exclusively for inserting and updating.</summary>
		public override string[] DbModifyColumns
		{
			get
			{
				// ConcurrencyId is added to the table in DbTableSetup but is not in this list, so
				// this class neither reads nor writes it.
				return new[] {
							"SessionName",
							"SessionType",
							"StartDate",
							"HardwareId",
							"Hashcode",
							"SessionCount",
							"ActionCount"
						};
			}
		}

		public override string DbTableName { get { return "HardwareTruTestXrs2Session"; } }
		public override string DbKeyColumn { get { return "SessionId"; } }

		#endregion [Abstract Properties]
		//==============================================================
		#region [SELECT command constants]

		public string WhereHashcode
		{
			// Both the table and column names are bracket-quoted, and the value comes from the
			// @Hashcode parameter that LoadHashcode adds.
			get { return "WHERE [" + this.DbTableName + "].[Hashcode] = @Hashcode"; }
		}

		#endregion [SELECT command constants]
		//==============================================================
		#region [DbTable creation/upgrade]

		static public void DbTableSetup(PhsDbBuilder builder)
		{
			// SessionId is the auto-increment key. SessionName holds up to 255 characters and
			// Hashcode up to 40, and both default to an empty string.
			builder.AddTable(factory.DbTableName, new List<PhsDbColumn>
        {
          PhsDbColumn.CreateAutoIncrement("SessionId", true),
		  PhsDbColumn.CreateString("SessionName", 255, ""),
		  PhsDbColumn.CreateInt32("SessionType"),
          PhsDbColumn.CreateDateTime("StartDate"),
		  PhsDbColumn.CreateString("Hashcode", 40, ""),
		  PhsDbColumn.CreateInt32("SessionCount"),
		  PhsDbColumn.CreateInt32("ActionCount")
        });

			// HardwareId defaults to -1, the same value the Xrs2Session constructor uses for a
			// session with no hardware.
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32("HardwareId", -1));
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, ""));
		}

		#endregion [DbTable creation/upgrade]
	}
}
