using System.Windows.Forms;
using System.Data.SqlClient;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;

namespace RalveLia.Sheep.Portal
{
	/// <summary>
	/// Static class to generate custom panels for the other treatment page.
	/// <para>
	/// This has been set up to allow additional panels to be created so
	/// that different format reports can be created for different clients.
	/// </para>
	/// </summary>
	public static class PortalPanelIndex
	{
		/// <summary>
		/// The numbers double as case labels in CreatePanel, so each must stay unique and constant;
		/// a new panel needs a new value here and a matching case there.
		/// </summary>
		public const int SpotTreatment = 2;
		public const int Death = 3;
		public const int Note = 4;

		/// <summary>
		/// Create a panel based on the integer passed.
		/// </summary>
		/// <param name="index">Integer representing the required type of panel.</param>
		/// <returns>Requested panel.
		/// <para>
		/// <see langword="null"/> if a none-existent panel is requested.
		/// </para>
		/// </returns>
		public static pnlPortal CreatePanel( int index )
		{
			switch ( index )
			{
				case SpotTreatment:
					return new pnlPortalSpotTreatment();

				case Death:
					return new pnlPortalDeath();

				case Note:
					return new pnlPortalNote();

				// Any other value, including 0, 1 or a negative, yields null, so callers must
				// check before using the panel.
				default:
					return null;
			}
		}
	}
}
