using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using RalveLia.Allflex.Rs420Items.SessionItems;
using RalveLia.Data.Hardware.Allflex;
using ValraLin;
using ValraLin.Controls.Buttons;
using ValraLin.Data.Binding;
using ValraLin.Filter;
using ValraLin.Grid;

namespace RalveLia.Allflex.Rs420Items.TabPanels
{
    /// <summary>
    /// The downloaded RS420 sessions, one row per group, as pnlRenvaliaSession: a session opens on a
    /// double click, and the right-click menu records events for the selected sessions' animals.
    /// </summary>
    public class pnlAllflexSession : pnlAllflex
    {
        private readonly PhsGrid grid = new PhsGrid { Dock = DockStyle.Fill, StyleSetName = "PrintScreen" };
        private readonly Strip filter = new Strip { Dock = DockStyle.Top };
        private readonly BindingListView<AllflexRs420Group> view;

        public pnlAllflexSession()
        {
            var btnDownload = new ImageButton { Text = "Download Data", Dock = DockStyle.Left, Width = 152, ImageSize = new System.Drawing.Size(24, 24), StyleSetName = "ToolbarButtonText" };
            btnDownload.LoadImages(RalveLia.Common.Images.Size24x24.Normal.Download, RalveLia.Common.Images.Size24x24.Hot.Download);
            btnDownload.Click += (sender, e) => OnRequestDataDownload(e);
            var toolbar = new UltraPanel { Dock = DockStyle.Top, Height = 32, StyleSetName = "Toolbar" };
            toolbar.ClientArea.Controls.Add(btnDownload);
            Controls.Add(grid);
            Controls.Add(filter);
            Controls.Add(toolbar);
            Controls.Add(new UltraFormattedLinkLabel { Dock = DockStyle.Top, Height = 32, StyleSetName = "ListingHeader", Value = "<span style=\"font-family:Arial; font-weight:normal; font-size:12pt;\">Sessions</span>" });

            grid.InitializeLayout += grid_InitializeLayout;
            grid.DoubleClickRow += (sender, e) => ViewSession(e.Row);
            grid.MouseUp += SelectRowUnderMouse;
            filter.FilterChanged += (sender, e) => view.Filter = e.FilterString;
            CreateMenu(this, grid, ToolbarsManager_ToolClick, "ViewSession", "View Session", "PrintTags", "Print Tags", "RemoveSelected", "Remove Selected");

            Sessions = AllflexRs420GroupFactory.LoadAll();
            grid.DataSource = view = new BindingListView<AllflexRs420Group>(Sessions);
        }

        public List<AllflexRs420Group> Sessions { get; set; }

        public override void Print() => grid.PrintGrid();

        public override void ExcelExport() => grid.ExcelExport();

        public override void SelectAll() => grid.SelectAll();

        public override void UpdateView() => view.UpdateView();

        private void grid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            band.ColumnsShowInOrder("GroupCount", "GroupName");
            band.Columns["GroupCount"].StaticWidth(120);
            band.Columns["GroupName"].Header.Caption = "Session Name";
            band.Columns["GroupCount"].Header.Caption = "Qty";
            band.CellAppearance(Infragistics.Win.HAlign.Right, "GroupCount");
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            e.Layout.ViewStyle = ViewStyle.SingleBand;
            filter.Grid = grid;
        }

        private List<AllflexRs420Group> SelectedSessions() => grid.Selected.Rows.OfType<UltraGridRow>().Select(item => (AllflexRs420Group)item.ListObject).ToList();

        private void ViewSession(UltraGridRow row)
        {
            using (var form = new frmStandard((AllflexRs420Group)row.ListObject))
            {
                form.ShowDialog();
                // Animals removed in the session change its count.
                row.Refresh(RefreshRow.FireInitializeRow);
                UpdateView();
            }
        }

        private void RemoveSelected()
        {
            var sessions = SelectedSessions();
            if (PhsMessageDialog.Show("Remove Session", string.Format("Are you sure you want to remove the {0} selected session{1}?<br/><br/>Note: This will <b>NOT</b> remove any data from the reader", sessions.Count, ValraLin.Data.Extensions.PluralSuffix(sessions.Count)), MessageBoxButtons.YesNo, PhsMessageBoxIcon.Question) != DialogResult.Yes)
                return;

            using (PhsConnection connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                foreach (AllflexRs420Group session in sessions)
                {
                    session.DeleteSession();
                    Sessions.Remove(session);
                }

                connection.Commit();
            }

            OnRefreshCounters(EventArgs.Empty);
            UpdateView();
            PhsMessageDialog.Show("Remove Session", string.Format("Removed {0} session{1}", sessions.Count, ValraLin.Data.Extensions.PluralSuffix(sessions.Count)), MessageBoxButtons.OK, PhsMessageBoxIcon.Information);
        }

        private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            var sessions = SelectedSessions();
            switch (e.Tool.Key)
            {
                case "ViewSession":
                    // Viewing needs exactly one selected session.
                    if (sessions.Count == 1) ViewSession(grid.Selected.Rows[0]);
                    break;
                case "RemoveSelected":
                    if (sessions.Count > 0) RemoveSelected();
                    break;
                case "PrintTags":
                    PrintTags(AllflexRs420RowFactory.LoadGroupList(sessions.Select(item => item.GroupName).ToList()));
                    break;
                default:
                    // Exactly one selected session is passed as the event's context.
                    PerformEvent(e.Tool.Key, AllflexRs420RowFactory.LoadGroupList(sessions.Select(item => item.GroupName).ToList()), sessions.Count == 1 ? sessions[0] : null);
                    break;
            }
        }
    }
}
