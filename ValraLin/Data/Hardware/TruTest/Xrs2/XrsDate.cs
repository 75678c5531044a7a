using System;
using System.Globalization;

namespace ValraLin.Data.Hardware.TruTest.Xrs2;

/// <summary>
/// Mass converter Class for TPM building broken down date string
/// </summary>
public static class XrsDate
{
    /// <summary>
    /// Compiles One big string from information given from file by TT
    /// </summary>
    /// <param name="date">String Representation of date e.g. 11/09/2022</param>
    /// <param name="time">String Representation of Time from 00:00 to 24:00, can include seconds</param>
    /// <returns>Finds Date Time from date + " " + time.Left(5)</returns>
    public static DateTime ParseDateTime(string? date, string time)
    {
        // Only the first five characters of time are kept, so "08:30:15" becomes "08:30"; a null
        // date gives " 08:30", which fails to parse and returns BLANK_DATE.
        return ParseDateTime(date + " " + time.Left(5));
    }

    /// <summary>
    /// Parsing with a fixed en-GB culture keeps results the same whatever the machine's locale.
    /// </summary>
    private static readonly CultureInfo GbCulture = new("en-GB");

    /// <summary>
    /// Attempts to Parse a Date from the Given string after testing the following string patterns TT use in their versions of software
    /// 
    /// dd/MM/yyyy HH:mm 
    /// yyyy-MM-dd HH:mm
    /// yyyy-MM-dd HH:mm:ss
    /// </summary>
    /// <param name="dateTime"></param>
    /// <returns>Date Time value that represents the best match of the string of a date</returns>
    public static DateTime ParseDateTime(string dateTime)
    {
        // Formats are tried in order, and the first one that matches wins.
        if (DateTime.TryParseExact(dateTime, "dd/MM/yyyy HH:mm", GbCulture, DateTimeStyles.None, out var result))
            return result;

        if (DateTime.TryParseExact(dateTime, "yyyy-MM-dd HH:mm", GbCulture, DateTimeStyles.None, out result))
            return result;


        if (DateTime.TryParseExact(dateTime, "yyyy-MM-dd HH:mm:ss", GbCulture, DateTimeStyles.None, out result))
            return result;

        // Unmatched input returns BLANK_DATE rather than throwing, so callers must check for it.
        return Constants.BLANK_DATE;
    }
}
