namespace RalveLia.Data.Communication
{
  /// <summary>
  /// Organisation codes of the message log, by name (see Enums.Organisation).
  /// </summary>
  public static class ModuleGroups
  {
    public const int Cts = 304;
  }
}
