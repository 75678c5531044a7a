/*
 * Wraps a Spray record as an IProduct. Most properties forward reads and writes straight to the
 * wrapped Spray, so edits land on that record. Use, Remaining and the Allocated fields live only
 * on the wrapper, so they are per-instance working state. The constructor seeds that state from
 * the Spray, and Update hands saving back to the Spray.
 */
using RalveLia.Data.Stock;
using ValraLin.Data;
using System;

namespace RalveLia.Stock.SprayItems
{
  public class SprayExtension : IProduct
  {
    public SprayExtension(Spray spray)
    {
      Spray = spray;
      // Usable while the expiry is today or later. An expiry equal to DateTime.Today counts as
      // usable, and yesterday's does not.
      Use = Spray.Expiry >= DateTime.Today;
      // Starts at the spray's Qty but is tracked separately afterwards, so changing Remaining
      // leaves Spray.Qty as it was.
      Remaining = spray.Qty;
    }

    public Spray Spray { get; set; }
    public bool Use { get; set; }
    public decimal Remaining { get; set; }
    public bool Allocated { get; set; }
    public decimal AllocatedQty { get; set; }
    public Int32 AllocatedUnit { get; set; }
    /// <summary>
    /// Returns the wrapper itself, and assignments are discarded.
    /// </summary>
    public IProduct Product { get { return this; } set { ; } }
    public Product ProductInstance { get { return Spray; } }

    public int ProductId { get { return Spray.ProductId; } }
    public string ProductName
    {
      get
      {
        return Spray.ProductName;
      }
      set
      {
        Spray.ProductName = value;
      }
    }

    public DateTime PurchaseDate
    {
      get
      {
        return Spray.PurchaseDate;
      }
      set
      {
        Spray.PurchaseDate = value;
      }
    }

    public decimal PurchaseQty
    {
      get
      {
        return Spray.PurchaseQty;
      }
      set
      {
        Spray.PurchaseQty = value;
      }
    }

    public Int32 PurchaseUnit
    {
      get
      {
        return Spray.PurchaseUnit;
      }
      set
      {
        Spray.PurchaseUnit = value;
      }
    }

    public Decimal Qty
    {
      get
      {
        return Spray.Qty;
      }
      set
      {
        Spray.Qty = value;
      }
    }

    public DateTime Expiry
    {
      get
      {
        return Spray.Expiry;
      }
      set
      {
        Spray.Expiry = value;
      }
    }

    public string BatchNumber
    {
      get
      {
        return Spray.BatchNumber;
      }
      set
      {
        Spray.BatchNumber = value;
      }
    }

    /// <summary>
    /// Sprays carry no variety here, so reads always give an empty string and writes are ignored.
    /// </summary>
    public string Variety
    {
      get
      {
        return String.Empty;
      }
      set
      {
        ;
      }
    }

    public decimal Price
    {
      get
      {
        return Spray.Price;
      }
      set
      {
        Spray.Price = value;
      }
    }

    /// <summary>
    /// Wrapper-only state such as Use, Remaining and the allocation fields is never copied onto
    /// Spray before this call.
    /// </summary>
    public void Update()
    {
      Spray.Update();
    }
  }
}
