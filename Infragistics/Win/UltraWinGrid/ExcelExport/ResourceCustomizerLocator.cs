/*
 * Exposes one resource customizer for this namespace, created with the class's static state and
 * shared by every reader of the static field.
 */
using System.Drawing.Design;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Documents.Excel;
using Infragistics.Win.UltraWinGrid;

namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
	#region ResourceCustomizerLocator

	internal class ResourceCustomizerLocator
	{
		internal static readonly Infragistics.Shared.ResourceCustomizer Customizer = new Infragistics.Shared.ResourceCustomizer();
	}
	#endregion //ResourceCustomizerLocator
}
