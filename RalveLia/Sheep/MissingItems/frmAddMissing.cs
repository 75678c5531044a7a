using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Sheep;
using RalveLia.Sheep.EventItems;

namespace RalveLia.Sheep.MissingItems
{
    /// <summary>Sheep gone missing (133): taken off the location they went missing from.</summary>
    public class frmAddMissing : frmSheepEvent
    {
        public frmAddMissing() : this(null, null)
        {
        }

        protected frmAddMissing(string groupId, string highlight) : base("Missing", 133, -1, groupId, highlight)
        {
            AddLocations(true, false, false);
            lblMovedFrom.Text = "Location";
            AddNotes();
            ShowSettings = groupId == null;
        }

        public List<Missing> Missings => Records.Cast<Missing>().ToList();

        protected override IEnumerable<Event> LoadGroup(string groupId) => MissingFactory.LoadGroup(groupId);

        protected override Event[] NewRecords() => new Event[] { new Missing() };

        protected override void OnClickSettings(System.EventArgs e)
        {
            base.OnClickSettings(e);
            var frm = new frmAddMissingSettings();
            RunSettings(frm, frm.OriginalFarm, frm.OriginalFlock, frm.OriginalBreed);
        }
    }

    public class frmEditMissing : frmAddMissing
    {
        public frmEditMissing(string groupId) : this(groupId, null)
        {
        }

        public frmEditMissing(string groupId, string highlight) : base(groupId, highlight)
        {
        }
    }
}
