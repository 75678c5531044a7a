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
    /// A management group that sheep are put in; an animal's ManagementGroup holds its id.
    /// </summary>
    public class ManagementGroup : DataItem
    {
        protected int managementGroupId;
        protected string groupName;

        public ManagementGroup()
        {
            managementGroupId = -1;
            groupName = string.Empty;
        }

        public override int PrimaryKey { get { return managementGroupId; } set { managementGroupId = value; } }
        public int ManagementGroupId { get { return managementGroupId; } }
        public string GroupName { get { return groupName; } set { if (groupName == value) { return; } groupName = value; dirty = true; } }
        public int AnimalCount { get; set; }

        #region DbMethods
        protected override void DbInsert()
        {
            new ManagementGroupFactory().DbInsert(this, Parameters, true);
        }
        protected override void DbUpdate()
        {
            new ManagementGroupFactory().DbUpdate(this, Parameters);
        }
        protected override void DbDelete()
        {
            new ManagementGroupFactory().DbDelete(this);
        }
        #endregion

        public override void DataReader(DbDataReader reader)
        {
            managementGroupId = (int)reader["ManagementGroupId"];
            groupName = (string)reader["GroupName"];
            AnimalCount = reader.HasColumn("AnimalCount") && !reader.IsDBNull("AnimalCount") ? (int)reader["AnimalCount"] : 0;
            AcceptChanges();
        }

        private void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@GroupName", DbType.String).Value = groupName;
        }
    }

    /// <summary>
    /// Data access for SheepManagementGroup rows.
    /// </summary>
    public class ManagementGroupFactory : DataFactory<ManagementGroup>
    {
        [ThreadStatic]
        private static ManagementGroupFactory _factory = null;
        private static ManagementGroupFactory factory { get { return _factory ?? (_factory = new ManagementGroupFactory()); } }
        public override PhsConnection DatabaseConnection { get { return Farm.Connection.DbConnection; } }

        public static ManagementGroup Load(int identifier) { return factory.LoadItem(identifier); }
        public static BatchableList<ManagementGroup> LoadAll() { return factory.LoadAllItems(); }

        /// <summary>Every group, each with the number of sheep in it.</summary>
        public static BatchableList<ManagementGroup> LoadAllWithCount()
        {
            return factory.Load((DbParameterList)null, "SELECT " + factory.JoinFullSelectString() + ", (SELECT COUNT(*) FROM [SheepAnimal] WHERE [SheepAnimal].[ManagementGroup] = [SheepManagementGroup].[ManagementGroupId]) AS [AnimalCount] FROM [SheepManagementGroup]");
        }

        public override string[] DbSelectColumns { get { return new string[] { DbKeyColumn }.Union(DbModifyColumns).ToArray(); } }
        public override string[] DbModifyColumns { get { return new string[] { "GroupName" }; } }
        public override string DbTableName { get { return "SheepManagementGroup"; } }
        public override string DbKeyColumn { get { return "ManagementGroupId"; } }

        #region Table Management
        public static void DbTableSetup(CyvirenDb.CyvirenDbBuilder builder)
        {
            builder.AddTable(factory.DbTableName, new List<CyvirenDb.CyvirenDbColumn>
                {
                    CyvirenDb.CyvirenDbColumn.CreateAutoIncrement(factory.DbKeyColumn, true),
                    CyvirenDb.CyvirenDbColumn.CreateString("GroupName", 50, string.Empty)
                });
            builder.AddColumn(factory.DbTableName, CyvirenDb.CyvirenDbColumn.CreateString("ConcurrencyId", 32, string.Empty));
        }
        #endregion
    }

    /// <summary>
    /// Lookups on lists of sheep management groups.
    /// </summary>
    public static class ManagementGroupExtensions
    {
        /// <summary>The name of the group with the id, or an empty string where none has it.</summary>
        public static string FindName(this IEnumerable<ManagementGroup> list, int groupId)
        {
            return list.FirstOrDefault(item => item.ManagementGroupId == groupId)?.GroupName ?? string.Empty;
        }
    }
}
