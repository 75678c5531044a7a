// Stand-in for the Infragistics.Win namespaces that the program's files open with a using directive but
// take nothing from: one control or component for each, so that the namespace is there.
namespace Infragistics.Win.UltraWinListView
{
    public class UltraListView : System.Windows.Forms.ListView { }
}

namespace Infragistics.Win.UltraWinDock
{
    public class UltraDockManager : System.ComponentModel.Component { }
}

namespace Infragistics.Win.UltraWinDataSource
{
    public class UltraDataSource : System.ComponentModel.Component { }
}

namespace Infragistics.Win.Printing
{
    public class UltraPrintPreviewDialog : System.Windows.Forms.PrintPreviewDialog { }
}

namespace Infragistics.Win.AppStyling
{
    public class InboxControlStyler : System.ComponentModel.Component { }
}

namespace Infragistics.Win.Layout
{
    public class UltraGridBagLayoutPanel : System.Windows.Forms.TableLayoutPanel { }
}

namespace Infragistics.Win.CalcEngine
{
    /// <summary>A value a formula gives (the grid works out its columns' formulas itself).</summary>
    public class UltraCalcValue
    {
        public UltraCalcValue(object value) { Value = value; }
        public object Value { get; }
    }
}
