/*
 * Holds a named custom field with its values as pairs of an integer and a string.
 */
using System.Collections.Generic;

namespace ValraLin.Data.Hardware.TruTest.Xrs2;

public class XrsCustomField
{
    public XrsCustomField()
    {
        Values = new List<(int, string)>();
    }

    public string Name { get; set; }
    public List<(int, string)> Values { get; set; }
}
