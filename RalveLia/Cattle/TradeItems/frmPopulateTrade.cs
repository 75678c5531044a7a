/*
 * Collects an optional birth date, breed, sex, purchase price and sale price, and on save copies
 * each filled-in value onto every trade in the list given to the constructor; a field left empty
 * leaves that property unchanged on all trades. The calculator buttons fill the price editors from
 * a modal dialog, and key-up events go to the base form's navigation.
 */
namespace RalveLia.Cattle.TradeItems
{
  using System;
  using System.Collections.Generic;
  using System.Windows.Forms;
  using ValraLin.Dialogs;

  public partial class frmPopulateTrade : ValraLin.Forms.EditForm
  {
    #region Fields

    /// <summary>
    /// The caller's list is shared, not copied, so Save edits the caller's trade objects directly.
    /// </summary>
    private readonly List<TradeExtension> trades;

    #endregion

    public frmPopulateTrade(List<TradeExtension> trades)
    {
      this.InitializeComponent();
      this.trades = trades;
      this.SetHeader("Populate Trade Movements");
      this.ddSex.Populate(ValraLin.Data.Enums.CyvirenSex.ValuePairs(false));
      // Starting cleared makes Save treat every field as unset until the user enters a value.
      this.dtpBirthDate.Clear();
      this.numPurchasePrice.Clear();
      this.numSalePrice.Clear();

      this.btnPurchasePriceCalculator.LoadImages(Common.Images.Size20x20.Normal.Calculator, Common.Images.Size20x20.Hot.Calculator);
      this.btnSalePriceCalculator.LoadImages(Common.Images.Size20x20.Normal.Calculator, Common.Images.Size20x20.Hot.Calculator);

      this.ActiveControl = this.dtpBirthDate;
    }

    protected override void Save()
    {
      this.Status = "Updating";
      if (!this.dtpBirthDate.Empty)
      {
        foreach (var trade in this.trades)
          trade.DateOfBirth = this.dtpBirthDate.Value;
      }

      if (!this.ddBreed.Empty)
      {
        foreach (var trade in this.trades)
          trade.Breed = this.ddBreed.BreedCode;
      }

      if (!this.ddSex.Empty)
      {
        // The sex is stored as the initial that ToInitial maps from the selected value.
        foreach (var trade in this.trades)
          trade.Sex = ValraLin.Data.Enums.CyvirenSex.ToInitial(this.ddSex.Value);
      }

      if (!this.numPurchasePrice.Empty)
      {
        foreach (var trade in this.trades)
          trade.PurchasePrice = this.numPurchasePrice.AsDecimal;
      }

      if (!this.numSalePrice.Empty)
      {
        foreach (var trade in this.trades)
          trade.SalePrice = this.numSalePrice.AsDecimal;
      }
    }

    private void btnPurchasePriceCalculator_Click(object sender, EventArgs e)
    {
      // The price changes only when the calculator closes with OK; cancelling leaves the editor as
      // it was.
      using (var calc = new Calculator())
        if (calc.ShowDialog() == DialogResult.OK)
          this.numPurchasePrice.Value = calc.DecValue;
    }

    private void btnSalePriceCalculator_Click(object sender, EventArgs e)
    {
      using (var calc = new Calculator())
        if (calc.ShowDialog() == DialogResult.OK)
          this.numSalePrice.Value = calc.DecValue;
    }

    private void OnNavigateControl(object sender, KeyEventArgs e) => this.NavigateControl(sender, e);
  }
}
