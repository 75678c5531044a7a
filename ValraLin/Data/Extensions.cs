/*
 * Extension methods for binding lists and lists, streams, GDI+ drawing, dates and durations,
 * decimals, integers, strings, and database commands and readers. Most stand alone.
 * DrawRoundedRectangle builds its outline with GenerateRoundedRectangle, which hands over to
 * GenerateCapsule once the radius reaches half the shorter side. The Difference overloads all
 * funnel into one dispatcher that picks a private counter for total months, total days, or years,
 * months and days.
 */
using ValraLin.Data.Db;
using ValraLin.Data.Dates;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Security;
using System.Text;
using System.Text.RegularExpressions;

namespace ValraLin.Data
{
  public static class Extensions
  {
    private const char CR = '\r';
    private const char LF = '\n';
    private const char NULL = '\0';

    /// <summary>
    /// Suspends change notifications while adding, so bound controls get one ResetBindings at the
    /// end instead of one event per item. The finally restores the caller's setting even if
    /// enumerating toAddList throws, and it skips the reset if notifications were off to begin
    /// with.
    /// </summary>
    public static void AddRange<T>(this BindingList<T> bindingList, IEnumerable<T> toAddList)
    {
      bool raiseListChangedEvents = bindingList.RaiseListChangedEvents;
      try
      {
        bindingList.RaiseListChangedEvents = false;
        foreach (T toAdd in toAddList)
          bindingList.Add(toAdd);
      }
      finally
      {
        bindingList.RaiseListChangedEvents = raiseListChangedEvents;
        if (bindingList.RaiseListChangedEvents)
          bindingList.ResetBindings();
      }
    }

    /// <summary>
    /// Counts text lines by reading the stream in 1 MiB blocks from its current position and
    /// treating each byte as one character. CR, LF, and CR followed by LF each end one line.
    /// </summary>
    public static long CountLinesSmarter(this Stream stream)
    {
      long lineCount = 0;
      byte[] buffer = new byte[1048576];
      char previous = char.MinValue;
      bool lineStarted = false;
      int count;
      while ((count = stream.Read(buffer, 0, buffer.Length)) > 0)
      {
        for (int index = 0; index < count; ++index)
        {
          char current = (char) buffer[index];
          switch (current)
          {
            // NUL bytes are ignored and leave previous unchanged, so CR, NUL, LF still counts as
            // one break.
            case NULL:
              continue;
            case LF:
              // The LF of a CRLF pair was already counted at the CR.
              if (previous == CR)
                continue;
              ++lineCount;
              lineStarted = false;
              break;
            case CR:
              ++lineCount;
              lineStarted = false;
              break;
            default:
              if (!lineStarted)
                lineStarted = true;
              break;
          }
          previous = current;
        }
      }
      // lineStarted means characters have arrived since the last break, so an unterminated last line
      // still counts: "a\nb" gives 2, "a\n" gives 1.
      if (lineStarted)
        ++lineCount;
      return lineCount;
    }

    public static void DrawRoundedRectangle(
      this Graphics graphics,
      Pen pen,
      float x,
      float y,
      float width,
      float height,
      float radius,
      RectangleEdgeFilter filter)
    {
      RectangleF rectangle = new RectangleF(x, y, width, height);
      using (GraphicsPath path = graphics.GenerateRoundedRectangle(rectangle, radius, filter))
      {
        // Anti-aliasing is switched on only for this path, and the caller's smoothing mode is put
        // back afterwards. The path is disposed by the using block.
        SmoothingMode smoothingMode = graphics.SmoothingMode;
        graphics.SmoothingMode = SmoothingMode.AntiAlias;
        graphics.DrawPath(pen, path);
        graphics.SmoothingMode = smoothingMode;
      }
    }

    /// <summary>
    /// Builds the outline clockwise from the top-left corner. Each filter bit picks a rounded
    /// corner: 1 top-left, 2 top-right, 8 bottom-right and 4 bottom-left, matching arc start angles
    /// 180, 270, 0 and 90. A clear bit draws a square corner as two lines.
    /// </summary>
    private static GraphicsPath GenerateRoundedRectangle(
      this System.Drawing.Graphics graphics,
      RectangleF rectangle,
      float radius,
      RectangleEdgeFilter filter)
    {
      GraphicsPath path = new GraphicsPath();
      // A non-positive radius or an empty filter gives a plain rectangle.
      if ((double) radius <= 0.0 || filter == RectangleEdgeFilter.None)
      {
        path.AddRectangle(rectangle);
      }
      else
      {
        // A radius of half the shorter side or more cannot fit two corners on a side, so the shape
        // becomes a capsule. For a 100 by 40 rectangle, any radius from 20 up does this.
        if ((double) radius >= (double) Math.Min(rectangle.Width, rectangle.Height) / 2.0)
          return graphics.GenerateCapsule(rectangle);
        float diameter = radius * 2f;
        SizeF size = new SizeF(diameter, diameter);
        // rect is the corner box, with sides twice the radius. It is moved to each corner in turn
        // by changing X, then Y, then X.
        RectangleF rect = new RectangleF(rectangle.Location, size);
        if ((1 & (int) filter) == 1)
        {
          path.AddArc(rect, 180f, 90f);
        }
        else
        {
          path.AddLine(rect.X, rect.Y + rect.Height, rect.X, rect.Y);
          path.AddLine(rect.X, rect.Y, rect.X + rect.Width, rect.Y);
        }
        rect.X = rectangle.Right - diameter;
        if ((2 & (int) filter) == 2)
        {
          path.AddArc(rect, 270f, 90f);
        }
        else
        {
          path.AddLine(rect.X, rect.Y, rect.X + rect.Width, rect.Y);
          path.AddLine(rect.X + rect.Width, rect.Y + rect.Height, rect.X + rect.Width, rect.Y);
        }
        rect.Y = rectangle.Bottom - diameter;
        if ((8 & (int) filter) == 8)
        {
          path.AddArc(rect, 0.0f, 90f);
        }
        else
        {
          path.AddLine(rect.X + rect.Width, rect.Y, rect.X + rect.Width, rect.Y + rect.Height);
          path.AddLine(rect.X, rect.Y + rect.Height, rect.X + rect.Width, rect.Y + rect.Height);
        }
        rect.X = rectangle.Left;
        if ((4 & (int) filter) == 4)
        {
          path.AddArc(rect, 90f, 90f);
        }
        else
        {
          path.AddLine(rect.X + rect.Width, rect.Y + rect.Height, rect.X, rect.Y + rect.Height);
          path.AddLine(rect.X, rect.Y + rect.Height, rect.X, rect.Y);
        }
      }
      path.CloseFigure();
      return path;
    }

    /// <summary>
    /// Wide rectangles get half circles with diameter equal to the height at left and right, tall
    /// ones get them at top and bottom, and squares get a circle. If adding the arcs throws, the
    /// catch falls back to an ellipse, and the figure is closed either way.
    /// </summary>
    private static GraphicsPath GenerateCapsule(this System.Drawing.Graphics graphics, RectangleF rectangle)
    {
      GraphicsPath path = new GraphicsPath();
      try
      {
        if ((double) rectangle.Width > (double) rectangle.Height)
        {
          float height = rectangle.Height;
          SizeF size = new SizeF(height, height);
          RectangleF rect = new RectangleF(rectangle.Location, size);
          path.AddArc(rect, 90f, 180f);
          rect.X = rectangle.Right - height;
          path.AddArc(rect, 270f, 180f);
        }
        else if ((double) rectangle.Width < (double) rectangle.Height)
        {
          float width = rectangle.Width;
          SizeF size = new SizeF(width, width);
          RectangleF rect = new RectangleF(rectangle.Location, size);
          path.AddArc(rect, 180f, 180f);
          rect.Y = rectangle.Bottom - width;
          path.AddArc(rect, 0.0f, 180f);
        }
        else
          path.AddEllipse(rectangle);
      }
      catch
      {
        path.AddEllipse(rectangle);
      }
      finally
      {
        path.CloseFigure();
      }
      return path;
    }

    public static IEnumerable<IGrouping<U, T>> GetDuplicates<T, U>(
      this List<T> list,
      Func<T, U> match)
    {
      // Returns only the groups with more than one element, each keyed by the value match
      // produced. For keys 1, 2, 1, one group with key 1 and two elements comes back.
      return list.GroupBy<T, U>(match).Where<IGrouping<U, T>>((Func<IGrouping<U, T>, bool>) (group => group.Count<T>() > 1));
    }

    public static void AddIfNotNull<T>(this List<T> list, T toAdd)
    {
      // A null reference, or a nullable with no value, is skipped.
      if ((object) toAdd == null)
        return;
      list.Add(toAdd);
    }

    /// <summary>
    /// Removes only the first match, returning false when there is none.
    /// </summary>
    public static bool RemoveFirst<T>(this List<T> list, Predicate<T> match)
    {
      int index = list.FindIndex(match);
      if (index == -1)
        return false;
      list.RemoveAt(index);
      return true;
    }

    public static List<List<T>> ChunkBy<T>(this List<T> source, int chunkSize)
    {
      // Each item's index divided by chunkSize is its group, so five items in chunks of 2 give
      // [0,1], [2,3], [4]. A chunkSize of 0 throws DivideByZeroException.
      return source.Select((x, i) => new { Index = i, Value = x }).GroupBy(x => x.Index / chunkSize).Select(x => x.Select(v => v.Value).ToList()).ToList();
    }

    /// <summary>
    /// Joins with commas and puts " and " before the last item, so a, b, c gives "a, b and c". Two
    /// items give "a and b", and an empty list gives an empty string.
    /// </summary>
    public static string CommaSentence(this List<string> list)
    {
      if (!list.Any<string>())
        return string.Empty;
      if (list.Count == 1)
        return list.First<string>();
      StringBuilder stringBuilder = new StringBuilder();
      for (int index = 0; index < list.Count; ++index)
      {
        stringBuilder.Append(list[index]);
        if (index + 2 < list.Count)
          stringBuilder.Append(", ");
        else if (index + 1 < list.Count)
          stringBuilder.Append(" and ");
      }
      return stringBuilder.ToString();
    }

    public static bool IsOpen(this DbConnection connection)
    {
      // False for null, for an empty connection string, or for any state other than Open.
      return connection != null && !(connection.ConnectionString == string.Empty) && connection.State == ConnectionState.Open;
    }

    public static bool HasColumn(this IDataRecord dr, string columnName)
    {
      // Matches names ordinally and ignoring case; the other overload lets the caller choose the
      // comparison.
      return Enumerable.Any<int>(Enumerable.Range(0, dr.FieldCount), (Func<int, bool>) (i => string.Equals(dr.GetName(i), columnName, StringComparison.OrdinalIgnoreCase)));
    }

    public static bool HasColumn(this IDataRecord dr, string columnName, StringComparison comparison)
    {
      for (int i = 0; i < dr.FieldCount; ++i)
      {
        if (dr.GetName(i).Equals(columnName, comparison))
          return true;
      }
      return false;
    }

    public static string ToOridinalDateString(this DateTime date)
    {
      // 11, 12 and 13 fall through to "th". A day of 22 gives "22nd", then the month text and the
      // year.
      if (date.Day == 1 || date.Day == 21 || date.Day == 31)
        return date.Day.ToString() + "st " + DateTool.MonthToString(date.Month) + " " + date.Year.ToString();
      if (date.Day == 2 || date.Day == 22)
        return date.Day.ToString() + "nd " + DateTool.MonthToString(date.Month) + " " + date.Year.ToString();
      if (date.Day == 3 || date.Day == 23)
        return date.Day.ToString() + "rd " + DateTool.MonthToString(date.Month) + " " + date.Year.ToString();
      return date.Day.ToString() + "th " + DateTool.MonthToString(date.Month) + " " + date.Year.ToString();
    }

    public static string ToShorterDateString(this DateTime date)
    {
      // Gives day and month padded to two digits and the last two digits of a four-digit year, as
      // dd/MM/yy.
      return date.Day.ToString("00") + "/" + date.Month.ToString("00") + "/" + date.Year.ToString().Substring(2, 2);
    }

    /// <summary>
    /// Produces yyyyMMdd, a T, hour and minute in two digits, and seconds padded to three digits:
    /// 16 characters in all. ConvertFromDateFileFormat reads the same positions back.
    /// </summary>
    public static string ConvertToDateFileFormat(this DateTime date)
    {
      StringBuilder stringBuilder = new StringBuilder();
      stringBuilder.Append(date.Year.ToString("0000"));
      stringBuilder.Append(date.Month.ToString("00"));
      stringBuilder.Append(date.Day.ToString("00"));
      stringBuilder.Append("T");
      stringBuilder.Append(date.Hour.ToString("00"));
      stringBuilder.Append(date.Minute.ToString("00"));
      stringBuilder.Append(date.Second.ToString("000"));
      return stringBuilder.ToString();
    }

    public static DateTime ConvertFromDateFileFormat(this string date)
    {
      // Skips index 8, the T. A string shorter than 16 characters throws
      // ArgumentOutOfRangeException, and non-digits throw FormatException.
      return new DateTime(int.Parse(date.Substring(0, 4)), int.Parse(date.Substring(4, 2)), int.Parse(date.Substring(6, 2)), int.Parse(date.Substring(9, 2)), int.Parse(date.Substring(11, 2)), int.Parse(date.Substring(13, 3)));
    }

    public static DateTime Truncate(this DateTime source, long resolution)
    {
      // Subtracts the remainder of the ticks divided by resolution and keeps Kind. With
      // TimeSpan.TicksPerMinute the seconds are dropped too.
      return new DateTime(source.Ticks - source.Ticks % resolution, source.Kind);
    }

    /// <summary>
    /// Drops the fraction of a second, which a database date and time does not keep.
    /// </summary>
    public static DateTime Truncate(this DateTime source)
    {
      return source.Truncate(TimeSpan.TicksPerSecond);
    }

    public static DateTime PreviousYears(this DateTime source, int years)
    {
      // Goes back the given number of years, then forward one day, so the span from the result to
      // source covers exactly that many years counting both ends.
      return source.AddYears(-years).AddDays(1.0);
    }

    public static DateTime AddWeeks(this DateTime source, int weeks)
    {
      return source.AddDays((double) (weeks * 7));
    }

    public static DateTime Add(this DateTime source, int datePart, int qty)
    {
      // Only 11, which adds weeks, and 12, which adds months, are special; every other datePart
      // adds days.
      switch (datePart)
      {
        case 11:
          return source.AddWeeks(qty);
        case 12:
          return source.AddMonths(qty);
        default:
          return source.AddDays((double) qty);
      }
    }

    public static DateTime ReplaceTime(this DateTime source, DateTime time)
    {
      // Adds time's hour, minute and second on top of source without clearing source's own time,
      // so the result carries exactly that time only when source is at midnight. Milliseconds of
      // time are ignored.
      DateTime dateTime = source.AddHours((double) time.Hour);
      dateTime = dateTime.AddMinutes((double) time.Minute);
      return dateTime.AddSeconds((double) time.Second);
    }

    public static DateTime Max(this DateTime source, DateTime compareTo)
    {
      if (source > compareTo)
        return source;
      return compareTo;
    }

    public static bool IsBlank(this DateTime source)
    {
      // Either BLANK_DATE or BLANK_FUTURE_DATE counts as blank.
      if (!(source == Constants.BLANK_DATE))
        return source == Constants.BLANK_FUTURE_DATE;
      return true;
    }

    public static Duration Difference(this DateTime from, DateTime to, int resultType)
    {
      // A from later than to returns an empty Duration rather than a negative one. A resultType of
      // 1 gives total months, 3 total days, and 5 years, months and days; any other value throws
      // NotImplementedException.
      if (from > to)
        return new Duration();
      switch (resultType)
      {
        case 1:
          return DifferenceTotalMonths(from, to);
        case 3:
          return DifferenceTotalDays(from, to);
        case 5:
          return DifferenceYearMonthDay(from, to);
        default:
          throw new NotImplementedException();
      }
    }

    public static Duration Difference(this DateTime from, DateTime to, Enums.DateInterval resultType)
    {
      return from.Difference(to, (int) resultType);
    }

    /// <summary>
    /// Months holds the whole months and Days the whole days between the dates (both totals).
    /// </summary>
    public static Duration Difference(this DateTime from, DateTime to)
    {
      Duration duration = from.Difference(to, 1);
      duration.Days = from.Difference(to, 3).Days;
      return duration;
    }

    private static Duration DifferenceTotalDays(DateTime from, DateTime to)
    {
      // Counts whole days and floors any partial day, so 36 hours gives 1.
      return new Duration()
      {
        Days = Convert.ToInt32(Math.Floor((to - from).TotalDays))
      };
    }

    private static Duration DifferenceTotalMonths(DateTime from, DateTime to)
    {
      Duration duration = new Duration();
      // Counts whole months by adding one more month to from on each pass until that would pass
      // to. AddMonths clamps to the end of a shorter month, so starting from the 31st, the 30th of
      // a 30-day month already counts as a whole month.
      while (from.AddMonths(duration.Months + 1) <= to)
        ++duration.Months;
      return duration;
    }

    private static Duration DifferenceYearMonthDay(DateTime from, DateTime to)
    {
      // Each stage starts where the last one stopped: whole years, then whole months after those
      // years, then leftover days. So Months stays below 12 and Days stays below a month.
      Duration duration = new Duration();
      DateTime start = from;
      while (start.AddYears(duration.Years + 1) <= to)
        ++duration.Years;
      DateTime afterYears = start.AddYears(duration.Years);
      while (afterYears.AddMonths(duration.Months + 1) <= to)
        ++duration.Months;
      DateTime afterMonths = afterYears.AddMonths(duration.Months);
      duration.Days = (to - afterMonths).Days;
      return duration;
    }

    public static DateTime RemoveMilliseconds(this DateTime source)
    {
      // Rebuilding the date from its parts drops sub-second ticks and gives Kind Unspecified,
      // unlike Truncate, which keeps Kind.
      return new DateTime(source.Year, source.Month, source.Day, source.Hour, source.Minute, source.Second);
    }

    public static bool IsDBNull(this IDataReader dataReader, string columnName)
    {
      return dataReader[columnName] == DBNull.Value;
    }

    public static Decimal Percentage(this Decimal num, Decimal percentage)
    {
      // For example, 200 with 15 gives 30.
      return num * (percentage / new Decimal(100));
    }

    /// <summary>
    /// Seeds from double Math.Sqrt, then refines with Newton steps, averaging the guess with x
    /// divided by the guess. It stops once a step changes the value by no more than epsilon. Zero
    /// returns zero before any division, and a negative input throws OverflowException.
    /// </summary>
    public static Decimal Sqrt(this Decimal x, Decimal epsilon = 0.0M)
    {
      if (x < Decimal.Zero)
        throw new OverflowException("Cannot calculate square root from a negative number");
      Decimal d = (Decimal) Math.Sqrt((double) x);
      Decimal previous;
      do
      {
        previous = d;
        if (previous == 0.0M)
          return Decimal.Zero;
        d = (previous + x / previous) / 2M;
      }
      while (Math.Abs(previous - d) > epsilon);
      return d;
    }

    public static string ToString(this Decimal source, bool includeComma, int decimalPlaces)
    {
      // Picks "#,##0" or "#0" when there are no decimals, otherwise the same pattern with a point
      // and decimalPlaces zeros. For example, 1234.5 with a comma and 2 places gives "1,234.50" in
      // a culture using those separators.
      return source.ToString(includeComma && decimalPlaces == 0 ? "#,##0" : (decimalPlaces != 0 ? (!includeComma ? "#0." + new string('0', decimalPlaces) : "#,##0." + new string('0', decimalPlaces)) : "#0"));
    }

    public static string ToStringZeroDash(this Decimal source)
    {
      // Exact zero prints as a dash whatever the format.
      if (source == Decimal.Zero)
        return "-";
      return source.ToString();
    }

    public static string ToStringZeroDash(this Decimal source, string format)
    {
      if (source == Decimal.Zero)
        return "-";
      return source.ToString(format);
    }

    public static bool TryFirst<T>(
      this IEnumerable<T> list,
      Func<T, bool> predicate,
      out T result)
    {
      result = Enumerable.FirstOrDefault<T>(list, predicate);
      // The return value says whether the result is non-null, so a match that is itself null reads
      // as not found.
      return (object) result != null;
    }

    public static Decimal StdDev(this IEnumerable<Decimal> values)
    {
      // Materialises the input once so it is enumerated only one time. An empty sequence makes
      // Average throw InvalidOperationException.
      Decimal[] array = values as Decimal[] ?? values.ToArray<Decimal>();
      Decimal avg = Enumerable.Average((IEnumerable<Decimal>) array);
      // Divides by the count, the population form. For 2 and 4 the mean is 3, the squared
      // deviations average 1, and the result is 1.
      return Enumerable.Average<Decimal>((IEnumerable<Decimal>) array, (Func<Decimal, Decimal>) (v => (v - avg) * (v - avg))).Sqrt(0.0M);
    }

    public static IEnumerable<TSource> DistinctBy<TSource, TKey>(
      this IEnumerable<TSource> source,
      Func<TSource, TKey> keySelector)
    {
      // Keeps the first item for each key, in input order and lazily; HashSet.Add returning false
      // marks a repeat.
      HashSet<TKey> seenKeys = new HashSet<TKey>();
      foreach (TSource source1 in source)
      {
        if (seenKeys.Add(keySelector(source1)))
          yield return source1;
      }
    }

    public static string PluralSuffix(this int num)
    {
      // Only 1 is singular; 0 and negative numbers get "s".
      if (num == 1)
        return string.Empty;
      return "s";
    }

    public static bool Between(this int num, int lower, int upper, bool inclusive)
    {
      // Exclusive means strictly inside, so 3.Between(2, 4, false) is true but 2.Between(2, 4,
      // false) is false.
      if (!inclusive)
        return lower < num && num < upper;
      if (lower <= num)
        return num <= upper;
      return false;
    }

    /// <summary>Inclusive at both ends, e.g. month.Between(2, 4) is Feb-Apr.</summary>
    public static bool Between(this int num, int lower, int upper) => num.Between(lower, upper, true);

    public static bool IsBetween(this int num, int lower, int upper) => num.Between(lower, upper, true);

    /// <summary>
    /// Integer power by square-and-multiply over the exponent's bits, with shortcuts for 0 and 1.
    /// An exponent of 0 returns 1 whatever num is.
    /// </summary>
    public static int Exponent(this int num, int exponent)
    {
      if (exponent == 0)
        return 1;
      if (exponent == 1)
        return num;
      // After this loop bitLength is the exponent's bit length, and the leading 1 sits in the sign bit.
      // Each later shift then exposes the next bit as the sign. Overflow wraps. For example, 3 to
      // the 5th goes 3, 9, 81 x 3 = 243.
      int bitLength = 31;
      while ((exponent <<= 1) >= 0)
        --bitLength;
      int result = num;
      while (--bitLength > 0)
        result = result * result * ((exponent <<= 1) < 0 ? num : 1);
      return result;
    }

    /// <summary>
    /// Returns the parameter already added, so the caller can set Value in the same statement, as
    /// Batch.Parameters does.
    /// </summary>
    public static DbParameter AddParameter(
      this DbCommand command,
      string parameterName,
      DbType dataType)
    {
      DbParameter dbParameter = command.CreateParameter();
      dbParameter.ParameterName = parameterName;
      dbParameter.DbType = dataType;
      command.Parameters.Add((object) dbParameter);
      return dbParameter;
    }

    public static void AddParameters(this DbCommand command, DbParameterList parameters)
    {
      // A null list adds nothing. Each item is copied into a new provider parameter with its name,
      // type and value.
      if (parameters == null)
        return;
      foreach (DbParameterItem parameter1 in parameters)
      {
        DbParameter parameter2 = command.CreateParameter();
        parameter2.ParameterName = parameter1.Name;
        parameter2.DbType = parameter1.Type;
        parameter2.Value = parameter1.Value;
        command.Parameters.Add((object) parameter2);
      }
    }

    public static char LastCharacter(this string source)
    {
      // An empty string gives char.MinValue.
      if (source == string.Empty)
        return char.MinValue;
      return source[source.Length - 1];
    }

    public static string LastCharacters(this string source, int characters)
    {
      // A string no longer than characters comes back whole.
      if (source.Length <= characters)
        return source;
      return source.Substring(source.Length - characters);
    }

    public static string Truncate(this string source, int maxLength)
    {
      if (source.Length <= maxLength)
        return source;
      return source.Substring(0, maxLength);
    }

    public static string Truncate(this string source, int maxLength, string ellipsis)
    {
      // The ellipsis is added only when the string is cut, and it comes on top of maxLength, so
      // "abcdef" cut at 3 with "..." gives "abc...".
      if (source.Length <= maxLength)
        return source;
      return source.Substring(0, maxLength) + ellipsis;
    }

    public static string Left(this string input, int length)
    {
      string result = input;
      // Null passes through unchanged.
      if (input != null && input.Length > length)
        result = input.Substring(0, length);
      return result;
    }

    public static string Extend(this string source, int length, char character)
    {
      // Always appends length copies of character; it does not pad to a total length.
      return source + new string(character, length);
    }

    public static string CapitalizeFirstLetter(this string source)
    {
      if (string.IsNullOrEmpty(source))
        return source;
      if (source.Length == 1)
        return source.ToUpper();
      return source.Remove(1).ToUpper() + source.Substring(1);
    }

    public static string CapitalizeFirstLetterEachWord(this string source)
    {
      if (string.IsNullOrEmpty(source))
        return source;
      if (source.Length == 1)
        return source.ToUpper();
      // Splits on single spaces, so runs of spaces survive as empty pieces that
      // CapitalizeFirstLetter leaves alone. Casing uses the current culture.
      return string.Join(" ", ((IEnumerable<string>) source.Split(' ')).Select<string, string>((Func<string, string>) (item => item.CapitalizeFirstLetter())));
    }

    public static string DecapitalizeFirstLetter(this string source)
    {
      if (string.IsNullOrEmpty(source))
        return source;
      if (source.Length == 1)
        return source.ToLower();
      // A leading pair of capitals, as in "ABC", is left untouched.
      if (source.Length > 1 && char.IsUpper(source[0]) && char.IsUpper(source[1]))
        return source;
      return source.Remove(1).ToLower() + source.Substring(1);
    }

    public static string Initials(this string source)
    {
      string initials = string.Empty;
      // Strips commas, periods and both quote marks before splitting on spaces. First letters keep
      // their case, so "alpha Beta" gives "aB".
      foreach (string word in source.Replace(",", "").Replace(".", "").Replace("'", "").Replace("\"", "").Split(' '))
      {
        if (word != string.Empty)
          initials += word[0].ToString();
      }
      return initials;
    }

    public static bool Empty(this string source)
    {
      // Null, empty and whitespace-only strings all count as empty.
      return string.IsNullOrWhiteSpace(source);
    }

    public static bool NotEmpty(this string source) => !source.Empty();

    public static IEnumerable<string> Chunks(this string str, int chunkSize)
    {
      // Yields consecutive pieces with a shorter last one, so "abcde" in chunks of 2 gives "ab",
      // "cd", "e".
      for (int i = 0; i < str.Length; i += chunkSize)
        yield return str.Substring(i, Math.Min(chunkSize, str.Length - i));
    }

    public static string IndefiniteArticle(this string source)
    {
      // Works on the first run of word characters and defaults to "an" when there is none. The
      // checks run in order, and the first that matches decides.
      Match match = Regex.Match(source, "\\w+");
      string word;
      if (match.Success)
        word = match.Groups[0].Value;
      else
        return "an";
      string lower = word.ToLower();
      foreach (string prefix in new string[4]
      {
        "euler",
        "heir",
        "honest",
        "hono"
      })
      {
        if (lower.StartsWith(prefix))
          return "an";
      }
      if (lower.StartsWith("hour") && !lower.StartsWith("houri"))
        return "an";
      char[] vowelSoundLetters = new char[12]
      {
        'a',
        'e',
        'd',
        'h',
        'i',
        'l',
        'm',
        'n',
        'o',
        'r',
        's',
        'x'
      };
      // A single letter, and further down an all-capital word, is judged by whether its first
      // character is in vowelSoundLetters.
      if (lower.Length == 1)
        return lower.IndexOfAny(vowelSoundLetters) == 0 ? "an" : "a";
      // A case-sensitive test on the word as written, looking for a capital F, H, L, M, N, R, S or
      // X followed by another capital, outside the excluded combinations.
      if (Regex.Match(word, "(?!FJO|[HLMNS]Y.|RY[EO]|SQU|(F[LR]?|[HL]|MN?|N|RH?|S[CHKLMNPTVW]?|X(YL)?)[AEIOU])[FHLMNRSX][A-Z]").Success)
        return "an";
      // These lower-case patterns, and the capitalised one after them, give "a" even though the
      // word starts with a vowel letter.
      foreach (string pattern in new string[4]
      {
        "^e[uw]",
        "^onc?e\\b",
        "^uni([^nmd]|mo)",
        "^u[bcfhjkqrst][aeiou]"
      })
      {
        if (Regex.IsMatch(lower, pattern))
          return "a";
      }
      if (Regex.IsMatch(word, "^U[NK][AIEO]"))
        return "a";
      if (word == word.ToUpper())
        return lower.IndexOfAny(vowelSoundLetters) == 0 ? "an" : "a";
      // Otherwise a leading vowel letter gives "an", and a leading y takes "an" only before the
      // listed letter groups.
      if (lower.IndexOfAny(new char[5]
      {
        'a',
        'e',
        'i',
        'o',
        'u'
      }) == 0)
        return "an";
      return Regex.IsMatch(lower, "^y(b[lor]|cl[ea]|fere|gg|p[ios]|rou|tt)") ? "an" : "a";
    }

    /// <summary>
    /// Classic edit distance over a table of size (length1+1) by (length2+1). Each cell is the
    /// cheapest of a deletion, an insertion or a substitution, and a substitution costs 0 for equal
    /// characters. "kitten" to "sitting" is 3.
    /// </summary>
    public static int LevenshteinDistance(this string s, string t)
    {
      int length1 = s.Length;
      int length2 = t.Length;
      int[,] distances = new int[length1 + 1, length2 + 1];
      // An empty string needs only insertions, so the other string's length is the distance.
      if (length1 == 0)
        return length2;
      if (length2 == 0)
        return length1;
      int index1 = 0;
      while (index1 <= length1)
        distances[index1, 0] = index1++;
      int index2 = 0;
      while (index2 <= length2)
        distances[0, index2] = index2++;
      for (int index3 = 1; index3 <= length1; ++index3)
      {
        for (int index4 = 1; index4 <= length2; ++index4)
        {
          int cost = t[index4 - 1] != s[index3 - 1] ? 1 : 0;
          distances[index3, index4] = Math.Min(Math.Min(distances[index3 - 1, index4] + 1, distances[index3, index4 - 1] + 1), distances[index3 - 1, index4 - 1] + cost);
        }
      }
      return distances[length1, length2];
    }

    public static SecureString Secure(this string str)
    {
      // Copies each character in; the caller owns the returned SecureString.
      SecureString secureString = new SecureString();
      foreach (char c in str)
        secureString.AppendChar(c);
      return secureString;
    }

    public static string MakeValidFileName(this string str)
    {
      char[] invalidFileNameChars = Path.GetInvalidFileNameChars();
      // Invalid characters become split points, runs of them collapse to one "_" because empty
      // pieces are dropped, and trailing dots are trimmed, so "a::b." gives "a_b".
      return string.Join("_", str.Split(invalidFileNameChars, StringSplitOptions.RemoveEmptyEntries)).TrimEnd('.');
    }

    public static string FromBase64(this string str)
    {
      // Decodes the base64 bytes as UTF-8. Text that is not valid base64 throws FormatException.
      return System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(str));
    }

    public static string ToBase64(this string str)
    {
      return Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(str));
    }

    public static bool IsBase64String(this string str)
    {
      return CyvirenIO.IsBase64String(str);
    }

    /// <summary>A boxed true gives true; null or any other value gives false.</summary>
    public static bool BoolOrFalse(this object value)
    {
      return value is bool b && b;
    }
  }
}
