/*
 * Groups the rows of an XRS2 session into dam-with-lamb records for sheep. Rows are split into
 * dams and offspring by the first letter of DamOrOffspring, and each dam gets up to four offspring
 * whose DamEartag matches its eartag. The list overload works only on the rows it is given, and
 * the session overload loads those rows first. Child1 to Child4 and their eartags index the
 * four-slot Children array.
 */
using RalveLia.Data.Sheep;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RalveLia.Data.Hardware.TruTest.Xrs2
{
    public class Xrs2OffspringSheep
    {
        /// <summary>
        /// Four empty slots. Child1 to Child4 and the eartag properties rely on this length.
        /// </summary>
        public Xrs2OffspringSheep()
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
        /// Requires Dam to be set. A child eartag is empty for an empty slot.
        /// </summary>
        public string DamEartag => Dam.Eartag;
        public string Child1Eartag => (Children[0] == null ? string.Empty : Children[0].Eartag);
        public string Child2Eartag => (Children[1] == null ? string.Empty : Children[1].Eartag);
        public string Child3Eartag => (Children[2] == null ? string.Empty : Children[2].Eartag);
        public string Child4Eartag => (Children[3] == null ? string.Empty : Children[3].Eartag);
        /// <summary>The sire: from the dam's record or the first lamb's, as the settings choose.</summary>
        public string Tup => Settings.EidLocal.TruTestXrs2.OffspringSireRecordInDam ? Dam.Sire : Child1?.Sire ?? string.Empty;

        /// <summary>
        /// There is no range check, so an index outside 0 to 3 throws.
        /// </summary>
        public Xrs2Row GetChild(int arrayIndex)
        {
            return Children[arrayIndex];
        }

        /// <summary>
        /// The loaded rows are cast to List&lt;Xrs2Row&gt; and then grouped by the list overload.
        /// </summary>
        public static List<Xrs2OffspringSheep> Load(Xrs2Session session)
        {
            return Load((List<Xrs2Row>)Xrs2RowFactory.LoadSession(session.SessionId));
        }

        public static List<Xrs2OffspringSheep> Load(List<Xrs2Row> rows)
        {
            var ret = new List<Xrs2OffspringSheep>();

            // D marks a dam and O marks an offspring, compared case-insensitively. Rows starting
            // with neither letter are ignored, and DamOrOffspring must be non-null.
            var damRows = rows.Where(item => item.DamOrOffspring.StartsWith("D", StringComparison.OrdinalIgnoreCase)).ToList();
            var offspringRows = rows.Where(item => item.DamOrOffspring.StartsWith("O", StringComparison.OrdinalIgnoreCase)).ToList();

            foreach (var dam in damRows)
            {
                var offDef = new Xrs2OffspringSheep();
                offDef.Dam = dam;
                int index = 0;
                // Only the first four matching offspring are kept. For example, a dam with five
                // matching lambs gets the first four in row order.
                foreach (var child in offspringRows.Where(item => item.DamEartag == dam.Eartag).Take(4))
                {
                    offDef.Children[index++] = child;
                }
                ret.Add(offDef);
            }

            return ret;
        }
    }
}
