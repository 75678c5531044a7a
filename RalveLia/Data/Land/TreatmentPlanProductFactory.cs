/*
 * Maps the product lines of a treatment plan to the LandTreatmentPlanProduct table, each row
 * pointing at its plan through fkTreatmentPlanId. LoadPlan fetches the lines of one plan. The
 * setup methods declare the table, then tie it to LandTreatmentPlan with a foreign key and an
 * index on that column.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;

using RalveLia.Data.Db.Farm;

using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.EntityList;

namespace RalveLia.Data.Land
{
  public class TreatmentPlanProductFactory : DataFactory<TreatmentPlanProduct>
  {
    [ThreadStatic]
    private static TreatmentPlanProductFactory _factory;
    private static TreatmentPlanProductFactory factory => _factory ?? (_factory = new TreatmentPlanProductFactory());
    public override PhsConnection DatabaseConnection => Connection.DbConnection;

    public static BatchableList<TreatmentPlanProduct> LoadPlan( int treatmentPlanId )
    {
      DbParameterList param = new DbParameterList();
      // Binds the plan id that WherePlan compares fkTreatmentPlanId against.
      param.Add( "@fkTreatmentPlanId", DbType.Int32 ).Value = treatmentPlanId;

      return factory.Load( param, factory.SelectAll, factory.WherePlan );
    }

    public override string[] DbSelectColumns => new[] { DbKeyColumn }.Union( DbModifyColumns ).ToArray();
    public override string[] DbModifyColumns => new string[]
    {
      "fkTreatmentPlanId",
      "ProductName",
      "ProductUsed",
      "ProductUsedUnit",
      "ShowAsRate",
    };
    public override string DbTableName => "LandTreatmentPlanProduct";
    public override string DbKeyColumn => "TreatmentPlanProductId";

    public string WherePlan => "WHERE [" + factory.DbTableName + "].[fkTreatmentPlanId] = @fkTreatmentPlanId";

    #region Database Setup
    public static void DbTableSetup( CyvirenDb.CyvirenDbBuilder builder )
    {
      builder.AddTable( factory.DbTableName, new List<CyvirenDb.CyvirenDbColumn>
      {
        CyvirenDb.CyvirenDbColumn.CreateAutoIncrement("TreatmentPlanProductId",true),
        CyvirenDb.CyvirenDbColumn.CreateInt32("fkTreatmentPlanId",-1),
        CyvirenDb.CyvirenDbColumn.CreateString("ProductName",50),
        CyvirenDb.CyvirenDbColumn.CreateDecimal("ProductUsed",24,6,0),
        CyvirenDb.CyvirenDbColumn.CreateInt32("ProductUsedUnit",201),
        CyvirenDb.CyvirenDbColumn.CreateBoolean("ShowAsRate",false),
      });

      builder.AddColumn( factory.DbTableName, CyvirenDb.CyvirenDbColumn.CreateString( "ConcurrencyId", 32 ) );
    }

    #endregion

    #region Database Relationships
    public static void DbRelationshipSetup( CyvirenDb.CyvirenDbBuilder builder )
    {
      // Links fkTreatmentPlanId in the product table to TreatmentPlanId in the plan table,
      // referring by name to both tables that the two DbTableSetup methods add.
      builder.AddForeignKey( "LandTreatmentPlanProduct_LandTreatmentPlan_FK", "LandTreatmentPlan", "TreatmentPlanId", "LandTreatmentPlanProduct", "fkTreatmentPlanId" );

      // Indexes the column LoadPlan filters by, as in WHERE
      // [LandTreatmentPlanProduct].[fkTreatmentPlanId] = @fkTreatmentPlanId.
      builder.AddIndex( "LandTreatmentPlanProduct_fkTreatmentPlanId_Index", "LandTreatmentPlanProduct", "fkTreatmentPlanId" );
    }
    #endregion
  }
}
