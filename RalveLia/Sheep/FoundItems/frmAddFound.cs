using System.Collections.Generic;
using System.Linq;
using Infragistics.Win.UltraWinEditors;
using RalveLia.Data.Sheep;
using RalveLia.Sheep.EventItems;

namespace RalveLia.Sheep.FoundItems
{
    /// <summary>Sheep found again (113): back onto the location they are now on, with where they were found.</summary>
    public class frmAddFound : frmSheepEvent
    {
        private readonly UltraTextEditor txtLocationFound = new UltraTextEditor { MaxLength = 50 };

        public frmAddFound() : this(null, null)
        {
        }

        protected frmAddFound(string groupId, string highlight) : base("Found", 113, 1, groupId, highlight)
        {
            AddLocations(false, true, false);
            lblMovedTo.Text = "Location";
            AddRow("Found at", txtLocationFound);
            AddNotes();
            ShowSettings = groupId == null;
        }

        public List<Found> Founds => Records.Cast<Found>().ToList();

        protected override IEnumerable<Event> LoadGroup(string groupId) => FoundFactory.LoadGroup(groupId);

        protected override Event[] NewRecords() => new Event[] { new Found() };

        protected override void Fill(Event record, int role, EventQty qty)
        {
            ((Found)record).LocationFound = txtLocationFound.Text;
        }

        protected override void ShowRecord(Event record)
        {
            txtLocationFound.Text = ((Found)record).LocationFound;
        }

        protected override void OnClickSettings(System.EventArgs e)
        {
            base.OnClickSettings(e);
            var frm = new frmAddFoundSettings();
            RunSettings(frm, frm.OriginalFarm, frm.OriginalFlock, frm.OriginalBreed);
        }
    }

    public class frmEditFound : frmAddFound
    {
        public frmEditFound(string groupId) : this(groupId, null)
        {
        }

        public frmEditFound(string groupId, string highlight) : base(groupId, highlight)
        {
        }
    }
}
