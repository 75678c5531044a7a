/*
 * Holds one usage record as settable properties: a quantity with its unit code, an operation code,
 * an event date and a related object.
 */
using System;

namespace RalveLia.Stock.ProductItems
{
  public class UsageGroup
  {
    /// <summary>
    /// Each argument is stored unchanged, with no checks, so zero quantities or a null entity are
    /// kept as given.
    /// </summary>
    public UsageGroup(decimal qty, int qtyUnit, int operationType, DateTime eventDate, object entity)
    {
      Qty = qty;
      QtyUnit = qtyUnit;
      OperationType = operationType;
      EventDate = eventDate;
      Entity = entity;
    }

    public decimal Qty { get; set; }
    public int QtyUnit { get; set; }
    public int OperationType { get; set; }
    public DateTime EventDate { get; set; }
    public object Entity { get; set; }
  }
}
