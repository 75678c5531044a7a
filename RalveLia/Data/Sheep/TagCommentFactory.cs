/*
 * Data access for the group comment table: it loads a group's first comment record, names the
 * table and its columns, and declares the table's schema and its group index. Static calls share a
 * lazily created instance for each thread.
 */
using RalveLia.Data.Db;
using ValraLin.Data;
using ValraLin.Data.Db;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Farm = RalveLia.Data.Db.Farm;


namespace RalveLia.Data.Sheep
{
    public class TagCommentFactory : DataFactory<TagComment>
    {
        #region Properties
        [System.ThreadStatic]
        private static TagCommentFactory _factory = null;
        private static TagCommentFactory factory { get { return _factory ?? (_factory = new TagCommentFactory()); } }
        public override PhsConnection DatabaseConnection { get { return Farm.Connection.DbConnection; } }
        #endregion

        #region Load
        public static TagComment LoadGroup(string groupId)
        {
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@GroupId", DbType.String, groupId);

            // LoadFirst returns a single record, and callers treat null as a group with no
            // comments.
            return factory.LoadFirst(parameters, CreateQuery(factory.SelectAll, factory.WhereGroup));
        }
        #endregion

        /// <summary>
        /// The key followed by the modifiable columns; Union drops duplicates, giving TagCommentId,
        /// fkGroupId, Comments.
        /// </summary>
        public override string[] DbSelectColumns { get { return new string[] { DbKeyColumn }.Union(DbModifyColumns).ToArray(); } }
        public override string[] DbModifyColumns { get { return new string[] { "fkGroupId", "Comments" }; } }
        public override string DbTableName { get { return "SheepTagComment"; } }
        public override string DbKeyColumn { get { return "TagCommentId"; } }
        /// <summary>
        /// The column is qualified with the table name so the filter stays unambiguous inside a
        /// composed query.
        /// </summary>
        public string WhereGroup { get { return "WHERE [" + DbTableName + "].[fkGroupId] = @GroupId"; } }

        #region Table Management
        /// <summary>
        /// Creates the auto-increment key, a 32-character fkGroupId and a text Comments column,
        /// then adds a 32-character ConcurrencyId column separately.
        /// </summary>
        new public static void DbTableSetup(CyvirenDb.CyvirenDbBuilder builder)
        {
            builder.AddTable(factory.DbTableName, new List<CyvirenDb.CyvirenDbColumn>
                {
                    CyvirenDb.CyvirenDbColumn.CreateAutoIncrement(factory.DbKeyColumn, true),
                    CyvirenDb.CyvirenDbColumn.CreateString("fkGroupId", 32, string.Empty),
                    CyvirenDb.CyvirenDbColumn.CreateText("Comments", string.Empty)
                });
            builder.AddColumn(factory.DbTableName, CyvirenDb.CyvirenDbColumn.CreateString("ConcurrencyId", 32, string.Empty));
        }
        new public static void DbRelationshipSetup(CyvirenDb.CyvirenDbBuilder builder)
        {
            // Indexes fkGroupId, the column every group lookup and group delete filters on.
            builder.AddIndex(factory.DbTableName + "_fkGroupId_Index", factory.DbTableName, "fkGroupId");
        }
        #endregion
    }
}
