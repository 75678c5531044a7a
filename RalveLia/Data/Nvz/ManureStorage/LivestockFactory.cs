/*
 * Supplies the livestock rows of a manure storage calculation. It loads them from the
 * NvzStorageLivestock table, either all rows or one storage's rows, and builds the default
 * livestock types in four code ranges: cattle 1–14, pig 1001–1011, poultry 2001–2010 and other
 * 3001–3008. It can also top up an existing list with any default types that list lacks. The
 * Create methods return new lists, while the Merge methods change the list they are given. Column
 * names, the key and the where clause feed the inherited DataFactory loader, and two setup methods
 * describe the table and its foreign key for the database builder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.EntityList;
using static ValraLin.Data.Extensions;
using static ValraLin.Extensions;

namespace RalveLia.Data.Nvz.ManureStorage
{
    [Serializable]
    public class LivestockFactory : DataFactory<Livestock>
    {
        /// <summary>
        /// Each thread gets its own instance, created lazily. The field starts null on every
        /// thread, so the property below builds one on first use per thread and reuses it after
        /// that.
        /// </summary>
        [ThreadStatic]
        private static LivestockFactory _factory;
        private static LivestockFactory factory => _factory ?? (_factory = new LivestockFactory());

        public override PhsConnection DatabaseConnection => Db.Farm.Connection.DbConnection;

        /// <summary>
        /// Returns every stored livestock row across all storage calculations, unlike
        /// LoadCalculation, which keeps only one storage id.
        /// </summary>
        public static BatchableList<Livestock> LoadAll()
        {
            return factory.LoadAllItems();
        }

        /// <summary>
        /// Builds the full default set of 43 types as new objects on each call, in group order
        /// cattle, pig, poultry, other. MergeAll on an empty list produces the same codes with the
        /// same values in the same order.
        /// </summary>
        public static BatchableList<Livestock> CreateAll()
        {
            var result = new BatchableList<Livestock>();
            
            result.AddRange(CreateCattle());
            result.AddRange(CreatePig());
            result.AddRange(CreatePoultry());
            result.AddRange(CreateOther());

            return result;
        }

        /// <summary>
        /// Fourteen entries, with code 11 placed before 10. That order carries into CreateAll,
        /// CreateNotPoultry and any list built from them. MergeCattle repeats these codes and
        /// values, so a change here needs the same change there to keep both paths in step.
        /// </summary>
        public static BatchableList<Livestock> CreateCattle()
        {
            return new BatchableList<Livestock>
            {
                new Livestock( 1,  2.10m),//CattleOverOneYearProportionSlurryBasedMonth6,
                new Livestock( 2,  6.00m),//CattleOverOneYearProportionSlurryBasedMonth12
                new Livestock( 3,  1.20m),//CattleUnderOneYear
                new Livestock( 4, 19.20m),//BeefFatteningProportionSlurryBased
                new Livestock( 5, 15.90m),//Dairy
                new Livestock( 6, 12.60m),//DairyFollowersReplacements
                new Livestock( 7,  0.60m),//NonDairyFollowersReplacements
                new Livestock( 8,  7.80m),//Sheep
                new Livestock( 9,  9.60m),//OtherSheep
                new Livestock(11,  9.60m),//Ewes
                new Livestock(10, 13.50m),//BreedingSowsWith
                new Livestock(12,  7.80m),//Deer
                new Livestock(13,  7.80m),//Goats
                new Livestock(14,  7.80m),//Horses
            };
        }

        /// <summary>
        /// Eleven entries with codes 1001–1011. The values must stay equal to those in MergePig.
        /// </summary>
        public static BatchableList<Livestock> CreatePig()
        {
            return new BatchableList<Livestock>
            {
                new Livestock(1001, 0.30m),//Pig34d
                new Livestock(1002, 0.50m),//Pig18w
                new Livestock(1003, 0.10m),//Piglet
                new Livestock(1004, 1.80m),//Pig520
                new Livestock(1005, 1.30m),//MaleBreedingPig
                new Livestock(1006, 2.60m),//TypicalBreedingPig
                new Livestock(1007, 1.30m),//TypicalGilt
                new Livestock(1008, 3.30m),//GiltWithLitter
                new Livestock(1009, 3.30m),//LargeBreed
                new Livestock(1010, 1.50m),//CastratedMaleReplacement
                new Livestock(1011, 2.60m),//CastratedMaleBreeding
            };
        }

        /// <summary>
        /// Ten entries. Codes 2001 and 2005 carry the same value, 1.10, but stay separate rows
        /// because their codes differ.
        /// </summary>
        public static BatchableList<Livestock> CreatePoultry()
        {
            return new BatchableList<Livestock>
            {
                new Livestock(2001, 1.10m),//Egg
                new Livestock(2002, 3.50m),//Broiler
                new Livestock(2003, 3.50m),//BroilerBreeder
                new Livestock(2004, 1.50m),//Turkey
                new Livestock(2005, 1.10m),//Egg
                new Livestock(2006, 3.40m),//EggProgeny
                new Livestock(2007, 4.30m),//EggParents
                new Livestock(2008, 3.20m),//Ducks
                new Livestock(2009, 2.50m),//Geese
                new Livestock(2010, 0.50m),//OstricheAndEmus
            };
        }

        /// <summary>
        /// Eight entries with codes 3001–3008, mirrored in MergeOther.
        /// </summary>
        public static BatchableList<Livestock> CreateOther()
        {
            return new BatchableList<Livestock>
            {
                new Livestock(3001, 0.50m),//RabbitBreedingDoeWithLitter
                new Livestock(3002, 0.50m),//RabbitBreedingDoe
                new Livestock(3003, 0.10m),//RabbitFatteningAndReplacementUpTo73Days
                new Livestock(3004, 1.50m),//MinkBreedingFemale
                new Livestock(3005, 1.10m),//MinkFemalePup
                new Livestock(3006, 1.50m),//MinkMaleBreeding
                new Livestock(3007, 1.10m),//MinkMalePup
                new Livestock(3008, 7.40m),//MinkUpTo10Weeks
            };
        }


        /// <summary>
        /// Skips the poultry group. It returns
        /// cattle, pig and other (33 rows).
        /// </summary>
        public static BatchableList<Livestock> CreateNotPoultry()
        {
            var result = new BatchableList<Livestock>();

            result.AddRange(CreateCattle());
            result.AddRange(CreatePig());
            result.AddRange(CreateOther());

            return result;
        }

        /// <summary>
        /// Fills in missing default types group by group and appends them to the end of the list.
        /// Entries already present keep their own values. Example: a list holding only code 5 gets
        /// 42 rows appended, and its code 5 row is left untouched.
        /// </summary>
        public static void MergeAll(IList<Livestock> livestocks)
        {
            MergeCattle(livestocks);
            MergePig(livestocks);
            MergePoultry(livestocks);
            MergeOther(livestocks);
        }

        /// <summary>
        /// Each check scans the whole list, including rows appended by earlier checks, and adds a
        /// code only when no item carries it. Duplicate codes already in the list stay, and nothing
        /// is removed. A null list makes the LINQ All call throw ArgumentNullException.
        /// </summary>
        public static void MergeCattle(IList<Livestock> livestocks)
        {
            if (livestocks.All(item => item.LivestockType != 1))
            {
                livestocks.Add(new Livestock(1, 2.10m));//CattleOverOneYearProportionSlurryBasedMonth6
            }
            
            if (livestocks.All(item => item.LivestockType != 2))
            {
                livestocks.Add(new Livestock(2, 6.00m));//CattleOverOneYearProportionSlurryBasedMonth12
            }
            
            if (livestocks.All(item => item.LivestockType != 3))
            {
                livestocks.Add(new Livestock(3, 1.20m));//CattleUnderOneYear
            }
            
            if (livestocks.All(item => item.LivestockType != 4))
            {
                livestocks.Add(new Livestock(4, 19.20m));//BeefFatteningProportionSlurryBased
            }
            
            if (livestocks.All(item => item.LivestockType != 5))
            {
                livestocks.Add(new Livestock(5, 15.90m));//Dairy
            }
            
            if (livestocks.All(item => item.LivestockType != 6))
            {
                livestocks.Add(new Livestock(6, 12.60m));//DairyFollowersReplacements
            }
            
            if (livestocks.All(item => item.LivestockType != 7))
            {
                livestocks.Add(new Livestock(7, 0.60m));//NonDairyFollowersReplacements
            }
            
            if (livestocks.All(item => item.LivestockType != 8))
            {
                livestocks.Add(new Livestock(8, 7.80m));//Sheep
            }
            
            if (livestocks.All(item => item.LivestockType != 9))
            {
                livestocks.Add(new Livestock(9, 9.60m));//OtherSheep
            }
            
            // Code 11 is checked and appended before 10, as in CreateCattle, so appended rows come
            // out in the same order as the default list.
            if (livestocks.All(item => item.LivestockType != 11))
            {
                livestocks.Add(new Livestock(11, 9.60m));//Ewes
            }
            
            if (livestocks.All(item => item.LivestockType != 10))
            {
                livestocks.Add(new Livestock(10, 13.50m));//BreedingSowsWith
            }
            
            if (livestocks.All(item => item.LivestockType != 12))
            {
                livestocks.Add(new Livestock(12, 7.80m));//Deer
            }
            
            if (livestocks.All(item => item.LivestockType != 13))
            {
                livestocks.Add(new Livestock(13, 7.80m));//Goats
            }
            
            if (livestocks.All(item => item.LivestockType != 14))
            {
                livestocks.Add(new Livestock(14, 7.80m));//Horses
            }
        }
        
        /// <summary>
        /// Same pattern for codes 1001–1011. The values must match CreatePig so that the
        /// load-and-merge path gives the same defaults as the create path.
        /// </summary>
        public static void MergePig(IList<Livestock> livestocks)
        {
            if (livestocks.All(item => item.LivestockType != 1001))
            {
                livestocks.Add(new Livestock(1001, 0.30m));//Pig34d
            }
            
            if (livestocks.All(item => item.LivestockType != 1002))
            {
                livestocks.Add(new Livestock(1002, 0.50m));//Pig18w
            }
            
            if (livestocks.All(item => item.LivestockType != 1003))
            {
                livestocks.Add(new Livestock(1003, 0.10m));//Piglet
            }
            
            if (livestocks.All(item => item.LivestockType != 1004))
            {
                livestocks.Add(new Livestock(1004, 1.80m));//Pig520
            }
            
            if (livestocks.All(item => item.LivestockType != 1005))
            {
                livestocks.Add(new Livestock(1005, 1.30m));//MaleBreedingPig
            }
            
            if (livestocks.All(item => item.LivestockType != 1006))
            {
                livestocks.Add(new Livestock(1006, 2.60m));//TypicalBreedingPig
            }
            
            if (livestocks.All(item => item.LivestockType != 1007))
            {
                livestocks.Add(new Livestock(1007, 1.30m));//TypicalGilt
            }
            
            if (livestocks.All(item => item.LivestockType != 1008))
            {
                livestocks.Add(new Livestock(1008, 3.30m));//GiltWithLitter
            }
            
            if (livestocks.All(item => item.LivestockType != 1009))
            {
                livestocks.Add(new Livestock(1009, 3.30m));//LargeBreed
            }
            
            if (livestocks.All(item => item.LivestockType != 1010))
            {
                livestocks.Add(new Livestock(1010, 1.50m));//CastratedMaleReplacement
            }
            
            if (livestocks.All(item => item.LivestockType != 1011))
            {
                livestocks.Add(new Livestock(1011, 2.60m));//CastratedMaleBreeding
            }
        }
        
    
        /// <summary>
        /// Codes 2001 and 2005 are checked separately, so a list that holds one of them still
        /// receives the other.
        /// </summary>
        public static void MergePoultry(IList<Livestock> livestocks)
        {
            if (livestocks.All(item => item.LivestockType != 2001))
            {
                livestocks.Add(new Livestock(2001, 1.10m));//Egg
            }
            
            if (livestocks.All(item => item.LivestockType != 2002))
            {
                livestocks.Add(new Livestock(2002, 3.50m));//Broiler
            }
            
            if (livestocks.All(item => item.LivestockType != 2003))
            {
                livestocks.Add(new Livestock(2003, 3.50m));//BroilerBreeder
            }
            
            if (livestocks.All(item => item.LivestockType != 2004))
            {
                livestocks.Add(new Livestock(2004, 1.50m));//Turkey
            }
            
            if (livestocks.All(item => item.LivestockType != 2005))
            {
                livestocks.Add(new Livestock(2005, 1.10m));//Egg
            }
            
            if (livestocks.All(item => item.LivestockType != 2006))
            {
                livestocks.Add(new Livestock(2006, 3.40m));//EggProgeny
            }
            
            if (livestocks.All(item => item.LivestockType != 2007))
            {
                livestocks.Add(new Livestock(2007, 4.30m));//EggParents
            }
            
            if (livestocks.All(item => item.LivestockType != 2008))
            {
                livestocks.Add(new Livestock(2008, 3.20m));//Ducks
            }
            
            if (livestocks.All(item => item.LivestockType != 2009))
            {
                livestocks.Add(new Livestock(2009, 2.50m));//Geese
            }
            
            if (livestocks.All(item => item.LivestockType != 2010))
            {
                livestocks.Add(new Livestock(2010, 0.50m));//OstricheAndEmus
            }
        }
        
        /// <summary>
        /// Same pattern for codes 3001–3008, matching CreateOther.
        /// </summary>
        public static void MergeOther(IList<Livestock> livestocks)
        {
            if (livestocks.All(item => item.LivestockType != 3001))
            {
                livestocks.Add(new Livestock(3001, 0.50m));//RabbitBreedingDoeWithLitter
            }
            
            if (livestocks.All(item => item.LivestockType != 3002))
            {
                livestocks.Add(new Livestock(3002, 0.50m));//RabbitBreedingDoe
            }
            
            if (livestocks.All(item => item.LivestockType != 3003))
            {
                livestocks.Add(new Livestock(3003, 0.10m));//RabbitFatteningAndReplacementUpTo73Days
            }
            
            if (livestocks.All(item => item.LivestockType != 3004))
            {
                livestocks.Add(new Livestock(3004, 1.50m));//MinkBreedingFemale
            }
            
            if (livestocks.All(item => item.LivestockType != 3005))
            {
                livestocks.Add(new Livestock(3005, 1.10m));//MinkFemalePup
            }
            
            if (livestocks.All(item => item.LivestockType != 3006))
            {
                livestocks.Add(new Livestock(3006, 1.50m));//MinkMaleBreeding
            }
            
            if (livestocks.All(item => item.LivestockType != 3007))
            {
                livestocks.Add(new Livestock(3007, 1.10m));//MinkMalePup
            }
            
            if (livestocks.All(item => item.LivestockType != 3008))
            {
                livestocks.Add(new Livestock(3008, 7.40m));//MinkUpTo10Weeks
            }
        }

        public static BatchableList<Livestock> LoadCalculation(int manureStorageId)
        {
            var parameters = new DbParameterList();
            // This parameter name must match the placeholder in WhereCalculation exactly.
            parameters.Add("@fkStorageId", DbType.Int32, manureStorageId);

            return factory.Load(parameters, CreateQuery(factory.SelectAll, factory.WhereCalculation));
        }

        /// <summary>
        /// Puts the key column first, then the modify columns, and Union drops any duplicate. The
        /// result is LivestockId, fkStorageId, LivestockType, Qty, ProportionSlurry, Excreta, built
        /// as a new array on each read.
        /// </summary>
        public override string[] DbSelectColumns => new[] { DbKeyColumn }.Union(DbModifyColumns).ToArray();

        /// <summary>
        /// These names must match the columns created in DbTableSetup. The key is kept out of this
        /// list and added only for selects, and ConcurrencyId is in neither list.
        /// </summary>
        public override string[] DbModifyColumns => new[]
        {
            "fkStorageId",
            "LivestockType",
            "Qty",
            "ProportionSlurry",
            "Excreta",
        };

        public override string DbTableName => "NvzStorageLivestock";

        public override string DbKeyColumn => "LivestockId";

        public string WhereCalculation => $"WHERE [{DbTableName}].[fkStorageId] = @fkStorageId";
        
        //Create Database
        public static void DbTableSetup(CyvirenDb.CyvirenDbBuilder builder)
        {
            // The decimal columns use precision 24 and scale 6. ProportionSlurry defaults to 1.0,
            // while Qty and Excreta default to 0.
            builder.AddTable(factory.DbTableName,
                new List<PhsDbColumn>
                {
                    PhsDbColumn.CreateAutoIncrement("LivestockId", true),
                    PhsDbColumn.CreateInt32("fkStorageId"),
                    PhsDbColumn.CreateInt32("LivestockType"),
                    PhsDbColumn.CreateDecimal("Qty",24, 6, 0.0m),
                    PhsDbColumn.CreateDecimal("ProportionSlurry", 24, 6, 1.0m),
                    PhsDbColumn.CreateDecimal("Excreta", 24, 6, 0m),
                });

            // ConcurrencyId is added by a separate call after the table definition, as a
            // 32-character string column.
            builder.AddColumn(
                factory.DbTableName,
                PhsDbColumn.CreateString("ConcurrencyId", 32, ""));
        }

        public static void DbRelationshipSetup(CyvirenDb.CyvirenDbBuilder builder)
        {
            // Links NvzStorageLivestock.fkStorageId to NvzStorageCalculation.StorageId. Both
            // tables are named here, so their table setups belong before this call.
            builder.AddForeignKey(
                "NvzStorageLivestock_NvzStorageCalculation_FK",
                "NvzStorageCalculation", "StorageId",
                "NvzStorageLivestock", "fkStorageId");
        }
    }
}
