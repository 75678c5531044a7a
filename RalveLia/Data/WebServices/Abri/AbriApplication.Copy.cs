/*
 * Holds one ABRI application row for an animal. Each setter marks the item dirty only on a real
 * change. DataReader fills the fields from a row, and Parameters supplies the values that
 * AbriApplicationFactory writes on update. Inserting through this type is refused, so an instance
 * can only be loaded, changed and saved back, or deleted.
 */
using System;
using System.Data;

using ValraLin.Data;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.Db;
using ValraLin.Data.EntityList;


using RalveLia.Data.Cattle;
using RalveLia.Data.Db;
using RalveLia.Data.WebServices.Abri.Enums;

namespace RalveLia.Data.WebServices.Abri
{
    //AUTO-GENERATED CODE - DO NOT MODIFY!!
    public partial class AbriApplication : DataItem
    {
        #region Fields

        /// <summary>
        /// The owning animal. It is also what PrimaryKey reads and writes, and it starts at -1
        /// until a row is loaded.
        /// </summary>
        protected int animalId;

        /// <summary>
        /// Identity value of the row, matching the factory's AbriId key column. It has no public
        /// setter, so only DataReader changes it.
        /// </summary>
        protected int abriId;

        /// <summary>
        /// Links the application to a row in WsCattleAbriMessage. AbriMessageFactory.LoadAnimal
        /// finds messages through this column. It starts at -1.
        /// </summary>
        protected int messageId;

        protected int society;

        protected int registrationType;

        /// <summary>
        /// Holds AbriApplicationStatus constants (Unsent, Sent, Cancelled).
        /// </summary>
        protected int applicationStatus;

        protected DateTime submissionDate;

        protected bool ignoreWarnings;

        /// <summary>
        /// Holds AbriDnaTestType constants; 0 is None.
        /// </summary>
        protected int abriDnaTestType;

        /// <summary>
        /// The factory declares the SecondSire column as a 20-character string.
        /// </summary>
        protected string secondSire;

        protected int abriPelvicA;

        protected int abriPelvicB;

        /// <summary>
        /// Holds AbriCaesareanType constants; 0 is N/A.
        /// </summary>
        protected int abriCaesareanType;

        #endregion

        #region Construction

        /// <summary>
        /// A new application starts Unsent, with -1 ids, a blank submission date and empty or zero
        /// values elsewhere.
        /// </summary>
        public AbriApplication()
        {
			animalId = -1;
			abriId = -1;
			messageId = -1;
            society = 0;
            registrationType = AbriRegistrationType.Purebred;
            applicationStatus = AbriApplicationStatus.Unsent;
            // BLANK_DATE stands in for a submission date that has not been set yet.
            submissionDate = Constants.BLANK_DATE;
            ignoreWarnings = false;
            abriDnaTestType = 0;
            secondSire = String.Empty;
            abriPelvicA = 0;
            abriPelvicB = 0;
            abriCaesareanType = 0;

        }

        #endregion

        /// <summary>
        /// The key exposed to the base class is animalId, not abriId.
        /// </summary>
        public override int PrimaryKey
        {
            get { return animalId; }
            set { animalId = value; }
        }

        #region Properties

        /// <summary>
        /// AbriId and AnimalId are read-only here. They change only through DataReader or, for the
        /// animal, through PrimaryKey.
        /// </summary>
        public int AbriId { get { return abriId; } }

        public int AnimalId { get { return animalId; } }

        public int MessageId
        {
            get { return messageId; }
            set
            {
                // The equality check means that assigning the value already held leaves dirty
                // untouched. The same pattern repeats in every setter below.
                if (messageId == value) { return; }
                messageId = value;
                dirty = true;
            }
        }

        public int Society
        {
            get { return society; }
            set
            {
                if (society == value) { return; }
                society = value;
                dirty = true;
            }
        }

        public int RegistrationType
        {
            get { return registrationType; }
            set
            {
                if (registrationType == value) { return; }
                registrationType = value;
                dirty = true;
            }
        }

        public int ApplicationStatus
        {
            get { return applicationStatus; }
            set
            {
                if (applicationStatus == value) { return; }
                applicationStatus = value;
                dirty = true;
            }
        }

        public DateTime SubmissionDate
        {
            get { return submissionDate; }
            set
            {
                if (submissionDate == value) { return; }
                submissionDate = value;
                dirty = true;
            }
        }

        public bool IgnoreWarnings
        {
            get { return ignoreWarnings; }
            set
            {
                if (ignoreWarnings == value) { return; }
                ignoreWarnings = value;
                dirty = true;
            }
        }

        public int AbriDnaTestType
        {
            get { return abriDnaTestType; }
            set
            {
                if (abriDnaTestType == value) { return; }
                abriDnaTestType = value;
                dirty = true;
            }
        }

        public string SecondSire
        {
            get { return secondSire; }
            set
            {
                // String == compares contents, so assigning an equal but separate string does not
                // set dirty.
                if (secondSire == value) { return; }
                secondSire = value;
                dirty = true;
            }
        }

        public int AbriPelvicA
        {
            get { return abriPelvicA; }
            set
            {
                if (abriPelvicA == value) { return; }
                abriPelvicA = value;
                dirty = true;
            }
        }

        public int AbriPelvicB
        {
            get { return abriPelvicB; }
            set
            {
                if (abriPelvicB == value) { return; }
                abriPelvicB = value;
                dirty = true;
            }
        }

        public int AbriCaesareanType
        {
            get { return abriCaesareanType; }
            set
            {
                if (abriCaesareanType == value) { return; }
                abriCaesareanType = value;
                dirty = true;
            }
        }

        #endregion

        /// <summary>
        /// Saving an unsaved instance of this type throws InvalidOperationException instead of
        /// adding a row.
        /// </summary>
        protected override void DbInsert()
        {
            throw new InvalidOperationException("This type '" + this.GetType() + "' is not an insertable factory.");
        }

        protected override void DbUpdate()
        {
            // Parameters is handed to the factory as a callback that fills the update command.
            new AbriApplicationFactory().DbUpdate(this, Parameters);
        }

        protected override void DbDelete()
        {
            new AbriApplicationFactory().DbDelete(this);
        }

        /// <summary>
        /// InitColumns gets the reader before any column is read through the keys used below. The
        /// direct casts throw InvalidCastException if a column holds DBNull. AcceptChanges runs
        /// last, so the values just loaded count as the baseline rather than as edits.
        /// </summary>
        public override void DataReader(System.Data.Common.DbDataReader reader)
        {
            InitColumns(reader);
            this.animalId = (int)reader[_animalId];
            this.abriId = (int)reader[_abriId];
            this.messageId = (int)reader[_messageId];
            this.society = (int)reader[_society];
            this.registrationType = (int)reader[_registrationType];
            this.applicationStatus = (int)reader[_applicationStatus];
            this.submissionDate = (DateTime)reader[_submissionDate];
            this.ignoreWarnings = (bool)reader[_ignoreWarnings];
            this.abriDnaTestType = (int)reader[_abriDnaTestType];
            this.secondSire = (string)reader[_secondSire];
            this.abriPelvicA = (int)reader[_abriPelvicA];
            this.abriPelvicB = (int)reader[_abriPelvicB];
            this.abriCaesareanType = (int)reader[_abriCaesareanType];
            AcceptChanges();
        }

        /// <summary>
        /// Adds one parameter per editable value. animalId and abriId are not sent. submissionDate
        /// passes through Truncate() before it is bound.
        /// </summary>
        private void Parameters(System.Data.Common.DbCommand cmd)
        {
            cmd.AddParameter("@MessageId", DbType.Int32).Value = messageId;
            cmd.AddParameter("@Society", DbType.Int32).Value = society;
            cmd.AddParameter("@RegistrationType", DbType.Int32).Value = registrationType;
            cmd.AddParameter("@ApplicationStatus", DbType.Int32).Value = applicationStatus;
            cmd.AddParameter("@SubmissionDate", DbType.DateTime).Value = submissionDate.Truncate();
            cmd.AddParameter("@IgnoreWarnings", DbType.Boolean).Value = ignoreWarnings;
            cmd.AddParameter("@AbriDnaTestType", DbType.Int32).Value = abriDnaTestType;
            cmd.AddParameter("@SecondSire", DbType.String).Value = secondSire;
            cmd.AddParameter("@AbriPelvicA", DbType.Int32).Value = abriPelvicA;
            cmd.AddParameter("@AbriPelvicB", DbType.Int32).Value = abriPelvicB;
            cmd.AddParameter("@AbriCaesareanType", DbType.Int32).Value = abriCaesareanType;
        }
    }
}
