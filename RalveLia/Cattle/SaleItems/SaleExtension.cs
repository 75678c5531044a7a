namespace RalveLia.Cattle.SaleItems
{
  using Data.Cattle;
  using ValraLin.Data;
  using System;

  /// <summary>Defines the <see cref="SaleExtension" />.</summary>
  public class SaleExtension : ISaleExtension
  {
    private readonly Sale sale;

    private decimal livePricePerKg;

    private decimal deadPricePerKg;

    private decimal price;

    private decimal liveWeight;

    private decimal deadWeight;

    /// <summary>Initializes a new instance of the <see cref="SaleExtension" /> class.</summary>
    /// <param name="animal">The animal.</param>
    public SaleExtension(Animal animal)
    {
      // A new Sale is built around the animal, so Initialise reads from that fresh object's
      // values, not from any stored sale.
      this.sale = new Sale { Animal = animal };
      this.Initialise();
    }

    /// <summary>Gets the killing out percentage.</summary>
    public decimal KillingOutPercentage { get; private set; }

    /// <summary>Gets or sets a value indicating whether [is calf].</summary>
    public bool IsCalf { get; set; }

    #region ISaleExtensionBase

    /// <summary>Gets the live price per kg.</summary>
    public decimal LivePricePerKg
    {
      get => this.livePricePerKg;
      set
      {
        this.livePricePerKg = value;
        // With no live weight yet, the per-kilo price is used to derive the weight from the price;
        // e.g. 1200 / 2.40 = 500.00 kg. Otherwise the price is recomputed from rate times weight.
        if (this.liveWeight == 0 && this.livePricePerKg != 0)
        {
          this.liveWeight = Math.Round(this.price / this.livePricePerKg, 2, MidpointRounding.AwayFromZero);
          this.CalcKillingOut();
        }
        else
        {
          this.price = Math.Round(this.livePricePerKg * this.liveWeight, 2, MidpointRounding.AwayFromZero);
        }

        // Price may have just changed, so the dead rate is refreshed from it; the live rate is not
        // recomputed here, so the value just set is kept.
        this.CalcDeadPricePerKg();
      }
    }

    /// <summary>Gets the dead price per kg.</summary>
    public decimal DeadPricePerKg
    {
      get => this.deadPricePerKg;
      set
      {
        this.deadPricePerKg = value;
        // Mirrors the live rule: with no dead weight, it is derived as price / rate; otherwise the
        // price becomes rate times dead weight.
        if (this.deadWeight == 0 && this.deadPricePerKg != 0)
        {
          this.deadWeight = Math.Round(this.price / this.deadPricePerKg, 2, MidpointRounding.AwayFromZero);
          this.CalcKillingOut();
        }
        else
        {
          this.price = Math.Round(this.deadPricePerKg * this.deadWeight, 2, MidpointRounding.AwayFromZero);
        }

        this.CalcLivePricePerKg();
      }
    }

    /// <summary>Gets the animal identifier.</summary>
    public int AnimalId => this.sale.AnimalId;

    /// <summary>Gets the eartag number.</summary>
    public string EartagNumber => this.sale.EartagNumberNoCheckDigit;

    /// <summary>Gets the calves at foot.</summary>
    public int CalvesAtFoot => this.sale.CalvesAtFoot;

    /// <summary>Gets the eartag.</summary>
    public string Eartag => this.sale.Eartag;

    /// <summary>Gets the management tag.</summary>
    public string ManagementTag => this.sale.ManagementTag;

    /// <summary>Gets the date of birth.</summary>
    public DateTime DateOfBirth => this.sale.DateOfBirth;

    /// <summary>Gets the cattle status.</summary>
    public int CattleStatus => this.sale.CattleStatus;

    /// <summary>Gets the breed.</summary>
    public string Breed => this.sale.Breed;

    /// <summary>Gets the location.</summary>
    public int Location => this.sale.Location;

    /// <summary>Gets or sets the purchaser.</summary>
    public int Purchaser { get; set; }

    /// <summary>Gets or sets the lot no.</summary>
    public string LotNo { get; set; }

    /// <summary>Gets or sets the beef grade.</summary>
    public string BeefGrade { get; set; }

    /// <summary>Gets or sets the kill number.</summary>
    public int KillNumber { get; set; }

    /// <summary>Gets or sets the side1 weight.</summary>
    public decimal Side1Weight { get; set; }

    /// <summary>Gets or sets the side2 weight.</summary>
    public decimal Side2Weight { get; set; }

    /// <summary>Gets or sets whether the animal was a calf at foot when killed.</summary>
    public bool WasCalfAtFoot { get; set; }

    /// <summary>Gets or sets the marble score.</summary>
    public decimal MarbleScore { get; set; }

    /// <summary>Gets or sets the price.</summary>
    public decimal Price
    {
      get => this.price;
      set
      {
        this.price = value;
        this.CalcLivePricePerKg();
        this.CalcDeadPricePerKg();
      }
    }

    /// <summary>Gets or sets the liveWeight.</summary>
    public decimal LiveWeight
    {
      get => this.liveWeight;
      set
      {
        this.liveWeight = value;
        this.CalcKillingOut();
        this.CalcLivePricePerKg();
      }
    }

    /// <summary>Gets or sets the deadWeight.</summary>
    public decimal DeadWeight
    {
      get => this.deadWeight;
      set
      {
        this.deadWeight = value;
        this.CalcKillingOut();
        this.CalcDeadPricePerKg();
      }
    }

    /// <summary>Gets or sets the kill date.</summary>
    public DateTime? KillDate
    {
      get => this.sale.KillDate == Constants.BLANK_DATE ? (DateTime?)null : this.sale.KillDate;
      set
      {
        if (value.HasValue)
        {
          this.sale.KillDate = value.Value;
        }
        else
        {
          this.sale.KillDate = Constants.BLANK_DATE;
        }
      }
    }

    /// <summary>Gets or sets the temperature.</summary>
    public decimal Temperature { get; set; }

    /// <summary>Calculates the killing out.</summary>
    private void CalcKillingOut()
    {
      // Killing out is dead weight as a percentage of live weight, to 2 places; e.g. 300 / 550 x
      // 100 = 54.55. A zero live weight gives 0 rather than a division error.
      this.KillingOutPercentage = this.LiveWeight == 0 ? 0 : Math.Round(this.DeadWeight / this.LiveWeight * 100, 2, MidpointRounding.AwayFromZero);
    }

    private void CalcLivePricePerKg()
    {
      // The rate is derived from price and rounded, so setting it back may not reproduce the exact
      // price; a zero weight gives a rate of 0.
      this.livePricePerKg = this.LiveWeight == 0 ? 0 : Math.Round(this.Price / this.LiveWeight, 2, MidpointRounding.AwayFromZero);
    }

    private void CalcDeadPricePerKg()
    {
      this.deadPricePerKg = this.DeadWeight == 0 ? 0 : Math.Round(this.Price / this.DeadWeight, 2, MidpointRounding.AwayFromZero);
    }

    /// <summary>Initialises the specified extended sale.</summary>
    private void Initialise()
    {
      this.Purchaser = this.sale.Purchaser;
      this.LotNo = this.sale.LotNo;
      this.BeefGrade = this.sale.BeefGrade;
      this.KillNumber = this.sale.KillNumber;
      this.Side1Weight = this.sale.Side1Weight;
      this.Side2Weight = this.sale.Side2Weight;
      this.WasCalfAtFoot = this.sale.WasCalfAtFoot;
      this.MarbleScore = this.sale.MarbleScore;
      // Price is set before the weights so that each weight setter derives its per-kilo rate from
      // the loaded price, not from zero.
      this.Price = this.sale.Price;
      this.LiveWeight = this.sale.Weight;
      this.DeadWeight = this.sale.DeadWeight;
      // The blank-date sentinel is mapped to null here, and Commit maps null back to the sentinel.
      this.KillDate = this.sale.KillDate == Constants.BLANK_DATE ? (DateTime?)null : this.sale.KillDate;
      this.Temperature = this.sale.Temperature;
    }

    /// <summary>Commits the SaleExtension back to its sale data object.</summary>
    /// <returns>The updated sale.</returns>
    public Sale Commit()
    {
      // Edits only reach the Sale when Commit is called; until then they are held on this object.
      this.sale.Purchaser = this.Purchaser;
      this.sale.LotNo = this.LotNo;
      this.sale.BeefGrade = this.BeefGrade;
      this.sale.KillNumber = this.KillNumber;
      this.sale.Side1Weight = this.Side1Weight;
      this.sale.Side2Weight = this.Side2Weight;
      this.sale.WasCalfAtFoot = this.WasCalfAtFoot;
      this.sale.MarbleScore = this.MarbleScore;
      this.sale.Price = this.Price;
      this.sale.Weight = this.LiveWeight;
      this.sale.DeadWeight = this.DeadWeight;
      this.sale.KillDate = this.KillDate ?? Constants.BLANK_DATE;
      this.sale.Temperature = this.Temperature;

      return this.sale;
    }

    public Sale GetSale()
    {
      return this.sale;
    }
    #endregion
  }
}
