using System.Windows.Forms;
using ValraLin.Controls.NumberEditors;
using ValraLin.Forms;

namespace RalveLia.Home.Nvz
{
    /// <summary>
    /// Picks the year that the NVZ home tiles show (Settings.Nvz.HomePageYear).
    /// </summary>
    public class frmNvzYear : EditForm
    {
        private readonly NumberEditor numYear = new NumberEditor { Dock = DockStyle.Top };

        public frmNvzYear()
        {
            SetHeader("NVZ Year");
            numYear.Value = Data.Settings.Nvz.HomePageYear;
            Controls.Add(numYear);
            numYear.BringToFront();
        }

        protected override void Save()
        {
            Data.Settings.Nvz.HomePageYear = numYear.AsInteger;
            Data.Settings.Nvz.Save();
        }
    }
}
