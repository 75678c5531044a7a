/*
 * Settings dialog with one day-count editor backed by Settings.Cattle.Tiles.PurchaseBreakdownDays.
 * OnLoad fills the editor, and Save writes its value back and persists the cattle settings.
 */
using ValraLin.Forms;
using ValraLin.Controls.Grid;
using ValraLin.Data;
using ValraLin.Data.Enums;
using System.Windows.Forms;
using System;
using System.ComponentModel;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using RalveLia.Data;
using RalveLia.Allflex;
using ValraLin.Hardware;
using Infragistics.Win.UltraWinEditors.Calculator;

namespace RalveLia.Home.Cattle.Dialogs
{
    public partial class frmPurchasePriceByStatus : EditForm
    {
        private System.ComponentModel.IContainer components;

        private Infragistics.Win.Misc.UltraPanel pnlBasicDetails;
        private Infragistics.Win.Misc.UltraPanel panel8;
        private ValraLin.Controls.NumberEditors.PaddedEditor numDays;
        private Infragistics.Win.Misc.UltraLabel lblSaleDate;
        private ValraLin.Controls.DialogSectionHeader hdrPedigree;
        public frmPurchasePriceByStatus()
        {
            this.InitializeComponent();
        }

        protected override void Save()
        {
            Settings.Cattle.Tiles.PurchaseBreakdownDays = numDays.AsInteger;
            Settings.Cattle.Save();
        }

        /// <summary>
        /// The header and the stored value are applied after base.OnLoad, not in the constructor,
        /// so the editor shows the setting as it stands when the dialog opens. The designer gives
        /// the editor a minimum of 1 and sets no maximum.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.SetHeader("Purchase Price By Status");
            numDays.Value = (decimal)Settings.Cattle.Tiles.PurchaseBreakdownDays;
        }
    }
}
