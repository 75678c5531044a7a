using System.Windows.Forms;

using RalveLia.Data.Sheep;

namespace RalveLia.Sheep.EventItems
{
/// <summary>
/// Represent a Sheep Event
/// </summary>
public class frmEventGeneric: RalveLia.Common.Forms.Listing<Event, EventFactory>
  {
  #region Constructor

  /// <summary> New Instance</summary>
  public frmEventGeneric()
    {
    }

  #endregion // Constructor
  }
}
