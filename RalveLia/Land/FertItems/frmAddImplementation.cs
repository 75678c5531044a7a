using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using RalveLia.Data.Land;
using RalveLia.Data.Land.Enums;
using ValraLin.Data;
using ValraLin.Forms;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Land.FertItems
{
    /// <summary>
    /// Implements fertiliser plans one by one: each plan is listed with its planned date and rate,
    /// which can be changed to what was applied. On Save each plan's planned values become its
    /// actual ones, with the date and rate given, and it is marked completed. No stock is taken.
    /// </summary>
    public class frmAddImplementation : EditForm
    {
        private readonly BindingList<PlanRow> rows;
        private readonly UltraGrid gridPlans = new UltraGrid { Location = new Point(12, 56), Size = new Size(536, 220) };

        public frmAddImplementation(List<Fert> ferts)
        {
            rows = new BindingList<PlanRow>(ferts.Where(item => item.OperationStatus == PlanStatus.Plan).Select(item => new PlanRow(item)).ToList());
            SetHeader("Implement Fertiliser Plan", rows.Count + " plan(s)");
            Controls.Add(gridPlans);
            ClientSize = new Size(560, 340);
            gridPlans.DataSource = rows;
        }

        protected override bool Validation() => true;

        protected override void Save()
        {
            Status = "Implementing Plans";
            using (CyvirenConnection c = Farm.Connection.DbConnection)
            {
                c.Open(true);
                foreach (var row in rows)
                {
                    var fert = row.Fert;
                    fert.PlanToAction();
                    fert.OperationStatus = PlanStatus.Completed;
                    fert.UsedStock = false;
                    fert.DataMode = (int)ApplyMode.Action;
                    fert.OperationDate = row.ApplicationDate;
                    fert.RateApplied = row.Rate;
                    fert.DataMode = (int)ApplyMode.Auto;
                    fert.Update();
                }
                c.Commit();
            }
        }

        /// <summary>One plan, with the date and rate to implement it on.</summary>
        public class PlanRow
        {
            public PlanRow(Fert fert)
            {
                Fert = fert;
                ApplicationDate = fert.OperationDate;
                Rate = fert.RateApplied;
            }

            [Browsable(false)]
            public Fert Fert { get; }
            public string FieldName => Fert.FieldName;
            public string Product => Fert.ProductOrAction;
            public DateTime ApplicationDate { get; set; }
            public decimal Rate { get; set; }
        }
    }
}
