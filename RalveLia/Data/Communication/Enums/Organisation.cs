namespace RalveLia.Data.Communication.Enums
{
  /// <summary>
  /// Organisation codes of the message log (101 Abri, 102 Grassroots, 301 ScotMoves, 303
  /// Livestock Information, 304 CTS, ...); each has its own log file named by its code.
  /// </summary>
  public static class Organisation
  {
    public static string ToFilename(int organisation) {
      return organisation.ToString();
    }
  }
}
