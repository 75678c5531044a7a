/*
 * Holds one portal cattle session record: ear tag, EID, a timestamp and measured values such as
 * weight, Pd and Tb readings, pelvic sizes, temperature, a note and body condition score. Every
 * data setter marks the item dirty only when the value actually changes. DataReader fills the
 * fields straight from a joined row, builds the attached Animal when the row has one, and then
 * calls AcceptChanges. Insert, update and delete each create a fresh
 * PortalCattleSessionItemFactory and pass Parameters as the callback that binds field values to
 * the command.
 */
using System;
using System.Data;
using System.Data.Common;
using ValraLin.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Bases;
using RalveLia.Data.Portal.Interfaces;

// ReSharper disable once CheckNamespace
namespace RalveLia.Data.Portal
{
	public class PortalCattleSessionItem : AnimalBase, IPortalCattleDataItem
	{
        #region Constructor(s)

        public PortalCattleSessionItem()
        {
            // Animal stays null unless DataReader finds animal columns in the row.
            Animal = null;

			// A new item starts with key -1. Its strings start empty rather than null, so a fresh
			// item binds empty strings, not nulls, in Parameters.
			sessionItemId				= -1;
			animalEartag				= string.Empty;
			animalEid					= string.Empty;
			// BLANK_DATE serves as the unset timestamp, because DateTime cannot be null.
			timeStamp					= ValraLin.Data.Constants.BLANK_DATE;
			dataSessionReference		= string.Empty;
			dataWeight					= 0.0M;
			dataPdResult				= 0;
			dataPdDays					= 0;
			dataPdPeriod				= 0;
			dataTbAvian					= 0;
			dataTbBovine				= 0;
			dataPelvicWidth				= 0.0M;
			dataPelvicHeight			= 0.0M;
			dataTemperature				= 0.0M;
			dataNote					= string.Empty;
			dataBodyConditionScore		= 0.0M;
        }

		#endregion

        #region IPortalCattleDataItem

		/// <summary>
		/// Shares sessionItemId with SessionItemId, which has no setter. The key can therefore only
		/// change through this property or through DataReader.
		/// </summary>
		public override int PrimaryKey
		{
			get
			{
				return sessionItemId;
			}
			set
			{
				sessionItemId = value;
			}
		}
		
		
		protected int		 		sessionItemId;
		public int SessionItemId 
		{ 
			get
			{
				return sessionItemId;
			}
		}
		
		protected string			animalEartag;
		public string AnimalEartag
		{
			get
			{
				return animalEartag;
			}
			set
			{
				// Assigning the value already held returns early, so dirty stays as it was. String
				// comparison is by value: setting "A12" over "A12" does nothing.
				if (animalEartag == value) return;
				animalEartag = value;
				dirty = true;
			}
		}
		
		protected string			animalEid;
		public string AnimalEid
		{
			get
			{
				return animalEid;
			}
			set
			{
				if (animalEid == value) return;
				animalEid = value;
				dirty = true;
			}
		}

		protected DateTime			timeStamp;
		public DateTime TimeStamp
		{
			get
			{
				return timeStamp;
			}
			set
			{
				// DateTime equality compares ticks, so a value that differs only by milliseconds
				// still counts as a change.
				if (timeStamp == value) return;
				timeStamp = value;
				dirty = true;
			}
		}

		
		protected string			dataSessionReference;
		public string DataSessionReference
		{
			get
			{
				return dataSessionReference;
			}
			set
			{
				if (dataSessionReference == value) return;
				dataSessionReference = value;
				dirty = true;
			}
		}

		protected decimal			dataWeight;
		public decimal DataWeight
		{
			get
			{
				return dataWeight;
			}
			set
			{
				// Decimal equality ignores trailing zeros: 450.0M and 450.00M are equal, so that
				// write does not mark the item dirty.
				if (dataWeight == value) return;
				dataWeight = value;
				dirty = true;
			}
		}
		
		protected int				dataPdResult;
		public int DataPdResult
		{
			get
			{
				return dataPdResult;
			}
			set
			{
				if (dataPdResult == value) return;
				dataPdResult = value;
				dirty = true;
			}
		}
		
		protected int				dataPdDays;
		public int DataPdDays
		{
			get
			{
				return dataPdDays;
			}
			set
			{
				if (dataPdDays == value) return;
				dataPdDays = value;
				dirty = true;
			}
		}

		protected int				dataPdPeriod;
		public int DataPdPeriod
		{
			get
			{
				return dataPdPeriod;
			}
			set
			{
				if (dataPdPeriod == value) return;
				dataPdPeriod = value;
				dirty = true;
			}
		}
		
		protected int				dataTbAvian;
		public int DataTbAvian
		{
			get
			{
				return dataTbAvian;
			}
			set
			{
				if (dataTbAvian == value) return;
				dataTbAvian = value;
				dirty = true;
			}
		}
		
		protected int				dataTbBovine;
		public int DataTbBovine
		{
			get
			{
				return dataTbBovine;
			}
			set
			{
				if (dataTbBovine == value) return;
				dataTbBovine = value;
				dirty = true;
			}
		}
		
		protected decimal			dataPelvicWidth;
		public decimal DataPelvicWidth
		{
			get
			{
				return dataPelvicWidth;
			}
			set
			{
				if (dataPelvicWidth == value) return;
				dataPelvicWidth = value;
				dirty = true;
			}
		}
		
		protected decimal			dataPelvicHeight;
		public decimal DataPelvicHeight
		{
			get
			{
				return dataPelvicHeight;
			}
			set
			{
				if (dataPelvicHeight == value) return;
				dataPelvicHeight = value;
				dirty = true;
			}
		}
		
		protected decimal			dataTemperature;
		public decimal DataTemperature
		{
			get
			{
				return dataTemperature;
			}
			set
			{
				if (dataTemperature == value) return;
				dataTemperature = value;
				dirty = true;
			}
		}
		
		protected string			dataNote;
		public string DataNote
		{
			get
			{
				return dataNote;
			}
			set
			{
				if (dataNote == value) return;
				dataNote = value;
				dirty = true;
			}
		}
		
		protected decimal			dataBodyConditionScore;
		public decimal DataBodyConditionScore
		{
			get
			{
				return dataBodyConditionScore;
			}
			set
			{
				if (dataBodyConditionScore == value) return;
				dataBodyConditionScore = value;
				dirty = true;
			}
		}		

		public int ActionCount
		{
			get
			{
				return 0;
			}
			set
			{
				
			}
		}

        #endregion

        #region DbItem

        protected override void DbInsert()
        {
            var factory = new PortalCattleSessionItemFactory();
            // Parameters is passed as a method group and called by the factory to fill the insert
            // command.
            factory.DbInsert(this, Parameters, true);
        }
		
        protected override void DbUpdate()
        {
            var factory = new PortalCattleSessionItemFactory();
            // Update binds through the same Parameters callback as insert, so both write the same
            // fifteen fields.
            factory.DbUpdate(this, Parameters);
        }

        protected override void DbDelete()
        {
            var factory = new PortalCattleSessionItemFactory();
            factory.DbDelete(this);
        }
		
		public override void DataReader(DbDataReader reader)
		{
            // A non-null AnimalId shows the row carries joined animal columns. Otherwise Animal
            // keeps whatever value it already had.
            if (!reader.IsDBNull("AnimalId"))
            {
                Animal = new Animal();
                // The Animal reads its columns from the same reader row and is given this item's
                // Concurrency.
                Animal.DataReader(reader, Concurrency);
            }

			// Fields are set directly rather than through the setters, so loading never sets
			// dirty. Each direct cast throws InvalidCastException if that column holds DBNull.
			sessionItemId			= (int)		reader["SessionItemId"];
			animalEartag			= (string)	reader["AnimalEartag"];
			animalEid				= (string)	reader["AnimalEid"];
			timeStamp				= (DateTime)reader["TimeStamp"];
			dataSessionReference	= (string)	reader["DataSessionReference"];
			dataWeight				= (decimal)	reader["DataWeight"];
			dataPdResult			= (int)		reader["DataPdResult"];
			dataPdDays				= (int)		reader["DataPdDays"];
			dataPdPeriod			= (int)		reader["DataPdPeriod"];
			dataTbAvian				= (int)		reader["DataTbAvian"];
			dataTbBovine			= (int)		reader["DataTbBovine"];
			dataPelvicWidth			= (decimal)	reader["DataPelvicWidth"];
			dataPelvicHeight		= (decimal)	reader["DataPelvicHeight"];
			dataTemperature			= (decimal)	reader["DataTemperature"];
			dataNote				= (string)	reader["DataNote"];
			dataBodyConditionScore	= (decimal)	reader["DataBodyConditionScore"];
			
			// Called last, after every field has been taken from the row.
			AcceptChanges();
		}

		/// <summary>
		/// Binds the fifteen data fields to parameters named after their columns. sessionItemId is
		/// not among them.
		/// </summary>
		private void Parameters(DbCommand cmd)
		{
			cmd.AddParameter("@AnimalEartag", DbType.String		).Value = animalEartag;
			cmd.AddParameter("@AnimalEid", DbType.String		).Value = animalEid;
			cmd.AddParameter("@TimeStamp", DbType.DateTime		).Value = timeStamp;
			cmd.AddParameter("@DataSessionReference", DbType.String).Value = dataSessionReference;
			cmd.AddParameter("@DataWeight", DbType.Decimal		).Value = dataWeight;
			cmd.AddParameter("@DataPdResult", DbType.Int32		).Value = dataPdResult;
			cmd.AddParameter("@DataPdDays", DbType.Int32		).Value = dataPdDays;
			cmd.AddParameter("@DataPdPeriod", DbType.Int32		).Value = dataPdPeriod;
			cmd.AddParameter("@DataTbAvian", DbType.Int32		).Value = dataTbAvian;
			cmd.AddParameter("@DataTbBovine", DbType.Int32		).Value = dataTbBovine;
			cmd.AddParameter("@DataPelvicWidth", DbType.Decimal ).Value = dataPelvicWidth;
			cmd.AddParameter("@DataPelvicHeight", DbType.Decimal).Value = dataPelvicHeight;
			cmd.AddParameter("@DataTemperature", DbType.Decimal	).Value = dataTemperature;
			cmd.AddParameter("@DataNote", DbType.String			).Value = dataNote;
			cmd.AddParameter("@DataBodyConditionScore", DbType.Decimal).Value = dataBodyConditionScore;							
		}

        #endregion        
	}
}
