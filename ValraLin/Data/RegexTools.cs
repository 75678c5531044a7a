/*
 * Helpers for building regular expressions. One turns a * and ? wildcard pattern into an anchored
 * regex; the other backslash-escapes the characters in EscapeChars.
 */
using System;
using System.Text.RegularExpressions;

namespace ValraLin.Data
{
  public class RegexTools
  {
    public static readonly char[] EscapeChars = new char[13]{ '(', ')', '[', ']', '+', '^', '|', '$', '.', '?', '*', '{', '}' };

    public static string WildcardToRegex(string pattern)
    {
      // Escapes everything first, then turns the escaped * and ? back into .* and ., so "*.txt"
      // gives "^.*\.txt$".
      return "^" + Regex.Escape(pattern).Replace("\\*", ".*").Replace("\\?", ".") + "$";
    }

    public static string EscapeSpecial(string raw)
    {
      // Backslashes are doubled before the loop so the backslashes the loop inserts are not
      // doubled again.
      raw = raw.Replace("\\", "\\\\");
      foreach (char ch in RegexTools.EscapeChars)
        raw = raw.Replace(ch.ToString(), "\\" + ch.ToString());
      return raw;
    }
  }
}
