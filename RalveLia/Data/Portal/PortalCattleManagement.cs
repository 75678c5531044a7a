/*
 * Holds one portal management record for an animal: its ear tag and EID, a timestamp, three flags
 * for changing tag, group and pen, the new tag, group and pen values, a note and an action count.
 * Each setter raises the inherited dirty flag only when the value really differs. Insert, update
 * and delete go through PortalCattleManagementFactory, with Parameters handed over so the factory
 * can fill the command. DataReader loads one row, may build an attached Animal from the same row,
 * and then calls AcceptChanges so a freshly read record starts unchanged.
 */
using RalveLia.Data.Cattle;
using RalveLia.Data.Portal.Interfaces;
using ValraLin.Data;
using System;using System.Collections.Generic;
using System.Data.Common;

namespace RalveLia.Data.Portal
{
    public class PortalCattleManagement : DataItem, IPortalCattleDataItem
    {
        protected int managementId;
        protected string animalEartag;
        protected string animalEid;
        protected DateTime managementTimestamp;
        protected bool changeManagementTag;
        protected bool changeManagementGroup;
        protected bool changeManagementPen;
        protected string portalManagementTag;
        protected int portalManagementGroup;
        protected int portalManagementPen;
        protected string managementNote;
        protected int actionCount;

        /// <summary>
        /// Id, group and pen start at -1, meaning unset, until a row is read or values are
        /// assigned. Strings start empty rather than null, so Parameters sends empty text for any
        /// string field that was never set.
        /// </summary>
        public PortalCattleManagement() : base()
        {
            Animal = null;

            managementId = -1;
            animalEartag = string.Empty;
            animalEid = string.Empty;
            managementTimestamp = Constants.BLANK_DATE;
            changeManagementTag = false;
            changeManagementGroup = false;
            changeManagementPen = false;
            portalManagementTag = string.Empty;
            portalManagementGroup = -1;
            portalManagementPen = -1;
            managementNote = string.Empty;
            actionCount = 0;
        }

        public Animal Animal { get; set; }

        /// <summary>
        /// The setter writes managementId directly and leaves dirty untouched, so assigning the key
        /// does not by itself mark the record as changed.
        /// </summary>
        public override int PrimaryKey
        {
            get => managementId;
            set => managementId = value;
        }

        /// <summary>
        /// This is a read-only view of the same field that PrimaryKey reads and writes.
        /// </summary>
        public int ManagementId => managementId;

        public string AnimalEartag
        {
            get => animalEartag;

            set
            {
                // The early return keeps dirty as it was when the same value is assigned again.
                // For example, setting "A1" when the tag is already "A1" changes nothing, because
                // string == compares content.
                if (animalEartag == value)
                {
                    return;
                }

                animalEartag = value;
                dirty = true;
            }
        }

        public string AnimalEid
        {
            get => animalEid;

            set
            {
                if (animalEid == value)
                {
                    return;
                }

                animalEid = value;
                dirty = true;
            }
        }

        public DateTime ManagementTimestamp
        {
            get => managementTimestamp;

            set
            {
                if (managementTimestamp == value)
                {
                    return;
                }

                managementTimestamp = value;
                dirty = true;
            }
        }

        /// <summary>
        /// The code does not link this flag to PortalManagementTag. The flag and the value are
        /// stored and written separately, and the same holds for the group and pen pairs.
        /// </summary>
        public bool ChangeManagementTag
        {
            get => changeManagementTag;

            set
            {
                if (changeManagementTag == value)
                {
                    return;
                }

                changeManagementTag = value;
                dirty = true;
            }
        }

        public bool ChangeManagementGroup
        {
            get => changeManagementGroup;

            set
            {
                if (changeManagementGroup == value)
                {
                    return;
                }

                changeManagementGroup = value;
                dirty = true;
            }
        }

        public bool ChangeManagementPen
        {
            get => changeManagementPen;

            set
            {
                if (changeManagementPen == value)
                {
                    return;
                }

                changeManagementPen = value;
                dirty = true;
            }

        }

        public string PortalManagementTag
        {
            get => portalManagementTag;

            set
            {
                if (portalManagementTag == value)
                {
                    return;
                }

                portalManagementTag = value;
                dirty = true;
            }
        }

        /// <summary>
        /// The value -1 from the constructor stays in place until something assigns a group.
        /// Parameters writes it to the database unchanged.
        /// </summary>
        public int PortalManagementGroup
        {
            get => portalManagementGroup;

            set
            {
                if (portalManagementGroup == value)
                {
                    return;
                }

                portalManagementGroup = value;
                dirty = true;
            }
        }

        public int PortalManagementPen
        {
            get => portalManagementPen;

            set
            {
                if (portalManagementPen == value)
                {
                    return;
                }

                portalManagementPen = value;
                dirty = true;
            }

        }
        public string ManagementNote
        {
            get => managementNote;

            set
            {
                if (managementNote == value)
                {
                    return;
                }

                managementNote = value;
                dirty = true;
            }
        }

        /// <summary>
        /// The getter and setter follow the same compare-then-mark pattern as the other properties.
        /// Only a different count sets dirty.
        /// </summary>
        public int ActionCount
        {
            get => actionCount;
            set
            {
                if (actionCount == value)
                {
                    return;
                }

                actionCount = value;
                dirty = true;
            }
        }

        /// <summary>
        /// A new factory is created for each call. Parameters is passed as a callback, so the
        /// command's values come from this object's fields at the moment of the write.
        /// </summary>
        protected override void DbInsert()
        {
            new PortalCattleManagementFactory().DbInsert(this, Parameters, true);
        }

        protected override void DbUpdate()
        {
            new PortalCattleManagementFactory().DbUpdate(this, Parameters);
        }

        protected override void DbDelete()
        {
            // No Parameters callback is passed here, so the factory works from the item alone.
            new PortalCattleManagementFactory().DbDelete(this);
        }

        /// <summary>
        /// Every listed column must be present in the reader. The direct casts mean a database null
        /// in any of them throws an InvalidCastException instead of loading a default.
        /// </summary>
        public override void DataReader(DbDataReader reader)
        {
            // The Animal is built only when AnimalId is non-null, and it reads its own columns
            // from the same row, using this item's Concurrency. When AnimalId is null, Animal
            // keeps whatever it already held.
            if (!reader.IsDBNull("AnimalId"))
            {
                Animal = new Animal();
                Animal.DataReader(reader, Concurrency);
            }

            // Fields are assigned directly, bypassing the setters, so loading a row does not
            // itself mark the record dirty.
            managementId = (int)reader["ManagementId"];
            animalEartag = (string)reader["AnimalEartag"];
            animalEid = (string)reader["AnimalEid"];
            managementTimestamp = (DateTime)reader["ManagementTimestamp"];
            changeManagementTag = (bool)reader["ChangeManagementTag"];
            changeManagementGroup = (bool)reader["ChangeManagementGroup"];
            changeManagementPen = (bool)reader["ChangeManagementPen"];
            portalManagementTag = (string)reader["PortalManagementTag"];
            portalManagementGroup = (int)reader["PortalManagementGroup"];
            portalManagementPen = (int)reader["PortalManagementPen"];
            managementNote = (string)reader["ManagementNote"];
            actionCount = (int)reader["ActionCount"];

            // AcceptChanges runs after every field has been filled, so the loaded values become
            // the unchanged baseline.
            AcceptChanges();
        }


        /// <summary>
        /// This adds eleven typed parameters, one for each editable field. ManagementId is not
        /// among them, so identifying the row on update is left to the factory.
        /// </summary>
        private void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@AnimalEartag", System.Data.DbType.String).Value = animalEartag;
            cmd.AddParameter("@AnimalEid", System.Data.DbType.String).Value = animalEid;
            cmd.AddParameter("@ManagementTimestamp", System.Data.DbType.DateTime).Value = managementTimestamp;
            cmd.AddParameter("@ChangeManagementTag", System.Data.DbType.Boolean).Value = changeManagementTag;
            cmd.AddParameter("@ChangeManagementGroup", System.Data.DbType.Boolean).Value = changeManagementGroup;
            cmd.AddParameter("@ChangeManagementPen", System.Data.DbType.Boolean).Value = changeManagementPen;
            cmd.AddParameter("@PortalManagementTag", System.Data.DbType.String).Value = portalManagementTag;
            cmd.AddParameter("@PortalManagementGroup", System.Data.DbType.Int32).Value = portalManagementGroup;
            cmd.AddParameter("@PortalManagementPen", System.Data.DbType.Int32).Value = portalManagementPen;
            cmd.AddParameter("@ManagementNote", System.Data.DbType.String).Value = managementNote;
            cmd.AddParameter("@ActionCount", System.Data.DbType.Int32).Value = actionCount;
        }
    }
}
