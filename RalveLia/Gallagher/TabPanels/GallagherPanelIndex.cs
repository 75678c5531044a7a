using System;

namespace RalveLia.Gallagher.TabPanels
{
  /// <summary>
  /// Defines the numbers assigned to each panel
  /// and has the ability to initiate a panel
  /// </summary>
  public static class GallagherPanelIndex
  {
    /// <summary>
    /// Index of the session panel; CreatePanel compares against this value.
    /// </summary>
    public const int Sessions = 2;

    /// <summary>
    /// Create a panel of a given index 
    /// </summary>
    /// <param name="index">Index of the panel (see this class)</param>
    /// <returns>The requested instance</returns>
    public static pnlGallagher CreatePanel(int index)
    {
      switch (index)
      {
        case Sessions:
          return new pnlGallagherSession();
      }
      // Any other index yields null, so callers must check the result.
      return null;
    }
  }
}
