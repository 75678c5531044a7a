/*
 * Holds one portal missing-tag report, keyed by MissingTagId and linked to a herd animal by
 * eartag, with change tracking through its setters. DataReader fills the report from a single
 * reader row, along with an Animal when that row carries one. Parameters supplies the six column
 * values that PortalCattleMissingTagFactory's insert and update use. ManagementTag is read through
 * the linked Animal and is empty when no animal was loaded.
 */
using System;
using System.Data;
using System.Data.Common;
using RalveLia.Data.Cattle;
using RalveLia.Data.Db;
using RalveLia.Data.Portal.Interfaces;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.EntityList;

namespace RalveLia.Data.Portal
{
    public class PortalCattleMissingTag : DataItem, IPortalCattleDataItem
    {
        protected int missingTagId;
        protected string animalEartag;
        protected string animalEid;
        protected DateTime missingTimestamp;
        protected int tagType;
        protected string description;
        protected int actionCount;

        public PortalCattleMissingTag()
        {
            // Animal stays null until DataReader finds an animal in the row; until then
            // ManagementTag reads as empty.
            Animal = null;

            missingTagId = -1;
            animalEartag = string.Empty;
            animalEid = string.Empty;
            missingTimestamp = Constants.BLANK_DATE;
            tagType = 0;
            description = string.Empty;
            actionCount = 0;
        }

        #region Interface
        /// <summary>
        /// Animal Interface Item
        /// </summary>
        public Animal Animal { get; set; }

        /// <inheritdoc />
        public override int PrimaryKey
        {
            // The key setter does not set dirty, unlike the data setters below.
            get => missingTagId;
            set => missingTagId = value;
        }

        public int MissingTagId => missingTagId;

        public string AnimalEartag
        {
            get => animalEartag;
            set
            {
                // An equal value returns early, so an unchanged assignment does not set dirty.
                if (animalEartag == value) return;
                animalEartag = value;
                dirty = true;
            }
        }

        public string AnimalEid
        {
            get => animalEid;
            set
            {
                if (animalEid == value) return;
                animalEid = value;
                dirty = true;
            }
        }

        public DateTime MissingTimestamp
        {
            get => missingTimestamp;
            set
            {
                if (missingTimestamp == value) return;
                missingTimestamp = value;
                dirty = true;
            }
        }

        public int TagType
        {
            get => tagType;
            set
            {
                if (tagType == value) return;
                tagType = value;
                dirty = true;
            }
        }

        public string Description
        {
            get => description;
            set
            {
                if (description == value) return;
                description = value;
                dirty = true;
            }
        }

        public int ActionCount
        {
            get => actionCount;
            set
            {
                if (actionCount == value) return;
                actionCount = value;
                dirty = true;
            }
        }
		/// <summary>
		/// Derived from Animal on each read and not written by Parameters; a null Animal or a null
		/// tag both give an empty string.
		/// </summary>
		public string ManagementTag => Animal?.ManagementTag ?? string.Empty;
		#endregion
		#region IDataPersist
		/// <inheritdoc/>
		protected override void DbInsert()
        {
            new PortalCattleMissingTagFactory().DbInsert(this, Parameters);
        }

        /// <inheritdoc/>
        protected override void DbUpdate()
        {
            new PortalCattleMissingTagFactory().DbUpdate(this, Parameters);
        }

        /// <inheritdoc/>
        protected override void DbDelete()
        {
            new PortalCattleMissingTagFactory().DbDelete(this);
        }
        #endregion

        /// <inheritdoc/>
        public override void DataReader(DbDataReader reader)
        {
            // A null AnimalId means the row carries no animal; only otherwise is an Animal built
            // from the same row with this item's Concurrency.
            if (!reader.IsDBNull("AnimalId"))
            {
                Animal = new Animal();
                Animal.DataReader(reader, Concurrency);
            }

            // Assigned to the backing fields rather than through the setters, so loading never
            // sets dirty; AcceptChanges runs after the last field.
            missingTagId = (int)reader["MissingTagId"];
            animalEartag = (string)reader["AnimalEartag"];
            animalEid = (string)reader["AnimalEid"];
            missingTimestamp = (DateTime)reader["MissingTimestamp"];
            tagType = (int)reader["TagType"];
            description = (string)reader["Description"];
            actionCount = (int)reader["ActionCount"];
            AcceptChanges();
        }

        private void Parameters(DbCommand cmd)
        {
            // Parameter names are the column names with an @ prefix; MissingTagId is not added.
            cmd.AddParameter("@AnimalEartag", DbType.String).Value = animalEartag;
            cmd.AddParameter("@AnimalEid", DbType.String).Value = animalEid;
            cmd.AddParameter("@MissingTimestamp", DbType.DateTime).Value = missingTimestamp;
            cmd.AddParameter("@TagType", DbType.Int32).Value = tagType;
            cmd.AddParameter("@Description", DbType.String).Value = description;
            cmd.AddParameter("@ActionCount", DbType.Int32).Value = actionCount;
        }
    }
}
