/*
 * A home tile offering five printable report labels, each click handler calling one report's
 * Create method with no arguments. The Medicine Book comes from the medical reports and the other
 * four from the sheep reports. The button image and tooltip are set in OnLoad after the base load
 * runs, rather than in the constructor.
 */
using System;

using ValraLin;
using ValraLin.Tiler;

namespace RalveLia.Home.Sheep
{
    public partial class Reports : Tile
    {
        public Reports()
        {
            InitializeComponent();

            key = PanelType.Sheep.Reports;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            Button(ValraLin.Images.Size32x32.Normal.Printer);
            ButtonToolTip("Sheep Reports", "Displays a list of commonly used reports relevant to sheep. Click on a report to print.");
        }

        private void btnHoldingRegister_Click(object sender, EventArgs e)
        {
            RalveLia.Sheep.Reports.Create.HoldingRegister();
        }

        private void btnFlockManagementRecord_Click(object sender, EventArgs e)
        {
            RalveLia.Sheep.Reports.Create.FlockManagementRecord();
        }

        private void btnMedicineBook_Click(object sender, EventArgs e)
        {
            RalveLia.Medical.Reports.Create.MedicineBook();
        }

        private void btnOnFarmAt_Click(object sender, EventArgs e)
        {
            RalveLia.Sheep.Reports.Create.OnFarmAt();
        }

        private void btnProfitReport_Click(object sender, EventArgs e)
        {
            RalveLia.Sheep.Reports.Create.ProfitReport();
        }
    }
}
