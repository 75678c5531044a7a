using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.EntityList;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;

namespace RalveLia.Data.Medical
{
  /// <summary>
  /// One antibiotic in a stock medicine: its type (Veterinary.Antibiotics) and concentration.
  /// </summary>
  public class Antibiotic : DataItem
  {
    protected int antibioticId;
    protected int medicineId;
    protected int antibioticType;
    protected decimal concentration;
    protected int concentrationUnit;

    public Antibiotic()
    {
      this.antibioticId = -1;
      this.medicineId = -1;
      this.antibioticType = -1;
      this.concentration = 0M;
      this.concentrationUnit = 200;
    }

    public override int PrimaryKey
    {
      get { return this.antibioticId; }
      set { this.antibioticId = value; }
    }

    public int MedicineId
    {
      get { return this.medicineId; }
      set { if (this.medicineId == value) return; this.medicineId = value; this.dirty = true; }
    }

    public int AntibioticType
    {
      get { return this.antibioticType; }
      set { if (this.antibioticType == value) return; this.antibioticType = value; this.dirty = true; }
    }

    public decimal Concentration
    {
      get { return this.concentration; }
      set { if (this.concentration == value) return; this.concentration = value; this.dirty = true; }
    }

    public int ConcentrationUnit
    {
      get { return this.concentrationUnit; }
      set { if (this.concentrationUnit == value) return; this.concentrationUnit = value; this.dirty = true; }
    }

    protected override void DbInsert() {
      new AntibioticFactory().DbInsert(this, Parameters, true);
    }

    protected override void DbUpdate() {
      new AntibioticFactory().DbUpdate(this, Parameters);
    }

    protected override void DbDelete() {
      new AntibioticFactory().DbDelete(this);
    }

    public override void DataReader(DbDataReader reader) {
      this.antibioticId = (int)reader["AntibioticId"];
      this.medicineId = (int)reader["fkMedicineId"];
      this.antibioticType = (int)reader["AntibioticType"];
      this.concentration = (decimal)reader["Concentration"];
      this.concentrationUnit = (int)reader["ConcentrationUnit"];
      AcceptChanges();
    }

    private void Parameters(DbCommand cmd) {
      cmd.AddParameter("@fkMedicineId", DbType.Int32).Value = this.medicineId;
      cmd.AddParameter("@AntibioticType", DbType.Int32).Value = this.antibioticType;
      cmd.AddParameter("@Concentration", DbType.Decimal).Value = this.concentration;
      cmd.AddParameter("@ConcentrationUnit", DbType.Int32).Value = this.concentrationUnit;
    }
  }

  public class AntibioticFactory : DataFactory<Antibiotic>
  {
    [ThreadStatic] private static AntibioticFactory _factory;

    private static AntibioticFactory factory {
      get { return _factory ?? (_factory = new AntibioticFactory()); }
    }

    public override PhsConnection DatabaseConnection {
      get { return Db.Farm.Connection.DbConnection; }
    }

    public static BatchableList<Antibiotic> LoadAll() {
      return factory.LoadAllItems();
    }

    public override string[] DbSelectColumns {
      get { return new String[] { "AntibioticId" }.Union(DbModifyColumns).ToArray(); }
    }

    public override string[] DbModifyColumns {
      get { return new String[] { "fkMedicineId", "AntibioticType", "Concentration", "ConcentrationUnit" }; }
    }

    public override string DbTableName {
      get { return "WsMedicalAntibiotic"; }
    }

    public override String DbKeyColumn {
      get { return "AntibioticId"; }
    }

    public static void DbTableSetup(PhsDbBuilder builder) {
      builder.AddTable("WsMedicalAntibiotic", new List<PhsDbColumn>()
      {
        PhsDbColumn.CreateAutoIncrement("AntibioticId", true),
        PhsDbColumn.CreateInt32("fkMedicineId", -1),
        PhsDbColumn.CreateInt32("AntibioticType", -1),
        PhsDbColumn.CreateDecimal("Concentration"),
        PhsDbColumn.CreateInt32("ConcentrationUnit", 200)
      });

      builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32));
    }

    public static void DbRelationshipSetup(PhsDbBuilder builder) {
      builder.AddForeignKey("WsMedicalAntibiotic_MedicalMedicine_FK", "MedicalMedicine", "fkProductId", "WsMedicalAntibiotic", "fkMedicineId");
    }
  }
}
