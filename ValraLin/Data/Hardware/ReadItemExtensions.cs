/*
 * Adds helpers over sequences of read items: the ear tags joined by newlines, and the distinct
 * batch names found across the items.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ValraLin.Data.Hardware;

public static class ReadItemExtensions
{
    public static string ToString(this IEnumerable<ReadItem> items)
    {
        return string.Join(Environment.NewLine, items.Select(x => x.EarTag));
    }

    public static List<string?> Groups(this IEnumerable<ReadItem> items)
    {
        var groups = new HashSet<string?>();

        foreach (var item in items)
        {
            // An item with MultiBatch adds only those names and its Group is skipped. Names that
            // Empty() reports are dropped, and the set removes duplicates.
            if (item.MultiBatch != null)
            {
                foreach (var s in item.MultiBatch.Where(item => !item.Empty())) 
                    groups.Add(s);
                continue;
            }

            if (!item.Group.Empty())
                groups.Add(item.Group);
        }

        return groups.ToList();
    }
}
