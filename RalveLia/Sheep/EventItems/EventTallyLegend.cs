using System.Windows.Forms;

namespace RalveLia.Sheep.EventItems {
  /// <summary> Summary description for EventTallyLegend. </summary>
  public partial class EventTallyLegend : UserControl {
    #region Constructors

    /// <summary> Constructor required for Windows.Forms Designer support. </summary>
    public EventTallyLegend() {
      // This call is required by the Windows.Forms Designer.
      InitializeComponent();
    }

    #endregion
  }
}
