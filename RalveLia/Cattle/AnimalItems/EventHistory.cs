/*
 * Flattens three kinds of animal records (plain events, transports and relocations) into one
 * uniform history row with identical fields. A plain event gets placeholder movement values, while
 * transports and relocations copy their locations in.
 */
using RalveLia.Data.Cattle;
using PhsConstants = ValraLin.Data.Constants;
using System;

namespace RalveLia.Cattle.AnimalItems {
    /// <summary>
    /// Handles History for any given Animal
    /// </summary>
    public class EventHistory {
        /// <summary>
        /// An empty row uses -1 for ids and locations and the shared blank date, so unset values
        /// can be told apart from real ones.
        /// </summary>
        public EventHistory() {
            this.EventId = -1;
            this.EventType = -1;
            this.EventDate = PhsConstants.BLANK_DATE;
            this.MovementDate = PhsConstants.BLANK_DATE;
            this.MovedFrom = -1;
            this.MovedTo = -1;
            this.EventNotes = string.Empty;
        }
        /// <summary>
        /// A plain event has no movement, so the movement fields keep the same placeholders as the
        /// parameterless constructor.
        /// </summary>
        public EventHistory(Event evnt) {
            this.EventId = evnt.EventId;
            this.EventType = evnt.EventType;
            this.EventDate = evnt.EventDate;
            this.MovementDate = PhsConstants.BLANK_DATE;
            this.MovedFrom = -1;
            this.MovedTo = -1;
            this.EventNotes = evnt.EventNotes;
        }
        public EventHistory(Transport movement) {
            this.EventId = movement.EventId;
            this.EventType = movement.EventType;
            this.EventDate = movement.EventDate;
            this.MovementDate = movement.MovementDate;
            this.MovedFrom = movement.MovedFrom;
            this.MovedTo = movement.MovedTo;
            this.EventNotes = movement.EventNotes;
        }
        /// <summary>
        /// Unlike a transport, which supplies its own movement date, a relocation's event date is
        /// copied into MovementDate too.
        /// </summary>
        public EventHistory(Relocate movement) {
            this.EventId = movement.EventId;
            this.EventType = movement.EventType;
            this.EventDate = movement.EventDate;
            this.MovementDate = movement.EventDate;
            this.MovedFrom = movement.MovedFrom;
            this.MovedTo = movement.MovedTo;
            this.EventNotes = movement.EventNotes;
        }
        public int EventId { get; set; }

        public int EventType { get; set; }

        public DateTime EventDate { get; set; }

        public DateTime MovementDate { get; set; }

        /// <summary>
        /// -1 here means no location was recorded.
        /// </summary>
        public int MovedFrom { get; set; }

        public int MovedTo { get; set; }

        public string EventNotes { get; set; }
    }
}
