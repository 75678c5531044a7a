/*
 * An exception that carries a list of date strings, read back through ProblemDates.
 */
using System;
using System.Collections.Generic;

namespace RalveLia.Common.Migration.Exceptions
{
  public class DateLimitException : Exception
  {
    public DateLimitException(List<String> problemDates)
    {
      // Stores the caller's list itself, so later changes to it remain visible.
      ProblemDates = problemDates;
    }

    public List<String> ProblemDates { get; }
  }
}
