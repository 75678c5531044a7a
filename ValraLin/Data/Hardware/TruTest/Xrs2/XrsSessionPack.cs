/*
 * Groups the sessions and custom fields that are read together; the constructor starts both lists
 * empty so callers can add to them at once.
 */
using System.Collections.Generic;

namespace ValraLin.Data.Hardware.TruTest.Xrs2;

public class XrsSessionPack
{
    public XrsSessionPack()
    {
        Sessions = new List<XrsSessionData>();
        CustomFields = new List<XrsCustomField>();
    }

    public List<XrsSessionData> Sessions { get; set; }

    public List<XrsCustomField> CustomFields { get; set; }
}
