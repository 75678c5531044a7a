/*
 * Tracks which breed societies have an active credential row in any of three web-service
 * credential tables, and sends weighed cattle events to a weight check for each society. Load
 * creates a manager and calls Refresh, which rebuilds the society list from the database.
 * IsSociety then answers from that cached list until the next Refresh. CattleEventAdded skips
 * events with zero weight and passes the rest to BreedSocietyCheckWeight, which picks a checker
 * from the animal's breed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using Society = RalveLia.Data.Cattle.Enums.BreedSociety;
using RalveLia.Data.WebServices.Abri;
using RalveLia.Data.WebServices.Grassroots;
using RalveLia.Data.WebServices.PedigreePlus;
using ValraLin.Data;
using ValraLin.Data.Db;

namespace RalveLia.Data
{
    public class SchemeManager
    {
        /// <summary>
        /// Society ids read by the last Refresh. The list is empty until Refresh runs, and it can
        /// hold the same id more than once because the query uses UNION ALL.
        /// </summary>
        private List<int> societyList = new List<int>();

        public bool IsSociety(int society)
        {
            return societyList.Contains(society);
        }

        public void Refresh()
        {
            societyList = new List<int>();

            Execute.DbExecute(delegate
            {
                using (var command = Db.Farm.Connection.DbConnection.CreateCommand())
                {
                    // Table names come from each credential factory's DbTableName and are joined
                    // into the SQL text, while the Active filter is passed as parameters. A
                    // society active in two services is added twice, which Contains tolerates.
                    command.CommandText = "SELECT a.[Society] FROM (SELECT [Society] FROM [" + new PedigreePlusCredentialFactory().DbTableName + "] WHERE [Active] = @PedigreePlus) AS a UNION ALL (SELECT [Society] FROM [" + new AbriCredentialFactory().DbTableName + "] WHERE [Active] = @Abri) UNION ALL (SELECT [Society] FROM [" + new GrassrootsCredentialFactory().DbTableName + "] WHERE [Active] = @Grassroots)";
                    command.AddParameter("@PedigreePlus", DbType.Boolean).Value = true;
                    command.AddParameter("@Abri", DbType.Boolean).Value = true;
                    command.AddParameter("@Grassroots", DbType.Boolean).Value = true;

                    using (var reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // The cast assumes the Society column comes back as a non-null 32-bit
                            // integer.
                            societyList.Add((int)reader["Society"]);
                        }
                    }
                }
            }, Db.Farm.Connection.DbConnection);
        }

        public void CattleEventAdded(Event evnt)
        {
            if (evnt.Weight == 0) return;

            BreedSocietyCheckWeight(evnt);
        }

        /// <summary>
        /// Maps the animal's breed to a society through BreedSociety.FindSociety and returns that
        /// society checker's CheckWeight result, creating a new checker on every call. Breeds with
        /// no listed society return 102.
        /// </summary>
        public int BreedSocietyCheckWeight(Event evnt)
        {
            switch (BreedSociety.FindSociety(evnt.Animal.Breed))
            {
                case Society.AberdeenAngus:
                    return new AberdeenAngus().CheckWeight(evnt);

                case Society.BeefShorthorn:
                    return new BeefShorthorn().CheckWeight(evnt);

                case Society.Hereford:
                    return new Hereford().CheckWeight(evnt);

                case Society.Charolais:
                    return new Charolais().CheckWeight(evnt);

                case Society.Simmental:
                    return new Simmental().CheckWeight(evnt);

                case Society.BritishBlue:
                    return new BritishBlue().CheckWeight(evnt);

                case Society.Salers:
                    return new Salers().CheckWeight(evnt);

                case Society.SouthDevon:
                    return new SouthDevon().CheckWeight(evnt);

                case Society.Stabiliser:
                    return new Stabiliser().CheckWeight(evnt);

                default:
                    return 102;
            }
        }

        /// <summary>
        /// Returns a manager that is already populated, so IsSociety gives database-backed answers
        /// straight away.
        /// </summary>
        public static SchemeManager Load()
        {
            var manager = new SchemeManager();
            manager.Refresh();
            return manager;
        }
    }
}
