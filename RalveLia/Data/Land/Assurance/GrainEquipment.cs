using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using ValraLin.Data;
using ValraLin.Data.Req;
using ValraLin.Data.Db;
using ValraLin.Data.EntityList;
	
namespace RalveLia.Data.Land.Assurance
{
	/// <summary>
	/// Table definition for <b>LandAssuranceGrainEquipment</b>.
	/// </summary>
	public class GrainEquipment : DataItem
	{

        /// <summary>
        /// The constructor sets -1 and BLANK_DATE as defaults to mark unset values.
        /// </summary>
        protected int grainEquipmentId;
        protected string equipmentType;
        protected string equipmentMake;
        protected DateTime dateCleaned;
        protected DateTime dateMaintained;
        protected int cleanedBy;
        protected string notes;

        /// <summary>
        /// Initializes a new instance of the <see cref="T:RalveLia.Data.Land.Assurance.GrainEquipment" />
        /// class.
        /// </summary>
        public GrainEquipment()
        {
            // -1 marks a record that has not yet been stored. CleanedBy's -1 matches its column
            // default.
            this.grainEquipmentId = -1;
            this.equipmentType = string.Empty;
            this.equipmentMake = string.Empty;
            this.dateCleaned = Constants.BLANK_DATE;
            this.dateMaintained = Constants.BLANK_DATE;
            this.cleanedBy = -1;
            this.notes = string.Empty;

        }

        /// <summary>
        /// Primary key property for <b>GrainEquipment</b>.
        /// </summary>
        public override int PrimaryKey
        {
            get { return grainEquipmentId; }
            set { grainEquipmentId = value; }
        }

        /// <summary>
        /// Gets the grain equipment id.
        /// </summary>
        public int GrainEquipmentId
        {
            get { return grainEquipmentId; }
        }

        /// <summary>
        /// Gets/sets the type of equipment.
        /// </summary>
        public string EquipmentType
        {
            get { return equipmentType; }
            // The unchanged-value check keeps repeated assignment from marking the record dirty.
            set { if (equipmentType == value) return; equipmentType = value; dirty = true; }
        }

        /// <summary>
        /// Gets/sets the make of equipment.
        /// </summary>
        public string EquipmentMake
        {
            get { return equipmentMake; }
            set { if (equipmentMake == value) return; equipmentMake = value; dirty = true; }
        }

        /// <summary>
        /// Gets/sets the date of cleaning.
        /// </summary>
        public DateTime DateCleaned
        {
            get { return dateCleaned; }
            set { if (dateCleaned == value) return; dateCleaned = value; dirty = true; }
        }

        /// <summary>
        /// Gets/sets the date of maintenance.
        /// </summary>
        public DateTime DateMaintained
        {
            get { return dateMaintained; }
            set { if (dateMaintained == value) return; dateMaintained = value; dirty = true; }
        }

        /// <summary>
        /// Gets/sets the person who did the cleaning.
        /// </summary>
        [RalveLia.Data.Contacts.IsContactPerson(true)]
        public int CleanedBy
        {
            get { return cleanedBy; }
            set { if (cleanedBy == value) return; cleanedBy = value; dirty = true; }
        }

        /// <summary>
        /// Gets/sets notes.
        /// </summary>
        public string Notes
        {
            get { return notes; }
            set { if (notes == value) return; notes = value; dirty = true; }
        }
        
		#region dbMethods

		/// <summary>
		/// Inserts a new instance of the <b>GrainEquipment</b> table.
		/// </summary>
		protected override void DbInsert()
		{
			// Builds a new factory for each call rather than using the thread-static instance.
			new GrainEquipmentFactory().DbInsert(this, Parameters, true);
		}

		/// <summary>
		/// Updates an existing instance of the <b>GrainEquipment</b> table.
		/// </summary>
		protected override void DbUpdate()
		{
			new GrainEquipmentFactory().DbUpdate(this, Parameters);
		}

		/// <summary>
		/// Deletes an existing instance of the <b>GrainEquipment</b> table.
		/// </summary>
		protected override void DbDelete()
		{          
            new GrainEquipmentFactory().DbDelete(this);
        }

		/// <summary>
		/// Initialize this instance from a DB reader.
		/// </summary>
		/// <param name="reader">Reader to initialize from.</param>
		public override void DataReader(System.Data.Common.DbDataReader reader)
		{
			// Direct casts throw on DBNull. The columns rely on their defaults from DbTableSetup.
			grainEquipmentId= (int)reader["GrainEquipmentId"];
			equipmentType = (string)reader["EquipmentType"];
			equipmentMake = (string)reader["EquipmentMake"];
			dateCleaned = (DateTime)reader["DateCleaned"];
			dateMaintained = (DateTime)reader["DateMaintained"];
			cleanedBy = (int)reader["CleanedBy"];
			notes = (string)reader["Notes"];
            // Clears the dirty state once loading is done.
            AcceptChanges();
		}

		/// <summary>
		/// Add the paramters from this instance to the given DB command.
		/// </summary>
		/// <param name="cmd">Insert(DBCommand) command to add paramters to.</param>
		private void Parameters(DbCommand cmd)
		{
			// The names must match DbModifyColumns with an @ prefix. The key column is not
			// included.
			cmd.AddParameter("@EquipmentType", DbType.String).Value = equipmentType;
			cmd.AddParameter("@EquipmentMake", DbType.String).Value = equipmentMake;
			cmd.AddParameter("@DateCleaned", DbType.DateTime).Value = dateCleaned;
			cmd.AddParameter("@DateMaintained", DbType.DateTime).Value = dateMaintained;
			cmd.AddParameter("@CleanedBy", DbType.Int32).Value = cleanedBy;
			cmd.AddParameter("@Notes", DbType.String).Value = notes;
		}
		#endregion
	}
}
