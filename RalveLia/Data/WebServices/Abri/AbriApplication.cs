/*
 * Holds one breed-society registration application for an animal as a stored record. The animal's
 * own data lives in the inherited Animal object, and the application fields live here. DataReader
 * fills both from one row. DbInsert and DbUpdate pass the private Parameters method to a new
 * AbriApplicationFactory, which binds the values for the write. Each property setter sets the
 * dirty flag only when the value actually changes, so writing the current value again leaves the
 * flag as it was.
 */
using System;
using RalveLia.Data.Db;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Bases;
using RalveLia.Data.Cattle.Interfaces;
using RalveLia.Data.WebServices.Interfaces;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;

namespace RalveLia.Data.WebServices.Abri
{
    public class AbriApplication : AnimalBase, IBreedSocietyApplication
    {
        /// <summary>
        /// Backing value for PrimaryKey and AbriId; it stays -1 until a key is assigned or a row is
        /// read.
        /// </summary>
        protected int abriId;
        protected int messageId;
        protected int society;
        protected int registrationType;
        protected int applicationStatus;
        protected DateTime submissionDate;
        protected bool ignoreWarnings;
        protected int abriDnaTestType;
        protected String secondSire;
        protected int abriPelvicA;
        protected int abriPelvicB;
        protected int abriCaesareanType;
        protected int abriTeastScore;
        protected int abriUdderScore;
        #region Common Data Item Functions
        public AbriApplication()
            : base()
        {
            // A new, empty Animal is created here because DataReader and Parameters both go
            // through Animal and need an object to work on.
            Animal = new Animal();
            abriId = -1;
            messageId = -1;
            society = 0;
            registrationType = (int)Cattle.Enums.AnimalRegistrationStatus.NotRegistered; // 3
            applicationStatus = 0;
            submissionDate = Constants.BLANK_DATE;
            ignoreWarnings = false;
            abriDnaTestType = 0;
            secondSire = String.Empty;
            abriPelvicA = 0;
            abriPelvicB = 0;
            abriCaesareanType = 0;
        }

        /// <summary>
        /// Unlike the other settable properties, this setter writes abriId directly and never sets
        /// dirty.
        /// </summary>
        public override int PrimaryKey
        {
            get { return abriId; }
            set { abriId = value; }
        }

        /// <summary>
        /// Each save or delete creates a fresh AbriApplicationFactory. Insert and update pass
        /// Parameters so the factory can bind this record's values to its command.
        /// </summary>
        protected override void DbInsert()
        {
            (new AbriApplicationFactory()).DbInsert(this, Parameters);
        }

        protected override void DbUpdate()
        {
            (new AbriApplicationFactory()).DbUpdate(this, Parameters);
        }

        protected override void DbDelete()
        {
            (new AbriApplicationFactory()).DbDelete(this);
        }

        /// <summary>
        /// Reads one joined row into both objects. The Animal is filled first from the same reader
        /// and is handed the shared Concurrency value. Every column is cast directly, so a NULL
        /// column (DBNull) throws InvalidCastException instead of giving a default.
        /// </summary>
        public override void DataReader(System.Data.Common.DbDataReader reader)
        {
            Animal.DataReader(reader, Concurrency);
            abriId = (int)reader["AbriId"];
            messageId = (int)reader["MessageId"];
            society = (int)reader["Society"];
            registrationType = (int)reader["RegistrationType"];
            applicationStatus = (int)reader["ApplicationStatus"];
            submissionDate = (DateTime)reader["SubmissionDate"];
            ignoreWarnings = (bool)reader["IgnoreWarnings"];
            abriDnaTestType = (int)reader["AbriDnaTestType"];
            secondSire = (String)reader["SecondSire"];
            abriPelvicA = (int)reader["AbriPelvicA"];
            abriPelvicB = (int)reader["AbriPelvicB"];
            abriCaesareanType = (int)reader["AbriCaesareanType"];

            // Runs last, only after every field has been set from the row.
            AcceptChanges();
        }

        public int AbriId { get { return abriId; } }

        /// <summary>
        /// Binds the values to write. The key abriId is not bound, and the animal link is taken
        /// from Animal.AnimalId, so the Animal must carry the right id before a save.
        /// </summary>
        private void Parameters(System.Data.Common.DbCommand cmd)
        {
            cmd.AddParameter("@fkAnimalId", System.Data.DbType.Int32).Value = Animal.AnimalId;
            cmd.AddParameter("@MessageId", System.Data.DbType.Int32).Value = messageId;
            cmd.AddParameter("@Society", System.Data.DbType.Int32).Value = society;
            cmd.AddParameter("@RegistrationType", System.Data.DbType.Int32).Value = registrationType;
            cmd.AddParameter("@ApplicationStatus", System.Data.DbType.Int32).Value = applicationStatus;
            cmd.AddParameter("@SubmissionDate", System.Data.DbType.DateTime).Value = submissionDate;
            cmd.AddParameter("@IgnoreWarnings", System.Data.DbType.Boolean).Value = ignoreWarnings;
            cmd.AddParameter("@AbriDnaTestType", System.Data.DbType.Int32).Value = abriDnaTestType;
            cmd.AddParameter("@SecondSire", System.Data.DbType.String).Value = secondSire;
            cmd.AddParameter("@AbriPelvicA", System.Data.DbType.Int32).Value = abriPelvicA;
            cmd.AddParameter("@AbriPelvicB", System.Data.DbType.Int32).Value = abriPelvicB;
            cmd.AddParameter("@AbriCaesareanType", System.Data.DbType.Int32).Value = abriCaesareanType;
        }

        #endregion
        #region Properties
        /// <summary>
        /// Every setter below returns early on an unchanged value, so only a real change sets
        /// dirty. For example, setting MessageId to -1 on a new record leaves dirty untouched.
        /// </summary>
        public int MessageId
        {
            get { return messageId; }
            set
            {
                if (messageId == value)
                {
                    return;
                }
                messageId = value;
                dirty = true;
            }
        }
        public int Society
        {
            get { return society; }
            set
            {
                if (society == value)
                {
                    return;
                }
                society = value;
                dirty = true;
            }
        }
        public int RegistrationType
        {
            get { return registrationType; }
            set
            {
                if (registrationType == value)
                {
                    return;
                }
                registrationType = value;
                dirty = true;
            }
        }

        public int ApplicationStatus
        {
            get { return applicationStatus; }
            set
            {
                if (applicationStatus == value)
                {
                    return;
                }
                applicationStatus = value;
                dirty = true;
            }
        }

        public DateTime SubmissionDate
        {
            get { return submissionDate; }
            set
            {
                if (submissionDate == value)
                {
                    return;
                }
                submissionDate = value;
                dirty = true;
            }
        }

        public bool IgnoreWarnings
        {
            get { return ignoreWarnings; }
            set
            {
                if (ignoreWarnings == value)
                {
                    return;
                }
                ignoreWarnings = value;
                dirty = true;
            }
        }

        public int AbriDnaTestType
        {
            get { return abriDnaTestType; }
            set
            {
                if (abriDnaTestType == value)
                {
                    return;
                }
                abriDnaTestType = value;
                dirty = true;
            }
        }

        /// <summary>
        /// String equality here compares content, so assigning an equal string from elsewhere does
        /// not mark the record dirty.
        /// </summary>
        public String SecondSire
        {
            get { return secondSire; }
            set
            {
                if (secondSire == value)
                {
                    return;
                }
                secondSire = value;
                dirty = true;
            }
        }

        public int AbriPelvicA
        {
            get { return abriPelvicA; }
            set
            {
                if (abriPelvicA == value)
                {
                    return;
                }
                abriPelvicA = value;
                dirty = true;
            }
        }

        public int AbriPelvicB
        {
            get { return abriPelvicB; }
            set
            {
                if (abriPelvicB == value)
                {
                    return;
                }
                abriPelvicB = value;
                dirty = true;
            }
        }

        public int AbriCaesareanType
        {
            get { return abriCaesareanType; }
            set
            {
                if (abriCaesareanType == value)
                {
                    return;
                }
                abriCaesareanType = value;
                dirty = true;
            }
        }

        #endregion

    }
}
