using Infragistics.Win.UltraWinEditors;
using ValraLin.Data;
using ValraLin.Forms;
using RalveLia.Data.Medical;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Medical.HealthPlanItems
{
    /// <summary>
    /// Adds or edits one month of the health plan.
    /// </summary>
    public class frmEditHealthPlan : EditForm
    {
        private readonly HealthPlan plan;
        private readonly UltraNumericEditor numMonth, numYear;
        private readonly UltraTextEditor txtVaccinations, txtWormers, txtOthers, txtComments;

        public frmEditHealthPlan(HealthPlan plan, string header)
        {
            this.plan = plan;
            SetHeader(header);
            var table = new FieldTable();
            numMonth = table.Add("Month:", new UltraNumericEditor { Minimum = 1, Maximum = 12, Value = plan.PlanMonth });
            numYear = table.Add("Year:", new UltraNumericEditor { Minimum = 1900, Maximum = 3000, Value = plan.PlanYear });
            txtVaccinations = table.Add("Vaccinations:", new UltraTextEditor { Multiline = true, Text = plan.Vaccinations }, 60);
            txtWormers = table.Add("Wormers:", new UltraTextEditor { Multiline = true, Text = plan.Wormers }, 60);
            txtOthers = table.Add("Others:", new UltraTextEditor { Multiline = true, Text = plan.Others }, 60);
            txtComments = table.Add("Comments:", new UltraTextEditor { Multiline = true, Text = plan.Comments }, 60);
            Controls.Add(table);
            table.BringToFront();
        }

        protected override void Save()
        {
            Status = "Saving Health Plan";
            plan.PlanMonth = (int)numMonth.Value;
            plan.PlanYear = (int)numYear.Value;
            plan.Vaccinations = txtVaccinations.Text;
            plan.Wormers = txtWormers.Text;
            plan.Others = txtOthers.Text;
            plan.Comments = txtComments.Text;
            using (CyvirenConnection c = Farm.Connection.DbConnection)
            {
                c.Open(true);
                plan.Update();
                c.Commit();
            }
        }
    }
}
