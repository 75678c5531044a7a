/*
 * Maps TreatmentPlan objects to the LandTreatmentPlan table. It names the table, key and columns,
 * builds a filter for plans not yet complete, and declares the table's schema. The static Load
 * methods go through one lazily created factory per thread, so callers never construct it
 * themselves.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data;

using RalveLia.Data.Db.Farm;

using ValraLin.Data;
using ValraLin.Data.EntityList;
using ValraLin.Data.Db;

namespace RalveLia.Data.Land
{
  public class TreatmentPlanFactory : DataFactory<TreatmentPlan>
  {
    [System.ThreadStatic]
    private static TreatmentPlanFactory _factory;
    /// <summary>
    /// With ThreadStatic each thread sees its own _factory, starting as null, so the first access
    /// on a thread creates that thread's instance.
    /// </summary>
    private static TreatmentPlanFactory factory => _factory ?? (_factory = new TreatmentPlanFactory());
    public override PhsConnection DatabaseConnection => Connection.DbConnection;

    public static TreatmentPlan Load( int identifer )
    {
      return factory.LoadItem( identifer );
    }

    public static BatchableList<TreatmentPlan> LoadAll()
    {
      return factory.LoadAllItems();
    }

    public static BatchableList<TreatmentPlan> LoadActive()
    {
      DbParameterList param = new DbParameterList();
      // Binding false makes WhereActive match only plans whose Complete flag is not set, e.g. a
      // plan saved with Complete = true is left out.
      param.Add( "@Complete", DbType.Boolean ).Value = false;

      return factory.Load( param,
                           CreateQuery( factory.SelectAll,
                                        factory.WhereActive
                                        ) );
    }

    /// <summary>
    /// Puts the key first, then the nine modify columns; Union keeps that order and would drop a
    /// repeated name, giving ten columns.
    /// </summary>
    public override string[] DbSelectColumns => new[] { DbKeyColumn }.Union( DbModifyColumns ).ToArray();
    public override string[] DbModifyColumns => new string[]
    {
      "PlanReference",
      "PlanDate",
      "PerformedBy",
      "ApplicationRate",
      "TankCapacity",
      "Complete",
      "PlanNotes",
      "PlanArea",
      "PlanProducts",
    };
    public override string DbTableName => "LandTreatmentPlan";
    public override string DbKeyColumn => "TreatmentPlanId";

    public string WhereActive => "WHERE [" + factory.DbTableName + "].[Complete] = @Complete";

    #region Database Setup
    public static void DbTableSetup( CyvirenDb.CyvirenDbBuilder builder )
    {
      builder.AddTable( factory.DbTableName, new List<CyvirenDb.CyvirenDbColumn>
      {
        CyvirenDb.CyvirenDbColumn.CreateAutoIncrement("TreatmentPlanId",true),
        CyvirenDb.CyvirenDbColumn.CreateString("PlanReference",50),
        CyvirenDb.CyvirenDbColumn.CreateDateTime("PlanDate"),
        CyvirenDb.CyvirenDbColumn.CreateInt32("PerformedBy",-1),
        CyvirenDb.CyvirenDbColumn.CreateDecimal("ApplicationRate",24,6,0),
        CyvirenDb.CyvirenDbColumn.CreateDecimal("TankCapacity",24,6,0),
        CyvirenDb.CyvirenDbColumn.CreateBoolean("Complete",false),
        CyvirenDb.CyvirenDbColumn.CreateText("PlanNotes"),
        CyvirenDb.CyvirenDbColumn.CreateDecimal("PlanArea",24,6,0),
        CyvirenDb.CyvirenDbColumn.CreateString("PlanProducts",255),
      } );

      // ConcurrencyId is added through AddColumn after the table definition rather than listed in
      // it, and it appears in neither DbSelectColumns nor DbModifyColumns.
      builder.AddColumn( factory.DbTableName, CyvirenDb.CyvirenDbColumn.CreateString( "ConcurrencyId", 32 ) );
    }

    #endregion
  }
}
