/*
 * A batch record that tracks its own edits and saves itself and its item links through
 * BatchFactory. The property setters raise the inherited dirty flag only when a value really
 * changes, while DataReader fills the fields directly from a query row. Each Update overload
 * stores the connection before calling base.Update, because DbInsert, DbUpdate and DbDelete bind
 * their BatchFactory to that stored connection. Parameters supplies the column values to the
 * factory's commands. Item links are written after the batch row, either inside the caller's open
 * connection or inside one that is opened and committed here.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace ValraLin.Data
{
  public class Batch : DataItem
  {
    protected int batchId;
    protected string batchName;
    protected int batchType;
    protected DateTime creationDate;
    protected DateTime expiryDate;
    private CyvirenConnection connection;

    /// <summary>
    /// A new batch starts with key -1, the current time as its creation date, and BLANK_FUTURE_DATE
    /// as its expiry, which IsBlank in Extensions treats as no date.
    /// </summary>
    public Batch()
    {
      this.batchId = -1;
      this.batchName = string.Empty;
      this.batchType = 0;
      this.creationDate = DateTime.Now;
      this.expiryDate = Constants.BLANK_FUTURE_DATE;
      this.ItemsCount = 0;
    }

    public override int PrimaryKey
    {
      get
      {
        return this.BatchId;
      }
      set
      {
        this.BatchId = value;
      }
    }

    public int BatchId
    {
      get
      {
        return this.batchId;
      }
      // Unlike the other setters, setting the key does not mark the batch dirty, and PrimaryKey
      // also routes through here.
      set
      {
        this.batchId = value;
      }
    }

    public string BatchName
    {
      get
      {
        return this.batchName;
      }
      set
      {
        // An equal value returns early, so assigning the same name leaves the dirty flag as it
        // was.
        if (!(this.batchName != value))
          return;
        this.batchName = value;
        this.dirty = true;
      }
    }

    public int BatchType
    {
      get
      {
        return this.batchType;
      }
      set
      {
        if (this.batchType == value)
          return;
        this.batchType = value;
        this.dirty = true;
      }
    }

    public DateTime CreationDate
    {
      get
      {
        return this.creationDate;
      }
      set
      {
        if (!(this.creationDate != value))
          return;
        this.creationDate = value;
        this.dirty = true;
      }
    }

    public DateTime ExpiryDate
    {
      get
      {
        return this.expiryDate;
      }
      set
      {
        if (!(this.expiryDate != value))
          return;
        this.expiryDate = value;
        this.dirty = true;
      }
    }

    /// <summary>
    /// Filled from the ItemCount column on load. It is not dirty-tracked, and Parameters does not
    /// send it.
    /// </summary>
    public int ItemsCount { get; set; }

    /// <summary>
    /// Marks the batch edited when items are added to or removed from it, so it is saved again.
    /// </summary>
    public void ItemsChanged()
    {
      this.dirty = true;
    }

    public override void Update()
    {
      // Saving needs a connection, so only the overloads that take one do any work.
      throw new Exception("Update() method not supported: Use Update(DbConnection conn) method");
    }

    /// <summary>
    /// Saves the batch row only, because null items skips the item step.
    /// </summary>
    public override void Update(CyvirenConnection conn)
    {
      this.Update(conn, (IEnumerable<int>) null);
    }

    public void Update(CyvirenConnection conn, IEnumerable<int> items)
    {
      this.connection = conn;
      // With a connection the caller already opened, everything runs inside it and nothing is
      // committed or closed here, so the caller owns the commit.
      if (conn.IsOpen)
      {
        base.Update();
        if (items == null)
          return;
        this.SaveItems(conn, items);
      }
      else
      {
        // Otherwise this method owns the connection. It opens it, commits only after the row and
        // items both succeed, and disposes it when leaving the block, so an exception skips the
        // commit.
        using (conn)
        {
          conn.Open(true);
          // Items go after base.Update because SaveItems keys them by batchId.
          base.Update();
          if (items != null)
            this.SaveItems(conn, items);
          conn.Commit();
        }
      }
    }

    /// <summary>
    /// Same flow as the integer overload, with items given as pairs.
    /// </summary>
    public void Update(
      CyvirenConnection conn,
      IEnumerable<Tuple<int, int>> items)
    {
      this.connection = conn;
      if (conn.IsOpen)
      {
        base.Update();
        if (items == null)
          return;
        this.SaveItems(conn, items);
      }
      else
      {
        using (conn)
        {
          conn.Open(true);
          base.Update();
          if (items != null)
            this.SaveItems(conn, items);
          conn.Commit();
        }
      }
    }

    protected override void DbInsert()
    {
      BatchFactory batchFactory = new BatchFactory();
      batchFactory.SetDatabase(this.connection);
      batchFactory.DbInsert(this, new Action<DbCommand>(this.Parameters), true);
    }

    protected override void DbUpdate()
    {
      BatchFactory batchFactory = new BatchFactory();
      batchFactory.SetDatabase(this.connection);
      batchFactory.DbUpdate(this, new Action<DbCommand>(this.Parameters));
    }

    protected override void DbDelete()
    {
      BatchFactory batchFactory = new BatchFactory();
      batchFactory.SetDatabase(this.connection);
      batchFactory.DbDelete(this);
    }

    public override void DataReader(DbDataReader reader)
    {
      // Values go straight into the fields, bypassing the dirty-tracking setters. A DBNull in any
      // of these columns makes its cast throw InvalidCastException.
      this.batchId = (int) reader["BatchId"];
      this.batchName = (string) reader["BatchName"];
      this.batchType = (int) reader["BatchType"];
      this.creationDate = (DateTime) reader["CreationDate"];
      this.expiryDate = (DateTime) reader["ExpiryDate"];
      this.ItemsCount = (int) reader["ItemCount"];
      this.AcceptChanges();
    }

    /// <summary>
    /// Supplies the four editable columns to BatchFactory's insert and update commands. BatchId and
    /// ItemsCount are not among them.
    /// </summary>
    public void Parameters(DbCommand cmd)
    {
      cmd.AddParameter("@BatchName", DbType.String).Value = (object) this.batchName;
      cmd.AddParameter("@BatchType", DbType.Int32).Value = (object) this.batchType;
      cmd.AddParameter("@CreationDate", DbType.Date).Value = (object) this.creationDate;
      cmd.AddParameter("@ExpiryDate", DbType.Date).Value = (object) this.expiryDate;
    }

    /// <summary>
    /// InsertItem and DeleteItem act at once on the given connection under this batch's id and do
    /// not touch the dirty flag.
    /// </summary>
    public void InsertItem(CyvirenConnection conn, int item)
    {
      BatchFactory.InsertItem(conn, this.batchId, item);
    }

    public void DeleteItem(CyvirenConnection conn, int item)
    {
      BatchFactory.DeleteItem(conn, this.batchId, item);
    }

    public void SaveItems(CyvirenConnection conn, IEnumerable<int> items)
    {
      BatchFactory.SaveItems(conn, this.batchId, items);
    }

    public void SaveItems(CyvirenConnection conn, IEnumerable<Tuple<int, int>> items)
    {
      BatchFactory.SaveItems(conn, this.batchId, items);
    }
  }
}
