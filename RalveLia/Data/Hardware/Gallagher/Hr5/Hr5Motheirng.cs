/*
 * Groups the rows of one HR5 session into dams with up to four offspring each, with one class for
 * cattle and one for sheep. Each Load reads the session's rows and works out a MotherEartag for
 * every row from its Mother field. It then counts a row as a dam when no row in the session has
 * that mother's eartag, and as offspring otherwise. Offspring are attached to the dam whose Eartag
 * equals their MotherEartag. The cattle version also looks up each row's animal record and records
 * whether a birth already exists for each attached child.
 */
using System.Collections.Generic;
using System.Linq;

using RalveLia.Data.Cattle;
using RalveLia.Data.Db;
using RalveLia.Data.Db.Farm;

using ValraLin.Data;
using ValraLin.Data.Eartag;

namespace RalveLia.Data.Hardware.Gallagher.Hr5
{
    /// <summary>
    /// Holds one dam row and a fixed four-slot Children array. Child1 to Child4 and the ChildN
    /// eartag properties read and write those slots, and the HasChildNBirth flags are filled by
    /// Load.
    /// </summary>
    public class Hr5MotheringCattle
    {
        public Hr5MotheringCattle()
        {
            Dam = null;
            // Four slots cap the offspring per dam. Load fills them from index 0 in order, so
            // empty slots come after filled ones.
            Children = new Hr5Row[4];
        }

        public Hr5Row Dam { get; set; }
        public Hr5Row[] Children { get; set; }
        public Hr5Row Child1 { get { return Children[0]; } set { Children[0] = value; } }
        public Hr5Row Child2 { get { return Children[1]; } set { Children[1] = value; } }
        public Hr5Row Child3 { get { return Children[2]; } set { Children[2] = value; } }
        public Hr5Row Child4 { get { return Children[3]; } set { Children[3] = value; } }

        /// <summary>
        /// Reads Dam with no null check, so Dam must be set first, as Load does for every record it
        /// makes.
        /// </summary>
        public string DamEartag => Dam.Eartag;
        /// <summary>
        /// Gives an empty string when no animal record was matched for the dam.
        /// </summary>
        public string DamManagementTag => Dam.CattleAnimal?.ManagementTag ?? string.Empty;

        /// <summary>
        /// An empty slot gives an empty string rather than null.
        /// </summary>
        public string Child1Eartag => Children[0] != null ? Children[0].Eartag : string.Empty;
        public string Child2Eartag => Children[1] != null ? Children[1].Eartag : string.Empty;
        public string Child3Eartag => Children[2] != null ? Children[2].Eartag : string.Empty;
        public string Child4Eartag => Children[3] != null ? Children[3].Eartag : string.Empty;

        public bool HasChild1Birth { get; set; }
        public bool HasChild2Birth { get; set; }
        public bool HasChild3Birth { get; set; }
        public bool HasChild4Birth { get; set; }
        /// <summary>
        /// The index is zero-based: 0 reads HasChild1Birth and 3 reads HasChild4Birth, and any
        /// other index gives false.
        /// </summary>
        public bool HasChildBirth(int childIndex)
        {
            switch (childIndex)
            {
                case 0: return HasChild1Birth;
                case 1: return HasChild2Birth;
                case 2: return HasChild3Birth;
                case 3: return HasChild4Birth;
                default: return false;
            }
        }
        public void SetChildBirth(int childIndex, bool hasBirth)
        {
            switch (childIndex)
            {
                case 0: HasChild1Birth = hasBirth; break;
                case 1: HasChild2Birth = hasBirth; break;
                case 2: HasChild3Birth = hasBirth; break;
                case 3: HasChild4Birth = hasBirth; break;
                // An index outside 0 to 3 is ignored and sets nothing.
                default: return;
            }
        }

        public static List<Hr5MotheringCattle> Load(Hr5Session session)
        {
            var results = new List<Hr5MotheringCattle>();

            var dams = new List<Hr5Row>();
            var calves = new List<Hr5Row>();

            // The connection is opened before the row lookups and disposed after the birth checks.
            using (var c = Connection.DbConnection)
            {
                c.Open();

                var data = Hr5RowFactory.LoadSession(session.SessionId);
                foreach (var row in data)
                {
                    // Have to do a found animal check here.
                    row.CattleAnimal = AnimalFactory.Load(row.Eartag) 
                                     ?? AnimalFactory.LoadEidNumber(row.Eid);

                    // MotherEartag is the key compared against Eartag both when dams are split out
                    // and when offspring are matched, so it must come out in the same form as the
                    // rows' Eartag.
                    row.MotherEartag = Hr5Eartag.FindEartag(TagParser.ParseTag(row.Mother), row.Mother);
                }

                foreach (var row in data)
                {
                    // Example: row A has Mother X and row B has Mother A. No row has eartag X, so
                    // A is a dam, and row A exists, so B is offspring. Each row is checked against
                    // every row in the session.
                    bool dam = data.All(item => item.Eartag != row.MotherEartag);
                    if (dam)
                    {
                        dams.Add(row);
                    }
                    else
                    {
                        calves.Add(row);
                    }
                }

                // For each cow, try and assign up to 4 calves with a matching Mother eartag.
                foreach (var dam in dams)
                {
                    var animal = new Hr5MotheringCattle();
                    animal.Dam = dam;

                    int child = 0;
                    // Takes offspring whose MotherEartag equals this dam's Eartag, in session
                    // order, at most four, so any beyond the fourth are not attached.
                    foreach (var match in calves.Where(item => item.MotherEartag == dam.Eartag).Take(4))
                    {
                        animal.Children[child++] = match;
                    }
                    results.Add(animal);
                }

                // Now get the births for the animals...
                foreach (var cow in results)
                {
                    // Birth checks run only for filled slots. Empty slots keep the default false.
                    if (cow.Child1 != null)
                    {
                        cow.HasChild1Birth = BirthFactory.ExistsAnimal(cow.Child1Eartag);
                    }

                    if (cow.Child2 != null)
                    {
                        cow.HasChild2Birth = BirthFactory.ExistsAnimal(cow.Child2Eartag);
                    }

                    if (cow.Child3 != null)
                    {
                        cow.HasChild3Birth = BirthFactory.ExistsAnimal(cow.Child3Eartag);
                    }

                    if (cow.Child4 != null)
                    {
                        cow.HasChild4Birth = BirthFactory.ExistsAnimal(cow.Child4Eartag);
                    }
                }
            }

            return results;
        }
    }

    /// <summary>
    /// Pairs dams and offspring the same way as the cattle class, but has no animal lookup and no
    /// birth flags.
    /// </summary>
    public class Hr5MotheringSheep
    {
        public Hr5MotheringSheep()
        {
            Dam = null;
            Children = new Hr5Row[4];
        }

        public Hr5Row Dam { get; set; }
        public Hr5Row[] Children { get; set; }
        public Hr5Row Child1 { get { return Children[0]; } set { Children[0] = value; } }
        public Hr5Row Child2 { get { return Children[1]; } set { Children[1] = value; } }
        public Hr5Row Child3 { get { return Children[2]; } set { Children[2] = value; } }
        public Hr5Row Child4 { get { return Children[3]; } set { Children[3] = value; } }

        public string DamEartag => Dam.Eartag;

        public string Child1Eartag => Children[0] != null ? Children[0].Eartag : string.Empty;
        public string Child2Eartag => Children[1] != null ? Children[1].Eartag : string.Empty;
        public string Child3Eartag => Children[2] != null ? Children[2].Eartag : string.Empty;
        public string Child4Eartag => Children[3] != null ? Children[3].Eartag : string.Empty;

        public static List<Hr5MotheringSheep> Load(Hr5Session session)
        {
            var results = new List<Hr5MotheringSheep>();

            var dams = new List<Hr5Row>();
            var calves = new List<Hr5Row>();

            // Unlike the cattle Load, no connection is opened here.
            var data = Hr5RowFactory.LoadSession(session.SessionId);
            foreach (var row in data)
            {
                // Sheep take the parsed tag's Wysiwyg form directly as the mother key rather than
                // passing it through Hr5Eartag.FindEartag.
                row.MotherEartag = TagParser.ParseTag(row.Mother).Wysiwyg;
            }

            foreach (var row in data)
            {
                bool dam = data.All(item => item.Eartag != row.MotherEartag);
                if (dam)
                {
                    dams.Add(row);
                }
                else
                {
                    calves.Add(row);
                }
            }

            // For each cow, try and assign up to 4 calves with a matching Mother eartag.
            foreach (var dam in dams)
            {
                var animal = new Hr5MotheringSheep();
                animal.Dam = dam;

                int child = 0;
                // Matching follows the cattle rule: exact MotherEartag to Eartag equality, at most
                // four per dam.
                foreach (var match in calves.Where(item => item.MotherEartag == dam.Eartag).Take(4))
                {
                    animal.Children[child++] = match;
                }
                results.Add(animal);
            }

            return results;
        }
    }

}
