using System;
using System.Data.Common;
using RalveLia.Data.Cattle;
using ValraLin.Data;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.Hardware;

namespace RalveLia.Data.Hardware.Renvalia
{
	/// <summary>
	/// One tag read stored in HardwareRenvaliaSdl400Row. The Group value is the only thing that links
	/// rows.
	/// </summary>
	public class RenvaliaSdl400Row : DataItem
	{
        protected int rowId;
		protected DateTime timeStamp;
		protected string eartag;
		protected string group;

        public RenvaliaSdl400Row()
        {
			rowId = -1;
			timeStamp = Constants.BLANK_DATE;
			eartag = String.Empty;
			group = String.Empty;
        }

        public override int PrimaryKey
        {
            get { return rowId; }
            set { rowId = value; }
        }

        public int RowId => rowId;

        public DateTime TimeStamp
        {
            get { return timeStamp; }
            set
            {
                if (timeStamp == value) return;
                timeStamp = value;
                dirty = true;
            }
        }

        public string Eartag
        {
            get { return eartag; }
            set
            {
                if (eartag == value) return;
                eartag = value;
                dirty = true;
            }
        }

        public string Group
        {
            get { return group; }
            set
            {
                if (group == value) return;
                group = value;
                dirty = true;
            }
        }

		/// <summary>
		/// This is never stored in the database. It is filled in by the caller, and ToReadItem
		/// passes it along.
		/// </summary>
		public Animal CattleAnimal { get; set; }

		protected override void DbInsert()
        {
			var factory = new RenvaliaSdl400RowFactory();
			factory.DbInsert(this, Parameters, true);
        }

        protected override void DbUpdate()
        {
	        var factory = new RenvaliaSdl400RowFactory();
	        factory.DbUpdate(this, Parameters);
        }

        protected override void DbDelete()
        {
	        var factory = new RenvaliaSdl400RowFactory();
	        factory.DbDelete(this);
        }

        public override void DataReader(DbDataReader reader)
        {
            rowId		        = (int) reader["RowId"];
            timeStamp	        = (DateTime) reader["TimeStamp"];
            eartag		        = (string) reader["Eartag"];
            group               = (string)reader["Group"];
			// Marks the loaded values as clean so a read alone is not saved back.
			AcceptChanges();
        }

        private void Parameters(DbCommand cmd)
        {
			// Time is cut to whole seconds, for example 10:15:30.742 is stored as 10:15:30.
			cmd.AddParameter("@TimeStamp", System.Data.DbType.DateTime).Value = timeStamp.Truncate(TimeSpan.TicksPerSecond);
            cmd.AddParameter("@Eartag", System.Data.DbType.String).Value = eartag;
            cmd.AddParameter("@Group", System.Data.DbType.String).Value = group;
        }

        public ReadItem ToReadItem()
        {
	        return new ReadItem
	        {
		        Animal = CattleAnimal,
		        TimeStamp = timeStamp,
		        EarTag = eartag,
	        };
        }
	}
}
