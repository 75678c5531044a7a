using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.EntityList;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;

namespace RalveLia.Data.Contacts
{
  /// <summary>
  /// Record for one row of ContactsComplaint: a dated complaint and the action taken.
  /// </summary>
  public class Complaint : DataItem
  {
    protected int complaintId;
    protected DateTime complaintDate;
    protected String complainant;
    protected String natureOfComplaint;
    protected String actionTaken;

    public Complaint()
    {
      this.complaintId = -1;
      this.complaintDate = Constants.BLANK_DATE;
      this.complainant = String.Empty;
      this.natureOfComplaint = String.Empty;
      this.actionTaken = String.Empty;
    }

    public override int PrimaryKey
    {
      get { return this.complaintId; }
      set { this.complaintId = value; }
    }

    public int ComplaintId
    {
      get { return complaintId; }
    }

    public DateTime ComplaintDate
    {
      get { return this.complaintDate; }
      set {
        if (this.complaintDate == value) return;
        this.complaintDate = value;
        this.dirty = true;
      }
    }

    public String NatureOfComplaint
    {
      get { return this.natureOfComplaint; }
      set {
        if (this.natureOfComplaint == value) return;
        this.natureOfComplaint = value;
        this.dirty = true;
      }
    }

    public String Complainant
    {
      get { return this.complainant; }
      set {
        if (this.complainant == value) return;
        this.complainant = value;
        this.dirty = true;
      }
    }

    public String ActionTaken
    {
      get { return this.actionTaken; }
      set {
        if (this.actionTaken == value) return;
        this.actionTaken = value;
        this.dirty = true;
      }
    }

    protected override void DbInsert() {
      new ComplaintFactory().DbInsert(this, Parameters, true);
    }

    protected override void DbUpdate() {
      new ComplaintFactory().DbUpdate(this, Parameters);
    }

    protected override void DbDelete() {
      new ComplaintFactory().DbDelete(this);
    }

    public override void DataReader(DbDataReader reader) {
      this.complaintId = (int)reader["ComplaintId"];
      this.complaintDate = (DateTime)reader["ComplaintDate"];
      this.complainant = (String)reader["Complainant"];
      this.natureOfComplaint = (String)reader["NatureOfComplaint"];
      this.actionTaken = (String)reader["ActionTaken"];
      AcceptChanges();
    }

    private void Parameters(DbCommand cmd) {
      cmd.AddParameter("@ComplaintDate", DbType.Date).Value = this.complaintDate;
      cmd.AddParameter("@Complainant", DbType.String).Value = this.complainant;
      cmd.AddParameter("@NatureOfComplaint", DbType.String).Value = this.natureOfComplaint;
      cmd.AddParameter("@ActionTaken", DbType.String).Value = this.actionTaken;
    }
  }

  /// <summary>
  /// Table mapping and loaders for Complaint, using one lazily created factory per thread.
  /// </summary>
  public class ComplaintFactory : DataFactory<Complaint>
  {
    [ThreadStatic] private static ComplaintFactory _factory;

    private static ComplaintFactory factory {
      get { return _factory ?? (_factory = new ComplaintFactory()); }
    }

    public override PhsConnection DatabaseConnection {
      get { return Db.Farm.Connection.DbConnection; }
    }

    public static BatchableList<Complaint> LoadAll() {
      return factory.LoadAllItems();
    }

    public override string[] DbSelectColumns {
      get { return new String[] { "ComplaintId" }.Union(DbModifyColumns).ToArray(); }
    }

    public override string[] DbModifyColumns {
      get { return new String[] { "ComplaintDate", "Complainant", "NatureOfComplaint", "ActionTaken" }; }
    }

    public override string DbTableName {
      get { return "ContactsComplaint"; }
    }

    public override String DbKeyColumn {
      get { return "ComplaintId"; }
    }

    public static void DbTableSetup(PhsDbBuilder builder) {
      builder.AddTable("ContactsComplaint", new List<PhsDbColumn>()
      {
        PhsDbColumn.CreateAutoIncrement("ComplaintId", true),
        PhsDbColumn.CreateDateTime("ComplaintDate"),
        PhsDbColumn.CreateString("Complainant", 255),
        PhsDbColumn.CreateText("NatureOfComplaint"),
        PhsDbColumn.CreateText("ActionTaken")
      });

      builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32));
    }
  }
}
