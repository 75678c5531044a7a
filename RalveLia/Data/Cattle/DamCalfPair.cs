using System;
using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Db;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.EntityList;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Data.Cattle
{
    /// <summary>
    /// A calf with the dam it is with, as the dam/calf listing shows them.
    /// </summary>
    [System.ComponentModel.TypeDescriptionProvider(typeof(DamCalfPairDescriptionProvider))]
    public class DamCalfPair : CalvesAtFoot
    {
        public int Dam_AnimalId => Dam.AnimalId;
        public int Calf_AnimalId => Calf.AnimalId;
    }

    /// <summary>
    /// Builds dam/calf pairs from Animal records; like CalvesAtFootFactory it has no table.
    /// </summary>
    public class DamCalfPairFactory : DataFactory<DamCalfPair>
    {
        public override PhsConnection DatabaseConnection => Farm.Connection.DbConnection;

        public static BatchableList<DamCalfPair> LoadCalvesAtFoot()
        {
            return new BatchableList<DamCalfPair>(CalvesAtFootFactory.LoadAll().Select(item => new DamCalfPair { Dam = item.Dam, Calf = item.Calf, DamType = item.DamType }));
        }

        /// <summary>
        /// The calves born between the dam/calf listing's dates, each with the dam it is with (a set-on
        /// dam, else an ET surrogate, else the genetic dam), kept to the listing's on-farm statuses
        /// (Any keeps all) and, where BirthOnFarm is set, to calves born on the farm.
        /// </summary>
        public static BatchableList<DamCalfPair> LoadBetween()
        {
            var settings = Settings.Cattle.DamCalfListing;
            return ValraLin.Data.Db.Execute.DbExecute(() => new BatchableList<DamCalfPair>(
                AnimalFactory.LoadBornAfter(true, settings.DateFrom.AddDays(-1)).Concat(AnimalFactory.LoadBornAfter(false, settings.DateFrom.AddDays(-1)))
                    .Where(calf => calf.DateOfBirth.Date <= settings.DateTo.Date && (!settings.BirthOnFarm || calf.BornOnFarm)
                                   && (settings.CalfOnFarm == Enums.OnFarmStatus.Any || calf.OnFarm == settings.CalfOnFarm))
                    .Select(calf => new DamCalfPair
                    {
                        Calf = calf,
                        DamType = calf.SetOnDam != string.Empty ? 2 : calf.Et ? 1 : 0,
                        Dam = AnimalFactory.Load(calf.SetOnDam != string.Empty ? calf.SetOnDam : calf.Et ? calf.EtSurrogateDam : calf.GeneticDam)
                    })
                    .Where(pair => pair.Dam != null && (settings.DamOnFarm == Enums.OnFarmStatus.Any || pair.Dam.OnFarm == settings.DamOnFarm))), Farm.Connection.DbConnection);
        }

        public override string[] DbSelectColumns => null;
        public override string[] DbModifyColumns => null;
        public override string DbTableName => null;
        public override string DbKeyColumn => null;
    }
}
