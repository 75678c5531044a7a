/*
 * Resolves eartags from portal rows and notes to Animal records loaded in one batch, then asks the
 * user through yes/no dialogs whether to proceed when some tags match no animal or, for rows,
 * repeat an animal. Both methods fill their out values before any dialog, so callers receive the
 * partial result even when false is returned. False means the user declined to continue; true
 * means no problem was found or the user accepted it.
 */
using System.Collections.Generic;
using System.Linq;
using ValraLin;
using System.Windows.Forms;
using System;
using RalveLia.Data.Sheep;
using RalveLia.Data.Portal;
using RalveLia.Data.Portal.Interfaces;

namespace RalveLia.Sheep.Portal
{
    public static class PortalSheepFind
    {
        /// <summary>
        /// Fills a set of distinct animals; rows whose eartag matches nothing are skipped, and a
        /// repeated animal is kept once.
        /// </summary>
        public static bool FindAnimals(List<IPortalSheepDataItem> dataItems, out HashSet<Animal> animals)
        {
            animals = new HashSet<Animal>(new AnimalEqualityComparer());

            var unknownAnimals = new List<string>();
            var duplicateAnimals = new List<string>();

            // One batch load for the distinct eartags; each row is then matched against this list
            // case-insensitively, so 'ab1' and 'AB1' find the same animal.
            var foundAnimals = AnimalFactory.LoadList(dataItems.Select(item => item.AnimalEartag).Distinct().ToList());
            foreach (var dataItem in dataItems)
            {
                var animal = foundAnimals.Find(item => item.Eartag.Equals(dataItem.AnimalEartag, StringComparison.OrdinalIgnoreCase));

                //unknown animal
                if (animal == null)
                {
                    unknownAnimals.Add(dataItem.AnimalEartag);
                    continue;
                }

                //found animal
                if (animals.Add(animal) == false)
                {
                    // Recorded once per repeat, so a tag on three rows is listed twice.
                    duplicateAnimals.Add(dataItem.AnimalEartag);
                }
            }

            //ask to confirm continuation if unknown animals
            if (unknownAnimals.Any())
            {
                // Unknown tags are asked about first; declining returns before the duplicate
                // question is shown.
                if (PhsMessageDialog.Show("Unknown Animals", "The sheep below are unknown<br/><br/>" + string.Join("<br/>", unknownAnimals) + "<br/><br/>Do you want to continue without<br/>the unknown animals?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return false;
                }
            }

            //ask to confirm continuation if duplicate animals
            if (duplicateAnimals.Any())
            {
                if (PhsMessageDialog.Show("Duplicate Entries", "The selected rows include the animals below multiple times<br/><br/>" + string.Join("<br/>", duplicateAnimals) + "<br/><br/>Do you want to continue with<br/>the duplicates removed?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Pairs each note with its animal; unlike FindAnimals, repeats are kept, so several notes
        /// may share one animal.
        /// </summary>
        public static bool FindNotes(List<PortalSheepNote> notes, out List<(PortalSheepNote Note, Animal Animal)> output)
        {
            output = new List<(PortalSheepNote Note, Animal Animal)>();

            var unknownAnimals = new List<string>();

            var foundAnimals = AnimalFactory.LoadList(notes.Select(item => item.AnimalEartag).Distinct().ToList());
            foreach (var note in notes)
            {
                var animal = foundAnimals.Find(item => item.Eartag.Equals(note.AnimalEartag, StringComparison.OrdinalIgnoreCase));

                //unknown animal
                if (animal == null)
                {
                    unknownAnimals.Add(note.AnimalEartag);
                    continue;
                }

                output.Add((note, animal));
            }

            //ask to confirm continuation if unknown animals
            if (unknownAnimals.Any())
            {
                if (PhsMessageDialog.Show("Unknown Animals", "The sheep below are unknown<br/><br/>" + string.Join("<br/>", unknownAnimals) + "<br/><br/>Do you want to continue without<br/>the unknown animals?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return false;
                }
            }

            return true;
        }
    }
}
