using System.Collections.Generic;
using System.Linq;
using RalveLia.Common.Sheep.FlockItems;
using RalveLia.Data.Sheep;
using RalveLia.Sheep.EventItems;
using ValraLin.Validation;

namespace RalveLia.Sheep.MovementItems.Holdings
{
    /// <summary>
    /// Sheep moved between two of our holdings. As in frmEditMovementHolding each sheep type gets a pair:
    /// the departure (132, flock from, multiplier -1) and the arrival (112, flock to, multiplier 1).
    /// </summary>
    public class frmAddMovementHolding : frmSheepEvent
    {
        private readonly FlockDropDown ddFlockTo = new FlockDropDown();
        private readonly Infragistics.Win.Misc.UltraLabel lblFlockTo;

        public frmAddMovementHolding(int movedFrom, int movedTo, int flockFrom, int flockTo) : base("Movement", 132, -1, null, null)
        {
            lblFlock.Text = "Flock from";
            lblFlockTo = AddRow("Flock to", ddFlockTo);
            AddLocations(true, true, true, movedFrom, movedTo);
            AddNotes();
            ShowSettings = true;
            if (flockFrom != -1) ddFlock.FlockId = flockFrom;
            if (flockTo != -1) ddFlockTo.FlockId = flockTo;
        }

        public List<Movement> Movements => Records.Cast<Movement>().ToList();

        protected override IEnumerable<Event> LoadGroup(string groupId) => MovementFactory.LoadGroup(groupId);

        protected override Event[] NewRecords() => new Event[] { new Movement(), new Movement() };

        protected override int Role(Event record) => record.EventType == 112 ? 1 : 0;

        protected override void OnClickSettings(System.EventArgs e)
        {
            base.OnClickSettings(e);
            var frm = new frmAddMovementHoldingSettings();
            RunSettings(frm, null, null, frm.OriginalBreed);
        }

        protected override void CheckDetails()
        {
            ClearError(-1, ddFlockTo);
            if (ddFlockTo.Empty) AddError(-1, ValidationMessage.MissingSelect("Flock to"), ddFlockTo, lblFlockTo);
        }

        protected override void Fill(Event record, int role, EventQty qty)
        {
            var move = (Movement)record;
            if (role == 0)
            {
                move.EventType = 132;
                return;
            }

            move.EventType = 112;
            move.FlockId = ddFlockTo.FlockId;
            move.FlockName = ddFlockTo.Text;
            move.Multiplier = 1;
            move.Holding = ddMovedTo.HoldingId;
            move.MovementDirection = 0;
        }
    }
}
