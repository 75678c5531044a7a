using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RalveLia.Sheep.RetagItems
{
    /// <summary>
    /// The ways the listings open the tag replacement wizard: with the tags of the selected sheep
    /// as the original tags, or, to add another, with the details of the one just saved. The
    /// summary page's box asks whether another follows.
    /// </summary>
    public partial class frmAddRetag
    {
        private readonly CheckBox chkAddAnother = new CheckBox { Text = "Add another tag replacement after this one", Location = new System.Drawing.Point(8, 120), Width = 352 };

        public frmAddRetag(List<string> originalTags) : this()
        {
            numQty.Value = originalTags.Count;
            txtOriginalTags.Text = string.Join(Environment.NewLine, originalTags);
        }

        public frmAddRetag(Data.Sheep.Retag previous) : this()
        {
            dtpRetag.Value = previous.EventDate;
            ddLocation.LocationId = previous.EventLocation;
            ddFlock.FlockId = previous.FlockId;
            ddSheepType.TypeId = previous.SheepTypeId;
            ddBreed.Text = previous.Breed;
        }

        /// <summary>
        /// Read after the wizard closes with OK: whether to open another straight away.
        /// </summary>
        public bool AddAnother => chkAddAnother.Checked;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            pnlSummary.ClientArea.Controls.Add(chkAddAnother);
        }
    }
}
