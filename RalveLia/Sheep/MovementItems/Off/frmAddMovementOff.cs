using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Sheep;
using RalveLia.Sheep.EventItems;

namespace RalveLia.Sheep.MovementItems.Off
{
    /// <summary>Sheep of flockFrom moved off one of our holdings to another holding.</summary>
    public class frmAddMovementOff : frmSheepEvent
    {
        public frmAddMovementOff(int movedFrom, int movedTo, int flockFrom) : this(null, null)
        {
            ddMovedFrom.LocationId = movedFrom;
            ddMovedTo.LocationId = movedTo;
            if (flockFrom != -1) ddFlock.FlockId = flockFrom;
        }

        protected frmAddMovementOff(string groupId, string highlight) : base("Movement Off", 131, -1, groupId, highlight)
        {
            pnlEartags.ValidateMedicineWithdrawal = Data.Settings.Sheep.SaleMeatWithdrawal;
            AddLocations(true, true, true);
            AddNotes();
            ShowSettings = groupId == null;
        }

        public List<Movement> Movements => Records.Cast<Movement>().ToList();

        protected override IEnumerable<Event> LoadGroup(string groupId) => MovementFactory.LoadGroup(groupId);

        protected override Event[] NewRecords() => new Event[] { new Movement { EventType = RalveLia.Data.Sheep.Enums.EventType.MovementOff } };

        protected override void OnClickSettings(System.EventArgs e)
        {
            base.OnClickSettings(e);
            var frm = new frmAddMovementOffSettings();
            RunSettings(frm, null, null, frm.OriginalBreed);
        }
    }

    public class frmEditMovementOff : frmAddMovementOff
    {
        public frmEditMovementOff(string groupId) : this(groupId, null)
        {
        }

        public frmEditMovementOff(string groupId, string highlight) : base(groupId, highlight)
        {
        }
    }
}
