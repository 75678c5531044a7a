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
	/// Table definition for <b>LandAssuranceApplicationEquipment</b>.
	/// </summary>
	public class ApplicationEquipment : DataItem
	{
        /// <summary>
        /// The -1 and BLANK_DATE defaults set in the constructor mark unset values.
        /// </summary>
        protected int applicationEquipmentId;
        protected string equipmentType;
        protected string equipmentMake;
        protected DateTime dateCalibrated;
        protected int calibratedBy;
        protected string calibratedComments;
        protected DateTime dateMaintained;
        protected int maintainedBy;
        protected string maintainedComments;
        protected string registrationNumber;

        /// <summary>
        /// Initializes a new instance of the <see cref="T:RalveLia.Data.Land.Assurance.ApplicationEquipment" />
        /// class.
        /// </summary>
        public ApplicationEquipment()
        {
            // -1 marks a record that has not yet been stored.
            this.applicationEquipmentId = -1;
            this.equipmentType = string.Empty;
            this.equipmentMake = string.Empty;
            this.dateCalibrated = Constants.BLANK_DATE;
            // -1 for the contact ids matches the column default of -1 set in DbTableSetup.
            this.calibratedBy = -1;
            this.calibratedComments = string.Empty;
            this.dateMaintained = Constants.BLANK_DATE;
            this.maintainedBy = -1;
            this.maintainedComments = string.Empty;
            this.registrationNumber = string.Empty;

        }

        /// <summary>
        /// Primary key property for <b>LandAssuranceApplicationEquipment</b>.
        /// </summary>
        public override int PrimaryKey
        {
            // PrimaryKey has a setter while ApplicationEquipmentId is read-only, so the key is
            // assigned only through PrimaryKey.
            get { return applicationEquipmentId; }
            set { applicationEquipmentId = value; }
        }

        /// <summary>
        /// Gets the application equipment id.
        /// </summary>
        public int ApplicationEquipmentId
        {
            get { return applicationEquipmentId; }
        }

        /// <summary>
        /// Gets/sets the type of equipment.
        /// </summary>
        public string EquipmentType
        {
            get { return equipmentType; }
            // Every setter skips an unchanged value, so assigning the same value never marks the
            // record dirty.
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
        /// Gets/sets the date calibrated.
        /// </summary>
        public DateTime DateCalibrated
        {
            get { return dateCalibrated; }
            set { if (dateCalibrated == value) return; dateCalibrated = value; dirty = true; }
        }

        /// <summary>
        /// Gets/sets the person who did the calibration.
        /// </summary>
        [RalveLia.Data.Contacts.IsContactPerson(true)]
        public int CalibratedBy
        {
            get { return calibratedBy; }
            set { if (calibratedBy == value) return; calibratedBy = value; dirty = true; }
        }

        /// <summary>
        /// Gets/sets calibration comments.
        /// </summary>
        public string CalibratedComments
        {
            get { return calibratedComments; }
            set { if (calibratedComments == value) return; calibratedComments = value; dirty = true; }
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
        /// Gets/sets the person who did the maintenance.
        /// </summary>
        [RalveLia.Data.Contacts.IsContactPerson(true)]
        public int MaintainedBy
        {
            get { return maintainedBy; }
            set { if (maintainedBy == value) return; maintainedBy = value; dirty = true; }
        }

        /// <summary>
        /// Gets/sets maintenance comments.
        /// </summary>
        public string MaintainedComments
        {
            get { return maintainedComments; }
            set { if (maintainedComments == value) return; maintainedComments = value; dirty = true; }
        }
       
        /// <summary>
        /// Gets/sets the registration number.
        /// </summary>
        public string RegistrationNumber
        {
            get { return registrationNumber; }
            set { if (registrationNumber == value) return; registrationNumber = value; dirty = true; }
        }
        
		#region dbMethods

		/// <summary>
		/// Inserts a new instance of the <b>LandAssuranceApplicationEquipment</b> table.
		/// </summary>
		protected override void DbInsert()
		{
			// Builds a new factory for each call rather than using the factory's thread-static
			// instance.
			new ApplicationEquipmentFactory().DbInsert(this, Parameters, true);
		}

		/// <summary>
		/// Updates an existing instance of the <b>LandAssuranceApplicationEquipment</b> table.
		/// </summary>
		protected override void DbUpdate()
		{
			new ApplicationEquipmentFactory().DbUpdate(this, Parameters);
		}

		/// <summary>
		/// Deletes an existing instance of the <b>LandAssuranceApplicationEquipment</b> table.
		/// </summary>
		protected override void DbDelete()
		{          
            new ApplicationEquipmentFactory().DbDelete(this);
        }

		/// <summary>
		/// Initialize this instance from a DB reader.
		/// </summary>
		/// <param name="reader">Reader to initialize from.</param>
		public override void DataReader(System.Data.Common.DbDataReader reader)
		{
			// Direct casts throw InvalidCastException on DBNull. The columns rely on their
			// not-null defaults from DbTableSetup.
			applicationEquipmentId= (int)reader["ApplicationEquipmentId"];
			equipmentType = (string)reader["EquipmentType"];
			equipmentMake = (string)reader["EquipmentMake"];
			dateCalibrated = (DateTime)reader["DateCalibrated"];
			calibratedBy = (int)reader["CalibratedBy"];
			calibratedComments = (string)reader["CalibratedComments"];
			dateMaintained = (DateTime)reader["DateMaintained"];
			maintainedBy = (int)reader["MaintainedBy"];
			maintainedComments = (string)reader["MaintainedComments"];
			registrationNumber = (string)reader["RegistrationNumber"];
            // Called after all fields are read, so a freshly loaded record is not treated as
            // modified.
            AcceptChanges();
		}

		/// <summary>
		/// Add the paramters from this instance to the given DB command.
		/// </summary>
		/// <param name="cmd">Insert(DBCommand) command to add paramters to.</param>
		private void Parameters(DbCommand cmd)
		{
			// The parameter names must match the DbModifyColumns names with an @ prefix. The key
			// column is left out because it is generated on insert.
			cmd.AddParameter("@EquipmentType", DbType.String).Value = equipmentType;
			cmd.AddParameter("@EquipmentMake", DbType.String).Value = equipmentMake;
			cmd.AddParameter("@DateCalibrated", DbType.DateTime).Value = dateCalibrated;
			cmd.AddParameter("@CalibratedBy", DbType.Int32).Value = calibratedBy;
			cmd.AddParameter("@CalibratedComments", DbType.String).Value = calibratedComments;
			cmd.AddParameter("@DateMaintained", DbType.DateTime).Value = dateMaintained;
			cmd.AddParameter("@MaintainedBy", DbType.Int32).Value = maintainedBy;
			cmd.AddParameter("@MaintainedComments", DbType.String).Value = maintainedComments;
			cmd.AddParameter("@RegistrationNumber", DbType.String).Value = registrationNumber;
		}
		#endregion
	}
}
