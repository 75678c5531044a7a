/*
 * Wraps an Event with flock and individual totals and changes; the date, type and tag-storage
 * properties read through to Event, which must be non-null.
 */
using System;
using RalveLia.Data.Sheep;

namespace RalveLia.Sheep.EventItems {
  public class EventTallyItem {
    public Event Event { get; set; }
    public int FlockTotal { get; set; }
    public int FlockChange { get; set; }
    public int IndividualTotal { get; set; }
    public int IndividualChange { get; set; }
    public bool ManualHide { get; set; }

    public DateTime EventDate { get { return Event.EventDate; } }
    public int EventType { get { return Event.EventType; } }
    public int TagStorage { get { return Event.TagStorage; } }
    /// <summary>
    /// True when both changes are equal, including when both are zero.
    /// </summary>
    public bool ChangeMatch { get { return FlockChange == IndividualChange; } }
  }
}
