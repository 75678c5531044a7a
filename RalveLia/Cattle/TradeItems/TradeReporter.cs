using System;
using System.Windows.Forms;

using RalveLia.Common;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Contacts;
using RalveLia.Data.WebServices.ScotEid.ScotMoves;
using RalveLia.Lists;

namespace RalveLia.Cattle.TradeItems
{
    public partial class TradeReporter : System.Windows.Forms.UserControl
    {
        #region Event handlers

        public event EventHandler SaleReportClicked;

        #endregion Event handlers


        #region Constructors

        public TradeReporter()
        {
            InitializeComponent();

            ValraLin.Extensions.LoadImages(this.btnSaleReport, Common.Images.Size24x24.Normal.Receipt, Common.Images.Size24x24.Hot.Receipt);
        }

        #endregion Constructors


        #region Public methods

        public void Preparation(int movementDirection)
        {
            // Hidden unless the ScotMoves trader setting is on; the label takes its direction word
            // from MovementType.ToDirection, lowercased.
            this.Visible = RalveLia.Data.Settings.Application.ScotMovesTrader;
            this.lblReport.Text = "Add " + Data.Cattle.Enums.MovementType.ToDirection(movementDirection).ToLower() + " movements to ScotMoves+ submission list";
        }

        public void CheckReporting(Data.Contacts.Location location)
        {
            // Pre-ticked only for ScotMoves traders dealing with a trade-partner location; the
            // user can still untick it. location must not be null.
            this.chkReport.Checked = RalveLia.Data.Settings.Application.ScotMovesTrader && SmTradePartnerFactory.IsSmTradeParter(location.LocationId);
        }

        public void SaveReporting(Purchase purchase)
        {
            // The tick box alone decides whether the purchase is queued for ScotMoves+.
            if (this.chkReport.Checked)
            {
                Data.Cattle.Trade.CreateTradeToScotMoves(purchase);
            }
        }

        public void SaveReporting(Data.Cattle.Sale sale)
        {
            if (this.chkReport.Checked)
            {
                Data.Cattle.Trade.CreateTradeToScotMoves(sale);
            }
        }

        #endregion Public methods


        #region Event invokers

        /// <param name="e"></param>
        protected void OnSaleReportClicked(EventArgs e)
        {
            // Skipped when nothing has subscribed.
            SaleReportClicked?.Invoke(this, e);
        }

        #endregion Event invokers


        #region Event handlers

        private void btnSaleReport_Click(object sender, System.EventArgs e)
        {
            // Printing is left to subscribers of SaleReportClicked.
            OnSaleReportClicked(e);
        }

        #endregion Event handlers
    }
}
