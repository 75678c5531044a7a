/*
 * Filters lists of portal cattle rows down to the rows whose animal has been resolved, and asks
 * the user through PhsMessageDialog whether to go on when rows are dropped. Each method makes one
 * pass: rows with a null Animal are gathered by their eartag text as unknown, and in most methods
 * repeated animals are gathered as duplicates. The remaining rows go to the out parameter. Up to
 * two Yes/No prompts then run, the unknown prompt first, and any answer other than Yes returns
 * false. The out value is filled before the prompts, so callers should use it only when the method
 * returns true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Bases;
using RalveLia.Data.Portal;
using RalveLia.Data.Portal.Interfaces;
using ValraLin;
namespace RalveLia.Cattle.Portal
{
    public static class PortalCattleFind
    {
        /// <summary>
        /// Unlike the other methods, this one returns distinct Animal objects rather than the rows
        /// that hold them, and sameness is decided by AnimalEqualityComparer rather than by
        /// comparing eartag strings.
        /// </summary>
        public static Boolean FindAnimals(List<IPortalCattleDataItem> items, out HashSet<Animal> animals)
        {
            // HashSet.Add returns false for an animal that the comparer treats as already present,
            // and that false result is what marks a duplicate below.
            animals = new HashSet<Animal>(new AnimalEqualityComparer());
            var unrecognisedAnimals = new List<String>();
            var duplicateAnimals = new List<String>();
            foreach (IPortalCattleDataItem item in items)
            {
                if (item.Animal == null)
                {
                    // The row's own eartag text is reported, because there is no resolved animal
                    // to read a tag from.
                    unrecognisedAnimals.Add(item.AnimalEartag);
                    continue;
                }
                // The first occurrence stays in the set, and each later one is listed by its row's
                // eartag, so an animal seen three times is listed twice.
                if (!animals.Add(item.Animal)) duplicateAnimals.Add(item.AnimalEartag);
            }

            // The prompt appears only when something was dropped, with each unknown eartag on its
            // own <br/> line. Any answer but Yes returns false, and the duplicate prompt is then
            // never shown.
            if (unrecognisedAnimals.Any() && PhsMessageDialog.Show("Unknown Animals", $"The cattle below are unknown<br/><br/>{String.Join("<br/>", unrecognisedAnimals)}<br/><br/>Do you want to continue without the unknown animals?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return false;
            // This is reached only after the unknown prompt was accepted or was not needed, so the
            // user can decline at most one of the two prompts.
            if (duplicateAnimals.Any() && PhsMessageDialog.Show("Duplicate Entries", $"The selected rows include the animals below multiple times<br/><br/>{String.Join("<br/>", duplicateAnimals)}<br/><br/>Do you want to continue with the duplicates removed?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return false;

            // Empty input also ends here, with no prompt and an empty set.
            return true;
        }

        /// <summary>
        /// Keeps whole session rows, in input order, keeping the first row for each animal.
        /// </summary>
        public static Boolean FindSessionItems(List<PortalCattleSessionItem> items, out List<PortalCattleSessionItem> output)
        {
            output = new List<PortalCattleSessionItem>();
            var unrecognisedAnimals = new List<String>();
            var duplicateAnimals = new List<String>();
            foreach (PortalCattleSessionItem item in items)
            {
                // Animal is read through a cast to AnimalBase, so the member used is the one
                // AnimalBase declares. PortalCattleSessionItem must convert to AnimalBase or the
                // cast throws.
                if (((AnimalBase)item).Animal == null)
                {
                    unrecognisedAnimals.Add(item.AnimalEartag);
                    continue;
                }
                // Duplicates are found by a linear scan of the kept rows, which compares each kept
                // row's AnimalEartag with this row's resolved Animal.Eartag. For rows A and B both
                // tagged 101 and row C tagged 202, the output is A and C, and 101 is listed once
                // as a duplicate.
                if (output.Any(a => a.AnimalEartag == ((AnimalBase)item).Animal.Eartag)) duplicateAnimals.Add(item.AnimalEartag);
                else output.Add(item);
            }

            if (unrecognisedAnimals.Any() && PhsMessageDialog.Show("Unknown Animals", $"The cattle below are unknown<br/><br/>{String.Join("<br/>", unrecognisedAnimals)}<br/><br/>Do you want to continue without the unknown animals?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return false;
            if (duplicateAnimals.Any() && PhsMessageDialog.Show("Duplicate Entries", $"The selected rows include the animals below multiple times<br/><br/>{String.Join("<br/>", duplicateAnimals)}<br/><br/>Do you want to continue with the duplicates removed?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return false;

            return true;
        }

        /// <summary>
        /// For spot treatments this keeps the first row per animal. It uses the same unknown and
        /// duplicate rules as the other row filters, and the same prompt order.
        /// </summary>
        public static Boolean FindTreatments(List<PortalCattleSpotTreatment> items, out List<PortalCattleSpotTreatment> output)
        {
            output = new List<PortalCattleSpotTreatment>();
            var unrecognisedAnimals = new List<String>();
            var duplicateAnimals = new List<String>();
            foreach (PortalCattleSpotTreatment item in items)
            {
                if (item.Animal == null)
                {
                    unrecognisedAnimals.Add(item.AnimalEartag);
                    continue;
                }
                // The cost grows with the square of the row count, because each row is checked
                // against every row kept so far.
                if (output.Any(a => a.AnimalEartag == item.Animal.Eartag)) duplicateAnimals.Add(item.AnimalEartag);
                else output.Add(item);
            }

            if (unrecognisedAnimals.Any() && PhsMessageDialog.Show("Unknown Animals", $"The cattle below are unknown<br/><br/>{String.Join("<br/>", unrecognisedAnimals)}<br/><br/>Do you want to continue without the unknown animals?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return false;
            if (duplicateAnimals.Any() && PhsMessageDialog.Show("Duplicate Entries", $"The selected rows include the animals below multiple times<br/><br/>{String.Join("<br/>", duplicateAnimals)}<br/><br/>Do you want to continue with the duplicates removed?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return false;

            return true;
        }

        /// <summary>
        /// This overload handles prescription treatment rows. Its logic matches the spot treatment
        /// overload above, and the compiler picks between them by list type.
        /// </summary>
        public static Boolean FindTreatments(List<PortalCattlePrescriptTreatment> items, out List<PortalCattlePrescriptTreatment> output)
        {
            output = new List<PortalCattlePrescriptTreatment>();
            var unrecognisedAnimals = new List<String>();
            var duplicateAnimals = new List<String>();
            foreach (PortalCattlePrescriptTreatment item in items)
            {
                if (item.Animal == null)
                {
                    unrecognisedAnimals.Add(item.AnimalEartag);
                    continue;
                }
                if (output.Any(a => a.AnimalEartag == item.Animal.Eartag)) duplicateAnimals.Add(item.AnimalEartag);
                else output.Add(item);
            }

            if (unrecognisedAnimals.Any() && PhsMessageDialog.Show("Unknown Animals", $"The cattle below are unknown<br/><br/>{String.Join("<br/>", unrecognisedAnimals)}<br/><br/>Do you want to continue without the unknown animals?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return false;
            if (duplicateAnimals.Any() && PhsMessageDialog.Show("Duplicate Entries", $"The selected rows include the animals below multiple times<br/><br/>{String.Join("<br/>", duplicateAnimals)}<br/><br/>Do you want to continue with the duplicates removed?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return false;

            return true;
        }

        /// <summary>
        /// For services this keeps the first row per animal, as the treatment filters do, and asks
        /// about unknown and repeated animals in that order.
        /// </summary>
        public static Boolean FindServices(List<PortalCattleService> items, out List<PortalCattleService> output)
        {
            output = new List<PortalCattleService>();
            var unrecognisedAnimals = new List<String>();
            var duplicateAnimals = new List<String>();
            foreach (PortalCattleService item in items)
            {
                if (item.Animal == null)
                {
                    unrecognisedAnimals.Add(item.AnimalEartag);
                    continue;
                }
                if (output.Any(a => a.AnimalEartag == item.Animal.Eartag)) duplicateAnimals.Add(item.AnimalEartag);
                else output.Add(item);
            }

            if (unrecognisedAnimals.Any() && PhsMessageDialog.Show("Unknown Animals", $"The cattle below are unknown<br/><br/>{String.Join("<br/>", unrecognisedAnimals)}<br/><br/>Do you want to continue without the unknown animals?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return false;
            if (duplicateAnimals.Any() && PhsMessageDialog.Show("Duplicate Entries", $"The selected rows include the animals below multiple times<br/><br/>{String.Join("<br/>", duplicateAnimals)}<br/><br/>Do you want to continue with the duplicates removed?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return false;

            return true;
        }

        /// <summary>
        /// For deaths this keeps the first row for each animal, so later death rows for the same
        /// animal are dropped if the user accepts.
        /// </summary>
        public static Boolean FindDeaths(List<PortalCattleDeath> items, out List<PortalCattleDeath> output)
        {
            output = new List<PortalCattleDeath>();
            var unrecognisedAnimals = new List<String>();
            var duplicateAnimals = new List<String>();
            foreach (PortalCattleDeath item in items)
            {
                if (item.Animal == null)
                {
                    unrecognisedAnimals.Add(item.AnimalEartag);
                    continue;
                }
                if (output.Any(a => a.AnimalEartag == item.Animal.Eartag)) duplicateAnimals.Add(item.AnimalEartag);
                else output.Add(item);
            }

            if (unrecognisedAnimals.Any() && PhsMessageDialog.Show("Unknown Animals", $"The cattle below are unknown<br/><br/>{String.Join("<br/>", unrecognisedAnimals)}<br/><br/>Do you want to continue without the unknown animals?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return false;
            if (duplicateAnimals.Any() && PhsMessageDialog.Show("Duplicate Entries", $"The selected rows include the animals below multiple times<br/><br/>{String.Join("<br/>", duplicateAnimals)}<br/><br/>Do you want to continue with the duplicates removed?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return false;

            return true;
        }

        /// <summary>
        /// For managements only unknown animals are removed. Several rows for one animal are all
        /// kept, so only the unknown prompt can appear.
        /// </summary>
        public static Boolean FindManagements(List<PortalCattleManagement> items, out List<PortalCattleManagement> output)
        {
            output = new List<PortalCattleManagement>();
            var unrecognisedAnimals = new List<String>();
            foreach (PortalCattleManagement item in items)
            {
                if (item.Animal == null)
                {
                    unrecognisedAnimals.Add(item.AnimalEartag);
                    continue;
                }
                // No duplicate check is made here: every resolved row passes through in input
                // order.
                output.Add(item);
            }

            if (unrecognisedAnimals.Any() && PhsMessageDialog.Show("Unknown Animals", $"The cattle below are unknown<br/><br/>{String.Join("<br/>", unrecognisedAnimals)}<br/><br/>Do you want to continue without the unknown animals?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return false;

            return true;
        }

        /// <summary>
        /// Notes follow the same rule as managements. Unknown animals are dropped after a Yes, and
        /// repeated animals are all kept.
        /// </summary>
        public static Boolean FindNotes(List<PortalCattleNote> items, out List<PortalCattleNote> output)
        {
            output = new List<PortalCattleNote>();
            var unrecognisedAnimals = new List<String>();
            foreach (PortalCattleNote item in items)
            {
                if (item.Animal == null)
                {
                    unrecognisedAnimals.Add(item.AnimalEartag);
                    continue;
                }
                output.Add(item);
            }

            // Declining returns false with output already holding the resolved notes, so callers
            // must check the result before using output.
            if (unrecognisedAnimals.Any() && PhsMessageDialog.Show("Unknown Animals", $"The cattle below are unknown<br/><br/>{String.Join("<br/>", unrecognisedAnimals)}<br/><br/>Do you want to continue without the unknown animals?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return false;

            return true;
        }
    }
}
