using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Sheep;
using RalveLia.Sheep.EventItems;

namespace RalveLia.Sheep.MovementItems.On
{
    /// <summary>Sheep moved onto one of our holdings from another holding, into flockTo.</summary>
    public class frmAddMovementOn : frmSheepEvent
    {
        public frmAddMovementOn(int movedFrom, int movedTo, int flockTo) : this(null, null)
        {
            ddMovedFrom.LocationId = movedFrom;
            ddMovedTo.LocationId = movedTo;
            if (flockTo != -1) ddFlock.FlockId = flockTo;
        }

        protected frmAddMovementOn(string groupId, string highlight) : base("Movement On", 111, 1, groupId, highlight)
        {
            AddLocations(true, true, true);
            AddNotes();
            ShowSettings = groupId == null;
        }

        public List<Movement> Movements => Records.Cast<Movement>().ToList();

        protected override IEnumerable<Event> LoadGroup(string groupId) => MovementFactory.LoadGroup(groupId);

        protected override Event[] NewRecords() => new Event[] { new Movement { EventType = RalveLia.Data.Sheep.Enums.EventType.MovementOn } };

        protected override void OnClickSettings(System.EventArgs e)
        {
            base.OnClickSettings(e);
            var frm = new frmAddMovementOnSettings();
            RunSettings(frm, null, null, frm.OriginalBreed);
        }
    }

    public class frmEditMovementOn : frmAddMovementOn
    {
        public frmEditMovementOn(string groupId) : this(groupId, null)
        {
        }

        public frmEditMovementOn(string groupId, string highlight) : base(groupId, highlight)
        {
        }
    }
}
