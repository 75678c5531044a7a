/*
 * Shows movement applications in a grid bound to a filterable view of the list passed in, and
 * wires the grid, filter strip, legend button and toolbar menus to helpers inherited from
 * SmBasePanel. The constructor builds the view and sets the strip's fixed filter, filter changes
 * replace the view's filter, and toolbar clicks dispatch by tool key.
 */
using RalveLia.Cattle.ScotEid.ScotMoves.Legends;
using RalveLia.Cattle.SubForms;
using RalveLia.Data.WebServices.ScotEid.ScotMoves.Interfaces;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using ValraLin;
using ValraLin.Data.Binding;
using ValraLin.Dialogs;
using ValraLin.Filter;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Animal = RalveLia.Cattle.GridFormat.Animal;
using SmApplication = RalveLia.Cattle.GridFormat.ScotEid.SmApplication;
using Images = RalveLia.Common.Images;

namespace RalveLia.Cattle.ScotEid.ScotMoves.Panels
{
    public partial class SmMovementPanel : SmBasePanel
    {
        public SmMovementPanel(List<ISmApplication> applications)
        {
            InitializeComponent();
            // The list is kept by reference and read by the send button, so items added to it
            // later are seen there even though the grid works on the view.
            this.applications = applications;

            // The layout name is the full type name, so saved grid layouts are keyed per panel
            // type.
            this.gridMovement.LayoutName = this.GetType().ToString();

            // Assign the data source
            this.gridMovement.DataSource =
                   this.viewApplications = new BindingListView<ISmApplication>(applications);

            this.btnLegend.Appearance.Image = ValraLin.Images.Size32x32.Normal.Legend;

            // Limits the strip to ApplicationType 100 with ApplicationStatus up to 99, e.g. a
            // status 0 item shows and a status 100 item does not.
            ftrMovement.FixedFilter = "ApplicationType = 100 AND ApplicationStatus <= 99";
        }

        protected override PhsGrid Grid
        {
            get { return this.gridMovement; }
        }

        protected override Strip Filter
        {
            get { return this.ftrMovement; }
        }

        protected override Control CreateLegend()
        {
            return new MovementLegend();
        }

        private void SendSelected()
        {
            // Casts each selected row's ListObject back to ISmApplication and sends them whatever
            // their status; with nothing selected an empty list is passed on.
            OnSendApplications(Grid.Selected.Rows.OfType<UltraGridRow>().Select(row => (ISmApplication)row.ListObject).ToList());
        }

        private void btnSendMovements_Click(object sender, System.EventArgs e)
        {
            // Picks items from the full list, not the filtered view or the selection, so it sends
            // every type 100 item with status 0 even when hidden by the user's filter.
            OnSendApplications(this.applications.Where(item => item.ApplicationType == 100 && item.ApplicationStatus == 0).ToList());
        }

        #region Grid Code

        private void grid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Animal column formats are loaded before the application formats, then the base class
            // finishes grid setup.
            Animal.Load(this.Grid, string.Empty);
            SmApplication.Load(this.Grid);

            this.InitializeGrid(e);
        }

        private void grid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            this.InitializeRow(e);
        }

        private void grid_MouseUp(object sender, MouseEventArgs e)
        {
            this.GridMouseUp(sender, e);
        }

        private void grid_AfterSortChange(object sender, BandEventArgs e)
        {
            this.GridAfterSortChange(sender, e);
        }

        private void grid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            this.GridDoubleClickRow(sender, e);
        }

        #endregion

        #region Filter Code

        private void filter_FilterChanged(object sender, ValraLin.Filter.FilterChangeEventArgs e)
        {
            // The strip's filter string replaces the view's filter as a whole rather than being
            // added to it.
            this.viewApplications.Filter = e.FilterString;
        }

        #endregion

        #region Legend Code

        private void btnLegend_MouseEnter(object sender, System.EventArgs e)
        {
            Legend_MouseEnter(sender, e);
        }

        private void btnLegend_MouseLeave(object sender, System.EventArgs e)
        {
            Legend_MouseLeave(sender, e);
        }
        #endregion

        #region Toolbar Custom code

        private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Keys match the tool keys built in InitializeComponent; "EditMovement" runs
            // EditEvent, and any unlisted key does nothing.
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
                case "ConvertMovementType":
                    ConvertMovementType();
                    break;
                case "GridSetup":
                    ChangeLayout();
                    break;
            }
        }

        #endregion
    }
}
