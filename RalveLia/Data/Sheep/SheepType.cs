using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using RalveLia.Data.Db;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.EntityList;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Data.Sheep
{
    /// <summary>
    /// A kind of sheep (ewes, rams, lambs and so on) that event quantities are counted by.
    /// </summary>
    public class SheepType : DataItem
    {
        protected int typeId;
        protected string typeName;
        protected string notes;

        public SheepType()
        {
            typeId = -1;
            typeName = string.Empty;
            notes = string.Empty;
        }

        public override int PrimaryKey { get { return typeId; } set { typeId = value; } }
        public int TypeId { get { return typeId; } }
        public string TypeName { get { return typeName; } set { if (typeName == value) { return; } typeName = value; dirty = true; } }
        public string Notes { get { return notes; } set { if (notes == value) { return; } notes = value; dirty = true; } }


        #region DbMethods
        protected override void DbInsert()
        {
            new SheepTypeFactory().DbInsert(this, Parameters, true);
        }
        protected override void DbUpdate()
        {
            new SheepTypeFactory().DbUpdate(this, Parameters);
        }
        protected override void DbDelete()
        {
            new SheepTypeFactory().DbDelete(this);
        }
        #endregion

        public override void DataReader(DbDataReader reader)
        {
            typeId = (int)reader["TypeId"];
            typeName = (string)reader["TypeName"];
            notes = (string)reader["Notes"];
            AcceptChanges();
        }

        private void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@TypeName", DbType.String).Value = typeName;
            cmd.AddParameter("@Notes", DbType.String).Value = notes;
        }
    }

    /// <summary>
    /// Data access for SheepType rows.
    /// </summary>
    public class SheepTypeFactory : DataFactory<SheepType>
    {
        [ThreadStatic]
        private static SheepTypeFactory _factory = null;
        private static SheepTypeFactory factory { get { return _factory ?? (_factory = new SheepTypeFactory()); } }
        public override PhsConnection DatabaseConnection { get { return Farm.Connection.DbConnection; } }

        public static SheepType Load(int identifier) { return factory.LoadItem(identifier); }
        public static BatchableList<SheepType> LoadAll() { return factory.LoadAllItems(); }
        public static bool ExistsTypeName(string typeName)
        {
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@TypeName", DbType.String, typeName);
            return factory.LoadScalar(parameters, CreateQuery(factory.SelectCount, "WHERE [TypeName] = @TypeName"), 0) > 0;
        }

        /// <summary>Moves the slave types' events and animals onto the master type.</summary>
        public static void Merge(int masterId, List<int> slaveIds)
        {
            foreach (int slaveId in slaveIds)
            {
                DbParameterList parameters = new DbParameterList();
                parameters.Add("@Master", DbType.Int32, masterId);
                parameters.Add("@Slave", DbType.Int32, slaveId);
                factory.Execute(parameters, "UPDATE [SheepEvent] SET [SheepTypeId] = @Master WHERE [SheepTypeId] = @Slave");
                factory.Execute(parameters, "UPDATE [SheepAnimal] SET [SheepType] = @Master WHERE [SheepType] = @Slave");
            }
        }

        /// <summary>The sheep types made on first use, when the farm has none.</summary>
        public static void CreateDefaultSheepTypes()
        {
            foreach (string name in new[] { "Ewes", "Rams", "Lambs" }) { new SheepType { TypeName = name }.Update(); }
            Globals.ResetSheepTypes();
        }

        public override string[] DbSelectColumns { get { return new string[] { DbKeyColumn }.Union(DbModifyColumns).ToArray(); } }
        public override string[] DbModifyColumns { get { return new string[] { "TypeName", "Notes" }; } }
        public override string DbTableName { get { return "SheepType"; } }
        public override string DbKeyColumn { get { return "TypeId"; } }

        #region Table Management
        public static void DbTableSetup(CyvirenDb.CyvirenDbBuilder builder)
        {
            builder.AddTable(factory.DbTableName, new List<CyvirenDb.CyvirenDbColumn>
                {
                    CyvirenDb.CyvirenDbColumn.CreateAutoIncrement(factory.DbKeyColumn, true),
                    CyvirenDb.CyvirenDbColumn.CreateString("TypeName", 50, string.Empty),
                    CyvirenDb.CyvirenDbColumn.CreateText("Notes", string.Empty)
                });
            builder.AddColumn(factory.DbTableName, CyvirenDb.CyvirenDbColumn.CreateString("ConcurrencyId", 32, string.Empty));
        }
        #endregion
    }

    public static class SheepTypeExtensions
    {
        /// <summary>The types by id; a blank text puts -1 with that text first.</summary>
        public static DisplayPairList<int> ValuePairs(this List<SheepType> list, string blank = null)
        {
            DisplayPairList<int> pairs = new DisplayPairList<int>();
            if (blank != null) { pairs.Add(-1, blank); }
            foreach (SheepType item in list) { pairs.Add(item.TypeId, item.TypeName); }
            return pairs;
        }

        /// <summary>The name of the type with the id, or an empty string where none has it.</summary>
        public static string ToString(this List<SheepType> list, int typeId)
        {
            return list.Find(item => item.TypeId == typeId)?.TypeName ?? string.Empty;
        }
    }
}
