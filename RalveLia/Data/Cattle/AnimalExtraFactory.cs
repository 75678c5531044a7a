using System;
using System.Collections.Generic;
using ValraLin.Data;
using ValraLin.Data.Db;

namespace RalveLia.Data.Cattle
{
	/// <summary>
	/// Table mapping for AnimalExtra: one CattleAnimalExtra row per animal, keyed by the animal id
	/// in fkAnimalId_Extra and removed with its animal.
	/// </summary>
	public class AnimalExtraFactory : DataFactory<AnimalExtra>
	{
		[ThreadStatic]
		private static AnimalExtraFactory _factory;
		private static AnimalExtraFactory factory => _factory ?? (_factory = new AnimalExtraFactory());
		public override PhsConnection DatabaseConnection => Db.Farm.Connection.DbConnection;

		public override string[] DbSelectColumns => DbModifyColumns;

		/// <summary>
		/// The order and names must match the parameters in AnimalExtra.Parameters.
		/// </summary>
		public override string[] DbModifyColumns => new[]
				{
					"fkAnimalId_Extra",
					"OnFarm",
					"BornOnFarm",
					"Location",
					"ArrivalDate",
					"DepartureDate",
					"EidNumber",
					"PurchasePrice",
					"PurchasedWeight",
					"LocationPurchasedFrom",
					"PurchaseDate",
					"SalePrice",
					"SaleWeight",
					"LocationSaleTo",
					"SaleDate",
					"LastWeight",
					"LastCalved",
					"SireName",
					"GeneticDamName",
					"MeatWithdrawalEnds",
					"DairyWithdrawalEnds",
					"TreatmentNeedsChecking",
					"CalfDueDate",
					"LastServiceDate",
					"ServicesSinceLastCalf",
					"BirthWeight",
					"FirstWeight",
					"FirstWeightDate",
					"LastWeightDate",
					"PreviousWeight",
					"PreviousWeightDate",
					"DeathDate",
					"LastServiceBull",
					"PreviousCalved",
					"AverageCalvingInterval",
					"PreSaleLocation",
					"WeaningWeight",
					"WeaningDate",
					"Weight100Days",
					"Weight200Days",
					"Weight300Days",
					"Weight400Days",
					"Weight500Days",
					"Weight600Days",
					"LastTbTest",
					"GeneticDamMTag",
					"LastTreatmentDate",
					"LastGeneticCalfEartag",
					"LastGeneticCalfMTag",
					"LastServicePdResult",
					"AverageCalfSalePrice",
					"CurrentPdStatus",
					"ThirdLastWeight",
					"ThirdLastWeightDate",
					"BvdTagNumber",
					"LastBvdTestDate",
					"LastBvdTestResult",
					"HasBvdTestPositive",
					"GeneticDamBreed",
					"SireBreed",
					"LastBodyConditionDate",
					"LastBodyConditionScore",
					"PreviousBodyConditionDate",
					"PreviousBodyConditionScore",
					"AnimalDeadWeight",
					"CalfCount",
					"LastUdderScore",
					"LastTeatScore",
					"BirthDamUdderScore",
					"BirthDamTeatScore"
				};

		public override string DbTableName => "CattleAnimalExtra";
		public override string DbKeyColumn => "fkAnimalId_Extra";

		public static void DbTableSetup(PhsDbBuilder builder)
		{
			builder.AddTable(factory.DbTableName,
				new List<PhsDbColumn>
				{
					PhsDbColumn.CreateInt32("fkAnimalId_Extra", true),
					PhsDbColumn.CreateInt32("OnFarm", 3),
					PhsDbColumn.CreateBoolean("BornOnFarm", false),
					PhsDbColumn.CreateInt32("Location", -1),
					PhsDbColumn.CreateDateTime("ArrivalDate"),
					PhsDbColumn.CreateDateTime("DepartureDate", Constants.BLANK_FUTURE_DATE),
					PhsDbColumn.CreateString("EidNumber", 20),
					PhsDbColumn.CreateDecimal("PurchasePrice"),
					PhsDbColumn.CreateDecimal("PurchasedWeight"),
					PhsDbColumn.CreateInt32("LocationPurchasedFrom", -1),
					PhsDbColumn.CreateDateTime("PurchaseDate"),
					PhsDbColumn.CreateDecimal("SalePrice"),
					PhsDbColumn.CreateDecimal("SaleWeight"),
					PhsDbColumn.CreateInt32("LocationSaleTo", -1),
					PhsDbColumn.CreateDateTime("SaleDate"),
					PhsDbColumn.CreateDecimal("LastWeight"),
					PhsDbColumn.CreateDateTime("LastCalved"),
					PhsDbColumn.CreateString("SireName", 50),
					PhsDbColumn.CreateString("GeneticDamName", 50),
					PhsDbColumn.CreateDateTime("MeatWithdrawalEnds"),
					PhsDbColumn.CreateDateTime("DairyWithdrawalEnds"),
					PhsDbColumn.CreateBoolean("TreatmentNeedsChecking", false),
					PhsDbColumn.CreateDateTime("CalfDueDate"),
					PhsDbColumn.CreateDateTime("LastServiceDate"),
					PhsDbColumn.CreateInt32("ServicesSinceLastCalf", 0),
					PhsDbColumn.CreateDecimal("BirthWeight"),
					PhsDbColumn.CreateDecimal("FirstWeight"),
					PhsDbColumn.CreateDateTime("FirstWeightDate"),
					PhsDbColumn.CreateDateTime("LastWeightDate"),
					PhsDbColumn.CreateDecimal("PreviousWeight"),
					PhsDbColumn.CreateDateTime("PreviousWeightDate"),
					PhsDbColumn.CreateDateTime("DeathDate", Constants.BLANK_FUTURE_DATE),
					PhsDbColumn.CreateString("LastServiceBull", 20),
					PhsDbColumn.CreateDateTime("PreviousCalved"),
					PhsDbColumn.CreateInt32("AverageCalvingInterval", -1),
					PhsDbColumn.CreateInt32("PreSaleLocation", -1),
					PhsDbColumn.CreateDecimal("WeaningWeight"),
					PhsDbColumn.CreateDateTime("WeaningDate"),
					PhsDbColumn.CreateDecimal("Weight100Days"),
					PhsDbColumn.CreateDecimal("Weight200Days"),
					PhsDbColumn.CreateDecimal("Weight300Days"),
					PhsDbColumn.CreateDecimal("Weight400Days"),
					PhsDbColumn.CreateDecimal("Weight500Days"),
					PhsDbColumn.CreateDecimal("Weight600Days"),
					PhsDbColumn.CreateDateTime("LastTbTest"),
					PhsDbColumn.CreateString("GeneticDamMTag", 20),
					PhsDbColumn.CreateDateTime("LastTreatmentDate"),
					PhsDbColumn.CreateString("LastGeneticCalfEartag", 20),
					PhsDbColumn.CreateString("LastGeneticCalfMTag", 20),
					PhsDbColumn.CreateInt32("LastServicePdResult", 0),
					PhsDbColumn.CreateDecimal("AverageCalfSalePrice"),
					PhsDbColumn.CreateInt32("CurrentPdStatus", -1),
					PhsDbColumn.CreateDecimal("ThirdLastWeight"),
					PhsDbColumn.CreateDateTime("ThirdLastWeightDate"),
					PhsDbColumn.CreateString("BvdTagNumber", 20),
					PhsDbColumn.CreateDateTime("LastBvdTestDate"),
					PhsDbColumn.CreateInt32("LastBvdTestResult", 0),
					PhsDbColumn.CreateBoolean("HasBvdTestPositive", false),
					PhsDbColumn.CreateString("GeneticDamBreed", 5),
					PhsDbColumn.CreateString("SireBreed", 5),
					PhsDbColumn.CreateDateTime("LastBodyConditionDate"),
					PhsDbColumn.CreateDecimal("LastBodyConditionScore"),
					PhsDbColumn.CreateDateTime("PreviousBodyConditionDate"),
					PhsDbColumn.CreateDecimal("PreviousBodyConditionScore"),
					PhsDbColumn.CreateDecimal("AnimalDeadWeight"),
					PhsDbColumn.CreateInt32("CalfCount", 0),
					PhsDbColumn.CreateInt32("LastUdderScore", -1),
					PhsDbColumn.CreateInt32("LastTeatScore", -1),
					PhsDbColumn.CreateInt32("BirthDamUdderScore", -1),
					PhsDbColumn.CreateInt32("BirthDamTeatScore", -1)
				});

			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32));
		}

		public static void DbRelationshipSetup(PhsDbBuilder builder)
		{
			builder.AddForeignKey("CattleAnimalExtra_CattleAnimal_FK", "CattleAnimal", "AnimalId", factory.DbTableName, "fkAnimalId_Extra");
		}
	}
}
