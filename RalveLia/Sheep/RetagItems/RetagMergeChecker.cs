using System.Linq;
using System.Windows.Forms;
using RalveLia.Data.Sheep;
using ValraLin;

namespace RalveLia.Sheep.RetagItems
{
    /// <summary>
    /// Checks a retag's replacement tags for tags that already belong to another animal. None gives
    /// NoInstruction. One, whose original animal is known, opens frmAddRetagMerge: Continue gives its
    /// Old2New merge, Cancel gives Cannot_change. One with no original animal gives Overwrite, as the
    /// new tag's animal then simply keeps its record. More than one gives Cannot_change.
    /// </summary>
    public static class RetagMergeChecker
    {
        public static RetagMergeData MergeCheck(string originalTags, string replacementTags)
        {
            var clashes = new RetagData { OriginalTags = originalTags, ReplacementTags = replacementTags }.Pairs()
                .Select(pair => new { Original = pair.Item1 == string.Empty ? null : AnimalFactory.Load(pair.Item1), Replacement = AnimalFactory.Load(pair.Item2) })
                .Where(item => item.Replacement != null && (item.Original == null || item.Original.AnimalId != item.Replacement.AnimalId))
                .ToList();

            if (clashes.Count == 0) return new RetagMergeData { MergeAction = RetagMergeAction.NoInstruction };
            if (clashes.Count > 1)
            {
                CyvirenMessageDialog.Show("Retag", "Several replacement tags already belong to other animals. Change them one at a time.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return new RetagMergeData { MergeAction = RetagMergeAction.Cannot_change };
            }
            if (clashes[0].Original == null) return new RetagMergeData { MergeAction = RetagMergeAction.Overwrite };

            using (var form = new frmAddRetagMerge(clashes[0].Original, clashes[0].Replacement))
            {
                return form.ShowDialog() == DialogResult.OK ? form.MergeData : new RetagMergeData { MergeAction = RetagMergeAction.Cannot_change };
            }
        }
    }
}
