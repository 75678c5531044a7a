/*
 * Abstract base, built on AnimalBase, declaring the submission state, linked event and movement
 * fields every application record must expose. ScotMovesId and EventId are read-only, and an
 * implementation may ignore a setter, as SmTrade does for EventType.
 */
using System;
using RalveLia.Data.Cattle.Bases;

namespace RalveLia.Data.WebServices.ScotEid.ScotMoves.Interfaces
{
    public abstract class ISmApplication : AnimalBase
    {
        public abstract int ScotMovesId        { get; }
        public abstract int ApplicationStatus  { get; set; }
        public abstract int ApplicationType    { get; set; }
        public abstract DateTime DateSent      { get; set; }
        public abstract string InternalId      { get; set; }
        public abstract int SubmissionMethod   { get; set; }
        public abstract int TransactionRow     { get; set; }

        public abstract int EventId            { get; }
        public abstract DateTime EventDate     { get; set; }
        public abstract int EventType          { get; set; }
        public abstract string EventNotes      { get; set; }

        public abstract DateTime MovementDate      { get; set; }

        public abstract int MovedFrom              { get; set; }
        public abstract int MovedTo                { get; set; }
        public abstract int MovementDirection      { get; set; }

        /// <summary>
        /// SmTrade forwards this to its wrapped Trade's notes.
        /// </summary>
        public abstract void AppendNotes( string notes );
    }
}
