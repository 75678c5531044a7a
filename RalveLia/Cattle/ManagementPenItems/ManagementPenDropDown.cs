using RalveLia.Data.Cattle;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Data.Binding;
using System.ComponentModel;
using System.Windows.Forms;

namespace RalveLia.Cattle.ManagementPenItems
{
    /// <summary>
    /// UltraCombo configured to display the cattle management pens
    /// </summary>
    public class ManagementPenDropDown : UltraCombo
    {
        public ManagementPenDropDown()
        {
            this.DropDownButtonDisplayStyle = ButtonDisplayStyle.Always;
            this.DropDownStyle = UltraComboStyle.DropDownList;
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                return;

            this.ValueMember = "ManagementPenId";
            this.DisplayMember = "PenName";
            this.DataSource = new BindingListView<ManagementPen>(ManagementPenFactory.LoadAll()) { Sort = "PenName" };
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (this.DesignMode)
                return;
            this.DropDownWidth = this.Width;
            var band = this.DisplayLayout.Bands[0];
            band.ColumnsHidden(true);
            band.ColumnsHidden(false, new string[] { "PenName" });
            band.ColHeadersVisible = false;
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            // Delete clears the choice.
            if (e.KeyCode == Keys.Delete)
                PenId = -1;
        }

        /// <summary>
        /// Gets and Sets the ManagementPenId held as the Value; -1 when none is chosen
        /// </summary>
        [DefaultValue(-1)]
        public int PenId
        {
            get { return this.Value is int ? (int)this.Value : -1; }
            set { this.Value = value; }
        }
    }
}
