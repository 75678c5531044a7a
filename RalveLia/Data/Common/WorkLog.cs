using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.EntityList;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;

namespace RalveLia.Data.Common
{
  /// <summary>
  /// Record for one row of CommonWorkLog: a dated work log entry.
  /// </summary>
  public class WorkLog : DataItem
  {
    protected int workLogId;
    protected DateTime workDate;
    protected String reference;
    protected String description;
    protected String workNotes;

    public WorkLog()
    {
      this.workLogId = -1;
      this.workDate = Constants.BLANK_DATE;
      this.reference = String.Empty;
      this.description = String.Empty;
      this.workNotes = String.Empty;
    }

    public override int PrimaryKey
    {
      get { return this.workLogId; }
      set { this.workLogId = value; }
    }

    public int WorkLogId
    {
      get { return workLogId; }
    }

    public DateTime WorkDate
    {
      get { return this.workDate; }
      set {
        if (this.workDate == value) return;
        this.workDate = value;
        this.dirty = true;
      }
    }

    public String Description
    {
      get { return this.description; }
      set {
        if (this.description == value) return;
        this.description = value;
        this.dirty = true;
      }
    }

    public String Reference
    {
      get { return this.reference; }
      set {
        if (this.reference == value) return;
        this.reference = value;
        this.dirty = true;
      }
    }

    public String WorkNotes
    {
      get { return this.workNotes; }
      set {
        if (this.workNotes == value) return;
        this.workNotes = value;
        this.dirty = true;
      }
    }

    protected override void DbInsert() {
      new WorkLogFactory().DbInsert(this, Parameters, true);
    }

    protected override void DbUpdate() {
      new WorkLogFactory().DbUpdate(this, Parameters);
    }

    protected override void DbDelete() {
      new WorkLogFactory().DbDelete(this);
    }

    public override void DataReader(DbDataReader reader) {
      this.workLogId = (int)reader["WorkLogId"];
      this.workDate = (DateTime)reader["WorkDate"];
      this.reference = (String)reader["Reference"];
      this.description = (String)reader["Description"];
      this.workNotes = (String)reader["WorkNotes"];
      AcceptChanges();
    }

    private void Parameters(DbCommand cmd) {
      cmd.AddParameter("@WorkDate", DbType.Date).Value = this.workDate;
      cmd.AddParameter("@Reference", DbType.String).Value = this.reference;
      cmd.AddParameter("@Description", DbType.String).Value = this.description;
      cmd.AddParameter("@WorkNotes", DbType.String).Value = this.workNotes;
    }
  }

  /// <summary>
  /// Table mapping and loaders for WorkLog, using one lazily created factory per thread.
  /// </summary>
  public class WorkLogFactory : DataFactory<WorkLog>
  {
    [ThreadStatic] private static WorkLogFactory _factory;

    private static WorkLogFactory factory {
      get { return _factory ?? (_factory = new WorkLogFactory()); }
    }

    public override PhsConnection DatabaseConnection {
      get { return Db.Farm.Connection.DbConnection; }
    }

    public static BatchableList<WorkLog> LoadAll() {
      return factory.LoadAllItems();
    }

    public override string[] DbSelectColumns {
      get { return new String[] { "WorkLogId" }.Union(DbModifyColumns).ToArray(); }
    }

    public override string[] DbModifyColumns {
      get { return new String[] { "WorkDate", "Reference", "Description", "WorkNotes" }; }
    }

    public override string DbTableName {
      get { return "CommonWorkLog"; }
    }

    public override String DbKeyColumn {
      get { return "WorkLogId"; }
    }

    public static void DbTableSetup(PhsDbBuilder builder) {
      builder.AddTable("CommonWorkLog", new List<PhsDbColumn>()
      {
        PhsDbColumn.CreateAutoIncrement("WorkLogId", true),
        PhsDbColumn.CreateDateTime("WorkDate"),
        PhsDbColumn.CreateString("Reference", 80),
        PhsDbColumn.CreateText("Description"),
        PhsDbColumn.CreateText("WorkNotes")
      });

      builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32));
    }
  }
}
