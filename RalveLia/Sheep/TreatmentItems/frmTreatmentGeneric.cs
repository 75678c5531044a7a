using System.Windows.Forms;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Fmr = RalveLia;
using RalveLia;
using RalveLia.Data.Sheep;
using RalveLia.Common.Forms;

namespace RalveLia.Sheep.TreatmentItems
{
    /// <summary>
	/// Lists all Treatment entities.
	/// </summary>
	public class frmTreatmentGeneric : Listing<Treatment, TreatmentFactory>
	{
		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="frmTreatmentGeneric"></see> class.
		/// </summary>
		public frmTreatmentGeneric() : base() 
		{
		}
		#endregion
    }
}
