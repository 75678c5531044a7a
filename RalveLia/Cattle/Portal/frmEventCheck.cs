/*
 * Shows a grid of checker items, each marked as matching or differing, and asks the user to
 * confirm before continuing. ConfirmationCheck is the entry point: it skips the dialog when the
 * checker reports a full match, and otherwise shows it and returns whether the user pressed OK.
 * The constructor registers four named appearances that the row handler later looks up by name. It
 * then binds the checker's items, which drives the layout and row handlers.
 */
using System.Drawing;
using System.Windows.Forms;
using RalveLia.Data.Common;
using RalveLia.Data.Portal;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Data;
using ValraLin.Forms;
using ValraLin.Grid;
using ValraLin.Grid.Layout;

namespace RalveLia.Cattle.Portal
{
    public partial class frmEventCheck : EditForm
    {
        private readonly PortalEventChecker checker;

        protected frmEventCheck(PortalEventChecker checker, string eventName)
        {
            InitializeComponent();
            this.checker = checker;
            SetHeader(eventName);

            // The keys Tick, Cross, Match and Difference must stay in step with the lookups in
            // gridData_InitializeRow.
            var tickImage = gridData.CreateAppearance("Tick", Color.PaleGreen, ValraLin.Images.Size24x24.Normal.Tick);
            tickImage.ImageHAlign = HAlign.Center;
            tickImage.ImageVAlign = VAlign.Middle;

            var crossImage = gridData.CreateAppearance("Cross", Color.FromArgb(0xff, 0xc8, 0xc8), ValraLin.Images.Size24x24.Normal.Delete);
            crossImage.ImageHAlign = HAlign.Center;
            crossImage.ImageVAlign = VAlign.Middle;

            var matched = gridData.CreateAppearance("Match", Color.PaleGreen);
            matched.TextVAlign = VAlign.Middle;
            matched.ForeColor = Color.Green;
            matched.FontData.Bold = DefaultableBoolean.True;

            var differs = gridData.CreateAppearance("Difference", Color.FromArgb(0xff, 0xc8, 0xc8));
            differs.TextVAlign = VAlign.Middle;
            differs.ForeColor = Color.Red;
            differs.FontData.Bold = DefaultableBoolean.True;

            // Bound last so the named appearances already exist when binding raises the layout and
            // row events.
            gridData.DataSource = checker.Items;
        }

        private void gridData_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];

            // Adds an unbound column with no data of its own; it only carries the tick or cross
            // image, is fixed at 32 pixels wide, and cannot be edited or tabbed into.
            var imgColumn = band.Columns.Add("MatchImg", "");
            imgColumn.DataType = typeof(EmptyType);
            imgColumn.StaticWidth(32);
            imgColumn.CellActivation = Activation.NoEdit;
            imgColumn.TabStop = false;
            imgColumn.CellAppearance.ImageHAlign = HAlign.Center;
            imgColumn.CellAppearance.ImageVAlign = VAlign.Middle;

            band.ColumnsShowInOrder("MatchImg", "Name");
            band.ViewOnly();

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

            e.Layout.Override.CellPadding = 8;
        }

        private void gridData_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Each list object must be an EventCheckerItem; its Match flag picks green tick
            // styling or red cross styling for both cells of the row.
            var row = (EventCheckerItem) e.Row.ListObject;
            e.Row.Cells["MatchImg"].Appearance = row.Match ? gridData.DisplayLayout.Appearances["Tick"] : gridData.DisplayLayout.Appearances["Cross"];
            e.Row.Cells["Name"].Appearance = row.Match ? gridData.DisplayLayout.Appearances["Match"] : gridData.DisplayLayout.Appearances["Difference"];
        }

        /// <summary>
        ///     check that events matches
        ///     true if no conflicts or they match or they have confirmed
        /// </summary>
        public static bool ConfirmationCheck(PortalEventChecker checker, string eventName)
        {
            // A full match returns true without ever showing the dialog.
            if (checker.FullMatch)
            {
                return true;
            }

            using (frmEventCheck d = new frmEventCheck(checker, eventName))
            {
                // Any result other than OK, such as closing the dialog, leads to false.
                if (d.ShowDialog() == DialogResult.OK)
                {
                    return true;
                }
            }

            return false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
