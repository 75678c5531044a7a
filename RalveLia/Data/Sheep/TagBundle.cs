/*
 * Holds one group's tags either as structured individual and slaughter tag lists or as free text
 * in Comments, with Storage choosing which form counts. TagString renders the active form for
 * display, Copy builds an independent bundle, and IsTagMatch compares two bundles' tags as sets.
 * Save is the write path: it adds obsolete items to the caller's toDelete list, deletes the ones
 * already stored, saves individual tags (linking each to an Animal and resyncing it) and
 * positive-quantity slaughter tags, saves the comment record, then empties toDelete.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ValraLin.Data;

namespace RalveLia.Data.Sheep
{
    public class TagBundle
    {
        /// <summary>
        /// Parameterless construction starts in Tags storage with empty lists and empty Comments.
        /// </summary>
        public TagBundle()
        {
            Storage = Enums.TagStorage.Tags;
            IndividualTags = new List<IndividualTag>();
            SlaughterTags = new List<SlaughterTag>();
            Comments = string.Empty;
        }
        /// <summary>
        /// This constructor selects FreeText storage, so the given comments are what TagString and
        /// Save treat as the group's tags.
        /// </summary>
        public TagBundle(string comments)
        {
            Storage = Enums.TagStorage.FreeText;
            IndividualTags = new List<IndividualTag>();
            SlaughterTags = new List<SlaughterTag>();
            Comments = comments;
        }
        public int Storage { get; set; }
        public List<IndividualTag> IndividualTags { get; set; }
        public List<SlaughterTag> SlaughterTags { get; set; }
        public string Comments { get; set; }
        /// <summary>
        /// Splits only on '\n' and counts the pieces for which Empty() is false, so "a\nb" gives 2;
        /// any carriage returns stay attached to their pieces.
        /// </summary>
        public int CommentLines { get { return Comments.Split('\n').Count(item => !item.Empty()); } }
        /// <summary>
        /// Individual tags count one each and slaughter tags count by quantity: 2 individual tags
        /// plus slaughter quantities 5 and 3 give 10.
        /// </summary>
        public int Count { get { return IndividualTags.Count + SlaughterTags.Sum(item => item.Qty); } }

        public string TagString()
        {
            if (Storage == Enums.TagStorage.FreeText) { return Comments; }

            // Individual tags with an empty VisualTag are left out of the text.
            string tagString = string.Join(Environment.NewLine, IndividualTags.Where(item => item.VisualTag != string.Empty)
                                                                                .Select(item => item.VisualTag));
            // Each slaughter line reads quantity, " - ", flock mark; quantities of zero or less
            // are skipped.
            string slaughterString = string.Join(Environment.NewLine, SlaughterTags.Where(item => item.Qty > 0)
                                                             .Select(item => item.Qty + " - " + item.FlockMark));
            // Trim removes the joining newline when either part is empty, so a bundle with
            // slaughter tags only does not begin with a blank line.
            return (tagString + Environment.NewLine + slaughterString).Trim();
        }
        public TagBundle Copy()
        {
            // The initializer runs the parameterless constructor, so the copy starts with its own
            // empty lists that are then filled with per-item copies.
            TagBundle tagBundle = new TagBundle{ Storage = Storage };
            foreach (IndividualTag itag in IndividualTags) { tagBundle.IndividualTags.Add(itag.Copy()); }
            foreach (SlaughterTag stag in SlaughterTags) {tagBundle.SlaughterTags.Add(stag.Copy()); }
            tagBundle.Comments = Comments;

            return tagBundle;
        }
        /// <summary>
        /// toDelete belongs to the caller and may already hold items; it is extended here, used for
        /// deletion and cleared before returning.
        /// </summary>
        public void Save(string groupId, ref List<DataItem> toDelete, Action<int> progress)
        {
            // In free-text mode every structured tag is queued, so none of them survives the save.
            if (Storage == Enums.TagStorage.FreeText)
            {
                toDelete.AddRange(IndividualTags);
                toDelete.AddRange(SlaughterTags);
            }

            if (Storage == Enums.TagStorage.Tags)
            {
                //  Tags that are deleted and were not reassigned to another group.
                toDelete.AddRange(IndividualTags.Where(item => item.VisualTag.Empty()));
                // A zero quantity marks a slaughter tag for deletion.
                toDelete.AddRange(SlaughterTags.Where(item => item.Qty == 0));
            }

            //  do the deleteions before saving.
            foreach (DataItem item in toDelete.Where(item => !item.IsFresh)) { item.DeleteAndUpdate(); }

            // Structured tags are saved only in Tags storage, but the comment record is saved in
            // both modes.
            if (Storage == Enums.TagStorage.Tags)
            {
                SaveIndividuals(groupId, ref toDelete, progress);
                SaveSlaughters(groupId, ref toDelete);
            }
            SaveComments(groupId);
            // Clearing stops already deleted items from being processed again by a later save that
            // reuses the list.
            toDelete.Clear();
        }
        private void SaveIndividuals(string groupId, ref List<DataItem> toDelete, Action<int> progress)
        {
            // Each individual tag is counted twice, once per pass: with 4 tags the first pass
            // reports 12, 25, 37, 50 and the second 62, 75, 87, 100. With no tags neither loop
            // runs, so the zero maximum is never divided by.
            int currentProgress = 0;
            int maxProgress = IndividualTags.Count * 2;

            List<Animal> syncAnimals = new List<Animal>();
            List<string> syncDelete = new List<string>();

            progress(0);
            //  Save the rest.
            foreach (var itag in IndividualTags.Where(item => !item.VisualTag.Empty()))
            {
                // An existing animal is reused by its visual tag; otherwise a new one is created
                // and stored before the tag points to it.
                Animal animal = AnimalFactory.Load(itag.VisualTag);
                if (animal == null)
                {
                    animal = new Animal(itag.VisualTag);
                    animal.Update();
                }

                itag.Animal = animal;
                itag.GroupId = groupId;
                itag.Update();

                syncAnimals.Add(animal);

                // A tag whose Original differs from its current VisualTag has been renamed, so the
                // old tag is queued for DeleteOrResync once the new rows are saved.
                if (itag.Original != string.Empty && itag.Original != itag.VisualTag) { syncDelete.Add(itag.Original); }

                progress(++currentProgress * 100 / maxProgress);
            }

            // Resyncing starts only after every tag in the first loop has been updated and linked.
            foreach (Animal animal in syncAnimals)
            {
                animal.ReSync();
                progress(++currentProgress * 100 / maxProgress);
            }

            progress(-1);
            foreach (string tag in syncDelete)
            {
                AnimalFactory.DeleteOrResync(tag);
            }

            //  all other tags to now delete that were not included in the first search.
            List<string> tags = IndividualTags.Where(item => !item.VisualTag.Empty()).Select(item => item.VisualTag).ToList();
            // Deleted tags with an Original are sent to DeleteOrResync unless a kept tag in this
            // bundle still uses that tag, as happens when a tag moves between rows.
            foreach (IndividualTag itag in toDelete.OfType<IndividualTag>().Where(item => !item.Original.Empty()))
            {
                if (!tags.Contains(itag.Original)) { AnimalFactory.DeleteOrResync(itag.Original); }
            }
        }
        /// <summary>
        /// Only positive quantities are saved; zero quantities were queued in Save, and negative
        /// ones are neither saved nor queued.
        /// </summary>
        private void SaveSlaughters(string groupId, ref List<DataItem> toDelete)
        {
            //  Save the rest.
            foreach (var stag in SlaughterTags.Where(item => item.Qty > 0))
            {
                stag.GroupId = groupId;
                stag.Update();
            }
        }
        private void SaveComments(string groupId)
        {
            // Each group has one comment record, which is loaded when present and otherwise
            // created fresh for Update to store.
            TagComment records = TagCommentFactory.LoadGroup(groupId) ?? new TagComment();
            if (Comments.Empty() && !records.IsFresh) { records.Delete(); }

            records.GroupId = groupId;
            records.Comments = Comments;
            records.Update();
        }

        /// <summary>
        /// Order and duplicates are ignored because Except compares distinct values in both
        /// directions: tags A, A, B match B, A. Slaughter tags are compared by QtyAndFlockMark.
        /// </summary>
        public bool IsTagMatch(TagBundle bundle)
        {
            var individual = IndividualTags.Select(item => item.VisualTag).ToList();
            var other = bundle.IndividualTags.Select(item => item.VisualTag).ToList();
            if (individual.Except(other).Any() || other.Except(individual).Any()) { return false; }

            var slaughter = SlaughterTags.Select(item => item.QtyAndFlockMark).ToList();
            var otheritems = bundle.SlaughterTags.Select(item => item.QtyAndFlockMark).ToList();
            if (slaughter.Except(otheritems).Any() || otheritems.Except(slaughter).Any()) { return false; }

            return true;
        }
    }
}
