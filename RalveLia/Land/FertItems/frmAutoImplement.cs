using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using RalveLia.Data.Land;
using RalveLia.Data.Land.Enums;
using ValraLin.Controls.Editors;
using ValraLin.Data;
using ValraLin.Forms;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Land.FertItems
{
    /// <summary>
    /// One-click implementation of fertiliser plans: each plan's planned values become its
    /// actual ones and it is marked completed, on its planned date or on the date given. No stock
    /// is taken, so the records are saved as not using stock.
    /// </summary>
    public class frmAutoImplement : EditForm
    {
        private readonly List<Fert> ferts;
        private readonly UltraCheckEditor chkPlanDates = new UltraCheckEditor { Text = "Use the planned dates", Checked = true, Location = new Point(12, 60), Size = new Size(300, 20) };
        private readonly UltraLabel lblDate = new UltraLabel { Text = "Application date:", Location = new Point(12, 90), Size = new Size(120, 20) };
        private readonly DateEditor dtpApplication = new DateEditor { Location = new Point(140, 88), Size = new Size(140, 23), Enabled = false };

        public frmAutoImplement(IEnumerable<Fert> ferts)
        {
            this.ferts = ferts.Where(item => item.OperationStatus == PlanStatus.Plan).ToList();
            SetHeader("Implement Fertiliser Plan", this.ferts.Count + " plan(s)");
            Controls.AddRange(new Control[] { chkPlanDates, lblDate, dtpApplication });
            ClientSize = new Size(360, 180);
            dtpApplication.Value = System.DateTime.Today;
            chkPlanDates.CheckedChanged += (sender, e) => dtpApplication.Enabled = !chkPlanDates.Checked;
        }

        protected override bool Validation() => true;

        protected override void Save()
        {
            Status = "Implementing Plans";
            using (CyvirenConnection c = Farm.Connection.DbConnection)
            {
                c.Open(true);
                foreach (var fert in ferts)
                {
                    fert.PlanToAction();
                    fert.OperationStatus = PlanStatus.Completed;
                    fert.UsedStock = false;
                    if (!chkPlanDates.Checked)
                    {
                        fert.DataMode = (int)ApplyMode.Action;
                        fert.OperationDate = dtpApplication.Value;
                        fert.DataMode = (int)ApplyMode.Auto;
                    }
                    fert.Update();
                }
                c.Commit();
            }
        }
    }
}
