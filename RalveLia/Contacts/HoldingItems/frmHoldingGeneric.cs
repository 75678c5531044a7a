/*
 * Closes the generic listing base over Holding and HoldingFactory into a plain non-generic class,
 * which frmHolding derives from and its toolbar docks against as the container base type.
 */
using System.Windows.Forms;

using Infragistics.Win.UltraWinDock;
using Infragistics.Win.AppStyling;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;

using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Controls;
using ValraLin.Grid;
using ValraLin.Validation;

using RalveLia.Data;
using RalveLia.Data.Contacts;

using RalveLia.Common;
using RalveLia.Common.Forms;

namespace RalveLia.Contacts.HoldingItems {
	public class frmHoldingGeneric : RalveLia.Common.Forms.Listing<Holding, HoldingFactory> { }
}
