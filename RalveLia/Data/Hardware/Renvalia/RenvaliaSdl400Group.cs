using System;
using ValraLin.Data;
using ValraLin.Data.Db.CyvirenDb;
using RalveLia.Data.Sheep.Interfaces;

namespace RalveLia.Data.Hardware.Renvalia
{
	/// <summary>
	/// A group is built from the distinct Group values in HardwareRenvaliaSdl400Row. It has no table
	/// of its own.
	/// </summary>
	public class RenvaliaSdl400Group : DataItem, ISession
	{
		protected int groupId;
		protected string groupName;
		protected int groupCount;

        public RenvaliaSdl400Group()
        {
			groupId = -1;
			groupName = String.Empty;
			groupCount = 0;
        }

        public override int PrimaryKey
        {
            get { return groupId; }
            set { groupId = value; }
        }

        public int GroupId => groupId;

        public string GroupName
        {
            get { return groupName; }
            set
            {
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

        /// <summary>
        /// These are empty because a group has no table to write to. Row changes go through
        /// RenvaliaSdl400Row.
        /// </summary>
        protected override void DbInsert()
        {
        }

        protected override void DbUpdate()
        {
        }

        protected override void DbDelete()
        {
        }

        /// <summary>
        /// Fixed source code 7 identifies this kind of session through the ISession interface.
        /// </summary>
        public int SessionSource => 0;

        /// <summary>
        /// Groups carry no date, so the blank date is always returned.
        /// </summary>
        public DateTime SessionDate => Constants.BLANK_DATE;

        public string SessionName => groupName;

        public int SessionCount => groupCount;

        public SessionData ToSessionData()
        {
	        return new SessionData
	        {
		        SessionName = groupName
	        };
        }

        /// <summary>The session's readings as read items.</summary>
        public System.Collections.Generic.List<ValraLin.Data.Hardware.ReadItem> LoadReadItems() => System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(RenvaliaSdl400RowFactory.LoadGroup(groupName), item => item.ToReadItem()));

        /// <summary>
        /// Every row with a matching group name is deleted. Groups are keyed by name, not by
        /// groupId.
        /// </summary>
        public void DeleteSession()
        {
	        RenvaliaSdl400RowFactory.DeleteGroup(groupName);
        }
    }
}
