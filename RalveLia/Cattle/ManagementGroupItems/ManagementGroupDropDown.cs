using RalveLia.Data.Cattle;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Data.Binding;
using System.ComponentModel;
using System.Windows.Forms;

namespace RalveLia.Cattle.ManagementGroupItems
{
    /// <summary>
    /// UltraCombo configured to display the cattle management groups
    /// </summary>
    public class ManagementGroupDropDown : UltraCombo
    {
        public ManagementGroupDropDown()
        {
            this.DropDownButtonDisplayStyle = ButtonDisplayStyle.Always;
            this.DropDownStyle = UltraComboStyle.DropDownList;
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                return;

            this.ValueMember = "ManagementGroupId";
            this.DisplayMember = "GroupName";
            this.DataSource = new BindingListView<ManagementGroup>(ManagementGroupFactory.LoadAll()) { Sort = "GroupName" };
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (this.DesignMode)
                return;
            this.DropDownWidth = this.Width;
            var band = this.DisplayLayout.Bands[0];
            band.ColumnsHidden(true);
            band.ColumnsHidden(false, new string[] { "GroupName" });
            band.ColHeadersVisible = false;
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            // Delete clears the choice.
            if (e.KeyCode == Keys.Delete)
                GroupId = -1;
        }

        /// <summary>
        /// Gets and Sets the ManagementGroupId held as the Value; -1 when none is chosen
        /// </summary>
        [DefaultValue(-1)]
        public int GroupId
        {
            get { return this.Value is int ? (int)this.Value : -1; }
            set { this.Value = value; }
        }
    }
}
