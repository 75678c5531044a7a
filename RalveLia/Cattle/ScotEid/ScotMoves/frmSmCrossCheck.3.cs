namespace RalveLia.Cattle.ScotEid.ScotMoves
{
    #region Using Directives

    using System.Windows.Forms;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinToolbars;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinSchedule;
    using Infragistics.Win.UltraWinTabControl;
    using ValraLin.Context;
    using ValraLin.Data;
    using ValraLin.Data.Binding;
    using ValraLin.Filter;
    using ValraLin.Forms;
    using ValraLin.Grid;
    using ValraLin.Workspace;
    using RalveLia.Data;
    using RalveLia.Data.WebServices.ScotEid.ScotMoves;

    #endregion


    public partial class frmSmCrossCheck : EditForm
    {
        /// <summary>
        /// The copy handler removes fixed rows from EtSurrogateDamDifferences, whose Count then
        /// sets the heading and panel quantity.
        /// </summary>
        private SmCrossCheck crossCheck;
        /// <summary>
        /// Must be refreshed with UpdateView after that list changes; the filter control sets its
        /// Filter.
        /// </summary>
        private BindingListView<SmCrossCheckParent> viewEtSurrogateDam;
    }
}
