/*
 * Holds one Service event for an animal, layering breeding fields on top of the base Event. Every
 * property setter marks the object dirty only when the value really changes, while DataReader
 * fills the fields directly from a row and then calls AcceptChanges. DbInsert and DbUpdate run the
 * base Event write first and then pass this object's Parameters method to a ServiceFactory, which
 * binds every field plus the computed DueDate. DueDate is worked out from the aborted flag,
 * pdResult, an explicit pdDueDate, or the event date plus a breed gestation period, and DueDays
 * turns that into a count of days from today.
 */
using System;
using System.Data;
using System.Data.Common;
using RalveLia.Data.Contacts;
using ValraLin.Data;

namespace RalveLia.Data.Cattle
{
    /// <summary>
    /// A subclass of Event: the base type supplies eventId, eventDate, Breed, the dirty flag and
    /// the base database writes used below.
    /// </summary>
    public class Service : Event
    {
        protected string bull;
        protected bool serviceAi;
        protected string serviceAiRef;
        protected decimal serviceCost;
        /// <summary>
        /// The DateTime fields start at Constants.BLANK_DATE, which DueDate and HasPd compare
        /// against to tell an unset date from a real one.
        /// </summary>
        protected DateTime pdDate;
        protected int pdResult;
        /// <summary>
        /// The constructor starts this field and semenLink, aiPerformedBy, etPerformedBy and
        /// embryoLink at -1, unlike pdResult and pdTwinStatus, which start at 0.
        /// </summary>
        protected int pdVet;
        protected decimal pdVetCost;
        protected DateTime pdDueDate;
        protected bool serviceToCull;
        protected string serviceToCullReason;
        protected bool aborted;
        protected string bullEartag;
        protected int semenLink;
        protected int aiPerformedBy;
        protected bool serviceEt;
        protected int etPerformedBy;
        protected string serviceEtGeneticDam;
        protected int embryoLink;
        protected int pdTwinStatus;
        protected DateTime serviceEndDate;
        /// <summary>
        /// Not part of the dirty tracking: it has no backing field, is filled from the nullable
        /// BatchNumber column in DataReader, and is never bound in Parameters, so setting it is not
        /// saved by DbInsert or DbUpdate.
        /// </summary>
        public string AiCode { get; set; } = string.Empty;

        public Service()
        {
            // Sets the inherited event kind so the base Event knows this record is a service.
            eventType = Enums.EventType.Service;
            bull = string.Empty;
            serviceAi = false;
            serviceAiRef = string.Empty;
            serviceCost = 0;
            pdDate = Constants.BLANK_DATE;
            pdResult = 0;
            pdVet = -1;
            pdVetCost = 0;
            pdDueDate = Constants.BLANK_DATE;
            serviceToCull = false;
            serviceToCullReason = string.Empty;
            aborted = false;
            bullEartag = string.Empty;
            semenLink = -1;
            aiPerformedBy = -1;
            serviceEt = false;
            etPerformedBy = -1;
            serviceEtGeneticDam = string.Empty;
            embryoLink = -1;
            pdTwinStatus = 0;
            serviceEndDate = Constants.BLANK_DATE;
        }

        public string Bull
        {
            get => bull;
            // Each setter returns early on an equal value, so assigning what is already there
            // leaves dirty untouched and causes no save; strings compare by content here.
            set { if ( bull == value ) return; bull = value; dirty = true; }
        }

        public bool ServiceAi
        {
            get => serviceAi;
            set { if ( serviceAi == value ) return; serviceAi = value; dirty = true; }
        }

        public string ServiceAiRef
        {
            get => serviceAiRef;
            set { if ( serviceAiRef == value ) return; serviceAiRef = value; dirty = true; }
        }

        public decimal ServiceCost
        {
            get => serviceCost;
            set { if ( serviceCost == value ) return; serviceCost = value; dirty = true; }
        }

        public DateTime PdDate
        {
            get => pdDate;
            set { if ( pdDate == value ) return; pdDate = value; dirty = true; }
        }

        public int PdResult
        {
            get => pdResult;
            set { if ( pdResult == value ) return; pdResult = value; dirty = true; }
        }

        /// <summary>
        /// PdVet, AiPerformedBy and EtPerformedBy carry the same attribute with true, marking these
        /// three integer fields for whatever reads IsContactPerson.
        /// </summary>
        [IsContactPerson(true)]
        public int PdVet
        {
            get => pdVet;
            set { if ( pdVet == value ) return; pdVet = value; dirty = true; }
        }

        public decimal PdVetCost
        {
            get => pdVetCost;
            set { if ( pdVetCost == value ) return; pdVetCost = value; dirty = true; }
        }

        public DateTime PdDueDate
        {
            get => pdDueDate;
            set { if ( pdDueDate == value ) return; pdDueDate = value; dirty = true; }
        }

        public bool ServiceToCull
        {
            get => serviceToCull;
            set { if ( serviceToCull == value ) return; serviceToCull = value; dirty = true; }
        }

        public string ServiceToCullReason
        {
            get => serviceToCullReason;
            set { if ( serviceToCullReason == value ) return; serviceToCullReason = value; dirty = true; }
        }

        public bool Aborted
        {
            get => aborted;
            set { if ( aborted == value ) return; aborted = value; dirty = true; }
        }

        public string BullEartag
        {
            get => bullEartag;
            set { if ( bullEartag == value ) return; bullEartag = value; dirty = true; }
        }

        public int SemenLink
        {
            get => semenLink;
            set { if ( semenLink == value ) return; semenLink = value; dirty = true; }
        }

        [IsContactPerson(true)]
        public int AiPerformedBy
        {
            get => aiPerformedBy;
            set { if ( aiPerformedBy == value ) return; aiPerformedBy = value; dirty = true; }
        }

        public bool ServiceEt
        {
            get => serviceEt;
            set { if ( serviceEt == value ) return; serviceEt = value; dirty = true; }
        }

        [IsContactPerson(true)]
        public int EtPerformedBy
        {
            get => etPerformedBy;
            set { if ( etPerformedBy == value ) return; etPerformedBy = value; dirty = true; }
        }

        public string ServiceEtGeneticDam
        {
            get => serviceEtGeneticDam;
            set { if ( serviceEtGeneticDam == value ) return; serviceEtGeneticDam = value; dirty = true; }
        }

        public int EmbryoLink
        {
            get => embryoLink;
            set { if ( embryoLink == value ) return; embryoLink = value; dirty = true; }
        }

        public int PdTwinStatus
        {
            get => pdTwinStatus;
            set { if ( pdTwinStatus == value ) return; pdTwinStatus = value; dirty = true; }
        }

        public DateTime ServiceEndDate
        {
            get => serviceEndDate;
            set { if ( serviceEndDate == value ) return; serviceEndDate = value; dirty = true; }
        }

        public DateTime DueDate
        {
            // The checks run in a fixed order: aborted wins, then a pdResult of 2, then an
            // explicit pdDueDate, and only if none applies is the date derived. For example, with
            // no pdDueDate and a gestation period of 283 for the animal's breed, the due date is
            // eventDate plus 283 days.
            get
            {
                if ( aborted )
                    return Constants.BLANK_DATE;

                if ( pdResult == 2 )
                    return Constants.BLANK_DATE;

                if ( pdDueDate != Constants.BLANK_DATE )
                    return pdDueDate;

                // Reads the global business settings each time, so a changed gestation setting
                // moves every derived due date that has no pdDueDate.
                return eventDate.AddDays( Globals.BusinessDetails.Cattle.Gestation.GetGestationPeriod( Breed ) );
            }
        }

        public int? DueDays
        {
            get
            {
                // DueDate is read once so the blank check and the subtraction both use the same
                // value.
                DateTime dtTest = DueDate;

                // Null means there is no due date, so the grids show the cell blank.
                if ( dtTest == Constants.BLANK_DATE )
                    return null;

                // Whole days from today to the due date, truncated toward zero, so the value goes
                // negative once the date has passed: -1 is one day overdue.
                return ( int )dtTest.Subtract( DateTime.Today ).TotalDays;
            }
        }

        /// <summary>
        /// Looks only at pdDueDate; a record with pdDate or pdResult filled in but no pdDueDate
        /// still reports false.
        /// </summary>
        public bool HasPd => pdDueDate != Constants.BLANK_DATE;

        protected override void DbInsert()
        {
            // The factory is built before the base insert but used only after it, once the base
            // Event row has been written.
            ServiceFactory factory = new ServiceFactory();

            // Must run before the factory call, because Parameters binds eventId as @fkEventId at
            // the moment the factory builds its command.
            base.DbInsert();
            // Parameters is passed as a method group, so the factory calls back into this object
            // to bind its columns.
            factory.DbInsert( this, Parameters, false );
        }

        protected override void DbUpdate()
        {
            ServiceFactory factory = new ServiceFactory();

            // Same order as DbInsert: the base Event row is updated first, then the service
            // columns through the same Parameters callback.
            base.DbUpdate();
            factory.DbUpdate( this, Parameters );
        }

        /// <summary>
        /// Fields are assigned directly rather than through the properties, so loading never sets
        /// dirty. Each cast is unchecked, so a DBNull in any of these columns throws
        /// InvalidCastException; only BatchNumber is tested for null.
        /// </summary>
        public override void DataReader( DbDataReader reader )
        {
            base.DataReader( reader );

            bull = ( string )reader["Bull"];
            serviceAi = ( bool )reader["ServiceAi"];
            serviceAiRef = ( string )reader["ServiceAiRef"];
            serviceCost = ( decimal )reader["ServiceCost"];
            pdDate = ( DateTime )reader["PdDate"];
            pdResult = ( int )reader["PdResult"];
            pdVet = ( int )reader["PdVet"];
            pdVetCost = ( decimal )reader["PdVetCost"];
            pdDueDate = ( DateTime )reader["PdDueDate"];
            serviceToCull = ( bool )reader["ServiceToCull"];
            serviceToCullReason = ( string )reader["ServiceToCullReason"];
            aborted = ( bool )reader["Aborted"];
            bullEartag =  ( string )reader["BullEartag"];
            semenLink = ( int )reader["SemenLink"];
            aiPerformedBy = ( int )reader["AiPerformedBy"];
            serviceEt = ( bool )reader["ServiceEt"];
            etPerformedBy = ( int )reader["EtPerformedBy"];
            serviceEtGeneticDam = ( string )reader["ServiceEtGeneticDam"];
            embryoLink = ( int )reader["EmbryoLink"];
            pdTwinStatus = ( int )reader["PdTwinStatus"];
            serviceEndDate = ( DateTime )reader["ServiceEndDate"];
            // A null BatchNumber becomes an empty string, matching the property's initial value.
            AiCode = reader.IsDBNull( "BatchNumber" ) ? string.Empty : ( string )reader["BatchNumber"];
            // Called last, after every field including AiCode has been filled from the row.
            AcceptChanges();
        }

        /// <summary>
        /// Binds every persisted field by name; the parameter names must match what
        /// ServiceFactory's commands expect, and AiCode is left out.
        /// </summary>
        public void Parameters( DbCommand cmd )
        {
            cmd.AddParameter( "@fkEventId", DbType.Int32 ).Value = eventId;
            cmd.AddParameter( "@Bull", DbType.String ).Value = bull;
            cmd.AddParameter( "@ServiceAi", DbType.Boolean ).Value = serviceAi;
            cmd.AddParameter( "@ServiceAiRef", DbType.String ).Value = serviceAiRef;
            cmd.AddParameter( "@ServiceCost", DbType.Decimal ).Value = serviceCost;
            cmd.AddParameter( "@PdDate", DbType.DateTime ).Value = pdDate;
            cmd.AddParameter( "@PdResult", DbType.Int32 ).Value = pdResult;
            cmd.AddParameter( "@PdVet", DbType.Int32 ).Value = pdVet;
            cmd.AddParameter( "@PdVetCost", DbType.Decimal ).Value = pdVetCost;
            cmd.AddParameter( "@PdDueDate", DbType.DateTime ).Value = pdDueDate;
            cmd.AddParameter( "@ServiceToCull", DbType.Boolean ).Value = serviceToCull;
            cmd.AddParameter( "@ServiceToCullReason", DbType.String ).Value = serviceToCullReason;
            cmd.AddParameter( "@Aborted", DbType.Boolean ).Value = aborted;
            cmd.AddParameter( "@BullEartag", DbType.String ).Value = bullEartag;
            cmd.AddParameter( "@SemenLink", DbType.Int32 ).Value = semenLink;
            cmd.AddParameter( "@AiPerformedBy", DbType.Int32 ).Value = aiPerformedBy;
            // The only computed value sent: DueDate is worked out at bind time, so the stored due
            // date reflects aborted, pdResult, pdDueDate and the current gestation settings as
            // they stand at save time, and is not read back by DataReader.
            cmd.AddParameter( "@ServiceDueDate", DbType.DateTime ).Value = DueDate;
            cmd.AddParameter( "@ServiceEt", DbType.Boolean ).Value = serviceEt;
            cmd.AddParameter( "@EtPerformedBy", DbType.Int32 ).Value = etPerformedBy;
            cmd.AddParameter( "@ServiceEtGeneticDam", DbType.String ).Value = serviceEtGeneticDam;
            cmd.AddParameter( "@EmbryoLink", DbType.Int32 ).Value = embryoLink;
            cmd.AddParameter( "@PdTwinStatus", DbType.Int32 ).Value = pdTwinStatus;
            cmd.AddParameter( "@ServiceEndDate", DbType.DateTime ).Value = serviceEndDate;
        }
    }
}
