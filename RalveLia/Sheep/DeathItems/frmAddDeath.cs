using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Hardware.Agrident.Awr300;
using RalveLia.Data.Portal;
using RalveLia.Data.Sheep;
using RalveLia.Sheep.EventItems;
using ValraLin.Controls.DropDowns;
using ValraLin.Validation;

namespace RalveLia.Sheep.DeathItems
{
    /// <summary>
    /// Sheep that died: one death per sheep type with the reason, taken off the holding they died on
    /// (moved from) and, when given, to where the carcases went (moved to).
    /// </summary>
    public class frmAddDeath : frmSheepEvent
    {
        private readonly MemoryDropDown ddDeathReason = new MemoryDropDown { Key = "SheepDeathReason" };
        private readonly Infragistics.Win.Misc.UltraLabel lblDeathReason;

        public frmAddDeath() : this(null, null)
        {
        }

        /// <summary>Deaths reported through the portal: their tags, and the date, reason and locations of the first.</summary>
        public frmAddDeath(List<PortalSheepDeath> deaths) : this(null, null)
        {
            var first = deaths.First();
            dtpDate.Value = first.PortalDeathDate;
            ddDeathReason.Text = first.PortalDeathReason;
            ddMovedFrom.LocationId = first.MovedFrom;
            ddMovedTo.LocationId = first.MovedTo;
            txtNotes.Text = first.DeathNote;
            AddTags(deaths.Select(item => item.AnimalEartag));
        }

        /// <summary>A death read on the stick reader.</summary>
        public frmAddDeath(Awr300Death death) : this(null, null)
        {
            dtpDate.Value = death.TimeStamp.Date;
            ddDeathReason.Text = death.DeathReason;
            AddTags(new[] { death.Eartag });
        }

        protected frmAddDeath(string groupId, string highlight) : base("Death", 100, -1, groupId, highlight)
        {
            lblDeathReason = AddRow("Reason", ddDeathReason);
            AddLocations(true, true, false);
            // Where the carcases went is optional for a death.
            MovedToOptional = true;
            AddNotes();
            ShowSettings = groupId == null;
            if (groupId == null) ddMovedTo.LocationId = Data.Settings.Sheep.DeathDestination;
        }

        public List<Death> Deaths => Records.Cast<Death>().ToList();

        protected override IEnumerable<Event> LoadGroup(string groupId) => DeathFactory.LoadGroup(groupId);

        protected override Event[] NewRecords() => new Event[] { new Death() };

        protected override void CheckDetails()
        {
            ClearError(-1, ddDeathReason);
            if (ddDeathReason.Empty()) AddError(-1, ValidationMessage.MissingSelect("Reason for death"), ddDeathReason, lblDeathReason);
        }

        protected override void Fill(Event record, int role, EventQty qty)
        {
            ((Death)record).DeathReason = ddDeathReason.Text;
        }

        protected override void ShowRecord(Event record)
        {
            ddDeathReason.Text = ((Death)record).DeathReason;
        }

        protected override void OnClickSettings(System.EventArgs e)
        {
            base.OnClickSettings(e);
            var frm = new frmAddDeathSettings();
            RunSettings(frm, frm.OriginalFarm, frm.OriginalFlock, frm.OriginalBreed);
        }
    }

    public class frmEditDeath : frmAddDeath
    {
        public frmEditDeath(string groupId) : this(groupId, null)
        {
        }

        public frmEditDeath(string groupId, string highlight) : base(groupId, highlight)
        {
        }
    }
}
