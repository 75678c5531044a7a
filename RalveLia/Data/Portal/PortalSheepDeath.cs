/*
 * Represents one recorded sheep death as a data item backed by a table row. The constructor fills
 * placeholder values, and each public setter changes its field and raises the inherited dirty flag
 * only when the new value differs. DataReader fills every field straight from a query row. Insert,
 * update and delete are each handed to a freshly created PortalSheepDeathFactory, with Parameters
 * passed as the callback that binds the nine modifiable columns. DeathId is read-only in public
 * and is set only through PrimaryKey or DataReader, so the key never passes through the
 * dirty-tracking setters.
 */
using RalveLia.Data.Portal.Interfaces;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using System;
using System.Data;
using System.Data.Common;

namespace RalveLia.Data.Portal
{
    public class PortalSheepDeath : DataItem, IPortalSheepDataItem
    {
        protected int deathId;
        protected string animalEartag;
        protected DateTime portalDeathDate;
        protected string portalDeathReason;
        protected int movedFrom;
        protected int movedTo;
        protected int haulier;
        protected string haulierRegNo;
        protected string deathNote;
        protected int actionCount;

        /// <summary>
        /// The key and the three integer references start at -1, which matches the -1 column
        /// defaults declared for MovedFrom, MovedTo and Haulier in the factory's table setup.
        /// Strings start empty, the date starts at Constants.BLANK_DATE, and ActionCount starts at
        /// 0.
        /// </summary>
        public PortalSheepDeath()
        {
            deathId = -1;
            animalEartag = string.Empty;
            portalDeathDate = Constants.BLANK_DATE;
            portalDeathReason = string.Empty;
            movedFrom = -1;
            movedTo = -1;
            haulier = -1;
            haulierRegNo = string.Empty;
            deathNote = string.Empty;
            actionCount = 0;
        }

        /// <summary>
        /// Exposes deathId to the base class and the factory; unlike the public setters below,
        /// writing it does not set dirty.
        /// </summary>
        public override int PrimaryKey
        {
            get { return deathId; }
            set { deathId = value; }
        }


        public int DeathId { get { return deathId; } }

        /// <summary>
        /// Each setter below returns early on an equal value, so assigning the same eartag twice
        /// leaves dirty as it was. Strings compare by content with ==, so a different string
        /// instance with identical text also counts as unchanged.
        /// </summary>
        public string AnimalEartag
        {
            get { return animalEartag; }
            set
            {
                if (animalEartag == value) return;
                animalEartag = value;
                dirty = true;
            }
        }

        public DateTime PortalDeathDate
        {
            get { return portalDeathDate; }
            set
            {
                if (portalDeathDate == value) return;
                portalDeathDate = value;
                dirty = true;
            }
        }

        public string PortalDeathReason
        {
            get { return portalDeathReason; }
            set
            {
                if (portalDeathReason == value) return;
                portalDeathReason = value;
                dirty = true;
            }
        }

        public int MovedFrom
        {
            get { return movedFrom; }
            set
            {
                if (movedFrom == value) return;
                movedFrom = value;
                dirty = true;
            }
        }

        public int MovedTo
        {
            get { return movedTo; }
            set
            {
                if (movedTo == value) return;
                movedTo = value;
                dirty = true;
            }
        }

        public int Haulier
        {
            get { return haulier; }
            set
            {
                if (haulier == value) return;
                haulier = value;
                dirty = true;
            }
        }

        public string HaulierRegNo
        {
            get { return haulierRegNo; }
            set
            {
                if (haulierRegNo == value) return;
                haulierRegNo = value;
                dirty = true;
            }
        }

        public string DeathNote
        {
            get { return deathNote; }
            set
            {
                if (deathNote == value) return;
                deathNote = value;
                dirty = true;
            }
        }

        public int ActionCount
        {
            get { return actionCount; }
            set
            {
                if (actionCount == value) return;
                actionCount = value;
                dirty = true;
            }
        }

        /// <summary>
        /// Insert and update both pass Parameters, so the same nine column values are bound in each
        /// case; the key is not among them.
        /// </summary>
        protected override void DbInsert()
        {
            new PortalSheepDeathFactory().DbInsert(
                this,
                Parameters,
                true
            );
        }

        protected override void DbUpdate()
        {
            new PortalSheepDeathFactory().DbUpdate(
                this,
                Parameters
            );
        }

        protected override void DbDelete()
        {
            new PortalSheepDeathFactory().DbDelete(this);
        }

        /// <summary>
        /// Assigns the backing fields directly and bypasses the setters, so loading a row does not
        /// raise dirty; AcceptChanges is called only after all ten columns are read. Each explicit
        /// cast needs the column to hold exactly that type, so a DBNull value in any column throws
        /// InvalidCastException.
        /// </summary>
        public override void DataReader(DbDataReader reader)
        {
            deathId = (int)reader["DeathId"];
            animalEartag = (string)reader["AnimalEartag"];
            portalDeathDate = (DateTime)reader["PortalDeathDate"];
            portalDeathReason = (string)reader["PortalDeathReason"];
            movedFrom = (int)reader["MovedFrom"];
            movedTo = (int)reader["MovedTo"];
            haulier = (int)reader["Haulier"];
            haulierRegNo = (string)reader["HaulierRegNo"];
            deathNote = (string)reader["DeathNote"];
            actionCount = (int)reader["ActionCount"];

            AcceptChanges();
        }

        /// <summary>
        /// Binds the modifiable columns in the same order as the factory's DbModifyColumns; DeathId
        /// is left out, so the key is never written through these parameters.
        /// </summary>
        private void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@AnimalEartag", DbType.String).Value = animalEartag;
            cmd.AddParameter("@PortalDeathDate", DbType.DateTime).Value = portalDeathDate;
            cmd.AddParameter("@PortalDeathReason", DbType.String).Value = portalDeathReason;
            cmd.AddParameter("@MovedFrom", DbType.Int32).Value = movedFrom;
            cmd.AddParameter("@MovedTo", DbType.Int32).Value = movedTo;
            cmd.AddParameter("@Haulier", DbType.Int32).Value = haulier;
            cmd.AddParameter("@HaulierRegNo", DbType.String).Value = haulierRegNo;
            cmd.AddParameter("@DeathNote", DbType.String).Value = deathNote;
            cmd.AddParameter("@ActionCount", DbType.Int32).Value = actionCount;
        }
    }
}
