/*
 * Reads MedicalPrescription rows through a per-thread factory instance. Load and LoadAll hand off
 * to the DataFactory base class, while ValuePairs runs its own SQL on the same Farm connection and
 * builds id and name pairs straight from a reader. The column and table properties describe the
 * table to the base class, and WhereSpecies is a filter fragment for queries that are built
 * elsewhere.
 */
using System;
using System.Linq;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.EntityList;
using RalveLia.Data.Db;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Data.Medical
{
    public partial class PrescriptionFactory : DataFactory<Prescription>
    {
        [ThreadStatic]
        static private PrescriptionFactory _factory;
        /// <summary>
        /// The instance is created on a thread's first use and reused after that; because the field
        /// is ThreadStatic, each thread gets its own and no locking is needed.
        /// </summary>
        static private PrescriptionFactory factory { get { return _factory ?? (_factory = new PrescriptionFactory()); } }

        public override ValraLin.Data.CyvirenConnection DatabaseConnection { get { return Farm.Connection.DbConnection; } }

        #region "Loading Methods"
        public static Prescription Load(int identifer)
        {
            return factory.LoadItem(identifer);
        }

        public static BatchableList<Prescription> LoadAll()
        {
            return factory.LoadAllItems();
        }

        /// <summary>
        /// Builds id and name pairs for one species, for example for a selection list. Returns an
        /// empty list when no prescription matches.
        /// </summary>
        public static DisplayPairList<int> ValuePairs(int species)
        {
            // The reader work is wrapped in a lambda and passed, together with the connection, to
            // DbExecute, and the list built inside the lambda is what DbExecute returns.
            return ValraLin.Data.Db.Execute.DbExecute(() =>
            {
                DisplayPairList<int> items = new DisplayPairList<int>();

                using (var cmd = Farm.Connection.DbConnection.CreateCommand())
                {
                    // The species is passed as a parameter rather than written into the SQL text.
                    cmd.CommandText = $"SELECT [PrescriptionId], [PrescriptionName] FROM [{factory.DbTableName}] WHERE [PrescriptionSpecies] = @PrescriptionSpecies";

                    cmd.AddParameter("@PrescriptionSpecies", System.Data.DbType.Int32).Value = species;

                    using (var reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // The direct casts expect an integer id and a non-null name, so a
                            // DBNull value in either column would make the cast throw.
                            items.Add((int)reader["PrescriptionId"], (string)reader["PrescriptionName"]);
                        }
                    }
                }

                return items;
            }, Farm.Connection.DbConnection);
        }
        #endregion

        #region "Factory construct"
        public override string[] DbSelectColumns
        {
            // Produces PrescriptionId, PrescriptionName, PrescriptionSpecies and
            // PrescriptionNotes, in that order.
            get { return new string[] { DbKeyColumn }.Union(DbModifyColumns).ToArray(); }
        }

        public override string[] DbModifyColumns
        {
            get
            {
                return new string[] { "PrescriptionName", "PrescriptionSpecies", "PrescriptionNotes" };
            }
        }

        public override string DbTableName { get { return "MedicalPrescription"; } }
        public override string DbKeyColumn { get { return "PrescriptionId"; } }
        #endregion

        #region "Where statements"
        public string WhereSpecies
        {
            // Because this is built from DbTableName, it follows the table name, and callers must
            // add a parameter named @PrescriptionSpecies.
            get { return $"WHERE [{DbTableName}].[PrescriptionSpecies] = @PrescriptionSpecies"; }
        }
        #endregion
    }
}
