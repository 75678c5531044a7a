/*
 * Loads, counts and defines storage for grassroots applications on the farm database connection,
 * building on the DataFactory base class. Each public static method builds a parameter list and
 * joins SelectAll or SelectCount with a matching WHERE fragment. It then runs the query on a
 * per-thread shared factory instance. SelectAll joins each application to its animal row and that
 * animal's extra row, so loaded items carry animal columns alongside the application columns.
 * DbTableSetup and DbRelationshipSetup describe the table, its added columns and the foreign key
 * to the animal table for the schema builder.
 */
using RalveLia.Data.Cattle;
using RalveLia.Data.Db;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.EntityList;
using System;
using System.Data;
using System.Linq;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Data.WebServices.Grassroots
{
  public class GrassrootsApplicationFactory : DataFactory<GrassrootsApplication>
  {
    /// <summary>
    /// ThreadStatic gives each thread its own instance. It is created on first use through the
    /// property below, because a field initializer on a ThreadStatic field runs on one thread only.
    /// </summary>
    [ThreadStatic]
    private static GrassrootsApplicationFactory _factory;
    private static GrassrootsApplicationFactory factory
    {
      get
      {
        return _factory ?? (_factory = new GrassrootsApplicationFactory());
      }
    }

    public override PhsConnection DatabaseConnection
    {
      get
      {
        return Farm.Connection.DbConnection;
      }
    }

    public static GrassrootsApplication Load(int indentifier)
    {
      return factory.LoadItem(indentifier);
    }

    public static BatchableList<GrassrootsApplication> LoadAll()
    {
      return factory.LoadAllItems();
    }

    public static BatchableList<GrassrootsApplication> LoadApplicationStatus(int society, int applicationStatus)
    {
      DbParameterList parameters = new DbParameterList();
      parameters.Add("@Society", DbType.Int32, society);
      parameters.Add("@ApplicationStatus", DbType.Int32, applicationStatus);
      // The parameter names must match the placeholders in WhereSocietyApplicationStatus. The
      // select text is passed to CreateQuery first and the WHERE fragment second.
      return factory.Load(parameters, CreateQuery(new string[] { factory.SelectAll,
                                                                 factory.WhereSocietyApplicationStatus }));
    }

    public static BatchableList<GrassrootsApplication> LoadAnimal(int animalId)
    {
      DbParameterList parameters = new DbParameterList();
      parameters.Add("@fkAnimalId", DbType.Int32, animalId);
      return factory.Load(parameters, CreateQuery(new string[] { factory.SelectAll,
                                                                 factory.WhereAnimal }));
    }

    public static int CountApplicationStatus(int society, int applicationStatus)
    {
      DbParameterList parameters = new DbParameterList();
      parameters.Add("@Society", DbType.Int32, society);
      parameters.Add("@ApplicationStatus", DbType.Int32, applicationStatus);
      // Uses the same joins as SelectAll, so the count matches what LoadApplicationStatus returns
      // for the same society and status.
      return factory.LoadScalar<int>(parameters, CreateQuery(new string[] { factory.SelectCount,
                                                                            factory.WhereSocietyApplicationStatus }), 0);
    }

    public static int CountApplicationStatusType(int society, int applicationStatus, int registrationType)
    {
      DbParameterList parameters = new DbParameterList();
      parameters.Add("@Society", DbType.Int32, society);
      parameters.Add("@ApplicationStatus", DbType.Int32, applicationStatus);
      parameters.Add("@RegistrationType", DbType.Int32, registrationType);
      // Adds a third filter on registration type to the society and status pair, with a third
      // parameter that must match @RegistrationType.
      return factory.LoadScalar<int>(parameters, CreateQuery(new string[] { factory.SelectCount,
                                                                            factory.WhereSocietyApplicationStatusType }), 0);
    }

    /// <summary>
    /// Puts the key column first, then the modify columns. Union also drops duplicate names, so the
    /// key is listed once.
    /// </summary>
    public override string[] DbSelectColumns
    {
      get
      {
        return new string[] { DbKeyColumn }.Union(DbModifyColumns).ToArray();
      }
    }

    public override string[] DbModifyColumns
    {
      get
      {
        // Each name here must match a column created in DbTableSetup.
        return new string[] 
        { 
          "fkAnimalId",
          "MessageId",
          "Society",
          "RegistrationType",
          "ApplicationStatus",
          "SubmissionDate",
          "IgnoreWarnings",
          "AcceptableWhite",
          "ColourCodes",
          "ApplicationNotes",
          "ApplyForDnaTest",
          "CaesareanType",
          "BeefCertificate"
        };
      }
    }

    public override string[] DbTableHierarchy
    {
      get
      {
        // AnimalFactory is created only to read its table name.
        return new string[] { DbTableName, new AnimalFactory().DbTableName };
      }
    }

    public override string DbTableName
    {
      get
      {
        return "WsCattleGrassrootsApplication";
      }
    }

    public override string DbKeyColumn
    {
      get
      {
        return "GrassrootsId";
      }
    }

    public override string SelectAll
    {
      get
      {
        // New factory instances are made on each read only to get table names, columns and key
        // columns. The application row joins the animal on fkAnimalId, and the extra row joins on
        // AnimalId, each to the other table's key column.
        AnimalFactory animalFactory = new AnimalFactory();
        AnimalExtraFactory extraFactory = new AnimalExtraFactory();

        var selectArgs = new System.Collections.Generic.List<DataFactorySelectArgs>
        {
          new DataFactorySelectArgs(DbTableName, DbSelectColumns),
          new DataFactorySelectArgs(animalFactory.DbTableName, animalFactory.DbSelectColumns),
          new DataFactorySelectArgs(extraFactory.DbTableName, extraFactory.DbSelectColumns)
        };

        var joinArgs = new System.Collections.Generic.List<DataFactoryJoinArgs>
        {
          new DataFactoryJoinArgs(animalFactory.DbTableName, "fkAnimalId", animalFactory.DbKeyColumn),
          new DataFactoryJoinArgs(extraFactory.DbTableName, "AnimalId", extraFactory.DbKeyColumn)
        };

        return "SELECT " + SelectStatement(selectArgs) +
               " FROM " + FromStatement(DbTableName, joinArgs);
      }
    }

    public override string SelectCount
    {
      get
      {
        AnimalFactory animalFactory = new AnimalFactory();
        AnimalExtraFactory extraFactory = new AnimalExtraFactory();

        var joinArgs = new System.Collections.Generic.List<DataFactoryJoinArgs>
        {
          new DataFactoryJoinArgs(animalFactory.DbTableName, "fkAnimalId", animalFactory.DbKeyColumn),
          new DataFactoryJoinArgs(extraFactory.DbTableName, "AnimalId", extraFactory.DbKeyColumn)
        };

        return "SELECT COUNT(1) FROM " + FromStatement(DbTableName, joinArgs);
      }
    }

    public string WhereSocietyApplicationStatus
    {
      get
      {
        // Each column is qualified with the bracketed application table name, so the filter
        // applies to the application row even with the joined animal tables in the query.
        return "WHERE [" + DbTableName + "].[" + "Society" + "] = @Society" +
               " AND [" + DbTableName + "].[" + "ApplicationStatus" + "] = @ApplicationStatus";
      }
    }

    public string WhereSocietyApplicationStatusType
    {
      get
      {
        return "WHERE [" + DbTableName + "].[" + "Society" + "] = @Society" +
               " AND [" + DbTableName + "].[" + "ApplicationStatus" + "] = @ApplicationStatus" +
               " AND [" + DbTableName + "].[" + "RegistrationType" + "] = @RegistrationType";
      }
    }

    public string WhereAnimal
    {
      get
      {
        // The @fkAnimalId parameter in LoadAnimal must match this placeholder.
        return "WHERE [" + DbTableName + "].[" + "fkAnimalId" + "] = @fkAnimalId";
      }
    }

    /// <summary>
    /// Creates the table with eight columns, then adds the other seven one at a time with
    /// AddColumn. Every column gets a default value: fkAnimalId and MessageId default to -1. String
    /// columns carry a length limit, for example 100 characters for ApplicationNotes and 32 for
    /// ConcurrencyId.
    /// </summary>
    public static void DbTableSetup(ValraLin.Data.Db.CyvirenDb.CyvirenDbBuilder builder)
    {
      builder.AddTable(factory.DbTableName, new System.Collections.Generic.List<ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn>
      {
        ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateAutoIncrement("GrassrootsId", true),
        ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateInt32("fkAnimalId", -1),
        ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateInt32("MessageId", -1),
        ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateInt32("Society", 0),
        ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateInt32("RegistrationType", 3),
        ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateInt32("ApplicationStatus", 0),
        ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateDateTime("SubmissionDate"),
        ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateBoolean("IgnoreWarnings", false)
      });

      builder.AddColumn(factory.DbTableName, ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateBoolean("AcceptableWhite", false));
      builder.AddColumn(factory.DbTableName, ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateString("ColourCodes", 255, string.Empty));
      builder.AddColumn(factory.DbTableName, ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateString("ApplicationNotes", 100, string.Empty));
      builder.AddColumn(factory.DbTableName, ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateBoolean("ApplyForDnaTest", false));
      builder.AddColumn(factory.DbTableName, ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateInt32("CaesareanType", 0));
      builder.AddColumn(factory.DbTableName, ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateBoolean("BeefCertificate", false));
      builder.AddColumn(factory.DbTableName, ValraLin.Data.Db.CyvirenDb.CyvirenDbColumn.CreateString("ConcurrencyId", 32, string.Empty));
    }

    public static void DbRelationshipSetup(ValraLin.Data.Db.CyvirenDb.CyvirenDbBuilder builder)
    {
      // Ties each application's fkAnimalId to AnimalId in CattleAnimal.
      builder.AddForeignKey("WsCattleGrassrootsApplication_CattleAnimal_FK", "CattleAnimal", "AnimalId", factory.DbTableName, "fkAnimalId");
    }
  }
}
