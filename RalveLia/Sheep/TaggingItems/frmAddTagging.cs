using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Win.UltraWinEditors;
using RalveLia.Data.Sheep;
using RalveLia.Sheep.EventItems;
using ValraLin.Controls.NumberEditors;

namespace RalveLia.Sheep.TaggingItems
{
    /// <summary>Sheep of the flock given their tags (12), with their year of birth and genotype; the flock count is unchanged.</summary>
    public class frmAddTagging : frmSheepEvent
    {
        private readonly PaddedEditor numBirthYear = new PaddedEditor { Minimum = 1900, Maximum = 3000, Value = DateTime.Today.Year };
        private readonly UltraTextEditor txtGenotype = new UltraTextEditor { MaxLength = 50 };

        public frmAddTagging() : this(null, null)
        {
        }

        protected frmAddTagging(string groupId, string highlight) : base("Tagging", 12, 0, groupId, highlight)
        {
            AddLocations(true, false, false);
            lblMovedFrom.Text = "Location";
            AddRow("Birth year", numBirthYear);
            AddRow("Genotype", txtGenotype);
            AddNotes();
            ShowSettings = groupId == null;
        }

        public List<Tagging> Taggings => Records.Cast<Tagging>().ToList();

        protected override IEnumerable<Event> LoadGroup(string groupId) => TaggingFactory.LoadGroup(groupId);

        protected override Event[] NewRecords() => new Event[] { new Tagging() };

        protected override void Fill(Event record, int role, EventQty qty)
        {
            var tagging = (Tagging)record;
            tagging.BirthYear = numBirthYear.AsInteger;
            tagging.Genotype = txtGenotype.Text;
        }

        protected override void ShowRecord(Event record)
        {
            var tagging = (Tagging)record;
            numBirthYear.Value = tagging.BirthYear;
            txtGenotype.Text = tagging.Genotype;
        }

        protected override void OnClickSettings(System.EventArgs e)
        {
            base.OnClickSettings(e);
            var frm = new frmAddTaggingSettings();
            RunSettings(frm, frm.OriginalFarm, frm.OriginalFlock, frm.OriginalBreed);
        }
    }

    public class frmEditTagging : frmAddTagging
    {
        public frmEditTagging(string groupId) : this(groupId, null)
        {
        }

        public frmEditTagging(string groupId, string highlight) : base(groupId, highlight)
        {
        }
    }
}
