using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Sheep;
using RalveLia.Sheep.EventItems;

namespace RalveLia.Sheep.RelocateItems
{
    /// <summary>Sheep moved from one of our locations to another without leaving the business (relocate, 120).</summary>
    public class frmAddRelocate : frmSheepEvent
    {
        public frmAddRelocate(int movedFrom, int movedTo, int flockTo) : this(null, null)
        {
            ddMovedFrom.LocationId = movedFrom;
            ddMovedTo.LocationId = movedTo;
            if (flockTo != -1) ddFlock.FlockId = flockTo;
        }

        protected frmAddRelocate(string groupId, string highlight) : base("Relocation", 120, 0, groupId, highlight)
        {
            AddLocations(true, true, true);
            AddNotes();
            ShowSettings = groupId == null;
        }

        public List<Relocate> Movements => Records.Cast<Relocate>().ToList();

        protected override IEnumerable<Event> LoadGroup(string groupId) => RelocateFactory.LoadAll().Where(item => item.GroupId == groupId).ToList();

        protected override Event[] NewRecords() => new Event[] { new Relocate { EventType = RalveLia.Data.Sheep.Enums.EventType.Relocate } };

        protected override void OnClickSettings(System.EventArgs e)
        {
            base.OnClickSettings(e);
            var frm = new frmAddRelocateSettings();
            RunSettings(frm, null, null, frm.OriginalBreed);
        }

        protected override void Fill(Event record, int role, EventQty qty)
        {
            var relocate = (Relocate)record;
            relocate.MovedFrom = ddMovedFrom.LocationId;
            relocate.MovedTo = ddMovedTo.LocationId;
            relocate.MovementDate = dtpDate.Value;
            relocate.TransitDate = dtpDate.Value;
            relocate.Holding = ddMovedTo.HoldingId;
            relocate.Haulier = pnlHaulier.Haulier;
            relocate.HaulierType = pnlHaulier.HaulierType;
            relocate.HaulierRegNo = pnlHaulier.RegNo;
            relocate.HaulageCost = pnlHaulier.HaulageCost * qty.AnimalQty / System.Math.Max(1, pnlEartags.TotalAnimals);
        }

        protected override void ShowRecord(Event record)
        {
            var relocate = (Relocate)record;
            ddMovedFrom.LocationId = relocate.MovedFrom;
            ddMovedTo.LocationId = relocate.MovedTo;
            pnlHaulier.Haulier = relocate.Haulier;
            pnlHaulier.HaulierType = relocate.HaulierType;
            pnlHaulier.RegNo = relocate.HaulierRegNo;
            pnlHaulier.HaulageCost = Records.Cast<Relocate>().Sum(item => item.HaulageCost);
        }
    }

    public class frmEditRelocate : frmAddRelocate
    {
        public frmEditRelocate(string groupId) : this(groupId, null)
        {
        }

        public frmEditRelocate(string groupId, string highlight) : base(groupId, highlight)
        {
        }
    }
}
