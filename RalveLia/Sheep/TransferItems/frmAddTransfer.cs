using System.Collections.Generic;
using System.Linq;
using RalveLia.Common.Sheep.FlockItems;
using RalveLia.Data.Sheep;
using RalveLia.Sheep.EventItems;
using ValraLin.Validation;

namespace RalveLia.Sheep.TransferItems
{
    /// <summary>
    /// Sheep moved from one flock to another at the same location: each sheep type gets a transfer (7) onto
    /// the flock to, keeping the flock from as its original flock, and, as its partner, a transfer dummy off
    /// the flock from (as the flock management record reads them).
    /// </summary>
    public class frmAddTransfer : frmSheepEvent
    {
        private readonly FlockDropDown ddFlockTo = new FlockDropDown();
        private readonly Infragistics.Win.Misc.UltraLabel lblFlockTo;

        public frmAddTransfer(int movedTo, int flockFrom, int flockTo) : this(null, null)
        {
            ddMovedTo.LocationId = movedTo;
            if (flockFrom != -1) ddFlock.FlockId = flockFrom;
            if (flockTo != -1) ddFlockTo.FlockId = flockTo;
        }

        protected frmAddTransfer(string groupId, string highlight) : base("Transfer", 7, -1, groupId, highlight)
        {
            lblFlock.Text = "Flock from";
            lblFlockTo = AddRow("Flock to", ddFlockTo);
            AddLocations(false, true, false);
            AddNotes();
            ShowSettings = groupId == null;
        }

        public List<Transfer> Transfers => Records.OfType<Transfer>().ToList();

        public List<TransferDummy> Dummys => Records.OfType<TransferDummy>().ToList();

        protected override IEnumerable<Event> LoadGroup(string groupId) =>
            TransferFactory.LoadGroup(groupId).Cast<Event>().Concat(TransferDummyFactory.LoadGroup(groupId)).ToList();

        protected override Event[] NewRecords() => new Event[] { new Transfer { EventType = RalveLia.Data.Sheep.Enums.EventType.Transfer }, new TransferDummy() };

        protected override int Role(Event record) => record is TransferDummy ? 1 : 0;

        protected override void OnClickSettings(System.EventArgs e)
        {
            base.OnClickSettings(e);
            var frm = new frmAddTransferSettings();
            RunSettings(frm, frm.OriginalFarm, null, frm.OriginalBreed);
        }

        protected override void CheckDetails()
        {
            ClearError(-1, ddFlockTo);
            if (ddFlockTo.Empty) AddError(-1, ValidationMessage.MissingSelect("Flock to"), ddFlockTo, lblFlockTo);
            else if (ddFlockTo.FlockId == ddFlock.FlockId) AddError(-1, new ValidationItem("The flocks to and from must differ"), ddFlockTo, lblFlockTo);
        }

        protected override void Fill(Event record, int role, EventQty qty)
        {
            if (role == 1) return;
            ((Transfer)record).OriginalFlock = ddFlock.FlockId;
            record.FlockId = ddFlockTo.FlockId;
            record.FlockName = ddFlockTo.Text;
            record.Multiplier = 1;
        }

        /// <summary>The dummy points at its transfer, which is written first and so has its id.</summary>
        protected override void BeforeUpdate(Event record)
        {
            if (record is TransferDummy dummy)
                dummy.PartnerId = Records.OfType<Transfer>().First(item => item.SheepTypeId == dummy.SheepTypeId).EventId;
        }

        protected override void ShowRecord(Event record)
        {
            ddFlockTo.FlockId = record.FlockId;
            ddFlock.FlockId = ((Transfer)record).OriginalFlock;
        }
    }

    public class frmEditTransfer : frmAddTransfer
    {
        public frmEditTransfer(string groupId) : this(groupId, null)
        {
        }

        public frmEditTransfer(string groupId, string highlight) : base(groupId, highlight)
        {
        }
    }
}
