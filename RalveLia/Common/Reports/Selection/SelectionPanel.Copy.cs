/*
 * Shows report groups in two columns, left and right panels separated by a divider. It re-raises
 * each group's LoadReport, AddFavourite and RemoveFavourite events as its own, so callers
 * subscribe only to the panel.
 */
using ValraLin;
using ValraLin.Data.EventHandlers;
using System.Windows.Forms;

namespace RalveLia.Common.Reports.Selection
{
    /// <summary>
    /// A user control to allow consistent selection of reports
    /// </summary>
    public partial class SelectionPanel : UserControl
    {
        public SelectionPanel()
        {
            InitializeComponent();
            Initialisation();
        }

        public event Int32EventHandler LoadReport;
        public event Int32EventHandler AddFavourite;
        public event Int32EventHandler RemoveFavourite;

        public void LoadLeft(params ReportGroup[] groups)
        {
            LoadSide(pnlLeft, groups);
        }
        public void LoadRight(params ReportGroup[] groups)
        {
            LoadSide(pnlRight, groups);
        }

        /// <summary>
        /// Each group is docked Top and brought to the front, so it docks after the groups added
        /// before it. The groups therefore stack top to bottom in array order, and only the first
        /// one is built with isFirst true.
        /// </summary>
        private void LoadSide(Panel side, params ReportGroup[] groups)
        {
            for (int i = 0; i < groups.Length; i++)
            {
                SelectionGroup group = new SelectionGroup(groups[i], i == 0);
                group.LoadReport += OnLoadReport;
                group.AddFavourite += OnAddFavourite;
                group.RemoveFavourite += OnRemoveFavourite;

                side.Controls.Add(group);
                group.Dock = DockStyle.Top;
                group.BringToFront();
            }
        }

        /// <summary>
        /// The group that raised the event is dropped as sender; subscribers always receive the
        /// panel.
        /// </summary>
        protected void OnLoadReport(object sender, Int32EventArgs e) =>
            LoadReport?.Invoke(this, e);
        protected void OnAddFavourite(object sender, Int32EventArgs e) =>
            AddFavourite?.Invoke(this, e);
        protected void OnRemoveFavourite(object sender, Int32EventArgs e) =>
            RemoveFavourite?.Invoke(this, e);

        private void Initialisation()
        {
            // This runs after InitializeComponent, so the cached colour replaces the designer's
            // white on both sides.
            pnlLeft.BackColor = pnlRight.BackColor = ColourCache.C1Background;
        }
    }
}
