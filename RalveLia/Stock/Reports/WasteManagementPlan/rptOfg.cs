using System.Collections.Generic;
using System.Linq;
using RalveLia.Data;
using RalveLia.Data.Contacts;
using RalveLia.Data.Stock.Enums;

namespace RalveLia.Stock.Reports.WasteManagementPlan
{
    /// <summary>
    /// The waste management plan in the certification body's order: each holding, then its
    /// steps in step order, each with the farmer's description.
    /// </summary>
    public class rptOfg : ListReport
    {
        private readonly List<Data.Stock.WasteManagementPlan> lines;

        public rptOfg(List<Data.Stock.WasteManagementPlan> lines) : base("Waste Management Plan", Globals.BusinessDetails.ReportFooter(),
            ("Holding", "Holding", 1.4f), ("Step", "Step", 2.3f), ("Description", "Description", 3.8f))
        {
            this.lines = lines;
        }

        protected override IEnumerable<object[]> Rows() => lines.OrderBy(item => item.Holding).ThenBy(item => item.Steps)
            .Select(item => new object[] { Globals.Holdings.FirstOrDefault(holding => holding.HoldingId == item.Holding)?.HoldingNumber ?? string.Empty,
                WasteManagementPlanStep.ToString(item.Steps), item.Description });
    }

    /// <summary>
    /// Asks which holding's plan to print; Lines holds that plan's steps once OK is pressed.
    /// </summary>
    public class frmWasteManagementPlanReport : System.Windows.Forms.Form
    {
        private readonly System.Windows.Forms.ComboBox ddHolding = new System.Windows.Forms.ComboBox { Dock = System.Windows.Forms.DockStyle.Top, DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList, DisplayMember = "HoldingNumber" };

        public frmWasteManagementPlanReport()
        {
            Text = "Waste Management Plan";
            Size = new System.Drawing.Size(320, 120);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            var ok = new System.Windows.Forms.Button { Text = "OK", Dock = System.Windows.Forms.DockStyle.Bottom, DialogResult = System.Windows.Forms.DialogResult.OK };
            Controls.AddRange(new System.Windows.Forms.Control[] { ddHolding, ok });
            AcceptButton = ok;
            foreach (Holding holding in Globals.Holdings) ddHolding.Items.Add(holding);
            if (ddHolding.Items.Count > 0) ddHolding.SelectedIndex = 0;
        }

        /// <summary>The chosen holding's steps; every step of every holding when there is no holding.</summary>
        public List<Data.Stock.WasteManagementPlan> Lines => ddHolding.SelectedItem is Holding holding
            ? Data.Stock.WasteManagementPlanFactory.LoadHolding(holding.HoldingId)
            : Data.Stock.WasteManagementPlanFactory.LoadAll();
    }
}
