/*
 * Edits the sale price tile's period in whole days, loading the stored cattle setting after
 * base.OnLoad runs and writing the editor's integer back, then saving the cattle settings.
 */
using System;
using ValraLin.Forms;

namespace RalveLia.Home.Cattle.Dialogs
{
    public partial class frmSalePrice : EditForm
    {
        public frmSalePrice()
        {
            InitializeComponent();
        }

        protected override void Save()
        {
            Data.Settings.Cattle.Tiles.SaleDays = numDays.AsInteger;
            Data.Settings.Cattle.Save();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            SetHeader("Sale Price");

            numDays.Value = Data.Settings.Cattle.Tiles.SaleDays;
        }
    }
}
