/*
 * Holds one breed-society registration application for an animal, pairing an Animal record with
 * the application's own fields and moving both to and from the database. DataReader fills the
 * Animal and then the application columns from the same row, and then clears the change flag. The
 * insert, update and delete hooks hand Parameters to GrassrootsApplicationFactory, so each command
 * gets the same parameter set. Each setter marks the item dirty only when the value really
 * changes, so assigning an equal value leaves it clean.
 */
using System;
using RalveLia.Data.Db;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;
using System.Data.Common;
using RalveLia.Data.Cattle.Bases;
using RalveLia.Data.WebServices.Interfaces;
using System.Data;
using RalveLia.Data.Cattle;

namespace RalveLia.Data.WebServices.Grassroots {
	public class GrassrootsApplication: AnimalBase, IBreedSocietyApplication {
		protected int grassrootsId;
		protected int messageId;
		protected int society;
		protected int registrationType;
		protected int applicationStatus;
		protected DateTime submissionDate;
		protected bool ignoreWarnings;
		protected bool acceptableWhite;
		protected string colourCodes;
		protected string applicationNotes;
		protected bool applyForDnaTest;
		protected int caesareanType;
		protected bool beefCertificate;

		/// <summary>
		/// Starts with a fresh Animal so that Parameters and DataReader never meet a null Animal.
		/// The ids are -1 and the date is blank until a row is read or values are assigned.
		/// </summary>
		public GrassrootsApplication() {
			Animal = new Animal();
			grassrootsId = -1;
			messageId = -1;
			society = 301;
			registrationType = 3;
			applicationStatus = 0;
			submissionDate = Constants.BLANK_DATE;
			ignoreWarnings = false;
			acceptableWhite = false;
			colourCodes = "";
			applicationNotes = "";
			applyForDnaTest = false;
			caesareanType = 0;
			beefCertificate = false;
		}

		/// <summary>
		/// Setting PrimaryKey is the only way to change grassrootsId from outside, because
		/// GrassrootsId is read-only.
		/// </summary>
		public override int PrimaryKey { get { return grassrootsId; } set { grassrootsId = value; } }

		public int GrassrootsId => grassrootsId;

		public int MessageId {
			get { return messageId; }
			// Each setter returns early on an equal value, so only a real change raises dirty.
			// Strings compare by value with ==.
			set { if (messageId == value) return; messageId = value; dirty = true; }
		}
		public int Society {
			get { return society; }
			set { if (society == value) return; society = value; dirty = true; }
		}
		public int RegistrationType {
			get { return registrationType; }
			set { if (registrationType == value) return; registrationType = value; dirty = true; }
		}
		public int ApplicationStatus {
			get { return applicationStatus; }
			set { if (applicationStatus == value) return; applicationStatus = value; dirty = true; }
		}
		public DateTime SubmissionDate {
			get { return submissionDate; }
			set { if (submissionDate == value) return; submissionDate = value; dirty = true; }
		}
		public bool IgnoreWarnings {
			get { return ignoreWarnings; }
			set { if (ignoreWarnings == value) return; ignoreWarnings = value; dirty = true; }
		}
		public bool AcceptableWhite {
			get { return acceptableWhite; }
			set { if (acceptableWhite == value) return; acceptableWhite = value; dirty = true; }
		}
		public string ColourCodes {
			get { return colourCodes; }
			set { if (colourCodes == value) return; colourCodes = value; dirty = true; }
		}
		public string ApplicationNotes {
			get { return applicationNotes; }
			set { if (applicationNotes == value) return; applicationNotes = value; dirty = true; }
		}
		public bool ApplyForDnaTest {
			get { return applyForDnaTest; }
			set { if (applyForDnaTest == value) return; applyForDnaTest = value; dirty = true; }
		}
		public int CaesareanType {
			get { return caesareanType; }
			set { if (caesareanType == value) return; caesareanType = value; dirty = true; }
		}
		public bool BeefCertificate {
			get { return beefCertificate; }
			set { if (beefCertificate == value) return; beefCertificate = value; dirty = true; }
		}

		/// <summary>
		/// Each hook builds a new factory and passes Parameters as the callback that fills the
		/// command's parameters.
		/// </summary>
		protected override void DbInsert() { new GrassrootsApplicationFactory().DbInsert(this, Parameters, true); }
		protected override void DbUpdate() { new GrassrootsApplicationFactory().DbUpdate(this, Parameters); }
		protected override void DbDelete() { new GrassrootsApplicationFactory().DbDelete(this); }

		/// <summary>
		/// The Animal reads its columns from the same row first, using this item's Concurrency, and
		/// the application columns follow. Each column is cast directly, so a NULL value throws
		/// InvalidCastException rather than giving a default. AcceptChanges at the end keeps the
		/// freshly loaded values from counting as edits.
		/// </summary>
		public override void DataReader(DbDataReader reader) {
			Animal.DataReader(reader, Concurrency);
			grassrootsId = (int)reader["GrassrootsId"];
			messageId = (int)reader["MessageId"];
			society = (int)reader["Society"];
			registrationType = (int)reader["RegistrationType"];
			applicationStatus = (int)reader["ApplicationStatus"];
			submissionDate = (DateTime)reader["SubmissionDate"];
			ignoreWarnings = (bool)reader["IgnoreWarnings"];
			acceptableWhite = (bool)reader["AcceptableWhite"];
			colourCodes = (string)reader["ColourCodes"];
			applicationNotes = (string)reader["ApplicationNotes"];
			applyForDnaTest = (bool)reader["ApplyForDnaTest"];
			caesareanType = (int)reader["CaesareanType"];
			beefCertificate = (bool)reader["BeefCertificate"];
			AcceptChanges();
		}

		private void Parameters(DbCommand cmd) {
			// The application is tied to its animal through Animal.AnimalId, so the Animal must
			// already carry its id when an insert or update builds this command. No key parameter
			// is added here.
			cmd.AddParameter("@fkAnimalId", System.Data.DbType.Int32).Value = Animal.AnimalId;
			cmd.AddParameter("@MessageId", System.Data.DbType.Int32).Value = messageId;
			cmd.AddParameter("@Society", System.Data.DbType.Int32).Value = society;
			cmd.AddParameter("@RegistrationType", System.Data.DbType.Int32).Value = registrationType;
			cmd.AddParameter("@ApplicationStatus", System.Data.DbType.Int32).Value = applicationStatus;
			cmd.AddParameter("@SubmissionDate", System.Data.DbType.DateTime).Value = submissionDate;
			cmd.AddParameter("@IgnoreWarnings", System.Data.DbType.Boolean).Value = ignoreWarnings;
			cmd.AddParameter("@AcceptableWhite", System.Data.DbType.Boolean).Value = acceptableWhite;
			cmd.AddParameter("@ColourCodes", System.Data.DbType.String).Value = colourCodes;
			cmd.AddParameter("@ApplicationNotes", System.Data.DbType.String).Value = applicationNotes;
			cmd.AddParameter("@ApplyForDnaTest", System.Data.DbType.Boolean).Value = applyForDnaTest;
			cmd.AddParameter("@CaesareanType", System.Data.DbType.Int32).Value = caesareanType;
			cmd.AddParameter("@BeefCertificate", System.Data.DbType.Boolean).Value = beefCertificate;
		}
	}
}
