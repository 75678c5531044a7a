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
    /// One animal's visual tag read in an event group; per-animal records (weights, lambings,
    /// scans) hang off its IndividualTagId.
    /// </summary>
    [System.ComponentModel.TypeDescriptionProvider(typeof(IndividualTagDescriptionProvider))]
    public class IndividualTag : DataItem
    {
        protected int individualTagId;
        protected string groupId;
        protected string visualTag;
        protected string original;
        protected Animal animal;

        public IndividualTag() : this(string.Empty) { }

        public IndividualTag(string visualTag)
        {
            individualTagId = -1;
            groupId = string.Empty;
            this.visualTag = visualTag;
            original = string.Empty;
            animal = new Animal();
        }

        public override int PrimaryKey { get { return individualTagId; } set { individualTagId = value; } }
        public int IndividualTagId { get { return individualTagId; } }
        public string GroupId { get { return groupId; } set { if (groupId == value) { return; } groupId = value; dirty = true; } }
        public string VisualTag { get { return visualTag; } set { if (visualTag == value) { return; } visualTag = value; dirty = true; } }
        /// <summary>
        /// The tag as it was loaded, so a renamed tag can leave its old animal to be resynced.
        /// </summary>
        public string Original { get { return original; } }
        public Animal Animal { get { return animal; } set { if (animal == value) { return; } animal = value; dirty = true; } }
        public int AnimalId { get { return animal.AnimalId; } set { if (animal.AnimalId == value) { return; } animal.PrimaryKey = value; dirty = true; } }

        public IndividualTag Copy()
        {
            return (IndividualTag)MemberwiseClone();
        }

        #region DbMethods
        protected override void DbInsert()
        {
            new IndividualTagFactory().DbInsert(this, Parameters, true);
        }
        protected override void DbUpdate()
        {
            new IndividualTagFactory().DbUpdate(this, Parameters);
        }
        protected override void DbDelete()
        {
            new IndividualTagFactory().DbDelete(this);
        }
        #endregion

        public override void DataReader(DbDataReader reader)
        {
            individualTagId = (int)reader["IndividualTagId"];
            groupId = (string)reader["fkGroupId"];
            visualTag = original = (string)reader["VisualTag"];
            animal.PrimaryKey = (int)reader["fkAnimalId"];
            AcceptChanges();
        }

        private void Parameters(DbCommand cmd)
        {
            cmd.AddParameter("@fkAnimalId", DbType.Int32).Value = animal.AnimalId;
            cmd.AddParameter("@fkGroupId", DbType.String).Value = groupId;
            cmd.AddParameter("@VisualTag", DbType.String).Value = visualTag;
        }
    }

    /// <summary>
    /// Data access for SheepIndividualTag rows.
    /// </summary>
    public class IndividualTagFactory : DataFactory<IndividualTag>
    {
        [ThreadStatic]
        private static IndividualTagFactory _factory = null;
        private static IndividualTagFactory factory { get { return _factory ?? (_factory = new IndividualTagFactory()); } }
        public override PhsConnection DatabaseConnection { get { return Farm.Connection.DbConnection; } }

        public static IndividualTag Load(int identifier) { return factory.LoadItem(identifier); }
        /// <summary>True where the animal has a tag row in any event.</summary>
        public static bool Exists(int animalId)
        {
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@fkAnimalId", DbType.Int32, animalId);
            return factory.LoadScalar(parameters, CreateQuery(factory.SelectCount, "WHERE [fkAnimalId] = @fkAnimalId"), 0) > 0;
        }
        public static List<IndividualTag> LoadGroup(string groupId)
        {
            DbParameterList parameters = new DbParameterList();
            parameters.Add("@GroupId", DbType.String, groupId);
            return factory.Load(parameters, CreateQuery(factory.SelectAll, factory.WhereGroup)).ToList();
        }

        public override string[] DbSelectColumns { get { return new string[] { DbKeyColumn }.Union(DbModifyColumns).ToArray(); } }
        public override string[] DbModifyColumns { get { return new string[] { "fkAnimalId", "fkGroupId", "VisualTag" }; } }
        public override string DbTableName { get { return "SheepIndividualTag"; } }
        public override string DbKeyColumn { get { return "IndividualTagId"; } }
        public string WhereGroup { get { return "WHERE [" + DbTableName + "].[fkGroupId] = @GroupId"; } }

        #region Table Management
        public static void DbTableSetup(CyvirenDb.CyvirenDbBuilder builder)
        {
            builder.AddTable(factory.DbTableName, new List<CyvirenDb.CyvirenDbColumn>
                {
                    CyvirenDb.CyvirenDbColumn.CreateAutoIncrement(factory.DbKeyColumn, true),
                    CyvirenDb.CyvirenDbColumn.CreateInt32("fkAnimalId", -1),
                    CyvirenDb.CyvirenDbColumn.CreateString("fkGroupId", 32, string.Empty),
                    CyvirenDb.CyvirenDbColumn.CreateString("VisualTag", 50, string.Empty)
                });
            builder.AddColumn(factory.DbTableName, CyvirenDb.CyvirenDbColumn.CreateString("ConcurrencyId", 32, string.Empty));
        }
        public static void DbRelationshipSetup(CyvirenDb.CyvirenDbBuilder builder)
        {
            builder.AddForeignKey("SheepIndividualTag_SheepAnimal_FK", "SheepAnimal", "AnimalId", factory.DbTableName, "fkAnimalId");
            builder.AddIndex(factory.DbTableName + "_fkGroupId_Index", factory.DbTableName, "fkGroupId");
        }
        #endregion
    }
}
