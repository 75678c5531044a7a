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
  /// Record for one row of CommonDiary: a dated event-diary entry.
  /// </summary>
  public class Diary : DataItem
  {
    protected int diaryId;
    protected DateTime eventDate;
    protected String description;

    public Diary()
    {
      this.diaryId = -1;
      this.eventDate = Constants.BLANK_DATE;
      this.description = String.Empty;
    }

    public override int PrimaryKey
    {
      get { return this.diaryId; }
      set { this.diaryId = value; }
    }

    public int DiaryId
    {
      get { return diaryId; }
    }

    public DateTime EventDate
    {
      get { return this.eventDate; }
      set {
        if (this.eventDate == value) return;
        this.eventDate = value;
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

    protected override void DbInsert() {
      new DiaryFactory().DbInsert(this, Parameters, true);
    }

    protected override void DbUpdate() {
      new DiaryFactory().DbUpdate(this, Parameters);
    }

    protected override void DbDelete() {
      new DiaryFactory().DbDelete(this);
    }

    public override void DataReader(DbDataReader reader) {
      this.diaryId = (int)reader["DiaryId"];
      this.eventDate = (DateTime)reader["EventDate"];
      this.description = (String)reader["Description"];
      AcceptChanges();
    }

    private void Parameters(DbCommand cmd) {
      cmd.AddParameter("@EventDate", DbType.Date).Value = this.eventDate;
      cmd.AddParameter("@Description", DbType.String).Value = this.description;
    }
  }

  /// <summary>
  /// Table mapping and loaders for Diary, using one lazily created factory per thread.
  /// </summary>
  public class DiaryFactory : DataFactory<Diary>
  {
    [ThreadStatic] private static DiaryFactory _factory;

    private static DiaryFactory factory {
      get { return _factory ?? (_factory = new DiaryFactory()); }
    }

    public override PhsConnection DatabaseConnection {
      get { return Db.Farm.Connection.DbConnection; }
    }

    public static BatchableList<Diary> LoadAll() {
      return factory.LoadAllItems();
    }

    public override string[] DbSelectColumns {
      get { return new String[] { "DiaryId" }.Union(DbModifyColumns).ToArray(); }
    }

    public override string[] DbModifyColumns {
      get { return new String[] { "EventDate", "Description" }; }
    }

    public override string DbTableName {
      get { return "CommonDiary"; }
    }

    public override String DbKeyColumn {
      get { return "DiaryId"; }
    }

    public static void DbTableSetup(PhsDbBuilder builder) {
      builder.AddTable("CommonDiary", new List<PhsDbColumn>()
      {
        PhsDbColumn.CreateAutoIncrement("DiaryId", true),
        PhsDbColumn.CreateDateTime("EventDate"),
        PhsDbColumn.CreateText("Description")
      });

      builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32));
    }
  }
}
