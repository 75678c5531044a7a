/*
 * Defines a contact duty record and the factory that maps it to the ContactsDuty table. Duty
 * tracks edits through the inherited dirty flag. It hands inserts, updates and deletes to a new
 * DutyFactory, passing its Parameters method so the factory can bind field values; rows read back
 * go through DataReader, which ends with AcceptChanges. DutyFactory supplies the table, key and
 * column names and the schema setup, and exposes static loaders over a per-thread instance.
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
  public class Duty : DataItem
  {
    protected int responsibilityId;
    protected String personResponsible;
    protected String description;
    protected String notes;

    public Duty()
    {
      // -1 marks an item not yet loaded from or saved to the table; DataReader or the PrimaryKey
      // setter replaces it.
      this.responsibilityId = -1;
      this.personResponsible = String.Empty;
      this.description = String.Empty;
      this.notes = String.Empty;
    }

    public override int PrimaryKey
    {
      get { return this.responsibilityId; }
      set { this.responsibilityId = value; }
    }

    public int DutyId
    {
      get { return responsibilityId; }
    }

    public String PersonResponsible
    {
      get { return this.personResponsible; }
      set {
        // Assigning an equal value returns early, so it does not mark the item dirty.
        if (this.personResponsible == value) return;
        this.personResponsible = value;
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

    public String Notes
    {
      get { return this.notes; }
      set {
        if (this.notes == value) return;
        this.notes = value;
        this.dirty = true;
      }
    }


    protected override void DbInsert() {
      // Parameters binds only the three editable fields; the key is not bound, because DutyId is
      // created as an auto-increment column.
      new DutyFactory().DbInsert(this, Parameters, true);
    }

    protected override void DbUpdate() {
      new DutyFactory().DbUpdate(this, Parameters);
    }

    protected override void DbDelete() {
      new DutyFactory().DbDelete(this);
    }

    public override void DataReader(DbDataReader reader) {
      this.responsibilityId = (int)reader["DutyId"];
      this.personResponsible = (String)reader["PersonResponsible"];
      this.description = (String)reader["Description"];
      this.notes = (String)reader["Notes"];
      // Fields are set directly, bypassing the dirty marking in the setters, before AcceptChanges
      // runs.
      AcceptChanges();
    }

    private void Parameters(DbCommand cmd) {
      cmd.AddParameter("@PersonResponsible", DbType.String).Value = this.personResponsible;
      cmd.AddParameter("@Description", DbType.String).Value = this.description;
      cmd.AddParameter("@Notes", DbType.String).Value = this.notes;
    }
  }


  public class DutyFactory : DataFactory<Duty>
  {
    /// <summary>
    /// A [ThreadStatic] field has no per-thread initialiser, so the getter below creates the
    /// instance lazily; each thread gets its own factory.
    /// </summary>
    [ThreadStatic] private static DutyFactory _factory;

    private static DutyFactory factory {
      get { return _factory ?? (_factory = new DutyFactory()); }
    }

    public override PhsConnection DatabaseConnection {
      get { return Db.Farm.Connection.DbConnection; }
    }


    public static Duty Load(int identifier) {
      return factory.LoadItem(identifier);
    }

    public static BatchableList<Duty> LoadAll() {
      return factory.LoadAllItems();
    }


    public override string[] DbSelectColumns {
      // Union puts DutyId first and drops duplicates, giving DutyId, PersonResponsible,
      // Description, Notes.
      get { return new String[] { "DutyId" }.Union(DbModifyColumns).ToArray(); }
    }

    public override string[] DbModifyColumns {
      get { return new String[] { "PersonResponsible", "Description", "Notes" }; }
    }

    public override string DbTableName {
      get { return "ContactsDuty"; }
    }

    public override String DbKeyColumn {
      get { return "DutyId"; }
    }

    public static void DbTableSetup(PhsDbBuilder builder) {
      builder.AddTable("ContactsDuty", new List<PhsDbColumn>()
      {
        PhsDbColumn.CreateAutoIncrement("DutyId"),
        PhsDbColumn.CreateString("PersonResponsible", 40),
        PhsDbColumn.CreateString("Description", 90),
        PhsDbColumn.CreateText("Notes")
      });

      // ConcurrencyId is added by a separate call against factory.DbTableName, which names the
      // same ContactsDuty table.
      builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32));
    }
  }
}
