using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Sheep;
using RalveLia.Sheep.EventItems;

namespace RalveLia.Sheep.DummyOnItems
{
    /// <summary>Edits a group of sheep imported by frmAddDummyOn (114): its date, flock, location and tags.</summary>
    public class frmEditDummyOn : frmSheepEvent
    {
        public frmEditDummyOn(string groupId) : base("Imported Sheep", 114, 1, groupId, null)
        {
            AddLocations(false, true, false);
            lblMovedTo.Text = "Location";
            AddNotes();
        }

        public List<Transport> Transports => Records.Cast<Transport>().ToList();

        protected override IEnumerable<Event> LoadGroup(string groupId) => TransportFactory.LoadGroup(groupId);

        protected override Event[] NewRecords() => new Event[] { new Transport { EventType = RalveLia.Data.Sheep.Enums.EventType.DummyOn } };
    }
}
