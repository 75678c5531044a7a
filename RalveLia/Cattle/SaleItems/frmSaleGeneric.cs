namespace RalveLia.Cattle.SaleItems
{
  using Data.Cattle;
  using RalveLia.Cattle.Commands;
  using RalveLia.Cattle.TransportItems;

  using Infragistics.Win.UltraWinGrid;
  using ValraLin.Data;
  using ValraLin.Data.Eartag;
  using System.Windows.Forms;

  /// <summary>Summary description for frmSaleGeneric.</summary>
  public class frmSaleGeneric : frmTransportBase<Sale, SaleFactory>
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="frmSaleGeneric"/> class.
    /// </summary>
    public frmSaleGeneric()
    {
    }
  }
}
