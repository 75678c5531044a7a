using System;
using System.Collections.Generic;

namespace ValraLin.Data.Hardware;

/// <summary>
/// The outcome of one device read: result code, any items, and an optional raw dump.
/// </summary>
public class ReadResults
{
    /// <summary>
    /// ResultType defaults to 0, which is the OK code.
    /// </summary>
    public ReadResults()
    {
        Items = new List<ReadItem>();
    }

    /// <summary>
    /// Create a new instance of <see cref="ReadResults"/>
    /// </summary>
    /// <param name="resultType">0 is OK, 1 is an Exception occured and is stored in <see cref="ReadResults.Exception"/></param>
    public ReadResults(int resultType)
    {
        ResultType = resultType;
        Items = new List<ReadItem>();
    }

    /// <summary>
    /// Sets code 1 to match the documented "exception occurred" value.
    /// </summary>
    public ReadResults(Exception ex)
    {
        ResultType = 1;
        Exception = ex;
        Items = new List<ReadItem>();
    }

    public int ResultType { get; set; }

    public Exception? Exception { get; set; }

    public List<ReadItem> Items { get; set; }

    public string? DataDump { get; set; }
}
