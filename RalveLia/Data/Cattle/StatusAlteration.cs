/*
 * Records one change of an animal's status: the date, the new status and the reason. It follows
 * the same pattern as the other items: setters mark dirty on change, DataReader loads and accepts
 * a row, and saves delegate to StatusAlterationFactory with Parameters. RecordStatusChange builds
 * a change and saves it in one call.
 */
using System;
using System.Data;
using System.Data.Common;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;



namespace RalveLia.Data.Cattle
{
    public class StatusAlteration : DataItem
    {
        protected int statusAlterationId = -1;
        protected int animalId = -1;
        protected DateTime changeDate = Constants.BLANK_DATE;
        protected int newCattleStatus = 102;
        protected int changeReason = 0;

        /// <summary>
        /// EventType is not read in DataReader, not bound in Parameters and does not set dirty, so
        /// it lives only in memory.
        /// </summary>
        public int EventType { get; set; } = -1;

        public override int PrimaryKey { get => statusAlterationId; set => statusAlterationId = value; }
        public int StatusAlterationId => statusAlterationId;
        public int AnimalId { get => animalId; set { if (animalId == value) return; animalId = value; dirty = true; } }
        public DateTime ChangeDate { get => changeDate; set { if (changeDate == value) return; changeDate = value; dirty = true; } }
        public int NewCattleStatus { get => newCattleStatus; set { if (newCattleStatus == value) return; newCattleStatus = value; dirty = true; } }
        public int ChangeReason { get => changeReason; set { if (changeReason == value) return; changeReason = value; dirty = true; } }


        #region DATABASE
        protected override void DbInsert() => new StatusAlterationFactory().DbInsert(this, Parameters, true);
        protected override void DbUpdate() => new StatusAlterationFactory().DbUpdate(this, Parameters);
        protected override void DbDelete() => new StatusAlterationFactory().DbDelete(this);
        /// <summary>
        /// The casts require non-null columns of these exact types; a DBNull ChangeDate throws
        /// rather than falling back to BLANK_DATE.
        /// </summary>
        public override void DataReader(DbDataReader reader)
        {
            statusAlterationId = (int)reader["StatusAlterationId"];
            animalId = (int)reader["fkAnimalId"];
            changeDate = (DateTime)reader["ChangeDate"];
            newCattleStatus = (int)reader["NewCattleStatus"];
            changeReason = (int)reader["ChangeReason"];
            AcceptChanges();
        }
        /// <summary>
        /// Only the four data columns are bound; the key is left to the factory.
        /// </summary>
        void Parameters(DbCommand cmd)
        {
            _ = cmd.AddParameter("@fkAnimalId", DbType.Int32).Value = animalId;
            _ = cmd.AddParameter("@ChangeDate", DbType.DateTime).Value = changeDate;
            _ = cmd.AddParameter("@NewCattleStatus", DbType.Int32).Value = newCattleStatus;
            _ = cmd.AddParameter("@ChangeReason", DbType.Int32).Value = changeReason;
        }
        #endregion


        /// <summary>
        /// Reasons for changes the program makes itself from another system's records.
        /// </summary>
        public static class SourceSystem
        {
            /// <summary>
            /// Callers can pass this as the reason argument of RecordStatusChange.
            /// </summary>
            public const int System = Enums.StatusAlterationReason.CtsCrossCheck;
        }

        /// <summary>
        /// The object initializer runs the setters, so dirty is set whenever any value differs from
        /// its field default. For example, passing animal 5 with status 102 skips the status
        /// setter, since 102 is already the default, but still sets dirty through AnimalId changing
        /// from -1. Update is called before the same instance is returned.
        /// </summary>
        public static StatusAlteration RecordStatusChange(int animalId, DateTime changeDate, int newStatus, int reason = Enums.StatusAlterationReason.ManualEdit)
        {
            var _alteration = new StatusAlteration
            {
                AnimalId = animalId,
                ChangeDate = changeDate,
                NewCattleStatus = newStatus,
                ChangeReason = reason
            };
            _alteration.Update();
            return _alteration;
        }
    }
}
