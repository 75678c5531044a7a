/*
 * Groups the rows of an XRS2 session into dam-with-offspring records for cattle. Load reads every
 * row of the session and attaches the matching cattle animal to each row. It then splits the rows
 * into dams and offspring by the first letter of DamOrOffspring and gives each dam up to four
 * offspring whose DamEartag equals its eartag. Finally, it flags each filled child slot whose
 * eartag already has a recorded birth. Child1 to Child4, their eartags and the birth-flag methods
 * all index the four-slot Children array.
 */
using RalveLia.Data.Cattle;
using RalveLia.Data.Db.Farm;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RalveLia.Data.Hardware.TruTest.Xrs2
{
    public class Xrs2OffspringCattle
    {
        /// <summary>
        /// Starts with four empty slots. Child1 to Child4 assume this length, so a shorter array
        /// assigned to Children makes the higher ones throw.
        /// </summary>
        public Xrs2OffspringCattle()
        {
            Dam = null;
            Children = new Xrs2Row[4];
        }

        public Xrs2Row Dam { get; set; }
        public Xrs2Row[] Children { get; set; }
        public Xrs2Row Child1 { get => Children[0]; set => Children[0] = value; }
        public Xrs2Row Child2 { get => Children[1]; set => Children[1] = value; }
        public Xrs2Row Child3 { get => Children[2]; set => Children[2] = value; }
        public Xrs2Row Child4 { get => Children[3]; set => Children[3] = value; }

        /// <summary>
        /// Requires Dam to be set. DamManagementTag copes with a missing CattleAnimal but not with
        /// a missing Dam.
        /// </summary>
        public string DamEartag => Dam.Eartag;
        public string DamManagementTag => Dam.CattleAnimal?.ManagementTag ?? string.Empty;
        /// <summary>
        /// An empty slot gives an empty string rather than null.
        /// </summary>
        public string Child1Eartag => (Children[0] == null ? string.Empty : Children[0].Eartag);
        public string Child2Eartag => (Children[1] == null ? string.Empty : Children[1].Eartag);
        public string Child3Eartag => (Children[2] == null ? string.Empty : Children[2].Eartag);
        public string Child4Eartag => (Children[3] == null ? string.Empty : Children[3].Eartag);

        public bool HasChild1Birth { get; set; }
        public bool HasChild2Birth { get; set; }
        public bool HasChild3Birth { get; set; }
        public bool HasChild4Birth { get; set; }
        /// <summary>
        /// Indexes 0 to 3 map to the Child1 to Child4 flags. Any other index, such as 4 or -1,
        /// gives false, and SetChildBirth ignores such indexes.
        /// </summary>
        public bool HasChildBirth(int childIndex)
        {
            switch (childIndex)
            {
                case 0:
                    return HasChild1Birth;
                case 1:
                    return HasChild2Birth;
                case 2:
                    return HasChild3Birth;
                case 3:
                    return HasChild4Birth;
                default:
                    return false;
            }
        }
        public void SetChildBirth(int childIndex, bool hasBirth)
        {
            switch (childIndex)
            {
                case 0:
                    HasChild1Birth = hasBirth;
                    break;
                case 1:
                    HasChild2Birth = hasBirth;
                    break;
                case 2:
                    HasChild3Birth = hasBirth;
                    break;
                case 3:
                    HasChild4Birth = hasBirth;
                    break;
            }
        }

        public static List<Xrs2OffspringCattle> Load(Xrs2Session session)
        {
            var ret = new List<Xrs2OffspringCattle>();
            // The connection is opened once around every load below and disposed at the end of the
            // block.
            using (var c = Connection.DbConnection)
            {
                c.Open();

                var allRows = (List<Xrs2Row>)Xrs2RowFactory.LoadSession(session.SessionId);
                // D marks a dam and O marks an offspring, compared case-insensitively. A row
                // starting with neither letter joins no record but still gets its animal looked
                // up. DamOrOffspring must be non-null.
                var damRows = allRows.Where(item => item.DamOrOffspring.StartsWith("D", StringComparison.OrdinalIgnoreCase)).ToList();
                var offspringRows = allRows.Where(item => item.DamOrOffspring.StartsWith("O", StringComparison.OrdinalIgnoreCase)).ToList();

                // populate each with its corresponding cattle animal. Try both EID and eartag matches.
                foreach (var row in allRows)
                    row.CattleAnimal = Cattle.AnimalFactory.Load(row.Eartag) ?? Cattle.AnimalFactory.LoadEidNumber(row.Eid);

                foreach (var dam in damRows)
                {
                    var offDef = new Xrs2OffspringCattle();
                    offDef.Dam = dam;
                    int index = 0;
                    // Offspring beyond the fourth for one dam are dropped by Take(4). Offspring
                    // whose DamEartag matches no dam appear nowhere. If two dam rows share an
                    // eartag, both receive the same children.
                    foreach (var child in offspringRows.Where(item => item.DamEartag == dam.Eartag).Take(4))
                    {
                        offDef.Children[index++] = child;
                    }
                    ret.Add(offDef);
                }

                // check if it's already been born. No point renaming the animal, obviously
                foreach(var item in ret)
                {
                    // Only filled slots are checked. An empty slot keeps its flag false.
                    if (item.Child1 != null)
                        item.HasChild1Birth = BirthFactory.ExistsAnimal(item.Child1Eartag);
                    if (item.Child2 != null)
                        item.HasChild2Birth = BirthFactory.ExistsAnimal(item.Child2Eartag);
                    if (item.Child3 != null)
                        item.HasChild3Birth = BirthFactory.ExistsAnimal(item.Child3Eartag);
                    if (item.Child4 != null)
                        item.HasChild4Birth = BirthFactory.ExistsAnimal(item.Child4Eartag);
                }
            }
            return ret;
        }
    }
}
