/*
 * Pairs a calf with the dam it is running with, as assembled in memory by
 * CalvesAtFootFactory.LoadAll. The flattened Dam_ and Calf_ properties forward to the two animals
 * so each pair can be shown as a single row, and they need both Dam and Calf to be set. Every
 * insert, update and delete throws NotSupportedException, so these items can't be saved.
 */
using System;
using RalveLia.Data.Db;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;

namespace RalveLia.Data.Cattle
{
    public class CalvesAtFoot : DataItem
    {
        public Animal Dam { get; set; }

        public Animal Calf { get; set; }

        /// <summary>
        /// CalvesAtFootFactory.LoadAll sets this to 2 for a set-on dam, 1 for an ET surrogate dam
        /// and 0 for the genetic dam.
        /// </summary>
        public int DamType { get; set; }

        /// <summary>
        /// The key comes from the calf, so setting PrimaryKey changes the calf's own key, and two
        /// items with the same calf share one key.
        /// </summary>
        public override int PrimaryKey {
            get { return Calf.PrimaryKey; }
            set { Calf.PrimaryKey = value; }
        }

        #region Extended Properties

        public string Dam_Eartag {
            get { return Dam.Eartag; }
        }

        public string Dam_ManagementTag {
            get { return Dam.ManagementTag; }
        }

        public int Dam_ManagementGroup {
            get { return Dam.ManagementGroup; }
        }

        public int Dam_CattleStatus {
            get { return Dam.CattleStatus; }
        }

        public string Dam_Sex {
            get { return Dam.Sex; }
        }

        public string Dam_Breed {
            get { return Dam.Breed; }
        }

        public DateTime Dam_DateOfBirth {
            get { return Dam.DateOfBirth; }
        }

        public string Calf_Eartag {
            get { return Calf.Eartag; }
        }

        public string Calf_ManagementTag {
            get { return Calf.ManagementTag; }
        }

        public int Calf_CattleStatus {
            get { return Calf.CattleStatus; }
        }

        public string Calf_Sex {
            get { return Calf.Sex; }
        }

        public string Calf_Breed {
            get { return Calf.Breed; }
        }

        public DateTime Calf_DateOfBirth {
            get { return Calf.DateOfBirth; }
        }

        #endregion

        /// <summary>
        /// Updates are refused, as are inserts and deletes below, because the item is only a
        /// read-time pairing.
        /// </summary>
        protected override void DbUpdate()
        {
            throw new NotSupportedException();
        }

        protected override void DbInsert()
        {
            throw new NotSupportedException();
        }

        protected override void DbDelete()
        {
            throw new NotSupportedException();
        }
    }
}
