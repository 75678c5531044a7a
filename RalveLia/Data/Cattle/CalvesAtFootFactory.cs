/*
 * Builds the calves-at-foot list from animal loads rather than from a table of its own, which is
 * why the table and column properties all return null. LoadAll takes animals born within the
 * configured number of months and drops any with a weaning date. It then looks up each remaining
 * calf's dam and keeps only the pairs whose dam was found and is not off farm.
 */
using System;
using System.Collections.Generic;
using RalveLia.Data.Db;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Data.Cattle
{
    public class CalvesAtFootFactory : DataFactory<CalvesAtFoot>
    {
        public override PhsConnection DatabaseConnection {
            get { return Farm.Connection.DbConnection; }
        }

        public static List<CalvesAtFoot> LoadAll()
        {
            // The whole build runs through DbExecute on the farm connection. Each dam lookup
            // inside it is a separate AnimalFactory.Load call.
            return global::ValraLin.Data.Db.Execute.DbExecute(() => {
                var items = new List<CalvesAtFoot>();
                // The cutoff is today minus CalvesAtFootMonths. With a setting of 9, only calves
                // born after the date nine months ago are fetched.
                var calves = AnimalFactory.LoadBornAfter(true, DateTime.Today.AddMonths(
                    -Globals.BusinessDetails.Cattle.CalvesAtFootMonths));
                foreach (var calf in calves) {
                    // A calf whose WeaningDate is anything other than BLANK_DATE is skipped.
                    if (calf.WeaningDate != Constants.BLANK_DATE) continue;
                    var item = new CalvesAtFoot {
                        Calf = calf
                    };
                    // Dams are chosen in order of precedence: the set-on dam first, then the
                    // surrogate for ET calves, then the genetic dam. DamType records which one was
                    // used.
                    if (calf.SetOnDam != string.Empty) {
                        item.Dam = AnimalFactory.Load(calf.SetOnDam);
                        item.DamType = 2;
                    }
                    else if (calf.Et) {
                        item.Dam = AnimalFactory.Load(calf.EtSurrogateDam);
                        item.DamType = 1;
                    }
                    else {
                        item.Dam = AnimalFactory.Load(calf.GeneticDam);
                        item.DamType = 0;
                    }

                    // A pair is dropped when the dam lookup returns null or the dam's OnFarm
                    // status is Off.
                    if (item.Dam != null && item.Dam.OnFarm != Enums.OnFarmStatus.Off) items.Add(item);
                }

                return items;
            }, Farm.Connection.DbConnection);
        }

        #region Properties

        /// <summary>
        /// There is no backing table, so the column and table metadata are all null.
        /// </summary>
        public override string[] DbSelectColumns
        {
            get { return null; }
        }

        public override string[] DbModifyColumns
        {
            get { return null; }
        }

        public override string DbTableName
        {
            get { return null; }
        }

        public override string DbKeyColumn
        {
            get { return null; }
        }

        #endregion
    }
}
