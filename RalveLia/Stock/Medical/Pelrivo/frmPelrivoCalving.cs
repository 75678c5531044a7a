using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Data.Cattle;
using RalveLia.Stock.Reports;
using ValraLin.Data;
using ValraLin.Controls.Editors;
using ValraLin.Forms;
using ValraLin.Print;
using ValraLin.Print.Reports;
using CalvingResult = RalveLia.Data.Cattle.Enums.CalvingResult;

namespace RalveLia.Medical.Pelrivo
{
    /// <summary>
    /// Calving Benchmarking (cattle report 134, Pelrivo Veterinary Group): asks for the period and,
    /// once closed with Preview, shows the calves born in it by calving result.
    /// </summary>
    public class frmPelrivoCalving : EditForm
    {
        private readonly DateEditor dtpFrom, dtpTo;

        public frmPelrivoCalving()
        {
            SetHeader("Calving Benchmarking");
            SaveText = "Preview";
            var table = new FieldTable();
            dtpFrom = table.Add("From:", new DateEditor { Value = DateTime.Today.PreviousYears(1) });
            dtpTo = table.Add("To:", new DateEditor { Value = DateTime.Today });
            Controls.Add(table);
            table.BringToFront();
            ActiveControl = dtpFrom;
        }

        protected override void Save()
        {
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            if (DialogResult == DialogResult.OK)
            {
                DateTime from = dtpFrom.Value, to = dtpTo.Value;
                Preview.PreviewReport(() => new rptPelrivoCalving(from, to).RunReport());
            }
        }
    }

    /// <summary>The calves born in the period, counted by calving result, with each result's share.</summary>
    public class rptPelrivoCalving : ListReport
    {
        private readonly DateTime from;
        private readonly DateTime to;

        public rptPelrivoCalving(DateTime from, DateTime to) : base("Calving Benchmarking", Period(from, to),
            ("Calving Result", "CalvingResult", 3f), ("Calves", "Calves", 1.5f), ("% of Calves", "Percent", 1.5f))
        {
            this.from = from;
            this.to = to;
        }

        protected override IEnumerable<object[]> Rows()
        {
            var births = BirthFactory.LoadBetween(from, to);
            return CalvingResult.ValuePairs().Select(pair => new { pair.DisplayValue, Calves = births.Count(birth => birth.CalvingResult == pair.DataValue) })
                .Select(result => new object[] { result.DisplayValue, result.Calves, Percent(result.Calves, births.Count) })
                .Concat(new[] { new object[] { "Total", births.Count, Percent(births.Count, births.Count) } });
        }

        private static string Percent(int calves, int total) => total == 0 ? "0.0" : (100m * calves / total).ToString("0.0");
    }
}
