/*
 * One breed society application for a single animal, saved as a row that links to the animal by
 * fkAnimalId. The constructor defaults match the column defaults in the factory's table setup.
 * DataReader fills the animal and then this record from one joined row. Parameters supplies the
 * insert and update values that the factory binds. CreateReplacement copies an application into a
 * new, saved record with status reset to Unsent.
 */
using System;
using System.Data;
using System.Data.Common;

using ValraLin.Data;
using ValraLin.Data.Db;

using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Bases;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.WebServices.Interfaces;

namespace RalveLia.Data.WebServices.PedigreePlus
{

	/// <summary>A cattle pedigree plus application</summary>
	public class PedigreePlusApplication : AnimalBase, IBreedSocietyApplication
	{
		/// <summary>
		/// Passed with every SOAP message that the Register and Confirm header inspectors log.
		/// </summary>
		public static readonly int CommunicationVersion = 1;

		#region Member Variables

		protected int pedigreePlusApplicationId;
		protected int society;
		protected int applicationStatus;
		protected int registrationType;
		protected int officialId;
		protected DateTime dateSent;
		protected string requestFileId;
		protected string replyFileId;
		protected bool ignoreWarnings;
		#endregion

		#region Constructors

		public PedigreePlusApplication() : base()
		{
			// Gives each new application an Animal, so DataReader and Parameters can use it
			// without a null check.
			this.Animal = new Animal();

			// A key of -1 marks a record that has not been saved. Status 0 is Unsent.
			pedigreePlusApplicationId = -1;
			society = 0;
			applicationStatus = 0;
			registrationType = 3;
			officialId = -1;
			dateSent = Constants.BLANK_DATE;
			requestFileId = String.Empty;
			replyFileId = String.Empty;
			ignoreWarnings = false;
		}
		#endregion

		#region Public Properties

		/// <summary>Data database table primary key</summary>
		public override int PrimaryKey
		{
			get { return pedigreePlusApplicationId; }
			set { pedigreePlusApplicationId = value; }
		}
		/// <summary>Data id field [-1]</summary>
		public int PedigreePlusApplicationId
		{
			get { return pedigreePlusApplicationId; }
		}
		/// <summary>Data id field [0]</summary>
		public int Society
		{
			get { return society; }
			set
			{
				// Each setter writes the field and sets dirty only when the value actually
				// changes, so assigning the same value again does not flag the record for saving.
				if (society == value) return;
				society = value;
				dirty = true;
			}
		}
		/// <summary>Data id field [0]</summary>
		public int ApplicationStatus
		{
			get { return applicationStatus; }
			set
			{
				if (applicationStatus == value) return;
				applicationStatus = value;
				dirty = true;
			}
		}
		/// <summary>Data id field [3]</summary>
		public int RegistrationType
		{
			get { return registrationType; }
			set
			{
				if (registrationType == value) return;
				registrationType = value;
				dirty = true;
			}
		}
		/// <summary>Data id field [-1]</summary>
		public int OfficialId
		{
			get { return officialId; }
			set
			{
				if (officialId == value) return;
				officialId = value;
				dirty = true;
			}
		}
		/// <summary>Data setable field</summary>
		public DateTime DateSent
		{
			get { return dateSent; }
			set
			{
				if (dateSent == value) return;
				dateSent = value;
				dirty = true;
			}
		}
		public string RequestFileId
		{
			get { return requestFileId; }
			set
			{
				if (requestFileId == value) return;
				requestFileId = value;
				dirty = true;
			}
		}
		public string ReplyFileId
		{
			get { return replyFileId; }
			set
			{
				if (replyFileId == value) return;
				replyFileId = value;
				dirty = true;
			}
		}
		public bool IgnoreWarnings
		{
			get { return ignoreWarnings; }
			set
			{
				if (ignoreWarnings == value) return;
				ignoreWarnings = value;
				dirty = true;
			}
		}
		#endregion

		#region Database

		/// <summary>Inserts an object into the database</summary>
		protected override void DbInsert()
		{
			new PedigreePlusApplicationFactory().DbInsert(this, Parameters, true);
		}
		/// <summary>Updates an object into the database</summary>
		protected override void DbUpdate()
		{
			new PedigreePlusApplicationFactory().DbUpdate(this, Parameters);
		}
		/// <summary>Deletes an object from the database</summary>
		protected override void DbDelete()
		{
			new PedigreePlusApplicationFactory().DbDelete(this);
		}
		/// <summary>Populates an object from a database DataReader</summary>
		public override void DataReader(DbDataReader reader)
		{
			// The animal's columns come from the same joined row that SelectAll or
			// SelectAllLeftJoin produces, so the animal is filled first and the concurrency value
			// is passed along to it.
			Animal.DataReader(reader, Concurrency);
			// Direct casts need non-null column values; a DBNull value in any of these columns
			// throws InvalidCastException.
			pedigreePlusApplicationId = (int)reader["PedigreePlusApplicationId"];
			society = (int)reader["Society"];
			applicationStatus = (int)reader["ApplicationStatus"];
			registrationType = (int)reader["RegistrationType"];
			officialId = (int)reader["OfficialId"];
			dateSent = (DateTime)reader["DateSent"];
			requestFileId = (string)reader["RequestFileId"];
			replyFileId = (string)reader["ReplyFileId"];
			ignoreWarnings = (bool)reader["IgnoreWarnings"];

			// Runs last, so that the field writes above become the accepted state of the record.
			AcceptChanges();
		}
		/// <summary>Creates the command parameters</summary>
		private void Parameters(DbCommand cmd)
		{
			// The names and order follow DbModifyColumns in the factory. fkAnimalId takes the
			// animal's current AnimalId.
			cmd.AddParameter("@fkAnimalId", DbType.Int32).Value = Animal.AnimalId;
			cmd.AddParameter("@Society", DbType.Int32).Value = society;
			cmd.AddParameter("@ApplicationStatus", DbType.Int32).Value = applicationStatus;
			cmd.AddParameter("@RegistrationType", DbType.Int32).Value = registrationType;
			cmd.AddParameter("@OfficialId", DbType.Int32).Value = officialId;
			// Passes the sent date through Truncate with one second's tick count before binding
			// it.
			cmd.AddParameter("@DateSent", DbType.DateTime).Value = dateSent.Truncate(TimeSpan.TicksPerSecond);
			cmd.AddParameter("@RequestFileId", DbType.String).Value = requestFileId;
			cmd.AddParameter("@ReplyFileId", DbType.String).Value = replyFileId;
			cmd.AddParameter("@IgnoreWarnings", DbType.Boolean).Value = ignoreWarnings;
		}

		#endregion

		#region Other Methods

		/// <summary>Create a new update with the same animal and details as the current application</summary>
		public PedigreePlusApplication CreateReplacement()
		{
			// The object initializer goes through the property setters, so every copied value that
			// differs from a default marks the new record dirty. OfficialId, DateSent and both
			// file ids keep their constructor defaults, and ApplicationStatus goes back to Unsent.
			var cpa = new PedigreePlusApplication
			{
				Animal = this.Animal,
				Society = this.society,
				ApplicationStatus = 0,
				RegistrationType = this.registrationType,
				IgnoreWarnings = this.ignoreWarnings
			};
			// Calls Update on the new record before returning it. The application it was copied
			// from is left unchanged.
			cpa.Update();
			return cpa;
		}

		#endregion

	}
}
