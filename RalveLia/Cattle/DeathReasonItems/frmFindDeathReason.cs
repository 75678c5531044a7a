/*
 * Shows death reasons in a grid where the user can switch each reason's Active flag by clicking a
 * tick-or-cross column. Double-clicking a row returns that reason's id through Selected. The bound
 * list is saved whenever the form closes, so Active changes are kept whether or not a reason was
 * picked. Rows cannot be deleted.
 */
using RalveLia.Data.Cattle.Enums;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Forms;
using System.Windows.Forms;
using Images = RalveLia.Common.Images;

namespace RalveLia.Cattle.DeathReasonItems
{
    public partial class frmFindDeathReason : EditForm
    {
        private readonly DeathReasonList reasons;
        /// <summary>
        /// All rows share these two appearances; InitializeRow picks one for each row from its
        /// Active value.
        /// </summary>
        private readonly Infragistics.Win.Appearance activeApperance;
        private readonly Infragistics.Win.Appearance inactiveApperance;

        public frmFindDeathReason()
            : this(new DeathReasonList())
        { }

        public frmFindDeathReason(DeathReasonList reasons)
        {
            InitializeComponent();

            this.reasons = reasons;

            activeApperance = new Infragistics.Win.Appearance { Key = "ActiveTrue", Image = ValraLin.Images.Size16x16.Normal.Tick, ImageHAlign = HAlign.Center, Cursor = Cursors.Hand };
            grid.DisplayLayout.Appearances.Add(activeApperance);
            inactiveApperance = new Infragistics.Win.Appearance { Key = "ActiveFalse", Image = ValraLin.Images.Size16x16.Normal.Cross, ImageHAlign = HAlign.Center, Cursor = Cursors.Hand };
            grid.DisplayLayout.Appearances.Add(inactiveApperance);

            // Binding comes last because it raises InitializeRow, which reads the two appearance
            // fields assigned above.
            grid.DataSource = this.reasons;
        }

        //----------------------------------------
        // Public interface
        //----------------------------------------
        public int Selected { get; private set; }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // The save runs after base handling and whatever the dialog result, so toggles made
            // before pressing Close are kept.
            reasons.Save();
        }

        private void grid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand b = e.Layout.Bands[0];

            // ActiveButton is an unbound column: it holds no data and only carries the tick or
            // cross image.
            b.Columns.Add("ActiveButton", "Active");
            // Every column is hidden first and then only two are shown again, so any other
            // DeathReason property stays out of view.
            b.ColumnsHidden(true);
            b.ColumnsHidden(false, "ActiveButton", "ReasonName");
            b.OrderColumns("ActiveButton", "ReasonName");

            // Headers
            b.Columns["ReasonName"].Header.Caption = "Reason";

            b.Columns["ActiveButton"].StaticWidth(48);

            e.Layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;

            e.Layout.Override.SelectedAppearancesEnabled = DefaultableBoolean.False;
        }

        private void grid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            DeathReason Reason = (DeathReason)e.Row.ListObject;
            e.Row.Cells["ActiveButton"].Appearance = Reason.Active ? activeApperance : inactiveApperance;
        }

        private void grid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Selected stays 0 unless a row is double-clicked.
            Selected = (int)e.Row.GetCellValue("ReasonId");
            DialogResult = DialogResult.OK;
        }

        private void grid_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (e.Cell.Column.Key != "ActiveButton")
            {
                return;
            }

            DeathReason Reason = (DeathReason)e.Cell.Row.ListObject;
            // The inverse is written through the bound Active cell, for example true becomes
            // false. The FireInitializeRow refresh then swaps the tick for a cross.
            e.Cell.Row.Cells["Active"].Value = !Reason.Active;
            e.Cell.Row.Refresh(RefreshRow.FireInitializeRow);
        }

        private void grid_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            // Every delete is cancelled, so a reason can only be made inactive, never removed.
            e.Cancel = true;
        }
    }
}
