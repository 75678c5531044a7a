/*
 * Defines a training record (date, trainee, trainer, description) and the factory that maps it to
 * the ContactsTraining table. Setters mark the item dirty only on a real change. Inserts, updates
 * and deletes are handed to a new TrainingFactory along with Parameters, which binds the field
 * values. TrainingFactory names the table, key and columns, builds the schema, and through a
 * per-thread instance loads every row or only those whose date falls in an inclusive range.
 */
using RalveLia.Data.Db;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;

namespace RalveLia.Data.Contacts
{
  public class Training : DataItem
  {
    protected int trainingId;
    protected DateTime trainingDate;
    protected String trainee;
    protected String trainer;
    protected String description;

    public Training()
    {
      this.trainingId = -1;
      // New items start with Constants.BLANK_DATE rather than a real date, and with -1 as id,
      // which DataReader or the PrimaryKey setter replaces.
      this.trainingDate = Constants.BLANK_DATE;
      this.trainee = String.Empty;
      this.trainer = String.Empty;
      this.description = String.Empty;
    }

    public override int PrimaryKey
    {
      get { return this.trainingId; }
      set { this.trainingId = value; }
    }

    public int TrainingId
    {
      get { return trainingId; }
    }

    public DateTime TrainingDate
    {
      get { return this.trainingDate; }
      set {
        // DateTime equality compares ticks, so a value that differs only in time of day still
        // counts as a change.
        if (this.trainingDate == value) return;
        this.trainingDate = value;
        this.dirty = true;
      }
    }

    public String Trainee
    {
      get { return this.trainee; }
      set {
        if (this.trainee == value) return;
        this.trainee = value;
        this.dirty = true;
      }
    }

    public String Trainer
    {
      get { return this.trainer; }
      set {
        if (this.trainer == value) return;
        this.trainer = value;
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
      new TrainingFactory().DbInsert(this, Parameters, true);
    }

    protected override void DbUpdate() {
      new TrainingFactory().DbUpdate(this, Parameters);
    }

    protected override void DbDelete() {
      new TrainingFactory().DbDelete(this);
    }

    public override void DataReader(DbDataReader reader) {
      this.trainingId = (int)reader["TrainingId"];
      this.trainingDate = (DateTime)reader["TrainingDate"];
      this.trainee = (String)reader["Trainee"];
      this.trainer = (String)reader["Trainer"];
      this.description = (String)reader["Description"];
      // Fields are set directly, bypassing the dirty marking in the setters, before AcceptChanges
      // runs.
      AcceptChanges();
    }

    private void Parameters(DbCommand cmd) {
      // The date is bound as DbType.Date, a date-only type, while the column is created with
      // CreateDateTime.
      cmd.AddParameter("@TrainingDate", DbType.Date).Value = this.trainingDate;
      cmd.AddParameter("@Trainee", DbType.String).Value = this.trainee;
      cmd.AddParameter("@Trainer", DbType.String).Value = this.trainer;
      cmd.AddParameter("@Description", DbType.String).Value = this.description;
    }
  }


  public class TrainingFactory : DataFactory<Training>
  {
    [ThreadStatic] private static TrainingFactory _factory;

    private static TrainingFactory factory {
      // The instance is created lazily because a [ThreadStatic] field has no per-thread
      // initialiser; each thread builds and keeps its own factory.
      get { return _factory ?? (_factory = new TrainingFactory()); }
    }

    public override PhsConnection DatabaseConnection {
      get { return Db.Farm.Connection.DbConnection; }
    }


    public static BatchableList<Training> LoadAll() {
      return factory.LoadAllItems();
    }

    public static BatchableList<Training> LoadBetween(DateTime from, DateTime to) {
      // The bounds are bound as DbType.Date to match Parameters, and the query is SelectAll
      // followed by WhereBetween.
      DbParameterList parameters = new DbParameterList();
      parameters.Add("@From", DbType.Date, from);
      parameters.Add("@To", DbType.Date, to);
      return factory.Load(parameters, CreateQuery(factory.SelectAll, factory.WhereBetween));
    }


    public override string[] DbSelectColumns {
      get { return new String[] { "TrainingId" }.Union(DbModifyColumns).ToArray(); }
    }

    public override string[] DbModifyColumns {
      get { return new String[] { "TrainingDate", "Trainee", "Trainer", "Description" }; }
    }

    public override string DbTableName {
      get { return "ContactsTraining"; }
    }

    public override String DbKeyColumn {
      get { return "TrainingId"; }
    }

    public String WhereBetween {
      // Both ends are inclusive. For from = 1 March and to = 31 March, with @To at midnight, a row
      // dated 31 March at midnight matches, but one at 31 March 09:00 is later than @To and is
      // left out.
      get { return "WHERE [" + this.DbTableName + "].[TrainingDate] >= @From AND [" + this.DbTableName + "].[TrainingDate] <= @To"; }
    }

    public static void DbTableSetup(PhsDbBuilder builder) {
      builder.AddTable("ContactsTraining", new List<PhsDbColumn>()
      {
        PhsDbColumn.CreateAutoIncrement("TrainingId"),
        PhsDbColumn.CreateDateTime("TrainingDate"),
        PhsDbColumn.CreateString("Trainee", 40),
        PhsDbColumn.CreateString("Trainer", 40),
        PhsDbColumn.CreateText("Description")
      });

      // ConcurrencyId goes on the same table through a separate AddColumn call that uses
      // factory.DbTableName.
      builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32));
    }
  }
}
