/*
 * Loads, counts and updates cattle animal records, and declares the CattleAnimal table for the
 * schema builder. Most public static methods fill a DbParameterList, pick WHERE and ORDER BY
 * fragments from the instance properties near the end, join them with CreateQuery and pass them to
 * the DataFactory base helpers through one lazily created instance per thread. SelectAll and
 * SelectCount join CattleAnimal to CattleAnimalExtra, so a fragment may filter on columns of
 * either table, and each OnFarm filter writes the OnFarmStatus codes from OnFarmList into the SQL
 * text. The on-a-past-date loaders instead read movement events with a data reader, using each
 * animal's movements on its latest movement date before the day after the requested date. A CSV
 * transfer-file reader and the table, column and index setup complete the class.
 */
using RalveLia.Data.Cattle.Enums;
using AssuranceType = RalveLia.Data.Common.Enums.LivestockAssurance;
using RalveLia.Data.Contacts;
using ValraLin.Data;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.Eartag;
using ValraLin.Data.Enums;
using ValraLin.Data.EntityList;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.IO;
using System.Linq;

namespace RalveLia.Data.Cattle
{
    /// <summary>
    /// Most queries run through the DataFactory&lt;Animal&gt; base members Load, LoadFirst,
    /// LoadScalar, LoadCountCollection, Execute and CreateQuery. The overrides further down supply
    /// the table name, key column, column lists and the joined SELECT text those helpers run. The
    /// movement-based loaders are the exception: they build a DbCommand themselves and fill Animal
    /// objects from the reader.
    /// </summary>
    public class AnimalFactory : DataFactory<Animal>
    {
		/// <summary>
		/// [ThreadStatic] gives each thread its own copy of the field. An inline initializer would
		/// run only once, for the first thread, and leave the field null on every other thread. The
		/// factory property therefore creates the instance on first access on each thread.
		/// </summary>
		[ThreadStatic]
		private static AnimalFactory _factory;
		/// <summary>
		/// Lazily creates this thread's instance. The static methods reach the instance members,
		/// such as SelectAll, DbTableName and the Where properties, through it.
		/// </summary>
		private static AnimalFactory factory => _factory ?? (_factory = new AnimalFactory());

		/// <summary>
		/// Read from Db.Farm on every access rather than kept in a field of the factory.
		/// </summary>
		public override PhsConnection DatabaseConnection => Db.Farm.Connection.DbConnection;

		#region static methods
		/// <summary>
		/// Loads a single animal by its AnimalId key through the base LoadItem.
		/// </summary>
		public static Animal Load(int identifier)
		{
			return factory.LoadItem(identifier);
		}

		/// <summary>
		/// Exact eartag match with no ORDER BY, so if two rows share an eartag, the database
		/// decides which one comes first. FromTransferFile treats a null result as "not stored
		/// yet".
		/// </summary>
		public static Animal Load(string eartag)
		{
			DbParameterList pa = new DbParameterList();
			pa.Add("@Eartag", DbType.String, eartag);
			return factory.LoadFirst(pa, CreateQuery(factory.SelectAll, factory.WhereEartag));
		}

		/// <summary>
		/// The first animal with that pedigree prefix and name and of that sex (CyvirenSex).
		/// </summary>
		public static Animal LoadNameSex(string pedigreePrefix, string pedigreeName, int sex)
		{
			// Any sex value other than CyvirenSex.Male takes the female branch. A CattleStatus of
			// exactly 100 satisfies neither comparison, so such an animal is never returned here.
			// Prefix and name must match exactly.
			DbParameterList pa = new DbParameterList();
			pa.Add("@PedigreePrefix", DbType.String, pedigreePrefix);
			pa.Add("@PedigreeName", DbType.String, pedigreeName);
			// Statuses below 100 are male and above 100 female, as WhereMaleOnFarm takes them.
			string status = sex == ValraLin.Data.Enums.CyvirenSex.Male ? "< 100" : "> 100";
			// Only the comparison operator and 100 are pasted into the SQL text; prefix and name
			// travel as parameters.
			return factory.LoadFirst(pa, CreateQuery(factory.SelectAll, $"WHERE [{factory.DbTableName}].[PedigreePrefix] = @PedigreePrefix AND [{factory.DbTableName}].[PedigreeName] = @PedigreeName AND [{factory.DbTableName}].[CattleStatus] {status}"));
		}

		/// <summary>
		/// When several animals carry the same management tag, ordering by CattleExtra OnFarm
		/// ascending returns the one with the lowest OnFarm code first. LoadManagementTagList
		/// returns all of them instead.
		/// </summary>
		public static Animal LoadManagementTag(string managementTag)
		{
			DbParameterList pa = new DbParameterList();
			pa.Add("@ManagementTag", DbType.String, managementTag);
			return factory.LoadFirst(pa, CreateQuery(factory.SelectAll, factory.WhereManagementTag, factory.OrderByOnFarmAsc));
		}

		/// <summary>
		/// EidNumber is a CattleAnimalExtra column, reached through the join that SelectAll builds.
		/// </summary>
		public static Animal LoadEidNumber(string eidNumber)
		{
			DbParameterList pa = new DbParameterList();
			pa.Add("@EidNumber", DbType.String, eidNumber);
			return factory.LoadFirst(pa, CreateQuery(factory.SelectAll, factory.WhereEidNumber));
		}

		public static Animal LoadEidNumberEnds(string eidNumber)
		{
			DbParameterList pa = new DbParameterList();
			// Prefixing % turns the LIKE into an ends-with match: "4521" finds any EID ending in
			// 4521. DateOfBirth descending makes the youngest matching animal the one returned.
			pa.Add("@EidNumber", DbType.String, $"%{eidNumber}");
			return factory.LoadFirst(pa, CreateQuery(factory.SelectAll, factory.WhereEidNumberLike, factory.OrderByDateOfBirthDesc));
		}

		public static Animal LoadCalfBefore(string eartag, DateTime before)
		{
			// The same eartag fills both dam parameters, so a calf counts whether this animal is
			// its genetic dam or its ET surrogate.
			DbParameterList pa = new DbParameterList();
			pa.Add("@GeneticDam", DbType.String, eartag);
			pa.Add("@EtSurrogateDam", DbType.String, eartag);
			pa.Add("@Before", DbType.DateTime, before);
			// WhereDamBefore keeps births strictly before the given time, and the descending order
			// makes the latest such calf the result.
			return factory.LoadFirst(pa, CreateQuery(factory.SelectAll, factory.WhereDamBefore, factory.OrderByDateOfBirthDesc));
		}

		public static Animal LoadTwin(Animal baseAnimal)
		{
			// Looks for another animal with the same DateOfBirth and the same dam, and excludes
			// the base animal by AnimalId. WhereOtherTwin compares GeneticDam only on rows without
			// an ET surrogate, and otherwise compares EtSurrogateDam. The genetic dam value comes
			// from GeneticDamName.
			DbParameterList pa = new DbParameterList();
			pa.Add("@DateOfBirth", DbType.DateTime, baseAnimal.DateOfBirth);
			pa.Add("@AnimalId", DbType.Int32, baseAnimal.AnimalId);
			pa.Add("@GeneticDam", DbType.String, baseAnimal.GeneticDamName);
			pa.Add("@EtSurrogateDam", DbType.String, baseAnimal.EtSurrogateDam);
			return factory.LoadFirst(pa, CreateQuery(factory.SelectAll, factory.WhereOtherTwin));
		}

		/// <summary>
		/// Loads all Animals in DB
		/// </summary>
		/// <returns></returns>
		public static BatchableList<Animal> LoadAll()
		{
			return factory.LoadAllItems();
		}

		/// <summary>
		/// Loads Animals in provided Batch
		/// </summary>
		/// <returns></returns>
		public static BatchableList<Animal> LoadBatch(int batchId)
		{
			return factory.LoadBatchItems(batchId);
		}

		/// <summary>
		/// Loads Animals on or off farm as per supplied parameter.
		/// </summary>
		/// <param name="onFarm">Determines whether to include animals that are on or off farm</param>
		/// <returns></returns>
		public static BatchableList<Animal> LoadOnFarm(bool onFarm)
		{
			// No parameters are needed, because OnFarmList writes the status codes straight into
			// the WHERE text.
			return factory.Load((DbParameterList)null, CreateQuery(factory.SelectAll, factory.WhereOnFarm(onFarm)));
		}

		public static BatchableList<Animal> LoadMaleOnFarm(bool onFarm)
		{
			// WhereMaleOnFarm takes CattleStatus below 100. LoadFemaleOnFarm takes above 100, so
			// status 100 appears in neither list.
			return factory.Load((DbParameterList)null, CreateQuery(factory.SelectAll, factory.WhereMaleOnFarm(onFarm)));
		}

		public static BatchableList<Animal> LoadFemaleOnFarm(bool onFarm)
		{
			return factory.Load((DbParameterList)null, CreateQuery(factory.SelectAll, factory.WhereFemaleOnFarm(onFarm)));
		}

		public static BatchableList<Animal> LoadCattleStatus(int cattleStatus)
		{
			// One status regardless of where the animal is. LoadCattleStatusOnFarm adds the OnFarm
			// filter.
			DbParameterList pa = new DbParameterList();
			pa.Add("@CattleStatus", DbType.Int32, cattleStatus);
			return factory.Load(pa, CreateQuery(factory.SelectAll, factory.WhereStatus));
		}

		public static BatchableList<Animal> LoadCattleStatusOnFarm(bool onFarm, int cattleStatus)
		{
			DbParameterList pa = new DbParameterList();
			pa.Add("@CattleStatus", DbType.Int32, cattleStatus);
			return factory.Load(pa, CreateQuery(factory.SelectAll, factory.WhereStatusOnFarm(onFarm)));
		}

		public static BatchableList<Animal> LoadCowsOnFarmCalvedBetween(bool onFarm, DateTime @from, DateTime to)
		{
			DbParameterList pa = new DbParameterList();
			// Only CattleAnimalExtra.LastCalved is tested, with both ends inclusive. A cow that
			// calved inside the range and again after it is therefore not returned.
			pa.Add("@CattleStatus", DbType.Int32, CattleStatus.Cow);
			pa.Add("@From", DbType.DateTime, from);
			pa.Add("@To", DbType.DateTime, to);
			return factory.Load(pa, CreateQuery(factory.SelectAll, factory.WhereStatusOnFarmCalvedBetween(onFarm)));
		}

		public static BatchableList<Animal> LoadCowsCalvedOnFarm(bool onFarm, DateTime lastCalved)
		{
			// Cows whose last calving is on or after the cutoff. LoadCowsNotCalvedOnFarm takes
			// those strictly before it, so the two divide the same cows at the same date.
			DbParameterList pa = new DbParameterList();
			pa.Add("@CattleStatus", DbType.Int32, CattleStatus.Cow);
			pa.Add("@LastCalved", DbType.DateTime, lastCalved);
			return factory.Load(pa, CreateQuery(factory.SelectAll, factory.WHERE_STATUS_ONFARM_LASTCALVED(onFarm)));
		}

		public static BatchableList<Animal> LoadCowsNotCalvedOnFarm(bool onFarm, DateTime lastCalved)
		{
			DbParameterList pa = new DbParameterList();
			pa.Add("@CattleStatus", DbType.Int32, CattleStatus.Cow);
			pa.Add("@LastCalved", DbType.DateTime, lastCalved);
			return factory.Load(pa, CreateQuery(factory.SelectAll, factory.WHERE_STATUS_ONFARM_NOTCALVED(onFarm)));
		}

		public static BatchableList<Animal> LoadCalvesBornOnFarmBetween(DateTime from, DateTime to)
		{
			DbParameterList pa = new DbParameterList();
			pa.Add("@EventType", DbType.Int32, EventType.Birth);
			pa.Add("@From", DbType.DateTime, from);
			pa.Add("@To", DbType.DateTime, to);
			// The inner join keeps only animals with a CattleEvent of type Birth, giving one
			// result row per such event. Both DateOfBirth bounds are inclusive, and the table
			// names are written literally rather than through DbTableName.
			return factory.Load(pa, factory.SelectAll + " INNER JOIN [CattleEvent] ON [CattleAnimal].[AnimalId] = [CattleEvent].[fkAnimalId] WHERE [CattleEvent].[EventType] = @EventType AND [CattleAnimal].[DateOfBirth] >= @From AND [CattleAnimal].[DateOfBirth] <= @To");
		}

		public static BatchableList<Animal> LoadCalvesDiedBeforeTaggingBornBetween(DateTime from, DateTime to)
		{
			DbParameterList pa = new DbParameterList();
			pa.Add("@EventType", DbType.Int32, EventType.Birth);
			pa.Add("@CalvingResult", DbType.Int32, CalvingResult.DiedBeforeTag);
			pa.Add("@From", DbType.DateTime, from);
			pa.Add("@To", DbType.DateTime, to);
			// As LoadCalvesBornOnFarmBetween, limited to the births recorded as died before tagging.
			return factory.Load(pa, factory.SelectAll + " INNER JOIN [CattleEvent] ON [CattleAnimal].[AnimalId] = [CattleEvent].[fkAnimalId] INNER JOIN [CattleBirth] ON [CattleEvent].[EventId] = [CattleBirth].[fkEventId] WHERE [CattleEvent].[EventType] = @EventType AND [CattleBirth].[CalvingResult] = @CalvingResult AND [CattleAnimal].[DateOfBirth] >= @From AND [CattleAnimal].[DateOfBirth] <= @To");
		}

		public static BatchableList<Animal> LoadCalvesBornBetweenToDam(DateTime from, DateTime to, string dam)
		{
			DbParameterList pa = new DbParameterList();
			pa.Add("@From", DbType.DateTime, from);
			pa.Add("@To", DbType.DateTime, to);
			pa.Add("@GeneticDam", DbType.String, dam);
			// Only GeneticDam is compared, so ET surrogate and set-on calves are not found.
			// DateOfBirth is inclusive at both ends, and the oldest calf comes first.
			return factory.Load(pa, CreateQuery(factory.SelectAll, factory.WHERE_BORN_BETWEEN_DAM, factory.OrderByDateOfBirthAsc));
		}

		public static BatchableList<Animal> LoadDateOfBirthDam(DateTime dateOfBirth, string geneticDam, string etSurrogateDam)
		{
			DbParameterList pa = new DbParameterList();
			pa.Add("@DateOfBirth", DbType.DateTime, dateOfBirth);
			pa.Add("@GeneticDam", DbType.String, geneticDam);
			pa.Add("@EtSurrogateDam", DbType.String, etSurrogateDam);
			// A row without an ET surrogate must match geneticDam; a row with one must match
			// etSurrogateDam instead. A calf with genetic dam A and surrogate B is found with
			// etSurrogateDam B, whatever geneticDam is passed.
			return factory.Load(pa, CreateQuery(factory.SelectAll, factory.WhereDateOfBirthDam, factory.OrderByDateOfBirthAsc));
		}

		public static BatchableList<Animal> LoadCalves(string dam)
		{
			DbParameterList pa = new DbParameterList();
			pa.Add("@GeneticDam", DbType.String, dam);
			pa.Add("@EtSurrogateDam", DbType.String, dam);
			// Calves that are only set on to this dam are left out, unlike in
			// LoadCalvesIncludingSetOn.
			return factory.Load(pa, CreateQuery(factory.SelectAll, factory.WhereDamGeneticOrEt));
		}

		public static BatchableList<Animal> LoadCalvesIncludingSetOn(string dam)
		{
			DbParameterList pa = new DbParameterList();
			pa.Add("@GeneticDam", DbType.String, dam);
			pa.Add("@EtSurrogateDam", DbType.String, dam);
			pa.Add("@SetOnDam", DbType.String, dam);
			// The same tag fills three parameters, so any of the three dam columns can match.
			return factory.Load(pa, CreateQuery(factory.SelectAll, factory.WhereDamGeneticOrEtOrSetOn));
		}

		public static BatchableList<Animal> LoadCalvesAtFoot(string dam, DateTime eventDate)
		{
			// Calves at foot on eventDate must be on farm, born after eventDate minus one year,
			// and have a WeaningDate that is blank or after eventDate. WhereCalvesAtFoot ranks the
			// dams: a set-on dam takes the calf, otherwise the ET surrogate, otherwise the genetic
			// dam. A calf with genetic dam A, surrogate B and no set-on dam is listed for B only;
			// give it set-on dam C and it is listed for C only.
			DbParameterList pa = new DbParameterList();
			// The clause uses a strict >, so a calf born exactly one year before eventDate is no
			// longer at foot.
			pa.Add("@DateOfBirth", DbType.DateTime, eventDate.AddYears(-1));
			// Constants.BLANK_DATE stands for an unset WeaningDate. Without this alternative,
			// unweaned calves would fail the WeaningDate > eventDate test.
			pa.Add("@Blank", DbType.DateTime, Constants.BLANK_DATE);
			pa.Add("@WeaningDate", DbType.DateTime, eventDate);
			pa.Add("@GeneticDam", DbType.String, dam);
			pa.Add("@EtSurrogateDam", DbType.String, dam);
			pa.Add("@SetOnDam", DbType.String, dam);
			return factory.Load(pa, CreateQuery(factory.SelectAll, factory.WhereCalvesAtFoot));
		}

		public static BatchableList<Animal> LoadSetOnDam(string dam)
		{
			DbParameterList pa = new DbParameterList();
			pa.Add("@SetOnDam", DbType.String, dam);
			// Only the SetOnDam column is compared, so genetic and ET surrogate calves are not
			// included.
			return factory.Load(pa, CreateQuery(factory.SelectAll, factory.WhereSetOnDam));
		}
		public static BatchableList<Animal> LoadBornAfter(bool onFarm, DateTime after)
		{
			DbParameterList pa = new DbParameterList();
			pa.Add("@After", DbType.DateTime, after);
			// DateOfBirth strictly after the given time, filtered by on-farm state.
			return factory.Load(pa, CreateQuery(factory.SelectAll, factory.WHERE_BORN_AFTER_ONFARM(onFarm)));
		}

		public static BatchableList<Animal> LoadOnFarmAt(DateTime onFarmDate)
		{
			// Rebuilds the herd on a past date from movement records rather than from the OnFarm
			// column. For each animal, the query keeps the CattleTransport rows on its latest
			// MovementDate before the day after onFarmDate, adds its animal and extra columns, and
			// orders the rows by EventType descending. An animal enters the result at its first
			// row whose MovementDirection is In. A Death row removes it. Animals with no movement
			// before that day are not listed.
			return ValraLin.Data.Db.Execute.DbExecute<BatchableList<Animal>>(() =>
			{
				// Holds the ids of animals already added. When several rows share the latest
				// movement date, only the first In row creates an Animal. An id stays in the set
				// after a Death row removes the animal, so a later In row does not bring it back.
				HashSet<int> doneAnimals = new HashSet<int>();
				BatchableList<Animal> oafAnimals = new BatchableList<Animal>();
				using (DbCommand cmd = Db.Farm.Connection.DbConnection.CreateCommand())
				{
					// The alias CattleAnimalConcurrencyId gives the column the
					// table-name-plus-ConcurrencyId form that the hierarchy loop below reads. The
					// inner subquery finds each animal's latest MovementDate under the cutoff.
					cmd.CommandText = $"SELECT CattleAnimal.ConcurrencyId AS CattleAnimalConcurrencyId, {factory.JoinFullSelectString()}, {new AnimalExtraFactory().JoinFullSelectString()}, CattleEvent.EventType, CattleTransport.MovementDirection " +
							 @" FROM ((CattleTransport INNER JOIN CattleEvent ON CattleEvent.EventId = CattleTransport.fkEventId)
 INNER JOIN 
(
     SELECT ev.fkAnimalId,
            MAX(ct.MovementDate) as last_EventDate
     FROM CattleEvent AS ev INNER JOIN CattleTransport ct
     ON ev.EventId = ct.fkEventId
     WHERE ct.MovementDate < @MaxDate
     GROUP BY ev.fkAnimalId
) AS lastOrder 
     ON  lastOrder.fkAnimalId = CattleEvent.fkAnimalId
     AND lastOrder.last_EventDate = CattleTransport.MovementDate ) 
INNER JOIN (CattleAnimal INNER JOIN [CattleAnimalExtra] ON [CattleAnimal].[AnimalId] = [CattleAnimalExtra].[fkAnimalId_Extra])
     ON CattleAnimal.AnimalId = CattleEvent.fkAnimalId  
 ORDER BY CattleEvent.EventType DESC";

					// Adding one day to the date part and comparing with < makes every movement
					// during onFarmDate count, whatever its time. A date of 15:30 on some day
					// gives a cutoff of midnight at the start of the next day.
					cmd.AddParameter("@MaxDate", DbType.DateTime).Value = onFarmDate.Date.AddDays(1);
					using (DbDataReader dr = cmd.ExecuteReader())
					{
						while (dr.Read())
						{
							int animalId = (int)dr["AnimalId"];
							// Removal only reaches an animal already added by an earlier row. The
							// outcome for an animal with both a Death row and an In row on its
							// last date therefore depends on the EventType descending order.
							if ((int)dr["EventType"] == (int)EventType.Death)
							{
								oafAnimals.RemoveFirst(item => item.AnimalId == animalId);
							}
							else
							{
								if ((int)dr["MovementDirection"] == (int)ValraLin.Data.Enums.MovementDirection.In)
								{
									if (doneAnimals.Add(animalId))
									{
										Animal animal = new Animal();
										// Each table in DbTableHierarchy has its concurrency id
										// read from the column named after it. A DBNull becomes an
										// empty string.
										foreach (string hierarchy in factory.DbTableHierarchy)
										{
											animal.SetConcurrencyId(hierarchy, dr.IsDBNull(hierarchy + "ConcurrencyId") ? string.Empty : (string)dr[hierarchy + "ConcurrencyId"]);
										}
										// DataReader fills the animal from the current row, which
										// carries the columns of both JoinFullSelectString calls.
										animal.DataReader(dr);
										oafAnimals.Add(animal);
									}
								}
							}
						}
					}
				}
				return oafAnimals;
			}, Db.Farm.Connection.DbConnection);
		}
		public static BatchableList<Animal> LoadAgedBetween(int from, int to)
		{
			// Filters today's on-farm animals in memory by AgeInMonths, with both bounds
			// inclusive: from 6 to 12 keeps ages 6 through 12. LoadOnFarmAtAgeRange treats its
			// upper bound as exclusive.
			return new BatchableList<Animal>(LoadOnFarm(true).Where(item => item.AgeInMonths >= from && item.AgeInMonths <= to));
		}

		public static BatchableList<Animal> LoadAllParentTags(string eartag)
		{
			// One eartag is compared against all four parent columns, so any animal naming it as
			// genetic dam, ET surrogate, sire or set-on dam is returned. ExistAsAnyParent counts
			// the same set.
			DbParameterList pa = new DbParameterList();
			pa.Add("@GeneticDam", DbType.String, eartag);
			pa.Add("@EtSurrogateDam", DbType.String, eartag);
			pa.Add("@Sire", DbType.String, eartag);
			pa.Add("@SetOnDam", DbType.String, eartag);
			return factory.Load(pa, CreateQuery(factory.SelectAll, factory.WHERE_PARENT_EARTAG));
		}

		public static BatchableList<Animal> LoadGeneticOffspring(string parentEartag)
		{
			// Only genetic parentage counts: rows where the tag is the GeneticDam or the Sire.
			DbParameterList pa = new DbParameterList();
			pa.Add("@GeneticDam", DbType.String, parentEartag);
			pa.Add("@Sire", DbType.String, parentEartag);
			return factory.Load(pa, CreateQuery(factory.SelectAll, factory.WhereGeneticParent));
		}

		public static BatchableList<Animal> LoadSbcsCandidates()
		{
			// The three ScottishBeefCalfScheme values are interpolated into the IN list, so no
			// parameter list is passed.
			return factory.Load(null, CreateQuery(factory.SelectAll, $" WHERE [CattleAnimal].[ScottishCalfScheme] IN ({ScottishBeefCalfScheme.Ineligible},{ScottishBeefCalfScheme.Unknown},{ScottishBeefCalfScheme.TooYoung})"));
		}

		public static BatchableList<Animal> LoadAssuranceEligible()
		{
			// Selects on-farm animals without an assurance scheme whose ArrivalDate is on or
			// before today minus 90 days. An animal that arrived exactly 90 days ago is eligible
			// here; one that arrived 89 days ago falls to LoadAssuranceNotEligible.
			DbParameterList pa = new DbParameterList();
			pa.Add("@NoAssurance", DbType.Int32, AssuranceType.None);
			// DateTime.Today has no time part, so the cutoff is midnight at the start of that day.
			pa.Add("@NinetyDays", DbType.DateTime, DateTime.Today.AddDays(-90));
			return factory.Load(pa, CreateQuery(factory.SelectAll, factory.WhereAssuranceEligible(true)));
		}

		public static BatchableList<Animal> LoadAssuranceNotEligible()
		{
			DbParameterList pa = new DbParameterList();
			pa.Add("@NoAssurance", DbType.Int32, AssuranceType.None);
			pa.Add("@NinetyDays", DbType.DateTime, DateTime.Today.AddDays(-90));
			return factory.Load(pa, CreateQuery(factory.SelectAll, factory.WhereAssuranceNotEligible(true)));
		}

		public static BatchableList<Animal> LoadUnderMeatWithdrawal()
		{
			// WHERE_UNDERMEATWITHDRAWAL uses a strict >, so an animal whose meat withdrawal ends
			// today is not listed. No OnFarm filter is applied.
			DbParameterList pa = new DbParameterList();
			pa.Add("@Today", DbType.DateTime, DateTime.Today);
			return factory.Load(pa, CreateQuery(factory.SelectAll, factory.WHERE_UNDERMEATWITHDRAWAL));
		}

		public static BatchableList<Animal> LoadUnderDairyWithdrawal()
		{
			// The same rule applies to DairyWithdrawalEnds.
			DbParameterList pa = new DbParameterList();
			pa.Add("@Today", DbType.DateTime, DateTime.Today);
			return factory.Load(pa, CreateQuery(factory.SelectAll, factory.WHERE_UNDERDAIRYWITHDRAWAL));
		}

		public static BatchableList<Animal> LoadManagementGroup(int group)
		{
			DbParameterList pa = new DbParameterList();
			pa.Add("@ManagementGroup", DbType.Int32, group);
			return factory.Load(pa, CreateQuery(factory.SelectAll, factory.WhereManagementGroup));
		}
		public static BatchableList<Animal> LoadManagementGroupList(List<int> groupIds)
		{
			// An empty list returns an empty result without running a query, since IN () is not
			// valid SQL.
			if (!groupIds.Any())
			{
				return new BatchableList<Animal>();
			}
			// The ids are integers, so joining them with commas writes them straight into the SQL
			// text.
			return factory.Load((DbParameterList)null, CreateQuery(factory.SelectAll, $"WHERE [CattleAnimal].[ManagementGroup] IN ({string.Join(",", groupIds)})"));
		}

		public static BatchableList<Animal> LoadManagementPen(int pen)
		{
			DbParameterList pa = new DbParameterList();
			pa.Add("@ManagementPen", DbType.Int32, pen);
			return factory.Load(pa, CreateQuery(factory.SelectAll, factory.WhereManagementPen));
		}
		public static BatchableList<Animal> LoadManagementPenList(List<int> penIds)
		{
			if (!penIds.Any())
			{
				return new BatchableList<Animal>();
			}
			// Works the same way as LoadManagementGroupList, on the ManagementPen column.
			return factory.Load((DbParameterList)null, CreateQuery(factory.SelectAll, $"WHERE [CattleAnimal].[ManagementPen] IN ({string.Join(",", penIds)})"));
		}

		public static BatchableList<Animal> LoadAssuranceOnFarm(bool onFarm)
		{
			// Any AssuranceScheme value other than None counts as assured. LoadNoAssuranceOnFarm
			// takes the rest.
			DbParameterList pa = new DbParameterList();
			pa.Add("@NoAssurance", DbType.Int32, AssuranceType.None);
			return factory.Load(pa, CreateQuery(factory.SelectAll, factory.WhereAssuranceOnFarm(onFarm)));
		}

		public static BatchableList<Animal> LoadNoAssuranceOnFarm(bool onFarm)
		{
			DbParameterList pa = new DbParameterList();
			pa.Add("@NoAssurance", DbType.Int32, AssuranceType.None);
			return factory.Load(pa, CreateQuery(factory.SelectAll, factory.WhereNoAssuranceOnFarm(onFarm)));
		}

		public static BatchableList<Animal> LoadCowsOnFarmCalvingIntervalOver(int calvingInterval)
		{
			// Compares each cow's stored AverageCalvingInterval against the limit, strictly above
			// it. LoadCowsOnFarmLastCalvingIntervalOver tests each cow's last interval in memory
			// instead.
			DbParameterList pa = new DbParameterList();
			pa.Add("@Cows", DbType.Int32, CattleStatus.Cow);
			pa.Add("@Limit", DbType.Int32, calvingInterval);
			return factory.Load(pa, CreateQuery(factory.SelectAll, factory.WhereCowsOnFarmCalvingIntervalOver));
		}

		/// <summary>
		/// Cows on farm whose last calving interval (Animal.LastCalvingInterval) is over the limit;
		/// cows without two calvings have none and are left out.
		/// </summary>
		public static BatchableList<Animal> LoadCowsOnFarmLastCalvingIntervalOver(int calvingInterval)
		{
			BatchableList<Animal> cows = LoadCowsOnFarm(true);
			// RemoveAll keeps only cows strictly over the limit: with 400 days, a cow at 401 stays
			// and one at 400 goes.
			cows.RemoveAll(item => item.LastCalvingInterval <= calvingInterval);
			return cows;
		}

		/// <summary>The count of the cows LoadCowsOnFarmLastCalvingIntervalOver lists, on or off farm.</summary>
		public static int CountCowOnFarmLastCalvingIntervalAbove(bool onFarm, int days)
		{
			// Uses the same strict > test as the list method, over cows on or off farm as chosen.
			return LoadCowsOnFarm(onFarm).Count(item => item.LastCalvingInterval > days);
		}

		private static BatchableList<Animal> LoadCowsOnFarm(bool onFarm)
		{
			DbParameterList pa = new DbParameterList();
			pa.Add("@Cows", DbType.Int32, CattleStatus.Cow);
			// Status travels as the @Cows parameter while the on-farm codes come from OnFarmList.
			// Both public callers above rely on this shared helper.
			return factory.Load(pa, CreateQuery(factory.SelectAll, $"WHERE [{factory.DbTableName}].[CattleStatus] = @Cows AND [CattleAnimalExtra].[OnFarm] IN {OnFarmList(onFarm)}"));
		}

		/// <summary>The animals of all the given batches.</summary>
		public static BatchableList<Animal> LoadBatches(List<int> batchIds)
		{
			// Delegates to the base LoadBatchItems overload that takes several batch ids.
			return factory.LoadBatchItems(batchIds);
		}

		public static BatchableList<Animal> LoadBreedOnFarm(string breed)
		{
			DbParameterList pa = new DbParameterList();
			pa.Add("@Breed", DbType.String, breed);
			// Exact Breed match among animals on farm.
			return factory.Load(pa, CreateQuery(factory.SelectAll, factory.WhereBreedOnFarm));
		}

		#region Load DB Args Methods
		public static BatchableList<Animal> LoadFind(string find)
		{
			// Wraps the search text in % on both sides, so each of the four columns is matched by
			// substring: "12" finds eartags, management tags, pedigree prefixes or names
			// containing 12. The same pattern is bound four times because WhereFind names a
			// separate placeholder for each column.
			DbParameterList pa = new DbParameterList();
			pa.Add("@ManagementTag", DbType.String, $"%{find}%");
			pa.Add("@Eartag", DbType.String, $"%{find}%");
			pa.Add("@PedigreePrefix", DbType.String, $"%{find}%");
			pa.Add("@PedigreeName", DbType.String, $"%{find}%");
			return factory.Load(pa, CreateQuery(factory.SelectAll, factory.WhereFind));
		}

		public static BatchableList<Animal> LoadFindMale(string find)
		{
			// The same search, limited to CattleStatus below 100; LoadFindFemale takes statuses
			// above 100.
			DbParameterList pa = new DbParameterList();
			pa.Add("@ManagementTag", DbType.String, $"%{find}%");
			pa.Add("@Eartag", DbType.String, $"%{find}%");
			pa.Add("@PedigreePrefix", DbType.String, $"%{find}%");
			pa.Add("@PedigreeName", DbType.String, $"%{find}%");
			return factory.Load(pa, CreateQuery(factory.SelectAll, factory.WhereFindMale));
		}
		public static BatchableList<Animal> LoadFindFemale(string find)
		{
			DbParameterList pa = new DbParameterList();
			pa.Add("@ManagementTag", DbType.String, $"%{find}%");
			pa.Add("@Eartag", DbType.String, $"%{find}%");
			pa.Add("@PedigreePrefix", DbType.String, $"%{find}%");
			pa.Add("@PedigreeName", DbType.String, $"%{find}%");
			return factory.Load(pa, CreateQuery(factory.SelectAll, factory.WhereFindFemale));
		}


		public static BatchableList<Animal> LoadFindOnFarm(string find, bool onfarm)
		{
			// The same search, filtered by OnFarm state through WhereFindOnFarm.
			DbParameterList pa = new DbParameterList();
			pa.Add("@ManagementTag", DbType.String, $"%{find}%");
			pa.Add("@Eartag", DbType.String, $"%{find}%");
			pa.Add("@PedigreePrefix", DbType.String, $"%{find}%");
			pa.Add("@PedigreeName", DbType.String, $"%{find}%");
			return factory.Load(pa, CreateQuery(factory.SelectAll, factory.WhereFindOnFarm(onfarm)));
		}

		public static BatchableList<Animal> LoadSired(string sire)
		{
			DbParameterList pa = new DbParameterList();
			pa.Add("@Sire", DbType.String, sire);
			// Exact match on the Sire eartag column.
			return factory.Load(pa, CreateQuery(factory.SelectAll, factory.WhereSire));
		}

		public static BatchableList<Animal> LoadOnFarmLastBvdTestResult(int bvdTestResult)
		{
			DbParameterList pa = new DbParameterList();
			// Selects on-farm animals whose LastBvdTestResult equals the given value.
			pa.Add("@LastBvdTestResult", DbType.Int32, bvdTestResult);
			return factory.Load(pa, CreateQuery(factory.SelectAll, factory.WhereOnFarmLastBvdTestResult));
		}

		public static BatchableList<Animal> LoadOnFarmHasBvdTestPositive()
		{
			DbParameterList pa = new DbParameterList();
			// HasBvdTestPositive is a boolean column, bound with DbType.Boolean.
			pa.Add("@HasBvdTestPositive", DbType.Boolean, true);
			return factory.Load(pa, CreateQuery(factory.SelectAll, factory.WhereOnFarmHasBvdTestPositive));
		}

		public static BatchableList<Animal> LoadArrivedBetween(DateTime from, DateTime to)
		{
			DbParameterList pa = new DbParameterList();
			// ArrivalDate with both bounds inclusive, regardless of current on-farm state.
			pa.Add("@From", DbType.DateTime, from);
			pa.Add("@To", DbType.DateTime, to);
			return factory.Load(pa, CreateQuery(factory.SelectAll, factory.WhereArrivedBetween));
		}

		public static BatchableList<Animal> LoadList(List<int> animalIds)
		{
			if (!animalIds.Any())
			{
				return new BatchableList<Animal>();
			}
			// Ids are integers and are written into the IN list directly. The empty check above
			// keeps the SQL valid.
			return factory.Load((DbParameterList)null, CreateQuery(factory.SelectAll, $"WHERE [CattleAnimal].[AnimalId] IN ({string.Join(",", animalIds)})"));
		}

		public static BatchableList<Animal> LoadList(List<string> eartags)
		{
			if (!eartags.Any())
			{
				return new BatchableList<Animal>();
			}
			DbParameterList pa = new DbParameterList();
			// Each eartag gets its own numbered parameter, and the IN list is generated from the
			// same indexes. ["A","B"] yields IN (@Eartag0,@Eartag1), with @Eartag0 = "A" and
			// @Eartag1 = "B".
			for (int i = 0; i < eartags.Count; i++)
			{
				pa.Add($"@Eartag{i}", DbType.String, eartags[i]);
			}
			return factory.Load(pa, CreateQuery(factory.SelectAll, $"WHERE [CattleAnimal].[Eartag] IN ({string.Join(",", eartags.Select((eartag, i) => $"@Eartag{i}"))})"));
		}

		public static BatchableList<Animal> LoadCalfDueBetween(DateTime from, DateTime to)
		{
			DbParameterList pa = new DbParameterList();
			pa.Add("@From", DbType.DateTime, from);
			pa.Add("@To", DbType.DateTime, to);
			return factory.Load(pa, CreateQuery(factory.SelectAll, factory.WhereCalfDueBetween));
		}

		public static BatchableList<Animal> LoadDamTwins(DateTime dateOfBirth, string geneticDam, string etSurrogateDam)
		{
			DbParameterList pa = new DbParameterList();
			pa.Add("@DateOfBirth", DbType.DateTime, dateOfBirth);
			pa.Add("@GeneticDam", DbType.String, geneticDam);
			pa.Add("@EtSurrogateDam", DbType.String, etSurrogateDam);
			// Unlike LoadTwin, this keeps the given animal itself, since WhereTwin has no AnimalId
			// test. The rows come back in AnimalId order.
			return factory.Load(pa, CreateQuery(factory.SelectAll, factory.WhereTwin, factory.OrderByAnimalId));
		}

		public static BatchableList<Animal> LoadEartagEnding(string eartag)
		{
			DbParameterList pa = new DbParameterList();
			// Ends-with LIKE on Eartag across all animals, on or off farm, in no set order.
			pa.Add("@Eartag", DbType.String, $"%{eartag}");
			return factory.Load(pa, CreateQuery(factory.SelectAll, factory.WhereEartagLike));
		}

		public static BatchableList<Animal> LoadEartagEndingOnFarm(string eartag, bool onFarm)
		{
			DbParameterList pa = new DbParameterList();
			pa.Add("@Eartag", DbType.String, $"%{eartag}");
			// Ends-with match, limited to the chosen on-farm state.
			return factory.Load(pa, CreateQuery(factory.SelectAll, factory.WhereEartagLikeOnFarm(onFarm)));
		}

		public static BatchableList<Animal> LoadManagementTagList(string managementTag)
		{
			DbParameterList pa = new DbParameterList();
			pa.Add("@ManagementTag", DbType.String, managementTag);
			// Returns all animals with the exact management tag in no set order, where
			// LoadManagementTag returns only one.
			return factory.Load(pa, CreateQuery(factory.SelectAll, factory.WhereManagementTag));
		}

		public static BatchableList<Animal> LoadManagementTagListOnFarm(string managementTag, bool onFarm)
		{
			DbParameterList pa = new DbParameterList();
			pa.Add("@ManagementTag", DbType.String, managementTag);
			return factory.Load(pa, CreateQuery(factory.SelectAll, factory.WhereManagementTagOnFarm(onFarm)));
		}

		public static BatchableList<Animal> LoadTbTestPreMovementValidOnFarm()
		{
			DbParameterList pa = new DbParameterList();
			// Selects on-farm animals whose LastTbTest is set and is no older than 60 days before
			// today, inclusive.
			pa.Add("@BlankDate", DbType.DateTime, Constants.BLANK_DATE);
			pa.Add("@TargetDate", DbType.DateTime, DateTime.Today.AddDays(-60));
			return factory.Load(pa, CreateQuery(factory.SelectAll, factory.WhereTbTestPreMovementValidOnFarm));
		}

		public static BatchableList<Animal> LoadAllManagementTagOnFarm(string managementTag)
		{
			DbParameterList pa = new DbParameterList();
			pa.Add("@ManagementTag", DbType.String, managementTag);
			// Only on-farm rows are returned. The OnFarm ordering still sorts the two on-farm
			// codes that OnFarmList allows.
			return factory.Load(pa, CreateQuery(factory.SelectAll, factory.WhereManagementTagOnFarm(true), factory.OrderByOnFarmAsc));
		}

		public static BatchableList<Animal> LoadAllEartagEndsWithOnFarm(string eartag)
		{
			DbParameterList pa = new DbParameterList();
			pa.Add("@Eartag", DbType.String, $"%{eartag}");
			// Ends-with eartag match on farm, youngest animal first.
			return factory.Load(pa, CreateQuery(factory.SelectAll, factory.WhereEartagLikeOnFarm(true), factory.OrderByDateOfBirthDesc));
		}

		public static BatchableList<Animal> LoadEartagList(List<string> eartags)
		{
			if (!eartags.Any())
			{
				return new BatchableList<Animal>();
			}
			DbParameterList pa = new DbParameterList();
			// Builds the same numbered parameters as LoadList(List<string>). LoadPedigree calls
			// this once per generation.
			for (int i = 0; i < eartags.Count; i++)
			{
				pa.Add($"@Eartag{i}", DbType.String, eartags[i]);
			}
			return factory.Load(pa, CreateQuery(factory.SelectAll, $"WHERE [{factory.DbTableName}].[Eartag] IN ({string.Join(",", eartags.Select((x, i) => $"@Eartag{i}"))})"));
		}

		public static BatchableList<Animal> LoadPedigree(string sire, string dam, int generations)
		{
			// Walks ancestry breadth-first from a sire tag and a dam tag for the given number of
			// generations. Below 1 generation, or with both tags empty, the result is an empty
			// list and no query runs. A tag with no stored animal adds nothing.
			if (generations < 1)
			{
				return new BatchableList<Animal>();
			}

			List<string> tags = new List<string>();
			if (!sire.Empty())
			{
				tags.Add(sire);
			}
			if (!dam.Empty())
			{
				tags.Add(dam);
			}
			if (!tags.Any())
			{
				return new BatchableList<Animal>();
			}
			return ValraLin.Data.Db.Execute.DbExecute<BatchableList<Animal>>(() =>
			{
				BatchableList<Animal> animalList = new BatchableList<Animal>();
				// With generations 2, the first pass loads the sire and dam, and the second loads
				// their genetic dams and sires, giving at most six animals. Nothing removes an
				// animal collected in an earlier pass, so an ancestor reached twice appears twice.
				for (int i = 0; i < generations; i++)
				{
					BatchableList<Animal> generation = LoadEartagList(tags);
					animalList.AddRange(generation);
					// The next generation's tags are the non-empty dams and sires of the animals
					// loaded in this step. Union drops repeated tags within one step.
					tags = generation.Where(item => !item.GeneticDam.Empty()).Select(item => item.GeneticDam).Union(generation.Where(item => !item.Sire.Empty()).Select(item => item.Sire)).ToList();
					// The loop ends early when no animal loaded in this step has a recorded parent.
					if (!tags.Any())
					{
						return animalList;
					}
				}
				return animalList;
			}, Db.Farm.Connection.DbConnection);
		}

		public static BatchableList<Animal> LoadOnFarmAtCattleStatus(DateTime date, int holding, int cattleStatus)
		{
			// Lists animals present on a date whose status on that date equals cattleStatus.
			// Holding -1 takes the whole herd from LoadOnFarmAt. Any other value uses
			// OnFarmAtLocation and keeps animals whose MovedTo location belongs to that holding.
			List<Animal> animals;
			BatchableList<Animal> result = new BatchableList<Animal>();
			using (PhsConnection cnn = Db.Farm.Connection.DbConnection)
			{
				cnn.Open();
				List<Location> locations = Globals.Locations;
				if (holding == -1)
				{
					animals = LoadOnFarmAt(date);
				}
				else
				{
					animals = OnFarmAtLocation(date).Where(item =>
					{
						Location location = locations.FindId(item.Item2);
						// A MovedTo id missing from Globals.Locations drops the animal rather than
						// failing.
						if (location == null)
						{
							return false;
						}
						return location.Holding == holding;
					}).Select(item => item.Item1).ToList();
				}
				foreach (Animal animal in animals)
				{
					// The status on the date comes from two sources: the last status-changing
					// event before the date, and the last recorded StatusAlteration before it.
					StatusAlteration hardStatus = EventFactory.LoadAnimalCattleStatusBefore(animal.AnimalId, date);
					StatusAlteration audit = StatusAlterationFactory.LoadLastBefore(animal.AnimalId, date);
					int status;
					// With neither source, the current status is used; with one, its
					// NewCattleStatus. With both, the later ChangeDate wins, and on equal dates
					// the StatusAlteration wins because the comparison is strict.
					if (hardStatus == null
						&& audit == null)
					{
						status = animal.CattleStatus;
					}
					else if (hardStatus == null)
					{
						status = audit.NewCattleStatus;
					}
					else if (audit == null)
					{
						status = hardStatus.NewCattleStatus;
					}
					else
					{
						if (audit.ChangeDate < hardStatus.ChangeDate)
						{
							status = hardStatus.NewCattleStatus;
						}
						else
						{
							status = audit.NewCattleStatus;
						}
					}
					// A NewCattleStatus of -1 falls back to the animal's current status.
					if (status == -1)
					{
						status = animal.CattleStatus;
					}
					if (status == cattleStatus)
					{
						result.Add(animal);
					}
				}
			}

			return result;
		}

		public static BatchableList<Animal> LoadOnFarmAtAgeRange(DateTime date, int holding, int lower, int upper)
		{
			// Uses the same population as LoadOnFarmAtCattleStatus, filtered by age on the date.
			// The lower bound is inclusive and the upper exclusive: lower 6 and upper 12 keep ages
			// 6 to 11 months.
			List<Animal> animals;
			BatchableList<Animal> result = new BatchableList<Animal>();
			List<Location> locations = Globals.Locations;
			if (holding == -1)
			{
				animals = LoadOnFarmAt(date);
			}
			else
			{
				animals = OnFarmAtLocation(date).Where(item =>
				{
					Location location = locations.FindId(item.Item2);
					if (location == null)
					{
						return false;
					}
					return location.Holding == holding;
				}).Select(item => item.Item1).ToList();
			}

			foreach (Animal animal in animals)
			{
				// AgeInMonthsOn measures age at the given date, not today, so animals sold since
				// then still have the age they had then.
				int age = animal.AgeInMonthsOn(date);
				if (age >= lower && age < upper)
				{
					result.Add(animal);
				}
			}

			return result;
		}

		public static BatchableList<Animal> LoadOnFarmAtAgeRangeSex(DateTime date, int holding, int lower, int upper, bool isMale)
		{
			// Works like LoadOnFarmAtAgeRange, and also requires IsMale() to equal isMale.
			List<Animal> animals;
			BatchableList<Animal> result = new BatchableList<Animal>();
			List<Location> locations = Globals.Locations;
			if (holding == -1)
			{
				animals = LoadOnFarmAt(date);
			}
			else
			{
				animals = OnFarmAtLocation(date).Where(item =>
				{
					Location location = locations.FindId(item.Item2);
					if (location == null)
					{
						return false;
					}
					return location.Holding == holding;
				}).Select(item => item.Item1).ToList();
			}

			foreach (Animal animal in animals)
			{
				int age = animal.AgeInMonthsOn(date);
				if (age >= lower && age < upper && animal.IsMale() == isMale)
				{
					result.Add(animal);
				}
			}

			return result;
		}

		public static BatchableList<Animal> LoadOffFarmBornBelow(DateTime bornBefore)
		{
			DbParameterList pa = new DbParameterList();
			// Selects off-farm animals born strictly before the date.
			pa.Add("@DateOfBirth", DbType.DateTime, bornBefore);
			return factory.Load(pa, CreateQuery(factory.SelectAll, factory.WhereOffFarmBornBefore));
		}
		#endregion

		#region Methods taking DbCommand
		public static BatchableList<Animal> LoadCommand(DbCommand cmd)
		{
			// Runs a command built by the caller through the base Load.
			return factory.Load(cmd);
		}
		#endregion

		#region Miscellaneous Methods
		public static int CountAll()
		{
			// SelectCount joins CattleAnimalExtra in the same way as SelectAll, so the count
			// methods below reuse the list methods' WHERE fragments unchanged.
			return factory.LoadScalar<int>(null, factory.SelectCount, 0);
		}

		public static int CountFind(string find)
		{
			DbParameterList pa = new DbParameterList();
			pa.Add("@ManagementTag", DbType.String, $"%{find}%");
			pa.Add("@Eartag", DbType.String, $"%{find}%");
			pa.Add("@PedigreePrefix", DbType.String, $"%{find}%");
			pa.Add("@PedigreeName", DbType.String, $"%{find}%");
			// Counts the rows LoadFind would return, using the same four substring patterns.
			return factory.LoadScalar<int>(pa, CreateQuery(factory.SelectCount, factory.WhereFind), 0);
		}

		public static int CountOnFarm(bool onFarm)
		{
			return factory.LoadScalar<int>((DbParameterList)null, CreateQuery(factory.SelectCount, factory.WhereOnFarm(onFarm)), 0);
		}

		public static int CountStatusOnFarm(bool onFarm, byte status)
		{
			DbParameterList pa = new DbParameterList();
			// The status arrives as a byte but is bound as Int32, like the other CattleStatus
			// parameters.
			pa.Add("@CattleStatus", DbType.Int32, status);
			return factory.LoadScalar<int>(pa, CreateQuery(factory.SelectCount, factory.WhereStatusOnFarm(onFarm)), 0);
		}

		public static int CountAssuranceOnFarm(bool onFarm)
		{
			DbParameterList pa = new DbParameterList();
			pa.Add("@NoAssurance", DbType.Int32, AssuranceType.None);
			return factory.LoadScalar<int>(pa, CreateQuery(factory.SelectCount, factory.WhereAssuranceOnFarm(onFarm)), 0);
		}

		public static int CountNoAssuranceOnFarm(bool onFarm)
		{
			DbParameterList pa = new DbParameterList();
			pa.Add("@NoAssurance", DbType.Int32, AssuranceType.None);
			return factory.LoadScalar<int>(pa, CreateQuery(factory.SelectCount, factory.WhereNoAssuranceOnFarm(onFarm)), 0);
		}

		public static int CountAssuranceEligible()
		{
			DbParameterList pa = new DbParameterList();
			pa.Add("@NoAssurance", DbType.Int32, AssuranceType.None);
			pa.Add("@NinetyDays", DbType.DateTime, DateTime.Today.AddDays(-90));
			// These two counts match LoadAssuranceEligible and LoadAssuranceNotEligible, both
			// fixed to animals on farm with the 90-day cutoff.
			return factory.LoadScalar<int>(pa, CreateQuery(factory.SelectCount, factory.WhereAssuranceEligible(true)), 0);
		}

		public static int CountAssuranceNotEligible()
		{
			DbParameterList pa = new DbParameterList();
			pa.Add("@NoAssurance", DbType.Int32, AssuranceType.None);
			pa.Add("@NinetyDays", DbType.DateTime, DateTime.Today.AddDays(-90));
			return factory.LoadScalar<int>(pa, CreateQuery(factory.SelectCount, factory.WhereAssuranceNotEligible(true)), 0);
		}

		public static int CountUnderMeatWithdrawal()
		{
			DbParameterList pa = new DbParameterList();
			pa.Add("@Today", DbType.DateTime, DateTime.Today);
			// Counts the same rows as LoadUnderMeatWithdrawal, with today's date as the strict
			// lower limit.
			return factory.LoadScalar<int>(pa, CreateQuery(factory.SelectCount, factory.WHERE_UNDERMEATWITHDRAWAL), 0);
		}

		public static int CountUnderDairyWithdrawal()
		{
			DbParameterList pa = new DbParameterList();
			pa.Add("@Today", DbType.DateTime, DateTime.Today);
			return factory.LoadScalar<int>(pa, CreateQuery(factory.SelectCount, factory.WHERE_UNDERDAIRYWITHDRAWAL), 0);
		}

		public static int CountOnFarmHasBvdTestPositive()
		{
			DbParameterList pa = new DbParameterList();
			pa.Add("@HasBvdTestPositive", DbType.Boolean, true);
			return factory.LoadScalar<int>(pa, CreateQuery(factory.SelectCount, factory.WhereOnFarmHasBvdTestPositive), 0);
		}

		public static int CountCalfDueBetween(DateTime from, DateTime to)
		{
			DbParameterList pa = new DbParameterList();
			pa.Add("@From", DbType.DateTime, from);
			pa.Add("@To", DbType.DateTime, to);
			// CalfDueDate is counted with both bounds inclusive.
			return factory.LoadScalar<int>(pa, CreateQuery(factory.SelectCount, factory.WhereCalfDueBetween), 0);
		}

		public static int CountCowOnFarmCalvedSince(bool onFarm, DateTime since)
		{
			DbParameterList pa = new DbParameterList();
			pa.Add("@CattleStatus", DbType.Int32, (int)CattleStatus.Cow);
			// Counts cows whose LastCalved is on or after since. CountCowOnFarmNotCalvedSince
			// counts those strictly before it.
			pa.Add("@Since", DbType.DateTime, since);
			return factory.LoadScalar<int>(pa, CreateQuery(factory.SelectCount, factory.WhereCowOnFarmCalvedSince(onFarm)), 0);
		}

		public static int CountCowOnFarmNotCalvedSince(bool onFarm, DateTime since)
		{
			DbParameterList pa = new DbParameterList();
			pa.Add("@CattleStatus", DbType.Int32, CattleStatus.Cow);
			pa.Add("@Since", DbType.DateTime, since);
			return factory.LoadScalar<int>(pa, CreateQuery(factory.SelectCount, factory.WhereCowOnFarmNotCalvedSince(onFarm)), 0);
		}

		public static int CountCowOnFarmAverageCalvingIntervalAbove(bool onFarm, int days)
		{
			DbParameterList pa = new DbParameterList();
			pa.Add("@CattleStatus", DbType.Int32, CattleStatus.Cow);
			// Counts cows whose AverageCalvingInterval is strictly above the given number of days.
			pa.Add("@AverageCalvingInterval", DbType.Int32, days);
			return factory.LoadScalar<int>(pa, CreateQuery(factory.SelectCount, factory.WhereCowOnFarmAverageCalvingIntervalAbove(onFarm)), 0);
		}

		public static int CountTbTestPreMovementValidOnFarm()
		{
			DbParameterList pa = new DbParameterList();
			pa.Add("@BlankDate", DbType.DateTime, Constants.BLANK_DATE);
			// Counts the same on-farm animals that LoadTbTestPreMovementValidOnFarm lists, with
			// the 60-day window.
			pa.Add("@TargetDate", DbType.DateTime, DateTime.Today.AddDays(-60));
			return factory.LoadScalar<int>(pa, CreateQuery(factory.SelectCount, factory.WhereTbTestPreMovementValidOnFarm), 0);
		}

		public static int AverageOnFarmCalvingInterval(bool onFarm)
		{
			DbParameterList pa = new DbParameterList();
			pa.Add("@CattleStatus", DbType.Int32, CattleStatus.Cow);
			// Averages AverageCalvingInterval over cows, leaving out rows holding -1 so they do
			// not pull the mean down. The AVG result is read back as an int, with 0 passed as the
			// default.
			return factory.LoadScalar<int>(pa, CreateQuery("SELECT AVG([CattleAnimalExtra].[AverageCalvingInterval]) FROM [CattleAnimal] INNER JOIN [CattleAnimalExtra] ON [CattleAnimal].[AnimalId] = [CattleAnimalExtra].[fkAnimalId_Extra] ", factory.WhereCowOnFarmAverageCalvingInterval(onFarm)), 0);
		}

		public static int AverageOnFarmCalvingIntervalYear(bool onFarm, int year)
		{
			DbParameterList pa = new DbParameterList();
			pa.Add("@CattleStatus", DbType.Int32, CattleStatus.Cow);
			pa.Add("@CalvingYear", DbType.Int32, year);
			pa.Add("@BlankDate", DbType.DateTime, Constants.BLANK_DATE);
			// Gives the average number of days from PreviousCalved to LastCalved for cows whose
			// last calving fell in the given year and that have a previous calving date.
			// CyvirenDbQuery.DateDifference writes the day-difference expression for the
			// configured database type.
			return factory.LoadScalar<int>(pa, CreateQuery($"SELECT AVG({CyvirenDbQuery.DateDifference(Globals.Profile.DatabaseType, DateInterval.Day, "[CattleAnimalExtra].[PreviousCalved]", "[CattleAnimalExtra].[LastCalved]")}) FROM [CattleAnimal] INNER JOIN [CattleAnimalExtra] ON [CattleAnimal].[AnimalId] = [CattleAnimalExtra].[fkAnimalId_Extra] ", factory.WhereCowOnFarmLastCalvingYearWithPrevious(onFarm)), 0);
		}

		#region Load Dictionaries
		public static Dictionary<object, int> CountOnFarmGroupByStatus()
		{
			// Returns a dictionary of CattleStatus value to the number of on-farm animals with
			// that status, keyed on the grouped CattleStatus column.
			return factory.LoadCountCollection((DbParameterList)null, CreateQuery("SELECT [CattleStatus], COUNT(1) AS Qty FROM [CattleAnimal] INNER JOIN [CattleAnimalExtra] ON [CattleAnimal].[AnimalId] = [CattleAnimalExtra].[fkAnimalId_Extra] ", factory.WhereOnFarm(true), "GROUP BY [CattleStatus]"), "CattleStatus");
		}

		public static Dictionary<object, int> CountOnFarmGroupByBreed()
		{
			// The same count, grouped by Breed.
			return factory.LoadCountCollection(null, CreateQuery("SELECT [Breed], COUNT(1) AS Qty FROM [CattleAnimal] INNER JOIN [CattleAnimalExtra] ON [CattleAnimal].[AnimalId] = [CattleAnimalExtra].[fkAnimalId_Extra] ", factory.WhereOnFarm(true), "GROUP BY [Breed]"), "Breed");
		}
		#endregion

		public static int GetAnimalId(string eartag)
		{
			DbParameterList pa = new DbParameterList();
			pa.Add("@Eartag", DbType.String, eartag);
			// Queries CattleAnimal alone, without the extra join, for the id of a matching eartag.
			// -1 is passed as the default, where the counts pass 0.
			return factory.LoadScalar<int>(pa, CreateQuery("SELECT [" + factory.DbTableName + "].[AnimalId] FROM [" + factory.DbTableName + "]", factory.WhereEartag), -1);
		}

		public static bool ExistsEartag(string eartag)
		{
			DbParameterList pa = new DbParameterList();
			pa.Add("@Eartag", DbType.String, eartag);
			// True when at least one row has this exact eartag.
			return factory.LoadScalar<int>(pa, CreateQuery(factory.SelectCount, factory.WhereEartag), 0) > 0;
		}

		public static bool ExistAsAnyParent(string eartag)
		{
			DbParameterList pa = new DbParameterList();
			pa.Add("@GeneticDam", DbType.String, eartag);
			pa.Add("@EtSurrogateDam", DbType.String, eartag);
			pa.Add("@Sire", DbType.String, eartag);
			pa.Add("@SetOnDam", DbType.String, eartag);
			// True when any animal names this tag in any of the four parent columns.
			return factory.LoadScalar<int>(pa, CreateQuery(factory.SelectCount, factory.WHERE_PARENT_EARTAG), 0) > 0;
		}

		public static int UpdateManagementGroup(int original, int current)
		{
			DbParameterList pa = new DbParameterList();
			pa.Add("@Current", DbType.String, current);
			pa.Add("@Original", DbType.String, original);
			// Moves every animal in group original to group current and returns what Execute
			// returns. UpdateManagementPen does the same for pens.
			return factory.Execute(pa, "UPDATE [CattleAnimal] SET [ManagementGroup] = @Current WHERE [ManagementGroup] = @Original");
		}

		public static int UpdateManagementPen(int original, int current)
		{
			DbParameterList pa = new DbParameterList();
			pa.Add("@Current", DbType.String, current);
			pa.Add("@Original", DbType.String, original);
			return factory.Execute(pa, "UPDATE [CattleAnimal] SET [ManagementPen] = @Current WHERE [ManagementPen] = @Original");
		}

		public static int UpdateCalfStatus(int statusFrom, int statusTo, int months)
		{
			// Moves on-farm animals born more than `months` months before today from statusFrom to
			// statusTo. Each change is then logged with StatusAlteration.RecordStatusChange, dated
			// today.
			return ValraLin.Data.Db.Execute.DbExecute<int>(() =>
			{
				DbParameterList paFetch = new DbParameterList
				{
					{ "@DateOfBirth", DbType.DateTime, DateTime.Today.AddMonths(-months)},
					{ "@StatusFrom", DbType.Int32, statusFrom }
				};
				// The ids are read before the UPDATE, because afterwards those animals no longer
				// have statusFrom and could not be found again. Both statements use the same
				// conditions. With months 12, an animal born thirteen months ago qualifies and one
				// born exactly twelve months ago does not.
				var animalIds = factory.LoadList<int>(paFetch, "SELECT [AnimalId] FROM [CattleAnimal] INNER JOIN [CattleAnimalExtra] ON [CattleAnimal].[AnimalId] = [CattleAnimalExtra].[fkAnimalId_Extra] WHERE [DateOfBirth] < @DateOfBirth AND [CattleStatus] = @StatusFrom AND [OnFarm] IN " + OnFarmList(true));
				DbParameterList pa = new DbParameterList
				{
					{ "@StatusTo", DbType.Int32, statusTo },
					{ "@DateOfBirth", DbType.DateTime, DateTime.Today.AddMonths(-months)},
					{ "@StatusFrom", DbType.Int32, statusFrom }
				};
				var result = factory.Execute(pa, "UPDATE [CattleAnimal] INNER JOIN [CattleAnimalExtra] ON [CattleAnimal].[AnimalId] = [CattleAnimalExtra].[fkAnimalId_Extra] SET [CattleStatus] = @StatusTo WHERE [DateOfBirth] < @DateOfBirth AND [CattleStatus] = @StatusFrom AND [OnFarm] IN " + OnFarmList(true));
				foreach (var animalId in animalIds)
				{
					// Only the ids read before the update are logged, one record per animal.
					StatusAlteration.RecordStatusChange(animalId, DateTime.Today, statusTo, 2);
				}
				return result;
			}, Db.Farm.Connection.DbConnection);
		}
		#endregion

        public static Dictionary<int, bool> OnFarmAt(DateTime maxDate, params int[] animalIds)
		{
			// Answers, for each given id, whether the animal was on farm on maxDate. The query
			// keeps the movement rows on each animal's latest MovementDate before the day after
			// maxDate. When several remain, the lowest EventType is kept, and
			// EventType.ToMovementDirection decides whether it means In. Ids with no movement
			// before that day are absent from the dictionary.
			return ValraLin.Data.Db.Execute.DbExecute<Dictionary<int, bool>>(() =>
			{
				Dictionary<int, int> oafAnimals = new Dictionary<int, int>();
				using (DbCommand cmd = Db.Farm.Connection.DbConnection.CreateCommand())
				{
					string animalIdList = string.Join(",", animalIds);

					// GROUP BY on animal, event type and movement date collapses identical rows
					// from the same day into one.
					cmd.CommandText = "SELECT CattleEvent.fkAnimalId, CattleEvent.EventType "+
							 @" FROM ((CattleTransport INNER JOIN CattleEvent ON CattleEvent.EventId = CattleTransport.fkEventId)
 INNER JOIN 
(
     SELECT fkAnimalId,
            MAX(MovementDate) as last_EventDate
     FROM CattleEvent INNER JOIN CattleTransport 
     ON CattleEvent.EventId = CattleTransport.fkEventId
     WHERE MovementDate < @MaxDate
     GROUP BY fkAnimalId
) AS lastOrder 
     ON  lastOrder.fkAnimalId = CattleEvent.fkAnimalId
     AND lastOrder.last_EventDate = CattleTransport.MovementDate ) 
INNER JOIN CattleAnimal
     ON CattleAnimal.AnimalId = CattleEvent.fkAnimalId 
WHERE CattleAnimal.AnimalId IN (" +
							animalIdList + ") GROUP BY CattleEvent.fkAnimalId, CattleEvent.EventType, CattleTransport.MovementDate";

					// Uses the same day-after cutoff as LoadOnFarmAt, so any movement during
					// maxDate counts.
					cmd.AddParameter("@MaxDate", DbType.DateTime).Value = maxDate.Date.AddDays(1);
					using (DbDataReader dr = cmd.ExecuteReader())
					{

						while (dr.Read())
						{
							int animalId = (int)dr["fkAnimalId"];
							int eventType;
							// The first row for an animal seeds its entry, and later rows replace
							// it only with a lower EventType, so row order does not change the
							// result.
							if (oafAnimals.TryGetValue(animalId, out eventType))
							{
								if ((int)dr["EventType"] < eventType)
								{
									oafAnimals[animalId] = (int)dr["EventType"];
								}
							}
							else
							{
								oafAnimals[animalId] = (int)dr["EventType"];
							}
						}
					}
				}

				Dictionary<int, bool> oafAnimalsFinal = new Dictionary<int, bool>();
				foreach (KeyValuePair<int, int> oafAnimal in oafAnimals)
				{
					// The stored event type is turned into a direction here, after all rows are
					// read.
					oafAnimalsFinal.Add(oafAnimal.Key, EventType.ToMovementDirection(oafAnimal.Value) == (int)ValraLin.Data.Enums.MovementDirection.In);
				}
				return oafAnimalsFinal;
			}, Db.Farm.Connection.DbConnection);
		}

		public static List<Tuple<Animal, int>> OnFarmAtLocation(DateTime onFarmDate)
		{
			// Uses the same movement-based selection as LoadOnFarmAt, but pairs each animal with
			// the MovedTo location id of the In row that added it. A Death row removes the first
			// pair for that animal. LoadOnFarmAtCattleStatus and the age-range loaders filter
			// these pairs by holding.
			return ValraLin.Data.Db.Execute.DbExecute<List<Tuple<Animal, int>>>(() =>
			{
				HashSet<int> doneAnimals = new HashSet<int>();
				List<Tuple<Animal, int>> oafAnimals = new List<Tuple<Animal, int>>();
				using (DbCommand cmd = Db.Farm.Connection.DbConnection.CreateCommand())
				{
					cmd.CommandText = $"SELECT CattleAnimal.ConcurrencyId AS CattleAnimalConcurrencyId, {factory.JoinFullSelectString()},{new AnimalExtraFactory().JoinFullSelectString()}, CattleEvent.EventType, CattleTransport.MovedTo, CattleTransport.MovementDirection " +
							 @" FROM ((CattleTransport INNER JOIN CattleEvent ON CattleEvent.EventId = CattleTransport.fkEventId)
 INNER JOIN 
(
     SELECT ev.fkAnimalId,
            MAX(ct.MovementDate) as last_EventDate
     FROM CattleEvent AS ev INNER JOIN CattleTransport ct
     ON ev.EventId = ct.fkEventId
     WHERE ct.MovementDate < @MaxDate
     GROUP BY ev.fkAnimalId
) AS lastOrder 
     ON  lastOrder.fkAnimalId = CattleEvent.fkAnimalId
     AND lastOrder.last_EventDate = CattleTransport.MovementDate ) 
INNER JOIN (CattleAnimal INNER JOIN [CattleAnimalExtra] ON [CattleAnimal].[AnimalId] = [CattleAnimalExtra].[fkAnimalId_Extra])
     ON CattleAnimal.AnimalId = CattleEvent.fkAnimalId 
 ORDER BY CattleEvent.EventType DESC";
					// The same day-after cutoff as the other movement queries.
					cmd.AddParameter("@MaxDate", DbType.DateTime).Value = onFarmDate.Date.AddDays(1);
					using (DbDataReader dr = cmd.ExecuteReader())
					{
						while (dr.Read())
						{
							int animalId = (int)dr["AnimalId"];
							if ((int)dr["EventType"] == (int)EventType.Death)
							{
								oafAnimals.RemoveFirst(item => item.Item1.AnimalId == animalId);
							}
							else
							{
								if ((int)dr["MovementDirection"] == (int)ValraLin.Data.Enums.MovementDirection.In)
								{
									// The first In row per animal wins, so its MovedTo is the
									// location recorded for that animal.
									if (doneAnimals.Add(animalId))
									{
										Animal animal = new Animal();
										foreach (string hierarchy in factory.DbTableHierarchy)
										{
											animal.SetConcurrencyId(hierarchy, dr.IsDBNull(hierarchy + "ConcurrencyId") ? string.Empty : (string)dr[hierarchy + "ConcurrencyId"]);
										}
										animal.DataReader(dr);
										oafAnimals.Add(new Tuple<Animal, int>(animal, (int)dr["MovedTo"]));
									}
								}
							}
						}
					}

				}
				return oafAnimals;
			}, Db.Farm.Connection.DbConnection);
		}

		public static Dictionary<int, OnFarmStatusLocation> OnFarmAtLocationB(DateTime onFarmDate, params int[] animalIds)
		{
			// Returns, for each given id, the lowest EventType on the animal's latest movement
			// date before the day after onFarmDate, together with that row's MovedTo. Unlike
			// OnFarmAt, the direction is not resolved, so callers interpret EventType themselves.
			return ValraLin.Data.Db.Execute.DbExecute<Dictionary<int, OnFarmStatusLocation>>(() =>
			{
				Dictionary<int, OnFarmStatusLocation> oafAnimals = new Dictionary<int, OnFarmStatusLocation>();

				string animalIdList = string.Join(",", animalIds);
				using (DbCommand cmd = Db.Farm.Connection.DbConnection.CreateCommand())
				{
					cmd.CommandText = "SELECT CattleEvent.fkAnimalId, CattleEvent.EventType, CattleTransport.MovedTo " +
							 @" FROM ((CattleTransport INNER JOIN CattleEvent ON CattleEvent.EventId = CattleTransport.fkEventId)
 INNER JOIN 
(
     SELECT ev.fkAnimalId,
            MAX(ct.MovementDate) as last_EventDate
     FROM CattleEvent AS ev INNER JOIN CattleTransport ct
     ON ev.EventId = ct.fkEventId
     WHERE ct.MovementDate < @MaxDate
     GROUP BY ev.fkAnimalId
) AS lastOrder 
     ON  lastOrder.fkAnimalId = CattleEvent.fkAnimalId
     AND lastOrder.last_EventDate = CattleTransport.MovementDate ) 
INNER JOIN CattleAnimal
     ON CattleAnimal.AnimalId = CattleEvent.fkAnimalId 
WHERE CattleAnimal.AnimalId IN (" +
							animalIdList +
							") ORDER BY CattleEvent.EventType DESC";

					cmd.AddParameter("@MaxDate", DbType.DateTime).Value = onFarmDate.Date.AddDays(1);
					using (DbDataReader dr = cmd.ExecuteReader())
					{
						while (dr.Read())
						{
							int animalId = (int)dr["fkAnimalId"];
							OnFarmStatusLocation currentState;
							if (oafAnimals.TryGetValue(animalId, out currentState))
							{
								// Only a lower EventType replaces the stored pair, so the
								// descending ORDER BY does not decide the result.
								if ((int)dr["EventType"] < currentState.EventType)
								{
									oafAnimals[animalId] = new OnFarmStatusLocation((int)dr["EventType"], (int)dr["MovedTo"]);
								}
							}
							else
							{
								oafAnimals[animalId] = new OnFarmStatusLocation((int)dr["EventType"], (int)dr["MovedTo"]);
							}
						}
					}
				}
				return oafAnimals;
			}, Db.Farm.Connection.DbConnection);
		}

		#region Animal Transfer file
		public static List<Animal> FromTransferFile(string filename, bool checkExist)
		{
			// Reads a comma-separated transfer file, one animal per record, in fixed column order:
			// eartag, management tag, birth date, breed, status, genetic dam, sire, pedigree
			// prefix, name, number, register, grade and colour.
			List<Animal> animals = new List<Animal>();
			using (CsvReader transferData = new CsvReader(File.OpenText(filename), false))
			{
				while (transferData.ReadNextRecord())
				{
					Animal a = new Animal();
					// The eartag goes through TagParser and is kept in its Wysiwyg form, so the
					// lookups below use that text.
					TagData tagData = TagParser.ParseTag(transferData[0]);
					a.Eartag = tagData.Wysiwyg;
					a.ManagementTag = transferData[1];
					// The birth date is parsed with ConvertFromDateFileFormat, not the system
					// culture.
					a.DateOfBirth = transferData[2].ConvertFromDateFileFormat();
					a.Breed = transferData[3];
					// Convert.ToInt32 throws a FormatException on non-numeric status text, which
					// ends the import.
					a.CattleStatus = Convert.ToInt32(transferData[4]);
					a.GeneticDam = transferData[5];
					a.Sire = transferData[6];
					a.PedigreePrefix = transferData[7];
					a.PedigreeName = transferData[8];
					a.PedigreeNumber = transferData[9];
					a.PedigreeRegister = transferData[10];
					a.PedigreeGrade = transferData[11];
					a.Colour = transferData[12];
					animals.Add(a);
				}
			}
			// When checkExist is false, the parsed animals are returned as they are, not saved.
			if (!checkExist)
			{
				return animals;
			}
			for (int index = 0; index < animals.Count; index++)
			{
				// An animal already stored under that eartag replaces the parsed one entirely, so
				// the file's other fields are not kept for it. Unmatched animals stay as the
				// parsed objects.
				animals[index] = Load(animals[index].Eartag) ?? animals[index];
			}
			return animals;
		}
		#endregion

		#region static string methods
		/// <summary>
		/// Returns the list of cattle stati that are considered to be on farm for the supplied flag
		/// </summary>
		/// <param name="onfarm"></param>
		/// <returns></returns>
		public static string OnFarmList(bool onfarm)
		{
			// Produces the parenthesised list placed after IN in the OnFarm filters: true gives
			// OffOwned and On, and false gives Off alone, each interpolated into the text.
			if (onfarm)
			{
				return $"({OnFarmStatus.OffOwned},{OnFarmStatus.On})";
			}
			return $"({OnFarmStatus.Off})";
		}
		#endregion
		#endregion
		#region DataFactory properties
		public override string[] DbSelectColumns
		{
			get
			{
				// The key column comes first, followed by DbModifyColumns. Union drops duplicates
				// while keeping that order.
				return new[]
				{
					DbKeyColumn
				}.Union(DbModifyColumns).ToArray();
			}
		}

		public override string[] DbModifyColumns
		{
			get
			{
				// Each column named here is also selected by SelectAll, so it must exist in the
				// table DbTableSetup builds. ConcurrencyId, which DbTableSetup creates, is not in
				// this list.
				return new[]
				{
					"Eartag",
					"DateOfBirth",
					"CattleStatus",
					"Breed",
					"Sire",
					"GeneticDam",
					"EtSurrogateDam",
					"SetOnDam",
					"ManagementTag",
					"ManagementGroup",
					"EtRef",
					"CalvingEase",
					"PedigreePrefix",
					"PedigreeName",
					"PedigreeRegister",
					"PedigreeGrade",
					"PedigreeNumber",
					"PedigreePercentage",
					"Ai",
					"AiDate",
					"AiRef",
					"Colour",
					"Polled",
					"Herd",
					"AnimalNotes",
					"ScottishCalfScheme",
					"AssuranceScheme",
					"DailyRate",
					"BreedingStatus",
					"CountryOfOrigin",
					"ProductionType",
					"ToCull",
					"ToCullReason",
					"AnimalFlag1",
					"AnimalFlag1Reason",
					"AnimalFlag2",
					"AnimalFlag2Reason",
					"AnimalFlag3",
					"AnimalFlag3Reason",
					"PelvicDate",
					"PelvicWidth",
					"PelvicHeight",
					"Caesarean",
					"Malpresentation",
					"BirthVigour",
					"BirthSize",
					"BirthCowTemperament",
					"ParentageVerified",
					"SbesStatus",
					"CropEar",
					"TwinStatus",
					"TwinGender",
					"ManagementPen",
					"TotalMilkPowderConsumption",
					"AbriStatus",
					"AbriSociety",
					"DataOrigin",
					"ManagementTagColour",
					"Myostatin",
					"ScrotalDate",
					"ScrotalSize",
					"DnaNumber",
					"CustomText1",
					"CustomText2",
					"CustomDate1",
					"CustomNumber1",
					"CustomNumber2",
				};
			}
		}

		/// <summary>
		/// All WHERE fragments that interpolate DbTableName resolve to this name.
		/// </summary>
		public override string DbTableName => "CattleAnimal";

		public override string DbKeyColumn => "AnimalId";

		public override string SelectAll
		{
			get
			{
				// Rebuilt on each access. It selects this table's columns plus the
				// AnimalExtraFactory columns, joined on AnimalId to that factory's key column,
				// which the hand-written queries here call fkAnimalId_Extra.
				AnimalExtraFactory eFactory = new AnimalExtraFactory();
				List<DataFactorySelectArgs> selectList = new List<DataFactorySelectArgs>
				{
					new DataFactorySelectArgs(DbTableName, DbSelectColumns),
					new DataFactorySelectArgs(eFactory.DbTableName, eFactory.DbSelectColumns)
				};

				List<DataFactoryJoinArgs> joinList = new List<DataFactoryJoinArgs>
				{
					new DataFactoryJoinArgs(eFactory.DbTableName, "AnimalId", eFactory.DbKeyColumn)
				};

				return $"SELECT {SelectStatement(selectList)} FROM {FromStatement(DbTableName, joinList)}";
			}
		}

		public override string SelectCount
		{
			get
			{
				// Uses the same join as SelectAll, so fragments on CattleAnimalExtra columns also
				// work in the counts.
				AnimalExtraFactory eFactory = new AnimalExtraFactory();

				List<DataFactoryJoinArgs> joinList = new List<DataFactoryJoinArgs>
				{
					new DataFactoryJoinArgs(eFactory.DbTableName, "AnimalId", eFactory.DbKeyColumn)
				};

				return $"SELECT COUNT(1) AS Qty FROM " + FromStatement(DbTableName, joinList);
			}
		}

		#region Where Clauses
		public string WhereEartag => $"WHERE [{DbTableName}].[Eartag] = @Eartag";

		public string WhereEidNumber => $"WHERE [CattleAnimalExtra].[EidNumber] = @EidNumber";

		public string WhereEidNumberLike => $"WHERE [CattleAnimalExtra].[EidNumber] LIKE @EidNumber";

		/// <summary>
		/// OnFarm lives in CattleAnimalExtra, so this fragment needs the join in SelectAll or
		/// SelectCount.
		/// </summary>
		public string WhereOnFarm(bool onfarm)
		{
			return $"WHERE [CattleAnimalExtra].[OnFarm] IN {OnFarmList(onfarm)}";
		}

		public string WhereMaleOnFarm(bool onfarm)
		{
			// This fragment and WhereFemaleOnFarm split animals at CattleStatus 100, with 100
			// itself in neither.
			return $"WHERE [CattleAnimalExtra].[OnFarm] IN {OnFarmList(onfarm)} AND [{DbTableName}].[CattleStatus] < 100";
		}

		public string WhereFemaleOnFarm(bool onfarm)
		{
			return $"WHERE [CattleAnimalExtra].[OnFarm] IN {OnFarmList(onfarm)} AND [{DbTableName}].[CattleStatus] > 100";
		}

		public string WhereStatus => $"WHERE [{DbTableName}].[CattleStatus] = @CattleStatus";

		public string WhereStatusOnFarm(bool onfarm)
		{
			return $"WHERE [CattleAnimalExtra].[OnFarm] IN {OnFarmList(onfarm)} AND [{DbTableName}].[CattleStatus] = @CattleStatus";
		}

		public string WhereBreedOnFarm => $"WHERE [CattleAnimalExtra].[OnFarm] IN {OnFarmList(true)} AND [{DbTableName}].[Breed] = @Breed";

		public string WHERE_BORN_BETWEEN_DAM => $"WHERE [{DbTableName}].[DateOfBirth] >= @From AND [{DbTableName}].[DateOfBirth] <= @To AND [{DbTableName}].[GeneticDam] = @GeneticDam";

		/// <summary>
		/// The literal '' tests pick which dam column applies: an empty EtSurrogateDam means the
		/// genetic dam is compared.
		/// </summary>
		public string WhereDateOfBirthDam => $"WHERE [{DbTableName}].[DateOfBirth] = @DateOfBirth AND ((([{DbTableName}].[EtSurrogateDam] = '' AND [{DbTableName}].[GeneticDam] = @GeneticDam) OR ([{DbTableName}].[EtSurrogateDam] <> '' AND [{DbTableName}].[EtSurrogateDam] = @EtSurrogateDam)))";

		public string WHERE_BORN_AFTER_ONFARM(bool onfarm)
		{
			return $"WHERE [{DbTableName}].[DateOfBirth] > @After AND [CattleAnimalExtra].[OnFarm] IN {OnFarmList(onfarm)}";
		}

		public string WhereDamGeneticOrEt => $"WHERE [{DbTableName}].[GeneticDam] = @GeneticDam OR [{DbTableName}].[EtSurrogateDam] = @EtSurrogateDam";

		public string WhereDamGeneticOrEtOrSetOn => $"WHERE [{DbTableName}].[GeneticDam] = @GeneticDam OR [{DbTableName}].[EtSurrogateDam] = @EtSurrogateDam OR [{DbTableName}].[SetOnDam] = @SetOnDam";

		public string WhereSetOnDam => $"WHERE [{DbTableName}].[SetOnDam] = @SetOnDam";

		/// <summary>
		/// The brackets keep the OR of the two dam columns inside the date condition.
		/// </summary>
		public string WhereDamBefore => $"WHERE ([{DbTableName}].[GeneticDam] = @GeneticDam OR [{DbTableName}].[EtSurrogateDam] = @EtSurrogateDam) AND [{DbTableName}].[DateOfBirth] < @Before";

		/// <summary>
		/// Four OR branches with no brackets, so appending another condition here would need to
		/// wrap them.
		/// </summary>
		public string WHERE_PARENT_EARTAG => $"WHERE [{DbTableName}].[GeneticDam] = @GeneticDam OR [{DbTableName}].[EtSurrogateDam] = @EtSurrogateDam OR [{DbTableName}].[Sire] = @Sire OR [{DbTableName}].[SetOnDam] = @SetOnDam";

		public string WhereGeneticParent => $"WHERE [{DbTableName}].[GeneticDam] = @GeneticDam OR [{DbTableName}].[Sire] = @Sire";

		public string WHERE_STATUS_ONFARM_LASTCALVED(bool onfarm)
		{
			// LastCalved on or after the cutoff; the NOTCALVED variant below takes strictly before
			// it.
			return $"WHERE [{DbTableName}].[CattleStatus] = @CattleStatus AND [CattleAnimalExtra].[OnFarm] IN {OnFarmList(onfarm)} AND [CattleAnimalExtra].[LastCalved] >= @LastCalved";
		}

		public string WhereStatusOnFarmCalvedBetween(bool onfarm)
		{
			return $"WHERE [{DbTableName}].[CattleStatus] = @CattleStatus AND [CattleAnimalExtra].[OnFarm] IN {OnFarmList(onfarm)} AND [CattleAnimalExtra].[LastCalved] >= @From AND [CattleAnimalExtra].[LastCalved] <= @To";
		}


		public string WHERE_STATUS_ONFARM_NOTCALVED(bool onfarm)
		{
			return $"WHERE [{DbTableName}].[CattleStatus] = @CattleStatus AND [CattleAnimalExtra].[OnFarm] IN {OnFarmList(onfarm)} AND [CattleAnimalExtra].[LastCalved] < @LastCalved";
		}

		public string WhereAssuranceOnFarm(bool onfarm)
		{
			return $"WHERE [AssuranceScheme] <> @NoAssurance AND [CattleAnimalExtra].[OnFarm] IN {OnFarmList(onfarm)}";
		}

		public string WhereNoAssuranceOnFarm(bool onfarm)
		{
			return $"WHERE [AssuranceScheme] = @NoAssurance AND [CattleAnimalExtra].[OnFarm] IN {OnFarmList(onfarm)}";
		}

		public string WhereAssuranceEligible(bool onfarm)
		{
			// ArrivalDate on or before the 90-day cutoff is eligible; WhereAssuranceNotEligible
			// takes strictly after it.
			return $"WHERE [AssuranceScheme] = @NoAssurance AND [CattleAnimalExtra].[OnFarm] IN {OnFarmList(onfarm)} AND [CattleAnimalExtra].[ArrivalDate] <= @NinetyDays";
		}

		public string WhereAssuranceNotEligible(bool onfarm)
		{
			return $"WHERE [AssuranceScheme] = @NoAssurance AND [CattleAnimalExtra].[OnFarm] IN {OnFarmList(onfarm)} AND [CattleAnimalExtra].[ArrivalDate] > @NinetyDays";
		}

		public string WHERE_UNDERMEATWITHDRAWAL => $"WHERE [CattleAnimalExtra].[MeatWithdrawalEnds] > @Today";

		public string WHERE_UNDERDAIRYWITHDRAWAL => $"WHERE [CattleAnimalExtra].[DairyWithdrawalEnds] > @Today";

		public string WhereManagementTag => $"WHERE [{DbTableName}].[ManagementTag] = @ManagementTag";

		public string WhereManagementTagOnFarm(bool onFarm)
		{
			return $"WHERE [{DbTableName}].[ManagementTag] = @ManagementTag AND [CattleAnimalExtra].[OnFarm] IN {OnFarmList(onFarm)} ";
		}

		public string WhereManagementGroup => $"WHERE [{DbTableName}].[ManagementGroup] = @ManagementGroup";

		public string WhereManagementPen => $"WHERE [{DbTableName}].[ManagementPen] = @ManagementPen";

		public string WhereEartagLike => $"WHERE [{DbTableName}].[Eartag] LIKE @Eartag";

		public string WhereEartagLikeOnFarm(bool onFarm)
		{
			return $"WHERE [{DbTableName}].[Eartag] LIKE @Eartag AND [CattleAnimalExtra].[OnFarm] IN {OnFarmList(onFarm)}";
		}

		/// <summary>
		/// Tests the stored average interval, with the strict &gt; limit, for on-farm cows.
		/// </summary>
		public string WhereCowsOnFarmCalvingIntervalOver => $"WHERE [{DbTableName}].[CattleStatus] = @Cows AND [CattleAnimalExtra].[OnFarm] IN {OnFarmList(true)} AND [CattleAnimalExtra].[AverageCalvingInterval] > @Limit";

		/// <summary>
		/// The OR group is bracketed so the male, female and on-farm variants can put an extra
		/// condition in front with AND.
		/// </summary>
		public string WhereFind => $"WHERE ([{DbTableName}].[ManagementTag] LIKE @ManagementTag OR [{DbTableName}].[Eartag] LIKE @Eartag OR [{DbTableName}].[PedigreePrefix] LIKE @PedigreePrefix OR [{DbTableName}].[PedigreeName] LIKE @PedigreeName)";

		public string WhereFindMale => $"WHERE [{DbTableName}].[CattleStatus] < 100 AND ([{DbTableName}].[ManagementTag] LIKE @ManagementTag OR [{DbTableName}].[Eartag] LIKE @Eartag OR [{DbTableName}].[PedigreePrefix] LIKE @PedigreePrefix OR [{DbTableName}].[PedigreeName] LIKE @PedigreeName)";

		public string WhereFindFemale => $"WHERE [{DbTableName}].[CattleStatus] > 100 AND ([{DbTableName}].[ManagementTag] LIKE @ManagementTag OR [{DbTableName}].[Eartag] LIKE @Eartag OR [{DbTableName}].[PedigreePrefix] LIKE @PedigreePrefix OR [{DbTableName}].[PedigreeName] LIKE @PedigreeName)";

		public string WhereFindOnFarm(bool onfarm)
		{
			return $"WHERE [CattleAnimalExtra].[OnFarm] IN {OnFarmList(onfarm)} AND ([{DbTableName}].[ManagementTag] LIKE @ManagementTag OR [{DbTableName}].[Eartag] LIKE @Eartag OR [{DbTableName}].[PedigreePrefix] LIKE @PedigreePrefix OR [{DbTableName}].[PedigreeName] LIKE @PedigreeName)";
		}

		/// <summary>
		/// AND binds the date, on-farm and weaning tests to the whole bracketed dam group. Inside
		/// it, the '' tests give set-on dam priority over surrogate, and surrogate over genetic
		/// dam.
		/// </summary>
		public string WhereCalvesAtFoot => $"WHERE [{DbTableName}].[DateOfBirth] > @DateOfBirth AND [CattleAnimalExtra].[OnFarm] IN {OnFarmList(true)} AND ([CattleAnimalExtra].[WeaningDate] = @Blank OR [CattleAnimalExtra].[WeaningDate] > @WeaningDate) AND (([{DbTableName}].[GeneticDam] = @GeneticDam AND [{DbTableName}].[EtSurrogateDam] = '' AND [{DbTableName}].[SetOnDam] = '') OR ([{DbTableName}].[EtSurrogateDam] = @EtSurrogateDam AND [{DbTableName}].[SetOnDam] = '') OR [{DbTableName}].[SetOnDam] = @SetOnDam)";

		public string WhereSire => $"WHERE [{DbTableName}].[Sire] = @Sire";

		public string WhereOnFarmLastBvdTestResult => $"WHERE [CattleAnimalExtra].[OnFarm] IN {OnFarmList(true)} AND [CattleAnimalExtra].[LastBvdTestResult] = @LastBvdTestResult";

		public string WhereOnFarmHasBvdTestPositive => $"WHERE [CattleAnimalExtra].[OnFarm] IN {OnFarmList(true)} AND [CattleAnimalExtra].[HasBvdTestPositive] = @HasBvdTestPositive";

		public string WhereArrivedBetween => $"WHERE [CattleAnimalExtra].[ArrivalDate] >= @From AND [CattleAnimalExtra].[ArrivalDate] <= @To";

		public string WhereCalfDueBetween => $"WHERE [CattleAnimalExtra].[CalfDueDate] >= @From AND [CattleAnimalExtra].[CalfDueDate] <= @To";

		/// <summary>
		/// Unlike WhereOtherTwin, there is no AnimalId test, so the animal asked about is among the
		/// rows.
		/// </summary>
		public string WhereTwin => $"WHERE [{DbTableName}].[DateOfBirth] = @DateOfBirth AND ((([{DbTableName}].[EtSurrogateDam] = '' AND [{DbTableName}].[GeneticDam] = @GeneticDam) OR [{DbTableName}].[EtSurrogateDam] = @EtSurrogateDam))";

		public string WhereOtherTwin => $"WHERE [{DbTableName}].[DateOfBirth] = @DateOfBirth AND [{DbTableName}].[AnimalId] <> @AnimalId AND ((([{DbTableName}].[EtSurrogateDam] = '' AND [{DbTableName}].[GeneticDam] = @GeneticDam) OR [{DbTableName}].[EtSurrogateDam] = @EtSurrogateDam))";

		public string WhereCowOnFarmCalvedSince(bool onfarm)
		{
			return $"WHERE [CattleAnimalExtra].[OnFarm] IN {OnFarmList(onfarm)} AND [{DbTableName}].[CattleStatus] = @CattleStatus AND [CattleAnimalExtra].[LastCalved] >= @Since";
		}

		public string WhereCowOnFarmNotCalvedSince(bool onfarm)
		{
			return $"WHERE [CattleAnimalExtra].[OnFarm] IN {OnFarmList(onfarm)} AND [{DbTableName}].[CattleStatus] = @CattleStatus AND [CattleAnimalExtra].[LastCalved] < @Since";
		}

		public string WhereCowOnFarmAverageCalvingInterval(bool onfarm)
		{
			// Rows whose AverageCalvingInterval is -1 are excluded before averaging.
			return $"WHERE [CattleAnimalExtra].[OnFarm] IN {OnFarmList(onfarm)} AND [{DbTableName}].[CattleStatus] = @CattleStatus AND [CattleAnimalExtra].[AverageCalvingInterval] <> -1";
		}

		public string WhereCowOnFarmAverageCalvingIntervalAbove(bool onfarm)
		{
			return $"WHERE [CattleAnimalExtra].[OnFarm] IN {OnFarmList(onfarm)} AND [{DbTableName}].[CattleStatus] = @CattleStatus AND [CattleAnimalExtra].[AverageCalvingInterval] > @AverageCalvingInterval";
		}

		public string WhereCowOnFarmLastCalvingYearWithPrevious(bool onfarm)
		{
			// YEAR() takes the calendar year of LastCalved. A PreviousCalved equal to BLANK_DATE
			// excludes the cow.
			return $"WHERE [CattleAnimalExtra].[OnFarm] IN {OnFarmList(onfarm)} AND [{DbTableName}].[CattleStatus] = @CattleStatus AND YEAR([CattleAnimalExtra].[LastCalved]) = @CalvingYear AND [CattleAnimalExtra].[PreviousCalved] <> @BlankDate";
		}

		/// <summary>
		/// A LastTbTest equal to BLANK_DATE is excluded even though it would also fail the date
		/// test.
		/// </summary>
		public string WhereTbTestPreMovementValidOnFarm => $"WHERE [CattleAnimalExtra].[OnFarm] IN {OnFarmList(true)} AND [CattleAnimalExtra].[LastTbTest] <> @BlankDate AND [CattleAnimalExtra].[LastTbTest] >= @TargetDate";

		/// <summary>
		/// Selects off-farm animals only, born strictly before the date.
		/// </summary>
		public string WhereOffFarmBornBefore => $"WHERE [CattleAnimalExtra].[OnFarm] IN {OnFarmList(false)} AND [{DbTableName}].[DateOfBirth] < @DateOfBirth";
		#endregion

		#region Order By Statements
		public string OrderByDateOfBirthAsc => $"ORDER BY [{DbTableName}].[DateOfBirth] ASC";

		public string OrderByDateOfBirthDesc => $"ORDER BY [{DbTableName}].[DateOfBirth] DESC";

		/// <summary>
		/// Sorts by OnFarm code, so the lowest code comes first in LoadFirst callers.
		/// </summary>
		public string OrderByOnFarmAsc => "ORDER BY [CattleAnimalExtra].[OnFarm] ASC";

		public string OrderByAnimalId => $"ORDER BY [{DbTableName}].[AnimalId] ASC";
		#endregion

		#region Group By Statements
		public string GroupByStatus => $"GROUP BY [{DbTableName}].[CattleStatus]";
		#endregion
		#endregion

		#region DataFactory methods
		/// <summary>
		/// Defines the structure of the animal table in the database
		/// </summary>
		/// <param name="builder"></param>
		public static new void DbTableSetup(PhsDbBuilder builder)
		{
			builder.AddTable(factory.DbTableName,
				new List<PhsDbColumn>
				{
					PhsDbColumn.CreateAutoIncrement("AnimalId", true),
					PhsDbColumn.CreateString("Eartag", 20),                                                     // Animal eartag
					PhsDbColumn.CreateDateTime("DateOfBirth"),                                                  // Animal date of birth
					PhsDbColumn.CreateInt32("CattleStatus", CattleStatus.HeiferCalf),                          // The animal's cattle status
					PhsDbColumn.CreateString("Breed", 5),                                                       // The animal's breed
					PhsDbColumn.CreateString("Sire", 20),                                                       // Sire stored as string referring to the Eartag of the sire
					PhsDbColumn.CreateString("GeneticDam", 20),                                                 // Genetic dam stored as string referring to the Eartag of the dam
					PhsDbColumn.CreateString("EtSurrogateDam", 20),                                             // ET Surrogate Dam stored as string referring to the Eartag of the dam
					PhsDbColumn.CreateString("SetOnDam", 20),                                                   // Set On Dam stored as string referring to the Eartag of the dam
					PhsDbColumn.CreateString("ManagementTag", 20),                                              // Animal Management Tag
					PhsDbColumn.CreateInt32("ManagementGroup", RalveLia.Data.Db.Management.Pen.BLANK_PEN),   // The animal's management group
					PhsDbColumn.CreateString("EtRef", 30),                                                      // The animal's ET Reference
					PhsDbColumn.CreateInt32("CalvingEase", CalvingEase.NA),								// Calving Ease - DEPRECATED
                    PhsDbColumn.CreateString("PedigreePrefix", 50),                                             // The animal's pedigree prefix
					PhsDbColumn.CreateString("PedigreeName", 50),                                               // The animal's pedigree name
					PhsDbColumn.CreateString("PedigreeRegister", 20),                                           // The animal's pedigree register
					PhsDbColumn.CreateString("PedigreeGrade", 20),                                              // The animal's pedigree grade
					PhsDbColumn.CreateString("PedigreeNumber", 20),                                             // The animal's pedigree number
					PhsDbColumn.CreateDecimal("PedigreePercentage"),                                            // The animal's pedigree percentage
					PhsDbColumn.CreateBoolean("Ai", false),                                                     // Deprecated Ai flag
					PhsDbColumn.CreateDateTime("AiDate"),                                                       // The date the animal was last Ai'd
					PhsDbColumn.CreateString("AiRef", 30),                                                      // The animal's AI Reference - references the semen straw in the semen stock
					PhsDbColumn.CreateString("Colour", 20),                                                     // Colour stored as text
					PhsDbColumn.CreateInt32("Polled", Polled.NA),                                           // Animal polled status
					PhsDbColumn.CreateString("Herd", 20),                                                       // Herd stored as text (deprecated)
					PhsDbColumn.CreateText("AnimalNotes"),                                                      // Animal Notes
					PhsDbColumn.CreateInt32("ScottishCalfScheme", ScottishBeefCalfScheme.Unknown),                    // Animal Scottish Beef Calf Scheme eligibility status
					PhsDbColumn.CreateInt32("AssuranceScheme", AssuranceType.None),                          // Animal Assurance Scheme status
					PhsDbColumn.CreateDecimal("DailyRate"),														// Animal daily rate for lactating animals
				}
			);

			// Each AddColumn gives the column's default where one is passed.
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32("BreedingStatus", 0));
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32("CountryOfOrigin", -1));
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32("ProductionType", 0));

			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateBoolean("ToCull", false));
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ToCullReason", 30));
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateBoolean("AnimalFlag1", false));
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("AnimalFlag1Reason", 30));
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateBoolean("AnimalFlag2", false));
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("AnimalFlag2Reason", 30));
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateBoolean("AnimalFlag3", false));
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("AnimalFlag3Reason", 30));

			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateDateTime("PelvicDate"));
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateDecimal("PelvicWidth"));
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateDecimal("PelvicHeight"));
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateBoolean("Caesarean", false));
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateBoolean("Malpresentation", false));
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32("BirthVigour"));
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32("BirthSize"));
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32("BirthCowTemperament"));
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32("ParentageVerified", 0));

			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32("SbesStatus", SbesCalvingStatus.None));
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateBoolean("CropEar", false));
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32("TwinStatus", 0));
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32("TwinGender", 0));
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32("ManagementPen", RalveLia.Data.Db.Management.Pen.BLANK_PEN));
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateDecimal("TotalMilkPowderConsumption"));

			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32("AbriStatus", 0));
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32("AbriSociety", BreedSociety.None));
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32("DataOrigin", RalveLia.Data.Common.Enums.DataOrigin.RalveLia));
			// The default tag colour is stored as the ARGB integer of white.
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateInt32("ManagementTagColour", Color.White.ToArgb()));

			// Thirty-two characters are available for the concurrency id that the on-farm loaders
			// read back per table with SetConcurrencyId.
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("ConcurrencyId", 32));
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("Myostatin", 250));
			// BLANK_DATE is the default, matching the blank-date tests used in the queries.
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateDateTime("ScrotalDate", Constants.BLANK_DATE));
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateDecimal("ScrotalSize", 9, 3));
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("DnaNumber", 50));
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("CustomText1", 250));
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateString("CustomText2", 250));
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateDateTime("CustomDate1", Constants.BLANK_DATE));
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateDecimal("CustomNumber1"));
			builder.AddColumn(factory.DbTableName, PhsDbColumn.CreateDecimal("CustomNumber2"));

			// These columns are removed from CattleAnimal by name.
			builder.DropColumn(factory.DbTableName, "EidChipNumber");
			builder.DropColumn(factory.DbTableName, "UdderScore");
			builder.DropColumn(factory.DbTableName, "TeatScore");
			builder.DropColumn(factory.DbTableName, "BodyConditionScore");
			builder.DropColumn(factory.DbTableName, "MirotiaAnimalId");
			builder.DropColumn(factory.DbTableName, "MirotiaStatus");
			builder.DropColumn(factory.DbTableName, "ScoreUdders");
			builder.DropColumn(factory.DbTableName, "ScoreTeats");
			builder.DropColumn(factory.DbTableName, "OldScoreBodyCondition");
			builder.DropColumn(factory.DbTableName, "EartagStyle");
			builder.DropColumn(factory.DbTableName, "SireStyle");
			builder.DropColumn(factory.DbTableName, "GeneticDamStyle");
			builder.DropColumn(factory.DbTableName, "EtSurrogateDamStyle");
			builder.DropColumn(factory.DbTableName, "SetOnDamStyle");
		}

		/// <summary>
		/// Defines relationships between this and other class tables
		/// </summary>
		/// <param name="builder"></param>
		public static new void DbRelationshipSetup(PhsDbBuilder builder)
		{
			// Indexes the columns the lookups here compare most: eartag, management tag, birth
			// date, the parent tags and status.
			builder.AddIndex("CattleAnimal_Eartag_Index", "CattleAnimal", "Eartag");
			builder.AddIndex("CattleAnimal_ManagementTag_Index", "CattleAnimal", "ManagementTag");
			builder.AddIndex("CattleAnimal_DateOfBirth_Index", "CattleAnimal", "DateOfBirth");
			builder.AddIndex("CattleAnimal_GeneticDam_Index", "CattleAnimal", "GeneticDam");
			builder.AddIndex("CattleAnimal_EtSurrogateDam_Index", "CattleAnimal", "EtSurrogateDam");
			builder.AddIndex("CattleAnimal_Sire_Index", "CattleAnimal", "Sire");
			builder.AddIndex("CattleAnimal_CattleStatus_Index", "CattleAnimal", "CattleStatus");

			// The on-farm filters in this class all read OnFarm from CattleAnimalExtra.
			builder.DropIndex("CattleAnimal_OnFarm_Index", "CattleAnimal");
		}
		#endregion
	}
}
