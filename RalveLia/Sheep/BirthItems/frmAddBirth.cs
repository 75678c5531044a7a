using System.Collections.Generic;
using System.Linq;
using RalveLia.Data.Hardware.Agrident.Awr300;
using RalveLia.Data.Hardware.Gallagher.Hr5;
using RalveLia.Data.Hardware.TruTest.Xrs2;
using RalveLia.Data.Sheep;
using RalveLia.Sheep.EventItems;

namespace RalveLia.Sheep.BirthItems
{
    /// <summary>
    /// Lambs born on one of our locations (1): one birth per sheep type, with the lambs' tags or, for
    /// untagged lambs, their number only. Edited afterwards in frmEditBirth.
    /// </summary>
    public class frmAddBirth : frmSheepEvent
    {
        public frmAddBirth() : base("Birth", 1, 1, null, null)
        {
            AddLocations(false, true, false);
            lblMovedTo.Text = "Location";
            AddNotes();
            ddMovedTo.LocationId = Data.Settings.Sheep.Farm;
            ShowSettings = true;
        }

        /// <summary>Lambs linked to their dams on the stick reader: the tags of every live lamb.</summary>
        public frmAddBirth(List<Awr300LambLinking> links) : this()
        {
            AddTags(links.SelectMany(item => new[] { item.LambEartag1, item.LambEartag2, item.LambEartag3, item.LambEartag4, item.LambEartag5, item.LambEartag6 })
                .Where(tag => !string.IsNullOrEmpty(tag)));
        }

        /// <summary>Lambings read on the stick reader, which count the lambs but do not tag them.</summary>
        public frmAddBirth(List<Awr300LambPerformance> lambings) : this()
        {
            dtpDate.Value = lambings.Min(item => item.TimeStamp).Date;
            chkQtyOnly.Checked = true;
        }

        /// <summary>Lambs read with their dams on the weigh head: the session's date and the tags of every lamb.</summary>
        public frmAddBirth(Xrs2Session session, List<Xrs2OffspringSheep> sheep) : this()
        {
            dtpDate.Value = session.SessionDate.Date;
            AddTags(sheep.SelectMany(item => new[] { item.Child1Eartag, item.Child2Eartag, item.Child3Eartag, item.Child4Eartag })
                .Where(tag => !string.IsNullOrEmpty(tag)));
        }

        /// <summary>Lambs read with their dams on the Gallagher handset: the session's date and the tags of every lamb.</summary>
        public frmAddBirth(Hr5Session session, List<Hr5MotheringSheep> sheep) : this()
        {
            dtpDate.Value = session.StartDate.Date;
            AddTags(sheep.SelectMany(item => new[] { item.Child1Eartag, item.Child2Eartag, item.Child3Eartag, item.Child4Eartag })
                .Where(tag => !string.IsNullOrEmpty(tag)));
        }

        public List<Birth> Births => Records.Cast<Birth>().ToList();

        protected override IEnumerable<Event> LoadGroup(string groupId) => EventFactory.LoadGroup(groupId).Select(item => BirthFactory.Load(item.EventId)).ToList();

        protected override Event[] NewRecords() => new Event[] { new Birth { EventType = RalveLia.Data.Sheep.Enums.EventType.Birth } };

        protected override void OnClickSettings(System.EventArgs e)
        {
            base.OnClickSettings(e);
            var frm = new frmAddBirthSettings();
            RunSettings(frm, frm.OriginalFarm, frm.OriginalFlock, frm.OriginalBreed);
        }

        protected override void Fill(Event record, int role, EventQty qty)
        {
            ((Birth)record).BirthType = pnlEartags.TagStorageType == 1 ? Data.Sheep.Enums.BirthType.Qty : Data.Sheep.Enums.BirthType.Tagged;
        }
    }
}
