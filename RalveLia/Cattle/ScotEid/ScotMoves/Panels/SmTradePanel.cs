/*
 * Lists ScotMoves applications in a grid, shows the legend and sends movement notifications. The
 * constructor wraps the given list in a filterable view that backs the grid. Grid, legend and
 * filter events are passed to the SmBasePanel helpers. Context-menu clicks are routed by tool key,
 * and applications can be sent either from the selected rows or from a scan of the whole list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RalveLia.Cattle.ScotEid.ScotMoves.Legends;
using RalveLia.Cattle.TradeItems;
using RalveLia.Data.Cattle;
using RalveLia.Data.WebServices.ScotEid.ScotMoves;
using RalveLia.Data.WebServices.ScotEid.ScotMoves.Enums;
using RalveLia.Data.WebServices.ScotEid.ScotMoves.Interfaces;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using ValraLin;
using ValraLin.Controls;
using ValraLin.Data.Binding;
using ValraLin.Grid.Layout;
using Images = RalveLia.Common.Images;

// ReSharper disable StringLiteralTypo
namespace RalveLia.Cattle.ScotEid.ScotMoves.Panels
{
    public partial class SmTradePanel : SmBasePanel
    {
        /// <summary>
        /// The list is kept in the applications field and also wrapped by viewApplications, which
        /// is bound to the grid. The filter strip only changes the view, so btnSendMovements_Click,
        /// which reads the applications field, ignores any filter the user has set.
        /// </summary>
        public SmTradePanel(List<ISmApplication> applicationList)
        {
            InitializeComponent();

            // GetType() returns the runtime type, so a derived panel gets its own layout name.
            gridMovement.LayoutName = GetType().ToString();

            gridMovement.DataSource = viewApplications = new BindingListView<ISmApplication>(applications = applicationList);

            btnLegend.Appearance.Image = ValraLin.Images.Size32x32.Normal.Legend;
            // This produces "ApplicationType >= 1000 AND ApplicationType <= 1001 AND
            // ApplicationStatus <= 99".
            ftrMovement.FixedFilter = string.Format("ApplicationType >= {0} AND ApplicationType <= {1} AND ApplicationStatus <= 99", 1000, 1001);
        }
        #region Overrides of SmBasePanel

        protected override ValraLin.Grid.PhsGrid Grid
        {
            get { return gridMovement; }
        }

        protected override ValraLin.Filter.Strip Filter
        {
            get { return ftrMovement; }
        }

        protected override System.Windows.Forms.Control CreateLegend()
        {
            return new MovementLegend();
        }

        protected override void EditEvent()
        {
            // Nothing happens unless exactly one row is selected.
            if (Grid.Selected.Rows.Count != 1) return;

            // The row object is cast to SmTrade before ISmApplication, so any other row type
            // throws InvalidCastException. The using block disposes the dialog after it closes.
            using (var editTrade = new frmEditTrade(TradeFactory.Load(((ISmApplication)(SmTrade)Grid.Selected.Rows[0].ListObject).EventId)))
            {
                if (editTrade.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The animal is refreshed only when the dialog returns OK.
                    RefreshAnimal(editTrade.Trade.Animal);
                }
            }
        }
        #endregion
        private void SendSelected()
        {
            // Every selected row is sent, whatever its type or status, in the order the grid lists
            // its selection.
            OnSendApplications(Grid.Selected.Rows.OfType<UltraGridRow>().Select(row => (ISmApplication)row.ListObject).ToList());
        }

        private void btnSendMovements_Click(object sender, EventArgs e)
        {
            // Only items that pass SmApplicationType.IsTrade and have ApplicationStatus 0 are
            // sent.
            OnSendApplications(applications.Where(item => SmApplicationType.IsTrade(item.ApplicationType) && item.ApplicationStatus == 0).ToList());
        }


        private void grid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // The animal column formats load first, then the SmApplication formats, and the base
            // InitializeGrid runs last.
            GridFormat.Animal.Load(Grid, "");
            GridFormat.ScotEid.SmApplication.Load(Grid);
            InitializeGrid(e);
        }

        private void grid_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            InitializeRow(e);
        }

        private void grid_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            GridMouseUp(sender, e);
        }

        private void grid_AfterSortChange(object sender, Infragistics.Win.UltraWinGrid.BandEventArgs e)
        {
            GridAfterSortChange(sender, e);
        }

        private void grid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            GridDoubleClickRow(sender, e);
        }

        private void filter_FilterChanged(object sender, ValraLin.Filter.FilterChangeEventArgs e)
        {
            viewApplications.Filter = e.FilterString;
        }

        private void btnLegend_MouseEnter(object sender, EventArgs e)
        {
            Legend_MouseEnter(sender, e);
        }

        private void btnLegend_MouseLeave(object sender, EventArgs e)
        {
            Legend_MouseLeave(sender, e);
        }

        private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            // The keys match the tool keys set in the designer. Any other key, such as a popup
            // menu's, matches no case and is ignored.
            switch (e.Tool.Key)
            {
                case "EditAnimal":
                    EditAnimal();
                    break;
                case "EditMovement":
                    EditEvent();
                    break;
                case "SendSelected":
                    SendSelected();
                    break;
                case "SentApplication":
                    SentApplication();
                    break;
                case "RemoveApplication":
                    RemoveApplication();
                    break;
                case "GridSetup":
                    ChangeLayout();
                    break;
            }
        }
    }
}
