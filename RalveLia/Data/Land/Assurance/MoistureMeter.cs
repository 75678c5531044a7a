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
	/// Table definition for the moisture meter table.
	/// </summary>
	public class MoistureMeter : DataItem
	{

        /// <summary>
        /// Defaults of -1 and BLANK_DATE set in the constructor mark unset values.
        /// </summary>
        protected int moistureMeterId;
        protected DateTime dateCalibrated;
        protected string equipmentType;
        protected string equipmentMake;
        protected int checkedBy;
        protected string notes;

        /// <summary>
        /// Initializes a new instance of the <see cref="T:RalveLia.Data.Land.Assurance.MoistureMeter" />
        /// class.
        /// </summary>
        public MoistureMeter()
        {
            // -1 marks a record that has not yet been stored.
            this.moistureMeterId = -1;
            this.dateCalibrated = Constants.BLANK_DATE;
            this.equipmentType = string.Empty;
            this.equipmentMake = string.Empty;
            this.checkedBy = -1;
            this.notes = string.Empty;

        }

        /// <summary>
        /// Primary key property for <b>MoistureMeter</b>.
        /// </summary>
        public override int PrimaryKey
        {
            get { return moistureMeterId; }
            set { moistureMeterId = value; }
        }

        /// <summary>
        /// Gets the moisture meter id.
        /// </summary>
        public int MoistureMeterId
        {
            get { return moistureMeterId; }
        }

        /// <summary>
        /// Gets/sets the date of the last calibration.
        /// </summary>
        public DateTime DateCalibrated
        {
            get { return dateCalibrated; }
            // The unchanged-value check keeps the dirty flag clear on repeated assignment.
            set { if (dateCalibrated == value) return; dateCalibrated = value; dirty = true; }
        }

        /// <summary>
        /// Gets/sets the type of equipment.
        /// </summary>
        public string EquipmentType
        {
            get { return equipmentType; }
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
        /// Gets/sets the person who did the calibration.
        /// </summary>
        [RalveLia.Data.Contacts.IsContactPerson(true)]
        public int CheckedBy
        {
            get { return checkedBy; }
            set { if (checkedBy == value) return; checkedBy = value; dirty = true; }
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
		/// Inserts a new instance of the <b>MoistureMeter</b> table.
		/// </summary>
		protected override void DbInsert()
		{
			// Builds a new factory for each call.
			new MoistureMeterFactory().DbInsert(this, Parameters, true);
		}

		/// <summary>
		/// Updates an existing instance of the <b>MoistureMeter</b> table.
		/// </summary>
		protected override void DbUpdate()
		{
			new MoistureMeterFactory().DbUpdate(this, Parameters);
		}

		/// <summary>
		/// Deletes an existing instance of the <b>MoistureMeter</b> table.
		/// </summary>
		protected override void DbDelete()
		{          
            new MoistureMeterFactory().DbDelete(this);
        }

		/// <summary>
		/// Initialize this instance from a DB reader.
		/// </summary>
		/// <param name="reader">Reader to initialize from.</param>
		public override void DataReader(System.Data.Common.DbDataReader reader)
		{
			// Direct casts throw on DBNull column values.
			moistureMeterId= (int)reader["MoistureMeterId"];
			dateCalibrated = (DateTime)reader["DateCalibrated"];
			equipmentType = (string)reader["EquipmentType"];
			equipmentMake = (string)reader["EquipmentMake"];
			checkedBy = (int)reader["CheckedBy"];
			notes = (string)reader["Notes"];
            // Marks the freshly loaded values as unchanged.
            AcceptChanges();
		}

		/// <summary>
		/// Add the paramters from this instance to the given DB command.
		/// </summary>
		/// <param name="cmd">Insert(DBCommand) command to add paramters to.</param>
		private void Parameters(DbCommand cmd)
		{
			// The key column is not bound here. The other parameter names must match the factory's
			// modify column names.
			cmd.AddParameter("@DateCalibrated", DbType.DateTime).Value = dateCalibrated;
			cmd.AddParameter("@EquipmentType", DbType.String).Value = equipmentType;
			cmd.AddParameter("@EquipmentMake", DbType.String).Value = equipmentMake;
			cmd.AddParameter("@CheckedBy", DbType.Int32).Value = checkedBy;
			cmd.AddParameter("@Notes", DbType.String).Value = notes;
		}
		#endregion
	}
}
