/*
 * Represents one named group of reader rows as a session. The group factory fills in its name and
 * row count, and the group reads and deletes its rows by passing that name to the row factory. The
 * Db overrides are empty, so saving or deleting the group object itself writes nothing to any
 * table. The row data stays with the row factory.
 */
using System;
using RalveLia.Data.Sheep.Interfaces;
using ValraLin.Data;
using ValraLin.Data.Db;

namespace RalveLia.Data.Hardware.Agrident.Awr300
{
    public class Awr300Group : DataItem, ISession
    {
        protected int groupId;
        protected string groupName;
        protected int groupCount;

        public Awr300Group()
        {
            // -1 marks a group that has no key yet. The group factory assigns keys counting up
            // from 0.
            groupId = -1;
            groupName = string.Empty;
            groupCount = 0;
        }

        public override int PrimaryKey
        {
            get { return groupId; }
            set { groupId = value; }
        }

        public int GroupId
        {
            get { return groupId; }
        }

        public string GroupName
        {
            get { return groupName; }
            set
            {
                // Assigning the value it already holds leaves the dirty flag alone, so only a real
                // change marks the item as modified.
                if (groupName == value) return;
                groupName = value;
                dirty = true;
            }
        }

        public int GroupCount
        {
            get { return groupCount; }
            set
            {
                if (groupCount == value) return;
                groupCount = value;
                dirty = true;
            }
        }

        #region ISession Members

        public int SessionSource
        {
            get { return 14; }
        }

        public DateTime SessionDate
        {
            // A group has no date of its own, so the blank-date constant is reported instead.
            get { return Constants.BLANK_DATE; }
        }

        public string SessionName
        {
            get { return groupName; }
        }

        public int SessionCount
        {
            get { return groupCount; }
        }

        #endregion

        #region Db

        protected override void DbInsert()
        {
        }

        protected override void DbUpdate()
        {
        }

        protected override void DbDelete()
        {
        }

        #endregion

        /// <summary>The session's readings as read items.</summary>
        public System.Collections.Generic.List<ValraLin.Data.Hardware.ReadItem> LoadReadItems() => System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(Awr300RowFactory.LoadGroup(groupName), item => new ValraLin.Data.Hardware.ReadItem { EarTag = item.Eartag, Group = item.Group, TimeStamp = item.TimeStamp }));

        public void DeleteSession()
        {
            // Rows are matched by name only, so every stored row with this group name is removed.
            Awr300RowFactory.DeleteGroup(groupName);
        }
        

    }
}
