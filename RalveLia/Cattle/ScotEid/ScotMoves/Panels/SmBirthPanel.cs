/*
 * Lists ScotMoves birth passport applications in a grid bound to a BindingListView over the
 * applications list. A fixed filter limits the rows to birth applications with status at most 99,
 * and the filter strip's string is applied to the view. Status cells are coloured by status and
 * age. A late-passport banner shows whenever a sent birth application is more than 28 days old.
 * Context menu tools call base panel operations or the local send and passport-received routines.
 * Marking passports received raises the notification and count change events.
 */
using RalveLia.Cattle.GridFormat;
using RalveLia.Cattle.ScotEid.ScotMoves.Filter;
using RalveLia.Cattle.ScotEid.ScotMoves.Legends;
using RalveLia.Cattle.ScotEid.ScotMoves.Search;
using RalveLia.Data.Db;
using RalveLia.Data.Db.Cattle;
using RalveLia.Data.Db.ScotEid;
using RalveLia.Data.Lup.Cattle;
using RalveLia.Data.Lup.ScotEid.ScotMoves.Interfaces;
using RalveLia.Data.WebServices.ScotEid.ScotMoves.Interfaces;
using RalveLia.Data.WebServices.ScotEid.ScotMoves;
using RalveLia.Data.WebServices.ScotEid.ScotMoves.Responses;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.UltraWinToolbars;
using ValraLin;
using ValraLin.Controls.Buttons;
using ValraLin.Data;
using ValraLin.Data.Binding;
using ValraLin.Files;
using ValraLin.Forms.Tabs;
using ValraLin.Grid;
using ValraLin.Grid.Layout;
using ValraLin.ReferenceData;
using ValraLin.Search;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Farm = RalveLia.Data.Db.Farm;
using Images = RalveLia.Common.Images;

namespace RalveLia.Cattle.ScotEid.ScotMoves.Panels
{
    public partial class SmBirthPanel : SmBasePanel
    {

        public SmBirthPanel(List<ISmApplication> applications)
        {
            // InitializeComponent must run first, because the grid, filter strip and banner panel
            // it creates are used below.
            InitializeComponent();

            this.applications = applications;
            // Uses the full type name as the grid's layout name.
            gridBirth.LayoutName = GetType().ToString();
            gridBirth.DataSource = viewApplications = new BindingListView<ISmApplication>(applications);
            // A birth application sent 29 days ago gives DateSent+28 one day before today, so the
            // banner shows. One sent exactly 28 days ago does not show it.
            pnlPassportLate.Visible = applications.Any(item => item.ApplicationType == SmApplicationType.Birth && item.ApplicationStatus == SmApplicationStatus.Sent && item.DateSent.AddDays(28) < DateTime.Today);

            btnLegend.Appearance.Image = ValraLin.Images.Size32x32.Normal.Legend;
            // The enum is cast to int so the filter string compares plain numbers.
            ftrBirth.FixedFilter = $"ApplicationType = {(int)SmApplicationType.Birth} AND ApplicationStatus <= 99";

        }

        protected override PhsGrid Grid => gridBirth;

        protected override ValraLin.Filter.Strip Filter => ftrBirth;

        /// <summary>
        /// Default columns in display order. layout.Count gives each new column the next position,
        /// 0 to 6, and Date Of Birth is the ascending sort column.
        /// </summary>
        protected override GridLayoutTable DefaultLayout()
        {
            GridLayoutTable layout = new GridLayoutTable();
            layout.Add("Status", false, layout.Count, 125, "App Status");
            layout.Add("EventDate", false, layout.Count, 100, "Date Of Birth", SortIndicator.Ascending);
            layout.Add("ManagementTag", false, layout.Count, 120, "MTag");
            layout.Add("Eartag", false, layout.Count, 145, "Eartag");
            layout.Add("Breed", false, layout.Count, 55, "Breed");
            layout.Add("CattleStatus", false, layout.Count, 100, "Status");
            layout.Add("GeneticDam", false, layout.Count, 145, "Dam");
            return layout;
        }

        protected override Control CreateLegend() => new BirthLegend();

        /// <summary>
        /// Sends the applications behind the selected rows. An empty selection passes an empty
        /// list.
        /// </summary>
        private void SendSelected() =>
            this.OnSendApplications(Grid.Selected.Rows.OfType<UltraGridRow>().Select(row => (ISmApplication)row.ListObject).ToList());

        private void PassportReceived()
        {
            // Nothing happens without a selection.
            if (Grid.Selected.Rows.Count == 0) return;

            List<ISmApplication> applications = Grid.Selected.Rows.OfType<UltraGridRow>().Select(item => (ISmApplication)item.ListObject).ToList();
            // If any selected application is still Incomplete, an exclamation prompt shows both
            // counts. For example, with 5 selected and 2 incomplete the text reads "the 5
            // passports" and "includes 2 applications". Declining either prompt returns before
            // anything changes.
            if (applications.Any(item => item.ApplicationStatus == SmApplicationStatus.Incomplete))
            {
                if (PhsMessageDialog.Show("Passport Received", $"Are you sure you want to mark the {applications.Count} passports as received?\n\nNote: This includes {applications.Count(item => item.ApplicationStatus == SmApplicationStatus.Incomplete)} applications that have not been sent to ScotMoves+",
                                              MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes) return;
            }
            else
            {
                if (PhsMessageDialog.Show("Passport Received", $"Are you sure you want to mark the {applications.Count} passports as received?",
                                              MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            }

            List<string> offFarm = new List<string>();
            // Every application is set to Received and updated while this connection is open.
            // Commit runs only after the whole loop finishes, so an exception inside the loop
            // skips it.
            using (PhsConnection cn = Farm.Connection.DbConnection)
            {
                cn.Open(true);
                foreach (ISmApplication application in applications)
                {
                    application.ApplicationStatus = SmApplicationStatus.Received;
                    application.Update();

                    // Eartags of animals whose OnFarm is not 1 are collected for the warning shown
                    // after commit.
                    if (application.Animal.OnFarm != 1) offFarm.Add(application.Eartag);
                }
                cn.Commit();
            }

            // Firing InitializeRow again recolours the status cells for the new Received status.
            Grid.Rows.Refresh(RefreshRow.FireInitializeRow);

            if (offFarm.Any()) PhsMessageDialog.Show("Passport Received", $"The animals below are not currently on farm{Environment.NewLine} • {string.Join($"{Environment.NewLine} • ", offFarm)}", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

            this.OnNotificationChange();
            this.OnApplicationCountChanged();
            Grid.Selected.Rows.Clear();
        }

        /// <summary>
        /// Incomplete rows turn red once the animal is born before today minus 27 days, so at 28
        /// days old; at 27 days old they are pink. Sent rows stay yellow while DateSent+28 is after
        /// today, and turn orange from day 28 onward. Any other status is green.
        /// </summary>
        protected override void InitializeRow(InitializeRowEventArgs e)
        {
            switch ((int)e.Row.GetCellValue("ApplicationStatus"))
            {
                case (int)SmApplicationStatus.Incomplete:
                    e.Row.Cells["StatusClr"].Appearance = ((DateTime)e.Row.GetCellValue("DateOfBirth") < DateTime.Today.AddDays(-27)) ? rowAppearances["RedRow"] : rowAppearances["PinkRow"];
                    return;
                case (int)SmApplicationStatus.Sent:
                    e.Row.Cells["StatusClr"].Appearance = ((DateTime)e.Row.GetCellValue("DateSent")).AddDays(28) > DateTime.Today ? rowAppearances["YellowRow"] : rowAppearances["OrangeRow"];
                    return;
                default:
                    e.Row.Cells["StatusClr"].Appearance = rowAppearances["GreenRow"];
                    return;
            }
        }

        public override void UpdateView()
        {
            // After the base refresh, the late banner is recomputed with the same rule as the
            // constructor.
            base.UpdateView();
            pnlPassportLate.Visible = applications.Any(item => item.ApplicationType == SmApplicationType.Birth && item.ApplicationStatus == SmApplicationStatus.Sent && item.DateSent.AddDays(28) < DateTime.Today);
        }

        #region Event handlers #####################################################################################
        /// <summary>
        /// Sends only Incomplete birth applications born within the last 27 days, which are the
        /// pink rows. The red, older ones are left out.
        /// </summary>
        private void btnSendBirths_Click(object sender, EventArgs e) =>
            this.OnSendApplications(this.applications.Where(item => item.ApplicationType == SmApplicationType.Birth && item.ApplicationStatus == SmApplicationStatus.Incomplete && item.DateOfBirth >= DateTime.Today.AddDays(-27)).ToList());

        private void grid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Both column format loaders run before InitializeGrid receives the layout event.
            Animal.Load(gridBirth, "");
            GridFormat.ScotEid.SmApplication.Load(gridBirth);
            InitializeGrid(e);
        }
        private void grid_InitializeRow(object sender, InitializeRowEventArgs e) => InitializeRow(e);
        private void grid_MouseUp(object sender, MouseEventArgs e) => GridMouseUp(sender, e);
        private void grid_AfterSortChange(object sender, BandEventArgs e) => GridAfterSortChange(sender, e);
        private void grid_DoubleClickRow(object sender, DoubleClickRowEventArgs e) => GridDoubleClickRow(sender, e);
        /// <summary>
        /// The strip's filter string is assigned to the view that the grid is bound to.
        /// </summary>
        private void filter_FilterChanged(object sender, ValraLin.Filter.FilterChangeEventArgs e) => viewApplications.Filter = e.FilterString;
        private void btnLegend_MouseEnter(object sender, EventArgs e) => Legend_MouseEnter(sender, e);
        private void btnLegend_MouseLeave(object sender, EventArgs e) => Legend_MouseLeave(sender, e);

        #endregion

        private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Keys match the designer's tool keys. A key not listed does nothing.
            switch (e.Tool.Key)
            {
                case "EditAnimal":
                    EditAnimal();
                    break;
                case "EditBirth":
                    EditEvent();
                    break;
                case "SendSelected":
                    SendSelected();
                    break;
                case "PassportReceived":
                    PassportReceived();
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
