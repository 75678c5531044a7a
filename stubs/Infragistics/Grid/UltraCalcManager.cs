// Stand-in for Infragistics.Win.UltraWinCalcManager.UltraCalcManager: given to a grid, it makes the grid work
// out its columns' formulas (see UltraGridColumn.Formula).
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinCalcManager
{
    public class UltraCalcManager : Component, ISupportInitialize
    {
        public UltraCalcManager() { }
        public UltraCalcManager(IContainer container) { container?.Add(this); }

        public ContainerControl ContainingControl { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
