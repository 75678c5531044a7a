/*
 * Edits the purchase price tile's period in whole days: OnLoad replaces the designer's starting
 * value of 1 with the stored setting, and Save writes the editor's integer back before saving.
 */
using System;
using ValraLin.Forms;

namespace RalveLia.Home.Cattle.Dialogs
{
    public partial class frmPurchasePrice : EditForm
    {
        public frmPurchasePrice()
        {
            InitializeComponent();
        }

        protected override void Save()
        {
            Data.Settings.Cattle.Tiles.PurchaseDays = numDays.AsInteger;
            Data.Settings.Cattle.Save();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            SetHeader("Purchase Price");

            numDays.Value = Data.Settings.Cattle.Tiles.PurchaseDays;
        }
    }
}
