using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using RalveLia.Nvz;
using ValraLin.Controls.NumberEditors;
using ValraLin.Forms;

namespace RalveLia.Common.Dialogs
{
    /// <summary>
    /// Asks for the rainfall (mm) at a postcode, the business's at first: October to March and
    /// the annual total. Figures kept earlier for the postcode are filled in; on Save they are
    /// kept again and given as Results.
    /// </summary>
    public class frmRainfall : EditForm
    {
        private static readonly string[] months = { "October", "November", "December", "January", "February", "March", "Annual total" };
        private readonly UltraTextEditor txtPostcode = new UltraTextEditor { Location = new Point(140, 58), Size = new Size(120, 23) };
        private readonly NumberEditor[] numMonths = new NumberEditor[months.Length];

        public frmRainfall()
        {
            SetHeader("Find Rainfall", "Rainfall in mm");
            Controls.Add(new UltraLabel { Text = "Postcode:", Location = new Point(12, 60), Size = new Size(120, 20) });
            Controls.Add(txtPostcode);
            for (var index = 0; index < months.Length; index++)
            {
                Controls.Add(new UltraLabel { Text = months[index] + ":", Location = new Point(12, 90 + index * 28), Size = new Size(120, 20) });
                Controls.Add(numMonths[index] = new NumberEditor { Location = new Point(140, 88 + index * 28), Size = new Size(80, 23) });
            }
            ClientSize = new Size(300, 90 + months.Length * 28 + 60);
            txtPostcode.ValueChanged += (sender, e) => Fill(Rainfall.Find(txtPostcode.Text));
            txtPostcode.Text = RalveLia.Data.Globals.BusinessDetails.Postcode;
        }

        public Rainfall Results { get; private set; }

        private void Fill(Rainfall rainfall)
        {
            if (rainfall == null) return;
            var values = new[] { rainfall.Oct, rainfall.Nov, rainfall.Dec, rainfall.Jan, rainfall.Feb, rainfall.Mar, rainfall.Total };
            for (var index = 0; index < values.Length; index++) numMonths[index].Value = values[index];
        }

        protected override bool Validation() => true;

        protected override void Save()
        {
            Results = new Rainfall
            {
                Postcode = txtPostcode.Text,
                Oct = numMonths[0].AsInteger,
                Nov = numMonths[1].AsInteger,
                Dec = numMonths[2].AsInteger,
                Jan = numMonths[3].AsInteger,
                Feb = numMonths[4].AsInteger,
                Mar = numMonths[5].AsInteger,
                Total = numMonths[6].AsInteger
            };
            Rainfall.Keep(Results);
        }
    }
}
