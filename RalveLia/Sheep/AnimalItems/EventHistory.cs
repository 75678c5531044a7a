using System;
using ValraLin.Data;

using RalveLia.Data.Sheep;

namespace RalveLia.Sheep.AnimalItems
{
    /// <summary>
    /// For showing animal movements, events, tagging history
    /// </summary>
    public  class EventHistory
    {
        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public EventHistory()
        {
            // -1 and the blank date mark fields that hold no value yet.
            EventId = -1;
            EventType = -1;
            EventDate = Constants.BLANK_DATE;
            MovementDate = Constants.BLANK_DATE;
            MovedFrom = -1;
            MovedTo = -1;
        }

        /// <summary>
        /// To handle both new registration and infield event locations
        /// </summary>
        public EventHistory(Event evnt)
        {
            EventId = evnt.EventId;
            EventType = evnt.EventType;
            EventDate = evnt.EventDate;
            // Plain events have no movement date or origin, so only the destination is filled,
            // from the event's own location.
            MovementDate = Constants.BLANK_DATE;
            MovedFrom = -1;
            // The event location is shown as the destination so that registrations and infield
            // events line up with movement rows.
            MovedTo = evnt.EventLocation;
        }

        /// <summary>
        /// For a movement event
        /// </summary>
        public EventHistory(Transport movement)
        {
            EventId = movement.EventId;
            EventType = movement.EventType;
            EventDate = movement.EventDate;
            // Transport keeps separate creation and effective dates, so both are copied.
            MovementDate = movement.MovementDate;
            MovedFrom = movement.MovedFrom;
            MovedTo = movement.MovedTo;
        }

        /// <summary>
        /// For a animal registration reallocation event
        /// </summary>
        public EventHistory(Relocate movement)
        {
            EventId = movement.EventId;
            EventType = movement.EventType;
            EventDate = movement.EventDate;
            // A relocation has no separate effective date, so the event date is used for both
            // fields.
            MovementDate = movement.EventDate;
            MovedFrom = movement.MovedFrom;
            MovedTo = movement.MovedTo;
        }
        #endregion Constructors

        #region Properties

        /// <summary>
        /// Event id
        /// </summary>
        public int EventId { get; set; }

        /// <summary>
        /// Event type
        /// </summary>
        public int EventType { get; set; }

        /// <summary>
        /// Date event created
        /// </summary>
        public DateTime EventDate { get; set; }

        /// <summary>
        /// Date movement effective
        /// </summary>
        public DateTime MovementDate { get; set; }

        /// <summary>
        /// Move from
        /// </summary>
        public int MovedFrom { get; set; }

        /// <summary>
        /// Move to
        /// </summary>
        public int MovedTo { get; set; }
        #endregion Properties
    }
}
