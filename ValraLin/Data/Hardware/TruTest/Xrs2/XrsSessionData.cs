using System;
using System.Collections.Generic;
using System.Linq;

namespace ValraLin.Data.Hardware.TruTest.Xrs2;

/// <summary>
/// An experimental Item, takes the best attempt at breaking the file down into a more easily readable
/// form even if the .tpm file is corrupted
/// </summary>
public class XrsSessionData
{
    /// <summary>
    /// Offspring files contain these headers
    /// </summary>
    public bool IsOffspringSession
    {
        get
        {
            // Header matching ignores case, but the whole header must match.
            var dod = Headers.Contains("D/O", StringComparer.OrdinalIgnoreCase);
            var dam = Headers.Contains("Dam EID", StringComparer.OrdinalIgnoreCase);

            return dod && dam;
        }
    }

    /// <summary>
    /// -1 means no session id was read.
    /// </summary>
    public int SessionId { get; set; } = -1;

    public string SessionName { get; set; } = string.Empty;

    public DateTime SessionDate { get; set; } = Constants.BLANK_DATE;

    public List<string> Headers { get; set; } = new();

    public List<string> DataRows { get; set; } = new();
}
