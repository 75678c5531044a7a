/*
 * Loads and saves LambBirth records. Their own SheepLambBirth table holds only fkIndividualTagId,
 * the key shared with the tag record. Reads join that table to SheepIndividualTag and then to the
 * animal table, so one row carries the birth, tag and animal columns that LambBirth.DataReader
 * splits between its base tag and its Animal. LoadAll returns every such row, and LoadAnimal
 * filters on the tag's fkAnimalId and keeps the first match. DbTableSetup and DbRelationshipSetup
 * declare the table and its foreign key to SheepIndividualTag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.EntityList;
using ValraLin.Data.Sqlite;
using ValraLin.Data.Attribute;
using ValraLin.Data.Db.CyvirenDb;

using RalveLia.Data.Db;
using Farm = RalveLia.Data.Db.Farm;

namespace RalveLia.Data.Sheep
{
    public class LambBirthFactory : DataFactory<LambBirth>
    {
        //
        // Properties ...

        [ThreadStatic]
        private static LambBirthFactory _factory = null;
        private static LambBirthFactory factory
        {
            get { return _factory ?? (_factory = new LambBirthFactory()); }
        }

        public override PhsConnection DatabaseConnection
        {
            get { return Farm.Connection.DbConnection; }
        }

        //
        // Methods ...

        // Return a list of all the known Lamb Births
        public static BatchableList<LambBirth> LoadAll()
        {
            return factory.LoadAllItems();
        }

        // Return the LambBirth associated with the specified animalId
        public static LambBirth LoadAnimal(int animalId)
        {
            var parameters = new DbParameterList();
            parameters.Add("@fkAnimalId", DbType.Int32, animalId);
            // LoadFirst yields one LambBirth even if several tags point at the same animal. The
            // filter needs the joined query because fkAnimalId is a column of the tag table.
            return factory.LoadFirst(parameters, CreateQuery(factory.SelectAll, factory.WhereAnimal));
        }

        //
        // DataFactory Overrides...

        public override string[] DbSelectColumns
        {
            // The key is the only modify column, so the select list is that same array and no
            // union is needed.
            get { return DbModifyColumns; }
        }

        public override string[] DbModifyColumns
        {
            get 
            { 
                return new[] 
                {
                    "fkIndividualTagId"
                }; 
            }
        }

        public override string[] DbTableHierarchy
        {
            get 
            { 
                // The tables run from this one outward (birth, tag, animal), the same chain that
                // SelectAll joins.
                return new[] 
                { 
                    this.DbTableName, 
                    new IndividualTagFactory().DbTableName, 
                    new AnimalFactory().DbTableName 
                }; 
            }
        }

        public override string DbTableName
        {
            get { return "SheepLambBirth"; }
        }

        public override string DbKeyColumn
        {
            get { return "fkIndividualTagId"; }
        }

        public override string SelectAll
        {
            get
            {
                var tagFactory = new IndividualTagFactory();
                var animalFactory = new AnimalFactory();

                var selections = new List<DataFactorySelectArgs>();
                selections.Add(new DataFactorySelectArgs(this.DbTableName, this.DbSelectColumns));
                selections.Add(new DataFactorySelectArgs(tagFactory.DbTableName, tagFactory.DbSelectColumns));
                selections.Add(new DataFactorySelectArgs(animalFactory.DbTableName, animalFactory.DbSelectColumns));

                var joins = new List<DataFactoryJoinArgs>();
                // Tag rows match on this table's fkIndividualTagId, and animal rows then match on
                // fkAnimalId, which WhereAnimal shows is a column of SheepIndividualTag.
                joins.Add(new DataFactoryJoinArgs(tagFactory.DbTableName, "fkIndividualTagId", tagFactory.DbKeyColumn));
                joins.Add(new DataFactoryJoinArgs(animalFactory.DbTableName, "fkAnimalId", animalFactory.DbKeyColumn));

                return "SELECT " + SelectStatement(selections) + " FROM " + FromStatement(this.DbTableName, joins);
            }
        }

        public string WhereAnimal
        {
            get
            {
                // The tag table's name is written out here and again in the foreign key, so both
                // must stay equal to IndividualTagFactory.DbTableName.
                return "WHERE [SheepIndividualTag].[fkAnimalId] = @fkAnimalId";
            }
        }

        public static void DbTableSetup(PhsDbBuilder builder)
        {
            // fkIndividualTagId is both the sole data column and the key. It is a plain integer
            // rather than auto-increment because its value comes from the tag record that
            // LambBirth.DbInsert saves first.
            builder.AddTable(
                    factory.DbTableName,
                    new List<PhsDbColumn>
                    {
                        PhsDbColumn.CreateInt32("fkIndividualTagId", true),
                    });

            builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32, string.Empty));
        }

        public static void DbRelationshipSetup(PhsDbBuilder builder)
        {
            // Links SheepLambBirth.fkIndividualTagId with SheepIndividualTag.IndividualTagId under
            // the constraint name given first.
            builder.AddForeignKey(
                "SheepLambBirth_SheepIndividualTag_FK", 
                "SheepIndividualTag", "IndividualTagId", 
                "SheepLambBirth", "fkIndividualTagId");
        }
    }
}
