using RalveLia.Data.Sheep;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ValraLin;
using ValraLin.Data.Binding;
using System.ComponentModel;
using System.Windows.Forms;

namespace RalveLia.Sheep.ManagementGroupItems
{
    /// <summary>
    /// UltraCombo configured to display the sheep management groups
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
        /// Sheep management groups have no search form, so this only records the designer's choice.
        /// </summary>
        [DefaultValue(false)]
        public bool FindHidden { get; set; }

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
