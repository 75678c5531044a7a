/*
 * Rebuilds the farm's holdings, locations, contacts, medicines, cattle and sheep from a legacy
 * database whose tables are .dbf files read over OleDb. Run first deletes the existing holdings,
 * locations and sheep types. It then fills id-keyed dictionaries from the reference tables, and
 * every later pass uses them to turn legacy ids into the ids of newly saved records. Cattle are
 * created one per animal row, and their births, movements, treatments, weights and management
 * groups are then attached, with each event's status handed to a reconciler. Sheep animals are
 * also created per row, but sheep events are written per legacy group and split by sheep type,
 * using tag bundles built from the group's member rows. A final pass resyncs every imported animal
 * and resets the global caches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Common;
using RalveLia.Data.Contacts;
using RalveLia.Data.Db;
using RalveLia.Data.Medical;
using static RalveLia.Data.Settings;
using RalveLia.Data.WebServices.Cts;
using RalveLia.Importer.JalleVo.ReadEntity;
using ValraLin.Data;
using ValraLin.Data.Eartag;
using ValraLin.Data.Enums;
using ValraLin.Drawing;
using Farm = RalveLia.Data.Db.Farm;
using Enums = RalveLia.Data.Cattle.Enums;

namespace RalveLia.Importer.JalleVo
{
	public class JalleVoImport : BaseImporter, IJalleVoImport
	{
		/// <summary>
		/// Folder holding the legacy .dbf files. It is also used to test whether the optional
		/// tables (herd marks, vehicles) exist before they are queried.
		/// </summary>
		private string databasePath;

		/// <summary>
		/// Maps each legacy animal id to the eartag string it was given on import. Sire, dam and
		/// foster links are resolved through it before those parents are themselves imported.
		/// </summary>
		private Dictionary<int, string> eartagLookup;
		/// <summary>
		/// Maps the legacy animal id to the cattle record saved for it. ImportCattle fills it,
		/// every cattle event pass looks animals up in it, and Run resyncs its values at the end.
		/// </summary>
		private Dictionary<int, Animal> cattleLookup;
		/// <summary>
		/// Maps the legacy animal id to the saved sheep record. Sheep tag bundles use it to find
		/// individually tagged animals.
		/// </summary>
		private Dictionary<int, RalveLia.Data.Sheep.Animal> sheepLookup;
		/// <summary>
		/// Maps the legacy breed id to a code and a name. Cattle store the code and sheep store the
		/// name.
		/// </summary>
		private Dictionary<int, JalleVoBreed> breedLookup;
		private Dictionary<int, Location> locationLookup;
		/// <summary>
		/// Holds only holdings whose IOWNTYPE is 1, keyed by the holdno row id. ImportLocations
		/// links home locations through it.
		/// </summary>
		private Dictionary<int, Holding> holdingLookup;
		/// <summary>
		/// Keyed by the legacy animal id rather than the birth id, so a birth movement row, which
		/// carries only IANIMALID, can find it.
		/// </summary>
		private Dictionary<int, Birth> birthLookup;
		/// <summary>
		/// Holds the deaths created for non-alive births, keyed by the legacy animal id, so their
		/// from-location can be filled in later from the birth movement row.
		/// </summary>
		private Dictionary<int, Death> deathLookup;
		private Dictionary<int, Medicine> medicineLookup;
		private Dictionary<int, Person> traderLookup;
		private Dictionary<int, string> vehicleLookup;
		private Dictionary<int, string> holdingNumberLookup;
		private Dictionary<int, Person> vetLookup;
		private Dictionary<int, string> treatmentReasonLookup;
		/// <summary>
		/// Maps movement group headers by IMOVEGPID. Cattle events take haulier and vehicle from
		/// these headers, and sheep events are generated directly from them.
		/// </summary>
		private Dictionary<int, JalleVoMovementGroup> movementGroups;
		/// <summary>
		/// Purchase and sale values keyed by IOWNEDID. A cattle purchase or sale finds its row
		/// through the movement row's IOWNEDID.
		/// </summary>
		private Dictionary<int, JalleVoTransaction> transactionLookup;
		/// <summary>
		/// Weighings keyed by IWEIGHEDID. A purchase or sale that uses one sets its Processed flag,
		/// and ImportCattleWeights skips flagged entries so the same weight is not written twice.
		/// </summary>
		private Dictionary<int, JalleVoWeight> weightLookup;
		/// <summary>
		/// Per animal, the type each catched row switched it to, ordered by start date. Last()
		/// gives the latest type, and a LastOrDefault with a date predicate gives the type held
		/// before a given date.
		/// </summary>
		private Dictionary<int, SortedList<DateTime, int>> animalTypeLookup;
		/// <summary>
		/// Maps the legacy sheep type id to the TypeId of the SheepType saved for it. Key 4 is
		/// present once ImportJalleVoAnimalTypes has run, and many fallbacks depend on that.
		/// </summary>
		private Dictionary<int, int> sheepTypeLookup;
		private List<JalleVoHerdMark> herdmarkList;
		private List<CtsCredential> ctsCredentials;
		/// <summary>
		/// Collects an (animal, status, date) entry from each cattle event. These are reconciled
		/// after all cattle events exist.
		/// </summary>
		private CattleStatusReconciler cattleStatusReconciler;

		/// <summary>
		/// Placeholder location created on each run. It is used where a record needs a location but
		/// the legacy data gives none.
		/// </summary>
		private Location unknownLocation;
		/// <summary>
		/// The first home location linked to an imported holding, or unknownLocation if there is
		/// none. Sheep events with no resolvable location use its holding and id.
		/// </summary>
		private Location sheepDefaultLocation;
		/// <summary>
		/// Placeholder contact used as the haulier, supplier, administrator or disposer whenever
		/// the legacy id does not resolve.
		/// </summary>
		private Person unknownPerson;
		/// <summary>
		/// The single flock every imported sheep and sheep event is attached to.
		/// </summary>
		private RalveLia.Data.Sheep.Flock flock;
		/// <summary>
		/// Running event-group counter. Each cattle birth, treatment, purchase, sale, death and
		/// movement takes the next value, and each weighing group shares one value.
		/// </summary>
		private int groupId;

		/// <summary>
		/// Replaces the farm's holdings, locations and sheep types with data read from the legacy
		/// tables in databaseFolderPath. Everything is written inside one connection and committed
		/// only when JalleVoImportDbTransaction is set. The resync passes run afterwards on fresh
		/// connections.
		/// </summary>
		public void Run(string databaseFolderPath, JalleVoImportSettings settings)
		{
			// Status text is passed to the base importer's reporting hooks so the caller can show
			// progress.
			OnReportStatus("Preparing");

			databasePath = databaseFolderPath;
			// Per-run lookups are recreated here. The lookups built inside their own reader
			// methods (holding numbers, transactions, weights, vets, reasons, movement groups,
			// vehicles) are recreated there.
			eartagLookup = new Dictionary<int, string>();
			cattleLookup = new Dictionary<int, Animal>();
			sheepLookup = new Dictionary<int, RalveLia.Data.Sheep.Animal>();
			cattleStatusReconciler = new CattleStatusReconciler();
			breedLookup = new Dictionary<int, JalleVoBreed>();
			locationLookup = new Dictionary<int, Location>();
			holdingLookup = new Dictionary<int, Holding>();
			birthLookup = new Dictionary<int, Birth>();
			deathLookup = new Dictionary<int, Death>();
			medicineLookup = new Dictionary<int, Medicine>();
			traderLookup = new Dictionary<int, Person>();
			herdmarkList = new List<JalleVoHerdMark>();
			animalTypeLookup = new Dictionary<int, SortedList<DateTime, int>>();
			sheepTypeLookup = new Dictionary<int, int>();
			// This flag decides both how the target connection is opened and whether Commit is
			// called once the import finishes.
			bool shouldTransact = Application.JalleVoImportDbTransaction;
			using (var dbConnection = Farm.Connection.DbConnection)
			{
				if (shouldTransact)
				{
					dbConnection.Open(true);
				}
				else
				{
					dbConnection.Open();
				}

				// The calving start date is blanked and saved before any cattle are imported.
				Globals.BusinessDetails.Cattle.CattleCalvingStartDate = Constants.BLANK_DATE;
				Globals.BusinessDetails.SaveCattle();

				// ToList copies the loaded holdings first, so the loop walks a fixed list while
				// each item is deleted.
				foreach (var item in HoldingFactory.LoadAll().ToList())
				{
					item.DeleteAndUpdate();
				}

				// Locations are cleared for the same reason and in the same way, before any are
				// re-created from the legacy table.
				foreach (var item in LocationFactory.LoadAll().ToList())
				{
					item.DeleteAndUpdate();
				}

				// Existing sheep types are deleted because CreateSheepType saves a new set and
				// maps legacy ids to their new TypeIds.
				foreach (var item in RalveLia.Data.Sheep.SheepTypeFactory.LoadAll().ToList())
				{
					item.DeleteAndUpdate();
				}

				// An existing flock is reused; a default flock is created only when none exists.
				flock = RalveLia.Data.Sheep.FlockFactory.LoadAll().FirstOrDefault() ?? RalveLia.Data.Sheep.FlockFactory.CreateDefaultFlock();

				// The placeholder location and contact must exist before any pass that falls back
				// to their ids, such as medicines, traders' usage, treatments and cattle deaths.
				CreateUnknowns();

				// A second connection, to the legacy folder, is used only for reading. Writes go
				// through the entity Update calls while the target connection above is open.
				using (var connection = new OleDbConnection(JalleVoConnectionString.CreateConnectionString(databasePath)))
				{
					connection.Open();

					// The order of these readers matters. Vehicles, eartags, animal types and
					// breeds must be loaded before animals. Herd marks and credentials must be
					// loaded before holdings, and holding numbers before locations.
					LoadFarmVehicles(connection);
					ImportJalleVoEartags(connection);
					ImportJalleVoAnimalTypes(connection);
					ImportJalleVoBreeds(connection);
					ImportJalleVoHerdMarks(connection);
					ImportJalleVoCtCredentials(connection);
					ImportJalleVoHoldingNumbers(connection);
					ImportJalleVoTransactions(connection);
					ImportJalleVoWeights(connection);
					ImportJalleVoVets(connection);
					ImportJalleVoTreatmentReasons(connection);
					ImportJalleVoMovementGroups(connection);

					// Holdings must come before locations, which link home locations to them.
					// Traders must come before medicines, whose supplier is looked up in
					// traderLookup. All four must precede the cattle and sheep passes.
					ImportHoldings(connection);
					ImportTraders(connection);
					ImportLocations(connection);
					ImportMedicines(connection);

					if (settings.Cattle)
					{
						ImportCattle(connection);
					}

					if (settings.Sheep)
					{
						// Sheep events saved with holding -1 are rewritten below to the holding of
						// the default sheep location.
						ImportSheep(connection);

						using (var cmd = dbConnection.CreateCommand())
						{
							// The holding id is an int taken from a saved location and is placed
							// directly into the SQL text.
							cmd.CommandText = $"UPDATE [SheepEvent] SET [Holding] = {sheepDefaultLocation.Holding} WHERE [Holding] = -1";
							cmd.ExecuteNonQuery();
						}
					}
				}

				// Commit is reached only if every step above finished without throwing. On the
				// non-transaction path each write was already issued as it happened.
				if (shouldTransact)
				{
					dbConnection.Commit();
				}
			}

			// The resync passes run after the import connection is disposed, and each opens a
			// fresh target connection.
			OnReportStatus("Resyncing Cattle");
			// Progress is counted in animals, with one increment per ReSync call.
			OnProgressStart(cattleLookup.Count);
			using (var dbConnection = Farm.Connection.DbConnection)
			{
				dbConnection.Open();

				foreach (var animal in cattleLookup.Values)
				{
					animal.ReSync();

					OnProgressIncrement();
				}
			}
			OnProgressEnd();

			OnReportStatus("Resyncing Sheep");
			OnProgressStart(sheepLookup.Count);
			using (var dbConnection = Farm.Connection.DbConnection)
			{
				dbConnection.Open();

				foreach (var animal in sheepLookup.Values)
				{
					animal.ReSync();

					OnProgressIncrement();
				}
			}
			OnProgressEnd();

			// Cached global lists are reset so later readers load the rows that were just written
			// instead of the deleted ones.
			Globals.ResetHoldings();
			Globals.ResetLocations();
			Globals.ResetContacts();
			Globals.ResetSheepFlocks();
			Globals.ResetSheepTypes();
		}

		/// <summary>
		/// Creates one cattle record per animal row flagged LCATTLE, saving a tag bucket for a
		/// non-empty chip and a birth for homebred animals. It then runs the cattle event passes
		/// and reconciles statuses once every event has been added.
		/// </summary>
		private void ImportCattle(OleDbConnection connection)
		{
			OnReportStatus("Importing Cattle");
			{
				using (var cmd = connection.CreateCommand())
				{
					cmd.CommandText = "SELECT * FROM [animal]";

					using (var reader = cmd.ExecuteReader())
					{
						// A missing column would throw when indexed, so these flags check the
						// reader's column names first. The birth size and vigour fields are read
						// only when the flags are set.
						var hasBirthSize = Enumerable.Range(0, reader.FieldCount).Any(i => string.Equals(reader.GetName(i), "IBRNSIZEID", StringComparison.OrdinalIgnoreCase));
						var hasBirthVigour = Enumerable.Range(0, reader.FieldCount).Any(i => string.Equals(reader.GetName(i), "IVIGOURID", StringComparison.OrdinalIgnoreCase));

						while (reader.Read())
						{
							// The same animal table is read again by ImportSheep, and each pass
							// keeps only the rows carrying its own species flag.
							if ((bool)reader["LCATTLE"])
							{
								var animal = new Animal();

								var animalName = reader.IsDBNull("CNAME") ? string.Empty : ((string)reader["CNAME"]).Trim();
								var tagData = TagParser.ParseTag(reader.IsDBNull("CTAG1") ? string.Empty : (string)reader["CTAG1"]);

								// The eartag rules here must stay the same as in
								// ImportJalleVoEartags. The sire and dam links resolve through
								// eartagLookup, which was built with those rules. An untagged
								// homebred animal gets the " =  DIED NOTAG" placeholder. An
								// untagged named animal gets the first 10 characters of its name
								// plus its id: "Bluebell Rose" with id 42 becomes "Bluebell R
								// *42*".
								if (tagData.Wysiwyg.Empty() && (bool)reader["LHOMEBRED"])
								{
									animal.Eartag = " =  DIED NOTAG";
								}
								else if (tagData.Wysiwyg.Empty() && (!animalName.Empty()))
								{
									animal.Eartag = $"{(animalName.Length < 11 ? animalName : animalName.Substring(0, 10))} *{(int)reader["IANIMALID"]}*";
								}
								else if (!tagData.Wysiwyg.Empty())
								{
									animal.Eartag = tagData.Wysiwyg;
								}
								else
								{
									// A row with no tag, not homebred and with no name gets no
									// cattle record. Its events are then skipped by every pass,
									// because they look the animal up in cattleLookup.
									continue;
								}

								// Unknown breed ids fall back to the "OD" code, the same default
								// used for blank codes in ImportJalleVoBreeds.
								animal.Breed = breedLookup.TryGetValue((int)reader["IBREEDID"], out var jalleVoBreed) ? jalleVoBreed.Code : "OD";
								// A null management tag becomes empty. The value is trimmed and
								// cut to at most 20 characters.
								animal.ManagementTag = (reader.IsDBNull("CTAG2") ? string.Empty : (string)reader["CTAG2"]).Trim().Truncate(20);
								// TDOB is cast directly, so the date of birth is taken as stored
								// with its time part dropped.
								animal.DateOfBirth = ((DateTime)reader["TDOB"]).Date;
								// The initial status comes from the birth date and the sex flag.
								// Only a trimmed "M", in any case, counts as male.
								animal.CattleStatus = Enums.CattleStatus.Decode(animal.DateOfBirth, (!reader.IsDBNull("CSEX")) && ((string)reader["CSEX"]).Trim().Equals("M", StringComparison.OrdinalIgnoreCase));
								animal.Sire = eartagLookup.TryGetValue((int)reader["ISIREID"], out var eartag) ? eartag : string.Empty;
								animal.GeneticDam = eartagLookup.TryGetValue((int)reader["IGENDAMID"], out eartag) ? eartag : string.Empty;
								// The surrogate dam is set only when the born-dam id differs from
								// the genetic-dam id, compared as text. With 17 and 17 it stays
								// empty; with 17 and 23 it takes the eartag of animal 23, or empty
								// if 23 has none.
								animal.EtSurrogateDam = reader["IGENDAMID"].ToString().Equals(reader["IBORNDAMID"].ToString(), StringComparison.OrdinalIgnoreCase)
									? string.Empty
									: eartagLookup.TryGetValue((int)reader["IBORNDAMID"], out eartag) ? eartag : string.Empty;
								// The foster dam resolves through the same lookup, giving an empty
								// string for an id that has no eartag entry, including 0.
								animal.SetOnDam = eartagLookup.TryGetValue((int)reader["IFOSDAMID"], out eartag) ? eartag : string.Empty;

								// The untruncated trimmed name is split into pedigree prefix and
								// name, so the 10-character cut applies only to name-based
								// eartags.
								var split = NameTools.SplitName(animalName);
								animal.PedigreePrefix = split.Item1;
								animal.PedigreeName = split.Item2;
								animal.AnimalNotes = reader.IsDBNull("MNOTES") ? string.Empty : ((string)reader["MNOTES"]).Trim();
								// Convert.ToDecimal accepts whatever numeric type the column
								// holds.
								animal.Extra.BirthWeight = Convert.ToDecimal(reader["BBIRTHWT"]);
								if (hasBirthSize)
								{
									animal.BirthSize = (int)reader["IBRNSIZEID"];
								}
								if (hasBirthVigour)
								{
									animal.BirthVigour = (int)reader["IVIGOURID"];
								}

								// Dates before 1 Jan 1900 or after 1 Jan 3500 become BLANK_DATE.
								// For example, 31/12/1899 is blanked and 01/01/1900 is kept.
								if (animal.DateOfBirth > new DateTime(3500, 1, 1) || (animal.DateOfBirth < new DateTime(1900, 1, 1)))
								{
									animal.DateOfBirth = Constants.BLANK_DATE;
								}

								// The note carries the legacy IANIMALID so an imported record can
								// be traced back to its source row.
								animal.AppendNotes($"Created from Farm Plan data import ({DateTime.Today:dd/MM/yyyy hh:mm}) (ID {((int)reader["IANIMALID"])})", false);

								// The animal is saved before the tag bucket and birth rows that
								// refer to it are written.
								animal.Update();

								// A repeated IANIMALID would make Add throw, ending the import
								// before Commit.
								cattleLookup.Add((int)reader["IANIMALID"], animal);

								// A null CELECNO is read as an empty chip number.
								var eidChip = reader.IsDBNull("CELECNO") ? string.Empty : (string)reader["CELECNO"];
								if (!eidChip.Empty())
								{
									// The bucket pairs the animal's official eartag with the chip
									// number parsed from CELECNO.
									new TagBucket
									{
										OfficialTag = animal.Eartag,
										EidChipNumber = TagParser.ParseTag(eidChip).ChipNumber
									}.Update();
								}

								// A birth row is looked up only for homebred animals with a
								// positive IBIRTHID. A null TDIED is passed as null, so a
								// resulting death falls back to the date of birth.
								if (((bool)reader["LHOMEBRED"]) && ((int)reader["IBIRTHID"] > 0))
								{
									ImportCattleBirth(connection, animal, (int)reader["IANIMALID"], (int)reader["IBIRTHID"], reader.IsDBNull("TDIED") ? (DateTime?)null : ((DateTime)reader["TDIED"]).Date);
								}
							}
						}
					}
				}
			}

			// The event passes run only after every cattle row is saved, so each pass can find any
			// animal in cattleLookup regardless of row order.
			ImportCattleMovements(connection);
			ImportCattleTreatments(connection);
			ImportCattleWeights(connection);
			ImportCattleManagementGroups(connection);

			// Reconcile runs after births, movements, treatments and weights have all added their
			// status entries.
			cattleStatusReconciler.Reconcile(cattleLookup.Values);

			OnProgressEnd();
		}

		/// <summary>
		/// Creates one sheep record per animal row flagged LSHEEP, then runs the group-based sheep
		/// event passes, which need sheepLookup to be complete.
		/// </summary>
		private void ImportSheep(OleDbConnection connection)
		{
			OnReportStatus("Importing Sheep");
			{
				using (var cmd = connection.CreateCommand())
				{
					cmd.CommandText = "SELECT * FROM [animal]";

					using (var reader = cmd.ExecuteReader())
					{
						while (reader.Read())
						{
							if ((bool)reader["LSHEEP"])
							{
								var animal = new RalveLia.Data.Sheep.Animal();

								var tagData = TagParser.ParseTag(reader.IsDBNull("CTAG1") ? string.Empty : (string)reader["CTAG1"]);
								// Untagged homebred sheep share the placeholder eartag. Unlike
								// cattle, an untagged bought-in sheep is skipped even when it has
								// a name.
								if (tagData.Wysiwyg.Empty() && (bool)reader["LHOMEBRED"])
								{
									animal.Eartag = " =  DIED NOTAG";
								}
								else if (tagData.Wysiwyg.Empty() && !(bool)reader["LHOMEBRED"])
								{
									continue;
								}
								else
								{
									animal.Eartag = tagData.Wysiwyg;
								}

								// Sheep store the breed name and fall back to an empty string, not
								// to a code.
								animal.AnimalBreed = breedLookup.TryGetValue((int)reader["IBREEDID"], out var jalleVoBreed) ? jalleVoBreed.Name : string.Empty;
								animal.ManagementTag = (reader.IsDBNull("CTAG2") ? string.Empty : (string)reader["CTAG2"]).Trim().Truncate(20);
								animal.DateOfBirth = ((DateTime)reader["TDOB"]).Date;
								// SortedList keeps the history ordered by date, so Last() is the
								// type from the most recent start date. An animal with no catched
								// rows is typed as legacy type 4.
								if (animalTypeLookup.TryGetValue((int)reader["IANIMALID"], out var sheepTypeHistory))
								{
									// The indexer needs the legacy id to have been created by
									// ImportJalleVoAnimalTypes.
									animal.SheepType = sheepTypeLookup[sheepTypeHistory.Last().Value];
								}
								else
								{
									animal.SheepType = sheepTypeLookup[4];
								}
								// Every imported sheep joins the single flock chosen in Run.
								animal.Flock = flock.FlockId;
								animal.Sire = eartagLookup.TryGetValue((int)reader["ISIREID"], out var eartag) ? eartag : string.Empty;
								animal.GeneticDam = eartagLookup.TryGetValue((int)reader["IGENDAMID"], out eartag) ? eartag : string.Empty;
								animal.EtSurrogateDam = reader["IGENDAMID"].ToString().Equals(reader["IBORNDAMID"].ToString(), StringComparison.OrdinalIgnoreCase)
									? string.Empty
									: eartagLookup.TryGetValue((int)reader["IBORNDAMID"], out eartag) ? eartag : string.Empty;
								animal.SetOnDam = eartagLookup.TryGetValue((int)reader["IFOSDAMID"], out eartag) ? eartag : string.Empty;

								// The name is split for pedigree fields only; sheep never get a
								// name-based eartag.
								var split = NameTools.SplitName(reader.IsDBNull("CNAME") ? string.Empty : ((string)reader["CNAME"]).Trim());
								animal.PedigreePrefix = split.Item1;
								animal.PedigreeName = split.Item2;
								animal.AnimalNotes = reader.IsDBNull("MNOTES") ? string.Empty : ((string)reader["MNOTES"]).Trim();

								if (animal.DateOfBirth > new DateTime(3500, 1, 1) || (animal.DateOfBirth < new DateTime(1900, 1, 1)))
								{
									animal.DateOfBirth = Constants.BLANK_DATE;
								}

								animal.AppendNotes($"Created from Farm Plan data import ({DateTime.Today:dd/MM/yyyy hh:mm}) (ID {((int)reader["IANIMALID"])})", false);

								animal.Update();
								sheepLookup.Add((int)reader["IANIMALID"], animal);
							}
						}
					}
				}
			}

			// All sheep records exist before the event passes, because tag bundles look individual
			// animals up in sheepLookup.
			ImportSheepMovements(connection);
			ImportSheepTagging(connection);
			ImportSheepRetags(connection);
			ImportSheepTreatments(connection);
			ImportSheepRetainments(connection);

			OnProgressEnd();
		}

		/// <summary>
		/// Reads every animal row, of any species, and records the eartag each will receive. This
		/// lets parent links resolve regardless of row order or species flag.
		/// </summary>
		private void ImportJalleVoEartags(OleDbConnection connection)
		{
			OnReportStatus("Reading Eartags");

			using (var cmd = connection.CreateCommand())
			{
				cmd.CommandText = "SELECT * FROM [animal]";

				using (var reader = cmd.ExecuteReader())
				{
					while (reader.Read())
					{
						var animalName = reader.IsDBNull("CNAME") ? string.Empty : ((string)reader["CNAME"]).Trim();
						var tagData = TagParser.ParseTag(reader.IsDBNull("CTAG1") ? string.Empty : (string)reader["CTAG1"]);
						if (tagData.Wysiwyg.Empty() && (bool)reader["LHOMEBRED"])
						{
							// Every untagged homebred animal maps to the same placeholder string,
							// so a child of any of them shows that placeholder as its parent tag.
							eartagLookup.Add((int)reader["IANIMALID"], " =  DIED NOTAG");
						}
						else if (tagData.Wysiwyg.Empty() && (!animalName.Empty()))
						{
							eartagLookup.Add((int)reader["IANIMALID"], $"{(animalName.Length < 11 ? animalName : animalName.Substring(0, 10))} *{(int)reader["IANIMALID"]}*");
						}
						else if (!tagData.Wysiwyg.Empty())
						{
							// The same parse used for tagData is repeated, so the value equals
							// tagData.Wysiwyg. Rows matching no branch get no entry, and links to
							// them resolve to an empty string.
							eartagLookup.Add((int)reader["IANIMALID"], reader.IsDBNull("CTAG1") ? string.Empty : TagParser.ParseTag((string)reader["CTAG1"]).Wysiwyg);
						}
					}
				}
			}
		}

		/// <summary>
		/// Builds each animal's type history from the catched table, then creates a SheepType for
		/// each known legacy type id that appears there.
		/// </summary>
		private void ImportJalleVoAnimalTypes(OleDbConnection connection)
		{
			OnReportStatus("Reading Animal Types");

			var sheepTypeIds = new HashSet<int>();
			using (var cmd = connection.CreateCommand())
			{
				// Each catched row records an animal changing to type ITOID from date TSTART.
				cmd.CommandText = "SELECT * FROM [catched]";

				using (var reader = cmd.ExecuteReader())
				{
					while (reader.Read())
					{
						var animalId = (int)reader["IANIMALID"];

						if (animalTypeLookup.TryGetValue(animalId, out var sheepTypeHistory))
						{
							// Two rows for one animal on the same date collide on the key, and the
							// later row read overwrites the earlier.
							sheepTypeHistory[((DateTime)reader["TSTART"]).Date] = (int)reader["ITOID"];
						}
						else
						{
							animalTypeLookup.Add(animalId, new SortedList<DateTime, int>() { { ((DateTime)reader["TSTART"]).Date, (int)reader["ITOID"] } });
						}

						// The HashSet keeps each type id once, so CreateSheepType is called at
						// most once per id in the loop below.
						sheepTypeIds.Add((int)reader["ITOID"]);
					}
				}
			}

			foreach (var id in sheepTypeIds)
			{
				// Only the ids listed here get a SheepType. An id outside the list is collected
				// but creates nothing.
				switch (id)
				{
					case 1:
						CreateSheepType(1, "Female Lamb");
						break;
					case 2:
						CreateSheepType(2, "Male Lamb");
						break;
					case 3:
						CreateSheepType(3, "Wether Lamb");
						break;
					case 4:
						CreateSheepType(4, "Mixed Lamb");
						break;
					case 5:
						CreateSheepType(5, "Store/Finishing Female");
						break;
					case 6:
						CreateSheepType(6, "Store/Finishing Male");
						break;
					case 7:
						CreateSheepType(7, "Store/Finishing Mixed");
						break;
					case 8:
						CreateSheepType(8, "Ewe Lamb");
						break;
					case 9:
						CreateSheepType(9, "Breeding Ewe");
						break;
					case 10:
						CreateSheepType(10, "Cull Ewe");
						break;
					case 11:
						CreateSheepType(11, "Ram Lamb");
						break;
					case 12:
						CreateSheepType(12, "Breeding Ram");
						break;
					case 13:
						CreateSheepType(13, "Cull Ram");
						break;
					case 25:
						CreateSheepType(25, "Store/Finishing Wether");
						break;
					case 26:
						CreateSheepType(26, "Gimmer");
						break;
				}
			}

			// Type 4 is created even when no catched row uses it. The sheep import, retags and tag
			// bundles index sheepTypeLookup[4] as their fallback.
			if (!sheepTypeLookup.ContainsKey(4))
			{
				CreateSheepType(4, "Mixed Lamb");
			}
		}

		/// <summary>
		/// Fills breedLookup from the breed table, trimming code and name and turning nulls into
		/// empty strings.
		/// </summary>
		private void ImportJalleVoBreeds(OleDbConnection connection)
		{
			OnReportStatus("Reading Breed Codes");

			using (var cmd = connection.CreateCommand())
			{
				cmd.CommandText = "SELECT * FROM [breed]";

				using (var reader = cmd.ExecuteReader())
				{
					while (reader.Read())
					{
						var code = reader.IsDBNull("CCODE") ? string.Empty : ((string)reader["CCODE"]).Trim();
						var name = reader.IsDBNull("CNAME") ? string.Empty : ((string)reader["CNAME"]).Trim();

						// A blank code becomes "OD", the same fallback ImportCattle uses for an
						// unknown breed id.
						if (code.Empty())
						{
							breedLookup.Add((int)reader["IBREEDID"], new JalleVoBreed
							{
								Code = "OD",
								Name = name
							});
						}
						else
						{
							breedLookup.Add((int)reader["IBREEDID"], new JalleVoBreed
							{
								Code = code,
								Name = name
							});
						}
					}
				}
			}
		}

		/// <summary>
		/// Loads herd and flock marks. Holdings, locations and sheep tag bundles match marks by
		/// HerdMarkId against this list.
		/// </summary>
		private void ImportJalleVoHerdMarks(OleDbConnection connection)
		{
			OnReportStatus("Reading Herd Marks");

			// The table is optional. Without the file the list stays empty, so herd and flock
			// numbers come out empty and flock marks on tags become "Unknown".
			if (File.Exists(Path.Combine(databasePath, "hdfkmark.dbf")))
			{
				using (var cmd = connection.CreateCommand())
				{
					cmd.CommandText = "SELECT * FROM [hdfkmark]";

					using (var reader = cmd.ExecuteReader())
					{
						while (reader.Read())
						{
							var item = new JalleVoHerdMark
							{
								HerdMarkId = (int)reader["IHDFKMKID"],
								Mark = reader.IsDBNull("CMARK") ? string.Empty : ((string)reader["CMARK"]).Trim(),
								Species = reader.IsDBNull("ISPECIESID") ? -1 : (int)reader["ISPECIESID"]
							};
							herdmarkList.Add(item);
						}
					}
				}
			}
		}

		private void ImportJalleVoCtCredentials(OleDbConnection connection)
		{
			OnReportStatus("Reading CTS Credentials");

			// The credentials are saved here and also kept in ctsCredentials, so ImportHoldings
			// can attach one by matching holding number.
			ctsCredentials = JalleVoCtsCredential.FindCtsCredentials(connection, databasePath);
			foreach (var item in ctsCredentials)
			{
				item.Update();
			}
		}

		/// <summary>
		/// Maps holdno ids to cleaned holding numbers. Numbers failing the validity check are left
		/// out, so a location referring to them gets no number from this lookup.
		/// </summary>
		private void ImportJalleVoHoldingNumbers(OleDbConnection connection)
		{
			OnReportStatus("Reading Holding Numbers");

			holdingNumberLookup = new Dictionary<int, string>();
			using (var cmd = connection.CreateCommand())
			{
				cmd.CommandText = "SELECT * FROM [holdno]";

				using (var reader = cmd.ExecuteReader())
				{
					while (reader.Read())
					{
						var holdingNumber = reader.IsDBNull("CHOLDNO") ? string.Empty : (string)reader["CHOLDNO"];
						if (HoldingNumber.IsValid(holdingNumber, false))
						{
							holdingNumberLookup.Add((int)reader["IHOLDNOID"], HoldingNumber.Clean(holdingNumber));
						}
					}
				}
			}
		}

		/// <summary>
		/// Reads purchase and sale values. Null columns become 0, an empty string or false, and a
		/// WeightId of 0 means the transaction has no linked weighing.
		/// </summary>
		private void ImportJalleVoTransactions(OleDbConnection connection)
		{
			OnReportStatus("Reading Purchase/Sale Values");

			transactionLookup = new Dictionary<int, JalleVoTransaction>();
			using (var cmd = connection.CreateCommand())
			{
				cmd.CommandText = "SELECT * FROM [owned]";

				using (var reader = cmd.ExecuteReader())
				{
					while (reader.Read())
					{
						transactionLookup.Add((int)reader["IOWNEDID"], new JalleVoTransaction
						{
							Price = reader.IsDBNull("BPRICE") ? 0.0M : Convert.ToDecimal(reader["BPRICE"]),
							DeadWeight = reader.IsDBNull("BDEADWT") ? 0.0M : Convert.ToDecimal(reader["BDEADWT"]),
							LotNo = reader.IsDBNull("CLOTNO") ? string.Empty : ((string)reader["CLOTNO"]),
							WeightId = reader.IsDBNull("IWEIGHEDID") ? 0 : ((int)reader["IWEIGHEDID"]),
							Slaughter = (!reader.IsDBNull("LSLAUGHTER")) && ((bool)reader["LSLAUGHTER"])
						});
					}
				}
			}
		}

		/// <summary>
		/// Reads weighings into weightLookup with the time part of the date dropped. The Processed
		/// flag starts false on each entry.
		/// </summary>
		private void ImportJalleVoWeights(OleDbConnection connection)
		{
			OnReportStatus("Reading Weight Values");

			weightLookup = new Dictionary<int, JalleVoWeight>();
			using (var cmd = connection.CreateCommand())
			{
				cmd.CommandText = "SELECT * FROM [weighed]";

				using (var reader = cmd.ExecuteReader())
				{
					while (reader.Read())
					{
						// A row with a null weight is skipped. ImportCattleWeights skips the same
						// rows.
						if (reader.IsDBNull("BWEIGHT"))
						{
							continue;
						}
						weightLookup.Add((int)reader["IWEIGHEDID"], new JalleVoWeight
						{
							EventDate = ((DateTime)reader["TWEIGHED"]).Date,
							Weight = Convert.ToDecimal(reader["BWEIGHT"])
						});
					}
				}
			}
		}

		/// <summary>
		/// Every admin row becomes a staff contact, and treatments resolve IADMINID to it. The note
		/// records the legacy admin id.
		/// </summary>
		private void ImportJalleVoVets(OleDbConnection connection)
		{
			OnReportStatus("Reading Vets");

			vetLookup = new Dictionary<int, Person>();
			using (var cmd = connection.CreateCommand())
			{
				cmd.CommandText = "SELECT * FROM [admin]";

				using (var reader = cmd.ExecuteReader())
				{
					while (reader.Read())
					{
						var person = new Person();

						person.ContactName = (reader.IsDBNull("CNAME") ? string.Empty : (string)reader["CNAME"]).Trim().Truncate(50);
						person.ContactNotes = $"Created from Farm Plan data import ({DateTime.Today:dd/MM/yyyy hh:mm}) (AdminID {((int)reader["IADMINID"])})";
						person.IsStaff = true;

						person.Update();

						vetLookup.Add((int)reader["IADMINID"], person);
					}
				}
			}
		}

		/// <summary>
		/// Reason names are trimmed and cut to 50 characters. Cattle and sheep treatments resolve
		/// IREASONID through this lookup and fall back to an empty string.
		/// </summary>
		private void ImportJalleVoTreatmentReasons(OleDbConnection connection)
		{
			OnReportStatus("Reading Treatment Reasons");

			treatmentReasonLookup = new Dictionary<int, string>();
			using (var cmd = connection.CreateCommand())
			{
				cmd.CommandText = "SELECT * FROM [reason]";

				using (var reader = cmd.ExecuteReader())
				{
					while (reader.Read())
					{
						treatmentReasonLookup.Add((int)reader["IREASONID"], (reader.IsDBNull("CNAME") ? string.Empty : (string)reader["CNAME"]).Trim().Truncate(50));
					}
				}
			}
		}

		/// <summary>
		/// Reads movement group headers. The columns are cast without null checks, and the species,
		/// event type, quantity and haulier fields drive ImportSheepMovements.
		/// </summary>
		private void ImportJalleVoMovementGroups(OleDbConnection connection)
		{
			OnReportStatus("Reading Movements");

			movementGroups = new Dictionary<int, JalleVoMovementGroup>();
			using (var cmd = connection.CreateCommand())
			{
				cmd.CommandText = "SELECT * FROM [movegp]";

				using (var reader = cmd.ExecuteReader())
				{
					while (reader.Read())
					{
						movementGroups.Add((int)reader["IMOVEGPID"], new JalleVoMovementGroup
						{
							Species = (int)reader["ISPECIESID"],
							EventType = (int)reader["IEVSTYPEID"],
							EventDate = ((DateTime)reader["TMOVED"]).Date,
							From = (int)reader["IFROMID"],
							To = (int)reader["ITOID"],
							Qty = (int)reader["IANIMALS"],
							HaulierId = (int)reader["IHAULIERID"],
							VehicleId = (int)reader["IVEHICLEID"],
							FlockMark = (int)reader["IFLOCKMKID"],
							Breed = (int)reader["IBREEDID"],
							HomeLocation = (bool)reader["LHOMELOC"],
							Internal = (bool)reader["LINTERNAL"],
							Import = (bool)reader["LIMPORT"],
							Ewes = (int)reader["IEWES"]
						});
					}
				}
			}
		}

		/// <summary>
		/// Creates a holding only for holdno rows with IOWNTYPE 1, marked for both cattle and
		/// sheep.
		/// </summary>
		private void ImportHoldings(OleDbConnection connection)
		{
			OnReportStatus("Importing Holdings");

			using (var cmd = connection.CreateCommand())
			{
				cmd.CommandText = "SELECT * FROM [holdno]";

				using (var reader = cmd.ExecuteReader())
				{
					while (reader.Read())
					{
						if ((!reader.IsDBNull("IOWNTYPE")) && ((int)reader["IOWNTYPE"] == 1))
						{
							var holding = new Holding
							{
								HoldingNumber = reader.IsDBNull("CHOLDNO") ? string.Empty : HoldingNumber.Clean(((string)reader["CHOLDNO"]).Trim()),
								IsSheepHolding = true,
								IsCattleHolding = true,
								CattleHerdNumber = herdmarkList.Find(item => (item.HerdMarkId == (int)reader["IHDFKMKIDC"]) && (item.Species == 1))?.Mark?.Truncate(6) ?? string.Empty,
								SheepFlockNumber = herdmarkList.Find(item => (item.HerdMarkId == (int)reader["IHDFKMKIDC"]) && (item.Species != 1))?.Mark?.Insert(0, "UK").Truncate(10) ?? string.Empty,
								Colour = new RandomColorGenerator().GetPastel()
							};
							// The country is derived from the cleaned holding number.
							// ImportLocations later uses the first holding's country as its last
							// fallback.
							holding.Country = UkCounties.ToCountry(holding.HoldingNumber);
							// A credential attaches only when its holding number equals the
							// cleaned number exactly; otherwise -1 is stored.
							holding.CtwsCredentials = ctsCredentials.Find(item => item.HoldingNumber == holding.HoldingNumber)?.CredentialId ?? -1;

							holding.Update();

							// Keyed by IHOLDNOID so that location rows, which carry that id, can
							// find their holding.
							holdingLookup.Add((int)reader["IHOLDNOID"], holding);
						}
					}
				}
			}
		}

		private void ImportTraders(OleDbConnection connection)
		{
			OnReportStatus("Importing Traders");

			// Only the first vehicle for each trader is kept, and its registration goes onto that
			// trader's contact. Without vehicle.dbf no trader gets a registration.
			var vehicles = new Dictionary<int, string>();
			if (File.Exists(Path.Combine(databasePath, "vehicle.dbf")))
			{
				using (var command = connection.CreateCommand())
				{
					command.CommandText = "SELECT * FROM [vehicle]";

					using (var reader = command.ExecuteReader())
					{
						while (reader.Read())
						{
							// Only the first vehicle row read for a trader is kept.
							if (!vehicles.ContainsKey((int)reader["ITRADERID"]))
							{
								vehicles.Add((int)reader["ITRADERID"], reader.IsDBNull("CREGNO") ? string.Empty : ((string)reader["CREGNO"]).Trim().Truncate(20));
							}
						}
					}
				}
			}

			using (var cmd = connection.CreateCommand())
			{
				cmd.CommandText = "SELECT * FROM [trader]";

				using (var reader = cmd.ExecuteReader())
				{
					while (reader.Read())
					{
						var person = new Person
						{
							ContactName = (reader.IsDBNull("CNAME") ? string.Empty : (string)reader["CNAME"]).Trim().Truncate(50),
							Address1 = (reader.IsDBNull("CADDRESS1") ? string.Empty : (string)reader["CADDRESS1"]).Trim().Truncate(40),
							Address2 = (reader.IsDBNull("CADDRESS2") ? string.Empty : (string)reader["CADDRESS2"]).Trim().Truncate(40),
							Address3 = (reader.IsDBNull("CADDRESS3") ? string.Empty : (string)reader["CADDRESS3"]).Trim().Truncate(40),
							Address4 = (reader.IsDBNull("CADDRESS4") ? string.Empty : (string)reader["CADDRESS4"]).Trim().Truncate(40),
							Postcode = (reader.IsDBNull("CPOSTCODE") ? string.Empty : (string)reader["CPOSTCODE"]).Trim().Truncate(10),
							Telephone = (reader.IsDBNull("CPHONE") ? string.Empty : (string)reader["CPHONE"]).Trim().Truncate(20),
							Fax = (reader.IsDBNull("CFAX") ? string.Empty : (string)reader["CFAX"]).Trim().Truncate(20),
							Email = (reader.IsDBNull("CEMAIL") ? string.Empty : (string)reader["CEMAIL"]).Trim().Truncate(255),
							VehicleReg = vehicles.TryGetValue((int)reader["ITRADERID"], out var vehicle) ? vehicle : string.Empty,
							ContactNotes = $"Created from Farm Plan data import ({DateTime.Today:dd/MM/yyyy hh:mm}) (ID {((int)reader["ITRADERID"])})",
							IsHaulier = (bool)reader["LHAULIER"],
							IsProductSupplier = ((bool)reader["LDRUGSUPP"]) || ((bool)reader["LFEEDSUPP"])
						};

						person.Update();

						traderLookup.Add((int)reader["ITRADERID"], person);
					}
				}
			}
		}

		/// <summary>
		/// Creates one location per location row. A home location is linked to its holding and may
		/// fill in that holding's marks and address. The country falls back through holding number,
		/// postcode and first holding.
		/// </summary>
		private void ImportLocations(OleDbConnection connection)
		{
			OnReportStatus("Importing Locations");

			using (var cmd = connection.CreateCommand())
			{
				cmd.CommandText = "SELECT * FROM [location]";

				using (var reader = cmd.ExecuteReader())
				{
					while (reader.Read())
					{
						var location = new Location();

						location.LocationName = (reader.IsDBNull("CNAME") ? string.Empty : (string)reader["CNAME"]).Trim().Truncate(50);
						location.Address1 = (reader.IsDBNull("CADDRESS1") ? string.Empty : (string)reader["CADDRESS1"]).Trim().Truncate(40);
						location.Address2 = (reader.IsDBNull("CADDRESS2") ? string.Empty : (string)reader["CADDRESS2"]).Trim().Truncate(40);
						location.Address3 = (reader.IsDBNull("CADDRESS3") ? string.Empty : (string)reader["CADDRESS3"]).Trim().Truncate(40);
						location.Address4 = (reader.IsDBNull("CADDRESS4") ? string.Empty : (string)reader["CADDRESS4"]).Trim().Truncate(40);
						location.Postcode = (reader.IsDBNull("CPOSTCODE") ? string.Empty : (string)reader["CPOSTCODE"]).Trim().Truncate(10);
						location.Telephone = (reader.IsDBNull("CPHONE") ? string.Empty : (string)reader["CPHONE"]).Trim().Truncate(20);
						location.Fax = (reader.IsDBNull("CFAX") ? string.Empty : (string)reader["CFAX"]).Trim().Truncate(20);
						location.Email = (reader.IsDBNull("CEMAIL") ? string.Empty : (string)reader["CEMAIL"]).Trim().Truncate(255);
						// A null number becomes empty. A non-null number is cleaned, trimmed and
						// cut to 9 characters.
						location.HoldingNumber = (reader.IsDBNull("CHOLDNO") ? string.Empty : HoldingNumber.Clean((string)reader["CHOLDNO"])).Trim().Truncate(9);
						location.LocationNotes = $"Created from Farm Plan data import ({DateTime.Today:dd/MM/yyyy hh:mm}) (ID {((int)reader["ILOCATEID"])})";

						// The location is linked only when it is flagged as home and its IHOLDNOID
						// is positive and found among the imported holdings.
						if ((bool)reader["LHOMELOC"]
								&& (!reader.IsDBNull("IHOLDNOID"))
								&& ((int)reader["IHOLDNOID"] > 0)
								&& (holdingLookup.TryGetValue((int)reader["IHOLDNOID"], out var home)))
						{
							location.Holding = home.HoldingId;
							if (location.HoldingNumber.Empty())
							{
								location.HoldingNumber = home.HoldingNumber;
							}

							var cattleHerdMarkId = reader.IsDBNull("IHDFKMKIDC") ? -1 : (int)reader["IHDFKMKIDC"];
							// Unlike ImportHoldings, these lookups do not filter by species; the
							// first mark with the matching id is used. A null mark id becomes -1,
							// which matches no mark, and the number then becomes empty.
							home.CattleHerdNumber = herdmarkList.FirstOrDefault(item => item.HerdMarkId == cattleHerdMarkId)?.Mark?.Truncate(6) ?? string.Empty;

							var sheepFlockMarkId = reader.IsDBNull("IHDFKMKIDS") ? -1 : (int)reader["IHDFKMKIDS"];
							home.SheepFlockNumber = herdmarkList.FirstOrDefault(item => item.HerdMarkId == sheepFlockMarkId)?.Mark?.Insert(0, "UK").Truncate(10) ?? string.Empty;

							// The holding takes its name and address from the first linked home
							// location it sees, because after that its name is no longer empty.
							if (home.HoldingName.Empty())
							{
								home.HoldingName = location.LocationName;
								home.Address1 = location.Address1;
								home.Address2 = location.Address2;
								home.Address3 = location.Address3;
								home.Address4 = location.Address4;
								home.Postcode = location.Postcode;

								home.Update();
							}

							// The first qualifying home location becomes the default for sheep
							// events.
							if (sheepDefaultLocation == null)
							{
								sheepDefaultLocation = location;
							}
						}

						var holdingNo = reader.IsDBNull("IHOLDNOID") ? -1 : ((int)reader["IHOLDNOID"]);
						// A location still without a number takes the cleaned number from
						// holdingNumberLookup, or stays empty if that holdno row was invalid.
						if ((holdingNo > 0) && (location.HoldingNumber.Empty()))
						{
							location.HoldingNumber = holdingNumberLookup.TryGetValue(holdingNo, out var no) ? no : string.Empty;
						}
						// The code treats 999 as no country found. For example, an empty holding
						// number falls through to the postcode, and if that also gives 999, the
						// first imported holding's country is used.
						location.Country = UkCounties.ToCountry(location.HoldingNumber);
						if (location.Country == 999)
						{
							location.Country = CountryCode.FromPostCode(location.Postcode);
						}
						if (location.Country == 999)
						{
							location.Country = holdingLookup.First().Value.Country;
						}

						var type = reader.IsDBNull("ILOCTYPE") ? -1 : (int)reader["ILOCTYPE"];
						// Location types 1, 2 and 3 map to fixed activity codes. Any other type,
						// including null, becomes "VE" only when the vet flag is set, and
						// otherwise leaves the activity unset.
						switch (type)
						{
							case 1:
								location.PremisesActivity = "AH";
								break;
							case 2:
								location.PremisesActivity = "MRK";
								break;
							case 3:
								location.PremisesActivity = "SH";
								break;
							default:
								if ((!reader.IsDBNull("LVET")) && ((bool)reader["LVET"]))
								{
									location.PremisesActivity = "VE";
								}
								break;
						}

						location.Update();

						locationLookup.Add((int)reader["ILOCATEID"], location);
					}
				}
			}

			// unknownLocation is used when no home location qualified, so later sheep code can
			// rely on a non-null default.
			if (sheepDefaultLocation == null)
			{
				sheepDefaultLocation = unknownLocation;
			}
		}

		/// <summary>
		/// Turns product batches into medicine records using product and purchase details, then
		/// records each legacy stock adjustment as a disposal with a matching product usage.
		/// </summary>
		private void ImportMedicines(OleDbConnection connection)
		{
			var products = LoadJalleVoProducts(connection);
			var productPurchases = LoadJalleVoProductPurchases(connection);
			var reasonLookup = new Dictionary<int, string>();

			using (var cmd = connection.CreateCommand())
			{
				cmd.CommandText = "SELECT * FROM [prodbat]";

				using (var reader = cmd.ExecuteReader())
				{
					while (reader.Read())
					{
						var jalleVoBatchId = (int)reader["IPRODBATID"];

						// Both lookups scan the full lists for each batch row.
						var jalleVoProduct = products.FirstOrDefault(item => item.ProductId == (int)reader["IPRODUCTID"]);
						var jalleVoProductPurchases = productPurchases.Where(item => item.BatchId == jalleVoBatchId).ToList();

						// A batch becomes a medicine only when its product exists and at least one
						// purchase row names this batch. Other batches get no medicine, and
						// treatments using them are saved as manual.
						if ((jalleVoProduct != null) && (jalleVoProductPurchases.Any()))
						{
							var medicine = new Medicine();

							medicine.ProductName = jalleVoProduct.ProductName;
							// The latest purchase date is kept, and the supplier is the trader on
							// the first matching purchase. Quantities and prices are summed; for
							// example, purchases of 10 at 20.00 and 5 at 12.00 give PurchaseQty 15
							// and Price 32.00.
							medicine.PurchaseDate = jalleVoProductPurchases.Max(item => item.PurchaseDate).Date;
							medicine.Supplier = traderLookup.TryGetValue(jalleVoProductPurchases.First().TraderId, out var trader) ? trader.ContactId : unknownPerson.ContactId;
							medicine.BatchNumber = (reader.IsDBNull("CBATCH") ? string.Empty : (string)reader["CBATCH"]).Trim().Truncate(30);
							medicine.PurchaseQty = jalleVoProductPurchases.Sum(item => item.Quantity);
							// Qty comes from the batch row itself, separately from the summed
							// purchase quantity.
							medicine.Qty = Convert.ToDecimal(reader["BQUANTITY"]);
							medicine.PurchaseUnit = jalleVoProduct.QtyUnit;
							medicine.UsageUnit = jalleVoProduct.QtyUnit;
							medicine.Price = jalleVoProductPurchases.Sum(item => item.Price);
							medicine.Expiry = ((DateTime)reader["TEXPIRY"]).Date;
							medicine.Notes = $"Created from Farm Plan data import ({DateTime.Today:dd/MM/yyyy hh:mm}) (ID {jalleVoBatchId})";
							medicine.WithdrawalCattleMeat = jalleVoProduct.CattleMeatWithdrawal;
							medicine.WithdrawalCattleMilk = jalleVoProduct.CattleMilkWithdrawal;
							medicine.WithdrawalCattleOrganicMeat = jalleVoProduct.OrganicCattleMeatWithdrawal;
							medicine.WithdrawalCattleOrganicMilk = jalleVoProduct.OrganicCattleMilkWithdrawal;
							medicine.WithdrawalSheepMeat = jalleVoProduct.SheepMeatWithdrawal;
							medicine.WithdrawalSheepMilk = jalleVoProduct.SheepMilkWithdrawal;
							medicine.WithdrawalSheepOrganicMeat = jalleVoProduct.OrganicSheepMeatWithdrawal;
							medicine.WithdrawalSheepOrganicMilk = jalleVoProduct.OrganicSheepMilkWithdrawal;

							medicine.Update();

							// Keyed by IPRODBATID, which is what treated, treatgp and prodadj rows
							// carry.
							medicineLookup.Add(jalleVoBatchId, medicine);
						}
					}
				}
			}

			// Reason names are read again into a local lookup used only for disposal descriptions.
			using (var cmd = connection.CreateCommand())
			{
				cmd.CommandText = "SELECT * FROM [reason]";

				using (var reader = cmd.ExecuteReader())
				{
					while (reader.Read())
					{
						reasonLookup.Add((int)reader["IREASONID"], (reader.IsDBNull("CNAME") ? string.Empty : (string)reader["CNAME"]).Trim().Truncate(50));
					}
				}
			}

			using (var cmd = connection.CreateCommand())
			{
				cmd.CommandText = "SELECT * FROM [prodadj]";

				using (var reader = cmd.ExecuteReader())
				{
					while (reader.Read())
					{
						// Adjustments for batches that produced no medicine are skipped.
						if (medicineLookup.TryGetValue((int)reader["IPRODBATID"], out var medicine))
						{
							// The disposal has a blank date and is attributed to the placeholder
							// contact, because it is built without either value.
							var disposal = new Data.Stock.Disposal
							{
								ProductId = medicine.ProductId,
								DisposalDate = Constants.BLANK_DATE,
								DisposedQty = Convert.ToDecimal(reader["BQUANTITY"]),
								DisposedQtyUnit = medicine.UsageUnit,
								Description = reasonLookup.TryGetValue((int)reader["IREASONID"], out var text) ? text : string.Empty,
								DisposedBy = unknownPerson.ContactId
							};

							disposal.Update();
							// The usage row ties the disposal to the product stock, using
							// operation type 2001 with the disposal's id.
							new Data.Stock.ProductUsage
							{
								ProductId = medicine.ProductId,
								OperationId = disposal.DisposalId,
								OperationType = 2001,
								QtyUsed = disposal.DisposedQty,
								QtyUsedUnit = disposal.DisposedQtyUnit
							}.Update();
						}
					}
				}
			}
		}


		/// <summary>
		/// Loads the birth row for a homebred calf, copies its birth details onto the animal, saves
		/// a Birth, and for a calf not born alive also saves a Death. Both events are added to the
		/// reconciler.
		/// </summary>
		private void ImportCattleBirth(OleDbConnection connection, Animal animal, int animalId, int birthId, DateTime? deathDate)
		{
			using (var cmd = connection.CreateCommand())
			{
				// OleDb binds parameters by position to each ?, so the parameter name is only a
				// label.
				cmd.CommandText = "SELECT * FROM [birth] WHERE IBIRTHID=?";

				cmd.AddParameter("@IBIRTHID", DbType.Int32).Value = birthId;

				using (var reader = cmd.ExecuteReader())
				{
					// Only the first matching row is read. If there is none, no birth is created
					// and the animal is left as saved by ImportCattle.
					if (reader.Read())
					{
						var birth = new Birth();

						birth.Animal = animal;
						birth.EventDate = animal.DateOfBirth;
						birth.EventNotes = reader.IsDBNull("MNOTES") ? string.Empty : (string)reader["MNOTES"];
						// The location is left at -1 here and is filled in later by
						// FillCattleBirthLocation from the birth movement row.
						birth.MovedTo = -1;
						birth.MovementDate = animal.DateOfBirth;
						// The status at birth is chosen only by the animal's sex.
						birth.CattleStatusAtEvent = animal.IsMale() ? 2 : 104;
						birth.Weight = animal.BirthWeight;

						// A calf given the untagged-homebred placeholder starts as
						// died-before-tag. The flags read below can still change the result.
						birth.CalvingResult = animal.Eartag == " =  DIED NOTAG" ? Data.Cattle.Enums.CalvingResult.DiedBeforeTag : Data.Cattle.Enums.CalvingResult.Alive;
						birth.EventGroup = groupId++;

						animal.Ai = (bool)reader["LBYAI"];
						animal.CalvingEase = (int)reader["ICAEASEID"];
						animal.Malpresentation = (bool)reader["LMALPRES"];

						var temperament = (int)reader["IDOCILID"];
						// A temperament of 0 or less is not copied, so the animal keeps its
						// existing value.
						if (temperament > 0)
						{
							animal.BirthCowTemperament = temperament;
						}

						// IDIEDBI takes precedence over ISTILLBORN. A stillborn calf also has its
						// eartag replaced by the still-born placeholder.
						if (Convert.ToInt32(reader["IDIEDBI"]) > 0)
						{
							birth.CalvingResult = Data.Cattle.Enums.CalvingResult.DiedBeforeTag;
						}
						else if (Convert.ToInt32(reader["ISTILLBORN"]) > 0)
						{
							birth.CalvingResult = Data.Cattle.Enums.CalvingResult.StillBorn;
							animal.Eartag = " = STILL  BORN";
						}

						// The animal is saved again so the birth details and any renamed eartag
						// are stored.
						animal.Update();
						birth.AppendNotes($"Created from Farm Plan data import ({DateTime.Today:dd/MM/yyyy hh:mm})");
						birth.Update();

						birthLookup.Add(animalId, birth);
						cattleStatusReconciler.Add(animal.AnimalId, birth.CattleStatusAtEvent, birth.EventDate);

						// Any result other than Alive produces a death. Its date is TDIED when
						// present, otherwise the date of birth.
						if (birth.CalvingResult != Data.Cattle.Enums.CalvingResult.Alive)
						{
							var death = new Death
							{
								Animal = animal,
								EventDate = deathDate ?? animal.DateOfBirth,
								MovedFrom = -1,
								MovedTo = unknownLocation.LocationId,
								MovementDate = animal.DateOfBirth,
								Haulier = unknownPerson.ContactId,
								CattleStatusAtEvent = birth.CattleStatus
							};
							death.Update();

							deathLookup.Add(animalId, death);
							cattleStatusReconciler.Add(animal.AnimalId, death.CattleStatusAtEvent, death.EventDate);
						}
					}
				}
			}
		}

		/// <summary>
		/// Reads every movement row, keeps those for species 1, and dispatches on the event type.
		/// </summary>
		private void ImportCattleMovements(OleDbConnection connection)
		{
			OnReportStatus("Importing Cattle Movements");

			using (var cmdMove = connection.CreateCommand())
			{
				cmdMove.CommandText = "SELECT * FROM [moved]";

				using (var readerMove = cmdMove.ExecuteReader())
				{
					while (readerMove.Read())
					{
						if ((int)readerMove["ISPECIESID"] != 1)
						{
							continue;
						}

						// A null event type becomes -1, which matches no case, so the row is
						// ignored.
						var movementType = readerMove.IsDBNull("IEVSTYPEID") ? -1 : Convert.ToInt32(readerMove["IEVSTYPEID"]);
						switch (movementType)
						{
							case 5: // Sale
								CreateCattleSale(readerMove);
								break;
							case 7: // Death
								CreateCattleDeath(readerMove);
								break;
							case 6: // Purchase
								CreateCattlePurchase(readerMove);
								break;
							case 8: // Birth
								// A birth movement row gives its destination to the birth and to
								// any death created from that birth.
								FillCattleBirthLocation(readerMove);
								FillCattleDeathLocation(readerMove);
								break;
							case 11: // Movement
								// A set home-location flag makes the move an on-movement;
								// otherwise it is an off-movement.
								if ((bool)readerMove["LHOMELOC"])
								{
									CreateCattleMovementOn(readerMove);
								}
								else
								{
									CreateCattleMovementOff(readerMove);
								}
								break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Creates one cattle treatment per treated row for an imported animal, plus a product
		/// usage when the batch became a medicine.
		/// </summary>
		private void ImportCattleTreatments(OleDbConnection connection)
		{
			OnReportStatus("Importing Cattle Treatments");

			using (var cmdGroup = connection.CreateCommand())
			{
				cmdGroup.CommandText = "SELECT * FROM [treated]";

				using (var readerTreated = cmdGroup.ExecuteReader())
				{
					while (readerTreated.Read())
					{
						if ((((int)readerTreated["ISPECIESID"]) != 1)
								|| (!cattleLookup.TryGetValue(Convert.ToInt32(readerTreated["IANIMALID"]), out var animal)))
						{
							continue;
						}

						// A null product makes the treatment manual and leaves the unit, name,
						// batch and expiry fields at their defaults.
						var product = medicineLookup.TryGetValue((int)readerTreated["IPRODBATID"], out var medicine) ? medicine : null;

						var treatment = new Data.Cattle.Treatment
						{
							Animal = animal,
							EventGroup = groupId++,
							EventDate = readerTreated.IsDBNull("TTREATED") ? Constants.BLANK_DATE : ((DateTime)readerTreated["TTREATED"]).Date,
							EventNotes = (readerTreated.IsDBNull("MNOTES") ? string.Empty : (string)readerTreated["MNOTES"]).Trim(),
							EndTreatmentDate = Constants.BLANK_DATE,
							TreatmentReason = treatmentReasonLookup.TryGetValue((int)readerTreated["IREASONID"], out var reason) ? reason : string.Empty,
							AdministeredBy = vetLookup.TryGetValue((int)readerTreated["IADMINID"], out var vet) ? vet.ContactId : unknownPerson.ContactId,
							Dose = Convert.ToDecimal(readerTreated["BQUANTITY"]),
							DoseUnit = product?.UsageUnit ?? 0,
							IsDairy = false,
							IsOrganic = false,
							TreatmentLocation = unknownLocation.LocationId,
							TreatmentReasonId = 0,
							TreatmentType = product == null ? Constants.TREATMENT_TYPE_MANUAL : Constants.TREATMENT_TYPE_MEDICINE,
							MedicineName = product?.ProductName ?? string.Empty,
							BatchNumber = product?.BatchNumber ?? string.Empty,
							MedicineExpiry = product?.Expiry.ToString("dd/MM/yyyy") ?? string.Empty
						};
						// The status is decoded at the treatment date from the animal's birth date
						// and sex.
						treatment.CattleStatusAtEvent = Enums.CattleStatus.DecodeAt(treatment.EventDate, animal.DateOfBirth, animal.IsMale());
						// Meat withdrawal is the number of days from the treatment date to
						// TWDMEATEND, computed by CalculateWithdrawal.
						treatment.MeatWithdrawal = CalculateWithdrawal(readerTreated, "TWDMEATEND", treatment.EventDate);
						treatment.AppendNotes($"Created from Farm Plan data import ({DateTime.Today:dd/MM/yyyy hh:mm}) (ID {(int)readerTreated["ITREATEDID"]})");
						treatment.Update();

						if (product != null)
						{
							new Data.Stock.ProductUsage
							{
								ProductId = product.ProductId,
								OperationId = treatment.TreatmentId,
								OperationType = 1,
								QtyUsed = treatment.Dose,
								QtyUsedUnit = treatment.DoseUnit
							}.Update();
						}

						cattleStatusReconciler.Add(animal.AnimalId, treatment.CattleStatusAtEvent, treatment.EventDate);
					}
				}
			}
		}

		/// <summary>
		/// Writes cattle weighings not already used by a purchase or sale, giving all weighings in
		/// one legacy weighing group the same event group.
		/// </summary>
		private void ImportCattleWeights(OleDbConnection connection)
		{
			OnReportStatus("Importing Cattle Weights");

			var weightToGroup = new Dictionary<int, int>();
			using (var cmdGroup = connection.CreateCommand())
			{
				cmdGroup.CommandText = "SELECT * FROM [weighed]";

				using (var readerWeighed = cmdGroup.ExecuteReader())
				{
					while (readerWeighed.Read())
					{
						// A weight id missing from weightLookup had a null weight, and the null
						// check below skips it.
						if (weightLookup.TryGetValue((int)readerWeighed["IWEIGHEDID"], out var lookedUp) && lookedUp.Processed)
						{
							continue;
						}

						if (!cattleLookup.TryGetValue(Convert.ToInt32(readerWeighed["IANIMALID"]), out var animal))
						{
							continue;
						}

						// As in ImportJalleVoWeights, a row with a null weight is skipped.
						if (readerWeighed.IsDBNull("BWEIGHT"))
						{
							continue;
						}

						var weighgp = (int)readerWeighed["IWEIGHGPID"];
						// The first row of each IWEIGHGPID takes the next groupId, and later rows
						// reuse it. For example, if group 40 first takes 17, every later row of
						// group 40 also gets 17.
						if (!weightToGroup.TryGetValue(weighgp, out var grp))
						{
							weightToGroup.Add(weighgp, grp = groupId++);
						}

						var weight = new Weight
						{
							Animal = animal,
							EventGroup = grp,
							EventDate = readerWeighed.IsDBNull("TWEIGHED") ? Constants.BLANK_DATE : ((DateTime)readerWeighed["TWEIGHED"]).Date,
							Weight = Convert.ToDecimal(readerWeighed["BWEIGHT"])
						};
						weight.CattleStatusAtEvent = Enums.CattleStatus.DecodeAt(weight.EventDate, animal.DateOfBirth, animal.IsMale());
						weight.Update();

						cattleStatusReconciler.Add(animal.AnimalId, weight.CattleStatusAtEvent, weight.EventDate);
					}
				}
			}
		}

		/// <summary>
		/// Creates a management group for each cattle group row, then assigns animals to groups
		/// from the membership table.
		/// </summary>
		private void ImportCattleManagementGroups(OleDbConnection connection)
		{
			OnReportStatus("Importing Cattle Management Groups");

			var groupsLookedUp = new Dictionary<int, int>();
			using (var cmdGroup = connection.CreateCommand())
			{
				cmdGroup.CommandText = "SELECT * FROM [groupgp]";

				using (var readerGroupGp = cmdGroup.ExecuteReader())
				{
					while (readerGroupGp.Read())
					{
						if ((bool)readerGroupGp["LCATTLE"])
						{
							var managementGroup = new ManagementGroup
							{
								GroupName = (readerGroupGp.IsDBNull("CNAME") ? string.Empty : (string)readerGroupGp["CNAME"]).Trim().Truncate(60)
							};
							managementGroup.Update();

							// The map runs from legacy group id to new group id. Groups not
							// flagged for cattle are absent, so their members are skipped below.
							groupsLookedUp.Add((int)readerGroupGp["IGROUPGPID"], managementGroup.ManagementGroupId);
						}
					}
				}
			}

			using (var cmdGrouped = connection.CreateCommand())
			{
				cmdGrouped.CommandText = "SELECT * FROM [grouped]";

				using (var readerGrouped = cmdGrouped.ExecuteReader())
				{
					while (readerGrouped.Read())
					{
						if (cattleLookup.TryGetValue(Convert.ToInt32(readerGrouped["IANIMALID"]), out var animal)
								&& groupsLookedUp.TryGetValue((int)readerGrouped["IGROUPGPID"], out var grpId))
						{
							// An animal listed in several groups is saved once per row and ends
							// with the last group read.
							animal.ManagementGroup = grpId;
							animal.Update();
						}
					}
				}
			}
		}

		/// <summary>
		/// Saves the placeholder location and contact and keeps them in fields, so their ids can be
		/// used as fallbacks.
		/// </summary>
		private void CreateUnknowns()
		{
			unknownLocation = new Location
			{
				LocationName = "Unknown"
			};
			unknownLocation.Update();

			unknownPerson = new Person
			{
				ContactName = "Unknown",
				IsHaulier = true,
				IsProductSupplier = true
			};
			unknownPerson.Update();
		}

		/// <summary>
		/// Saves a purchase for a cattle movement row, taking location, haulier, vehicle, price and
		/// weight from the lookups, and adds its status to the reconciler.
		/// </summary>
		private void CreateCattlePurchase(OleDbDataReader reader)
		{
			if (!cattleLookup.TryGetValue(Convert.ToInt32(reader["IANIMALID"]), out var animal))
			{
				return;
			}

			// The movement group may be missing. The haulier then falls back to the placeholder
			// contact, and the vehicle to -1, which is never a key.
			var jalleVoMovement = movementGroups.TryGetValue((int)reader["IMOVEGPID"], out var item) ? item : null;

			var purchase = new Purchase();

			purchase.Animal = animal;
			purchase.EventGroup = groupId++;
			purchase.EventDate = reader.IsDBNull("TSTART") ? Constants.BLANK_DATE : ((DateTime)reader["TSTART"]).Date;
			purchase.EventNotes = (reader.IsDBNull("MNOTES") ? string.Empty : (string)reader["MNOTES"]).Trim();
			// A location id not found in locationLookup is stored as -1.
			purchase.MovedFrom = locationLookup.TryGetValue((int)reader["IFROMID"], out var location) ? location.LocationId : -1;
			purchase.MovedTo = locationLookup.TryGetValue((int)reader["ITOID"], out location) ? location.LocationId : -1;
			purchase.Haulier = jalleVoMovement != null
				? (traderLookup.TryGetValue(jalleVoMovement.HaulierId, out var haulier) ? haulier.ContactId : unknownPerson.ContactId)
				: unknownPerson.ContactId;
			// A missing movement group, or a missing vehicle.dbf, gives an empty registration.
			purchase.HaulierRegNo = vehicleLookup.TryGetValue(jalleVoMovement?.VehicleId ?? -1, out var reg) ? reg : string.Empty;

			if ((!reader.IsDBNull("IOWNEDID")) && (transactionLookup.TryGetValue((int)reader["IOWNEDID"], out var transaction)))
			{
				purchase.Price = transaction.Price;
				// A used weighing is flagged Processed, so ImportCattleWeights does not write it
				// again as a separate weight event.
				if ((transaction.WeightId != 0) && (weightLookup.TryGetValue(transaction.WeightId, out var weight)))
				{
					purchase.Weight = weight.Weight;
					weight.Processed = true;
				}
			}

			// The movement date equals the event date, which comes from TSTART with its time part
			// dropped.
			purchase.MovementDate = purchase.EventDate;
			purchase.CattleStatusAtEvent = Enums.CattleStatus.DecodeAt(purchase.EventDate, animal.DateOfBirth, animal.IsMale());
			purchase.AppendNotes($"Created from Farm Plan data import ({DateTime.Today:dd/MM/yyyy hh:mm}) (ID {((int)reader["IMOVEDID"])})");

			purchase.Update();

			cattleStatusReconciler.Add(animal.AnimalId, purchase.CattleStatusAtEvent, purchase.EventDate);
		}

		/// <summary>
		/// Saves a sale for a cattle movement row. It copies price, dead weight, lot and slaughter
		/// flag from the transaction, then moves the animal's status forward to the sale date.
		/// </summary>
		private void CreateCattleSale(OleDbDataReader reader)
		{
			if (!cattleLookup.TryGetValue(Convert.ToInt32(reader["IANIMALID"]), out var animal))
			{
				return;
			}

			var jalleVoMovement = movementGroups.TryGetValue((int)reader["IMOVEGPID"], out var item) ? item : null;

			var sale = new Sale();

			sale.Animal = animal;
			sale.EventGroup = groupId++;
			sale.EventDate = reader.IsDBNull("TSTART") ? Constants.BLANK_DATE : ((DateTime)reader["TSTART"]).Date;
			sale.EventNotes = (reader.IsDBNull("MNOTES") ? string.Empty : (string)reader["MNOTES"]).Trim();
			sale.MovedFrom = locationLookup.TryGetValue((int)reader["IFROMID"], out var location) ? location.LocationId : -1;
			sale.MovedTo = locationLookup.TryGetValue((int)reader["ITOID"], out location) ? location.LocationId : -1;
			sale.Haulier = jalleVoMovement != null
				? (traderLookup.TryGetValue(jalleVoMovement.HaulierId, out var haulier) ? haulier.ContactId : unknownPerson.ContactId)
				: unknownPerson.ContactId;
			sale.HaulierRegNo = vehicleLookup.TryGetValue(jalleVoMovement?.VehicleId ?? -1, out var reg) ? reg : string.Empty;


			if ((!reader.IsDBNull("IOWNEDID")) && (transactionLookup.TryGetValue((int)reader["IOWNEDID"], out var transaction)))
			{
				sale.Price = transaction.Price;
				sale.DeadWeight = transaction.DeadWeight;
				sale.LotNo = transaction.LotNo;
				sale.DirectToSlaughter = transaction.Slaughter;
				if (transaction.Slaughter)
				{
					// A direct-to-slaughter sale has its event time set 6 hours into the day; for
					// example, 12/03/2021 00:00 becomes 12/03/2021 06:00. The movement date and
					// status below use this shifted value.
					sale.EventDate = sale.EventDate.AddHours(6.0);
				}

				if ((transaction.WeightId != 0) && (weightLookup.TryGetValue(transaction.WeightId, out var weight)))
				{
					sale.Weight = weight.Weight;
					weight.Processed = true;
				}
			}

			sale.MovementDate = sale.EventDate;
			sale.CattleStatusAtEvent = Enums.CattleStatus.DecodeAt(sale.EventDate, animal.DateOfBirth, animal.IsMale());
			sale.AppendNotes($"Created from Farm Plan data import ({DateTime.Today:dd/MM/yyyy hh:mm}) (ID {((int)reader["IMOVEDID"])})");

			sale.Update();

			// The sale date may advance the animal's stored status and end date.
			RecalculateCattleStatus(animal, sale.EventDate);

			cattleStatusReconciler.Add(animal.AnimalId, sale.CattleStatusAtEvent, sale.EventDate);
		}

		/// <summary>
		/// Saves a death for a cattle movement row with the fixed reason id 28 and text "Dead",
		/// then moves the animal's status forward to the death date.
		/// </summary>
		private void CreateCattleDeath(OleDbDataReader reader)
		{
			if (!cattleLookup.TryGetValue(Convert.ToInt32(reader["IANIMALID"]), out var animal))
			{
				return;
			}

			var jalleVoMovement = movementGroups.TryGetValue((int)reader["IMOVEGPID"], out var item) ? item : null;

			var death = new Death();

			death.Animal = animal;
			death.EventGroup = groupId++;
			death.EventDate = reader.IsDBNull("TSTART") ? Constants.BLANK_DATE : ((DateTime)reader["TSTART"]).Date;
			death.EventNotes = (reader.IsDBNull("MNOTES") ? string.Empty : (string)reader["MNOTES"]).Trim();
			death.MovedFrom = locationLookup.TryGetValue((int)reader["IFROMID"], out var location) ? location.LocationId : -1;
			death.MovedTo = locationLookup.TryGetValue((int)reader["ITOID"], out location) ? location.LocationId : -1;
			death.Haulier = jalleVoMovement != null
				? (traderLookup.TryGetValue(jalleVoMovement.HaulierId, out var haulier) ? haulier.ContactId : unknownPerson.ContactId)
				: unknownPerson.ContactId;
			death.HaulierRegNo = vehicleLookup.TryGetValue(jalleVoMovement?.VehicleId ?? -1, out var reg) ? reg : string.Empty;
			death.ReasonId = 28;
			death.Reason = "Dead";

			death.MovementDate = death.EventDate;
			death.CattleStatusAtEvent = Enums.CattleStatus.DecodeAt(death.EventDate, animal.DateOfBirth, animal.IsMale());
			death.AppendNotes($"Created from Farm Plan data import ({DateTime.Today:dd/MM/yyyy hh:mm}) (ID {((int)reader["IMOVEDID"])})");

			death.Update();

			RecalculateCattleStatus(animal, death.EventDate);

			cattleStatusReconciler.Add(animal.AnimalId, death.CattleStatusAtEvent, death.EventDate);
		}

		/// <summary>
		/// Saves an on-movement with event type 112 and direction 0. Unlike the off-movement, it
		/// does not change the animal's stored status.
		/// </summary>
		private void CreateCattleMovementOn(OleDbDataReader reader)
		{
			if (!cattleLookup.TryGetValue(Convert.ToInt32(reader["IANIMALID"]), out var animal))
			{
				return;
			}

			var jalleVoMovement = movementGroups.TryGetValue((int)reader["IMOVEGPID"], out var item) ? item : null;

			var movement = new Movement();

			movement.Animal = animal;
			movement.EventGroup = groupId++;
			movement.EventDate = reader.IsDBNull("TSTART") ? Constants.BLANK_DATE : ((DateTime)reader["TSTART"]).Date;
			movement.EventType = 112;
			movement.EventNotes = (reader.IsDBNull("MNOTES") ? string.Empty : (string)reader["MNOTES"]).Trim();
			movement.MovementDirection = 0;
			movement.MovedFrom = locationLookup.TryGetValue((int)reader["IFROMID"], out var location) ? location.LocationId : -1;
			movement.MovedTo = locationLookup.TryGetValue((int)reader["ITOID"], out location) ? location.LocationId : -1;
			movement.Haulier = jalleVoMovement != null
				? (traderLookup.TryGetValue(jalleVoMovement.HaulierId, out var haulier) ? haulier.ContactId : unknownPerson.ContactId)
				: unknownPerson.ContactId;
			movement.HaulierRegNo = vehicleLookup.TryGetValue(jalleVoMovement?.VehicleId ?? -1, out var reg) ? reg : string.Empty;

			movement.MovementDate = movement.EventDate;
			movement.CattleStatusAtEvent = Enums.CattleStatus.DecodeAt(movement.EventDate, animal.DateOfBirth, animal.IsMale());
			movement.AppendNotes($"Created from Farm Plan data import ({DateTime.Today:dd/MM/yyyy hh:mm}) (ID {((int)reader["IMOVEDID"])})");

			movement.Update();

			cattleStatusReconciler.Add(animal.AnimalId, movement.CattleStatusAtEvent, movement.EventDate);
		}

		/// <summary>
		/// Saves an off-movement with event type 121 and direction 1, then moves the animal's
		/// status forward to the movement date.
		/// </summary>
		private void CreateCattleMovementOff(OleDbDataReader reader)
		{
			if (!cattleLookup.TryGetValue(Convert.ToInt32(reader["IANIMALID"]), out var animal))
			{
				return;
			}

			var jalleVoMovement = movementGroups.TryGetValue((int)reader["IMOVEGPID"], out var item) ? item : null;

			var movement = new Movement();

			movement.Animal = animal;
			movement.EventGroup = groupId++;
			movement.EventDate = reader.IsDBNull("TSTART") ? Constants.BLANK_DATE : ((DateTime)reader["TSTART"]).Date;
			movement.EventType = 121;
			movement.EventNotes = (reader.IsDBNull("MNOTES") ? string.Empty : (string)reader["MNOTES"]).Trim();
			movement.MovementDirection = 1;
			movement.MovedFrom = locationLookup.TryGetValue((int)reader["IFROMID"], out var location) ? location.LocationId : -1;
			movement.MovedTo = locationLookup.TryGetValue((int)reader["ITOID"], out location) ? location.LocationId : -1;
			movement.Haulier = jalleVoMovement != null
				? (traderLookup.TryGetValue(jalleVoMovement.HaulierId, out var haulier) ? haulier.ContactId : unknownPerson.ContactId)
				: unknownPerson.ContactId;
			movement.HaulierRegNo = vehicleLookup.TryGetValue(jalleVoMovement?.VehicleId ?? -1, out var reg) ? reg : string.Empty;

			movement.MovementDate = movement.EventDate;
			movement.CattleStatusAtEvent = Enums.CattleStatus.DecodeAt(movement.EventDate, animal.DateOfBirth, animal.IsMale());
			movement.AppendNotes($"Created from Farm Plan data import ({DateTime.Today:dd/MM/yyyy hh:mm}) (ID {((int)reader["IMOVEDID"])})");

			movement.Update();

			RecalculateCattleStatus(animal, movement.EventDate);

			cattleStatusReconciler.Add(animal.AnimalId, movement.CattleStatusAtEvent, movement.EventDate);
		}

		/// <summary>
		/// Sets a saved birth's destination from the birth movement row's ITOID. Nothing changes
		/// when either the birth or the location is not found.
		/// </summary>
		private void FillCattleBirthLocation(OleDbDataReader reader)
		{
			if (!birthLookup.TryGetValue((int)reader["IANIMALID"], out var birth))
			{
				return;
			}

			if (!locationLookup.TryGetValue((int)reader["ITOID"], out var location))
			{
				return;
			}

			birth.MovedTo = location.LocationId;
			birth.Update();
		}

		/// <summary>
		/// Sets a birth-time death's from-location to the place the calf was born, taken from the
		/// birth movement row's ITOID.
		/// </summary>
		private void FillCattleDeathLocation(OleDbDataReader reader)
		{
			if (!deathLookup.TryGetValue((int)reader["IANIMALID"], out var death))
			{
				return;
			}

			if (!locationLookup.TryGetValue((int)reader["ITOID"], out var location))
			{
				return;
			}

			death.MovedFrom = location.LocationId;
			death.Update();
		}

		/// <summary>
		/// Advances the animal's status and end date only when the new date is later than the
		/// stored SaleDate. For example, after a sale on 01/05/2020, a later call with 01/01/2019
		/// changes nothing. The changes stay on the in-memory record, since this method does not
		/// call Update.
		/// </summary>
		private void RecalculateCattleStatus(Animal animal, DateTime date)
		{
			if (date > animal.Extra.SaleDate)
			{
				animal.CattleStatus = Enums.CattleStatus.DecodeAt(date, animal.DateOfBirth, animal.IsMale());
				animal.Extra.SaleDate = date;
			}
		}

		/// <summary>
		/// Drives sheep events from movement group headers rather than individual movement rows.
		/// Each group for species 2 is dispatched by event type, and types not listed write
		/// nothing.
		/// </summary>
		private void ImportSheepMovements(OleDbConnection connection)
		{
			OnReportStatus("Importing Sheep Movements");

			foreach (var group in movementGroups)
			{
				if (group.Value.Species != 2)
				{
					continue;
				}

				switch (group.Value.EventType)
				{
					case 134:
					case 136:
						break; // ignore these movement types
					case 5: // Sale
						CreateSheepSale(connection, group.Key, group.Value);
						break;
					case 6: // Purchase
						CreateSheepPurchase(connection, group.Key, group.Value);
						break;
					case 7: // Death
						CreateSheepDeath(connection, group.Key, group.Value);
						break;
					case 8: // Birth
						CreateSheepBirth(connection, group.Key, group.Value);
						break;
					case 9: // Missing
						CreateSheepMissing(connection, group.Key, group.Value);
						break;
					case 10: // Found
						CreateSheepFound(connection, group.Key, group.Value);
						break;
					case 11: // Move
						CreateSheepMovement(connection, group.Key, group.Value);
						break;
				}
			}
		}

		/// <summary>
		/// Only identification groups for species 2 with event types 125, 127 or 129 are passed on.
		/// Type 129 also produces retag records in CreateSheepTagging.
		/// </summary>
		private void ImportSheepTagging(OleDbConnection connection)
		{
			OnReportStatus("Importing Sheep Identification");

			using (var cmdGroup = connection.CreateCommand())
			{
				cmdGroup.CommandText = "SELECT * FROM [identgp]";

				using (var readerIdent = cmdGroup.ExecuteReader())
				{
					while (readerIdent.Read())
					{
						if (((int)readerIdent["ISPECIESID"]) != 2)
						{
							continue;
						}

						switch ((int)readerIdent["IEVSTYPEID"])
						{
							case 127:
							case 125:
							case 129: // Retagging
								break;
							default:
								continue; // other types are not imported
						}

						CreateSheepTagging(connection, readerIdent);
					}
				}
			}
		}

		/// <summary>
		/// Uses two passes over the tagged table. The first maps each species 2 retag row to its
		/// built tag; the second saves a Retag for each such row with a non-zero INEXTID. For
		/// example, if row 10 has INEXTID 11, its original is row 10's tag and its replacement is
		/// row 11's tag, or empty if 11 is not in the lookup.
		/// </summary>
		private void ImportSheepRetags(OleDbConnection connection)
		{
			OnReportStatus("Importing Sheep Tag Replacements");

			var lookup = new Dictionary<int, string>();
			using (var cmd = connection.CreateCommand())
			{
				cmd.CommandText = "SELECT * FROM [tagged]";

				using (var reader = cmd.ExecuteReader())
				{
					while (reader.Read())
					{
						if ((((int)reader["ISPECIESID"]) == 2)
								&& ((int)reader["IEVSTYPEID"] == 16))
						{
							lookup.Add((int)reader["ITAGGEDID"], BuildSheepTag(reader));
						}
					}
				}
			}

			using (var cmd = connection.CreateCommand())
			{
				cmd.CommandText = "SELECT * FROM [tagged]";

				using (var reader = cmd.ExecuteReader())
				{
					while (reader.Read())
					{
						if ((((int)reader["ISPECIESID"]) == 2)
								&& ((int)reader["IEVSTYPEID"] == 16)
								&& ((int)reader["INEXTID"] != 0))
						{
							new RalveLia.Data.Sheep.Retag
							{
								FlockId = flock.FlockId,
								GroupId = Guid.NewGuid().ToString("N"),
								EventDate = reader.IsDBNull("TEND") ? Constants.BLANK_DATE : ((DateTime)reader["TEND"]),
								SheepTypeId = sheepTypeLookup[4], // always treat retagged sheep as mixed lambs
								Qty = 1,
								Multiplier = 0,
								Notes = $"Created from Farm Plan data import ({DateTime.Today:dd/MM/yyyy hh:mm}) (ID {((int)reader["ITAGGEDID"])})",
								EventLocation = sheepDefaultLocation.LocationId,
								Holding = sheepDefaultLocation.Holding,
								OriginalTags = BuildSheepTag(reader),
								ReplacementTags = lookup.TryGetValue((int)reader["INEXTID"], out var newTag) ? newTag : string.Empty
							}.Update();
						}
					}
				}
			}
		}

		/// <summary>
		/// Saves one sheep treatment per sheep type found among each species 2 treatment group's
		/// members. The dose per animal is the group's total quantity shared across IANIMALS.
		/// </summary>
		private void ImportSheepTreatments(OleDbConnection connection)
		{
			OnReportStatus("Importing Sheep Treatments");

			using (var cmdGroup = connection.CreateCommand())
			{
				cmdGroup.CommandText = "SELECT * FROM [treatgp]";

				using (var readerTreatmentGroup = cmdGroup.ExecuteReader())
				{
					while (readerTreatmentGroup.Read())
					{
						if (((int)readerTreatmentGroup["ISPECIESID"]) != 2)
						{
							continue;
						}

						var sheepGroupId = (int)readerTreatmentGroup["ITREATGPID"];
						var sheepGroup = Guid.NewGuid().ToString("N");

						var medicine = medicineLookup.TryGetValue((int)readerTreatmentGroup["IPRODBATID"], out var product) ? product : null;
						var sheepTag = CreateSheepTagBundle(connection, sheepGroupId, sheepGroup, (int)readerTreatmentGroup["IANIMALS"]);
						var doseQty = Convert.ToDecimal(readerTreatmentGroup["BQUANTITY"]);
						// The dose is rounded to 2 places away from zero; for example, 25 over 3
						// animals gives 8.33. A zero total gives 0 without dividing.
						var dose = doseQty == 0.0M ? 0.0M : Math.Round(doseQty / (int)readerTreatmentGroup["IANIMALS"], 2, MidpointRounding.AwayFromZero);

						// Each sheep type in the bundle gets its own treatment row, all sharing
						// one generated group id.
						foreach (var item in sheepTag.SheepTypes)
						{
							var treatment = new RalveLia.Data.Sheep.Treatment
							{
								GroupId = sheepGroup,
								FlockId = flock.FlockId,
								EventDate = readerTreatmentGroup.IsDBNull("TTREATED") ? Constants.BLANK_DATE : ((DateTime)readerTreatmentGroup["TTREATED"]).Date,
								SheepTypeId = item.Key,
								Qty = item.Value,
								Multiplier = 0,
								Holding = sheepDefaultLocation.Holding,
								Notes = (readerTreatmentGroup.IsDBNull("MNOTES") ? string.Empty : (string)readerTreatmentGroup["MNOTES"]).Trim(),
								EventLocation = sheepDefaultLocation.LocationId,
								TreatmentReason = treatmentReasonLookup.TryGetValue((int)readerTreatmentGroup["IREASONID"], out var reason) ? reason : string.Empty,
								AdministeredBy = vetLookup.TryGetValue((int)readerTreatmentGroup["IADMINID"], out var vet) ? vet.ContactId : unknownPerson.ContactId,
								Dose = dose,
								DoseUnit = product?.UsageUnit ?? 0,
								TreatmentType = product == null ? Constants.TREATMENT_TYPE_MANUAL : Constants.TREATMENT_TYPE_MEDICINE,
								MedicineName = product?.ProductName ?? string.Empty,
								BatchNumber = product?.BatchNumber ?? string.Empty,
								MedicineExpiry = product?.Expiry.ToString("dd/MM/yyyy") ?? string.Empty
							};
							// This computes the same days-to-withdrawal as CalculateWithdrawal,
							// but without its catch.
							treatment.MeatWithdrawal = readerTreatmentGroup.IsDBNull("TWDMEATEND") ? -1
								: ((((DateTime)readerTreatmentGroup["TWDMEATEND"]) < Constants.BLANK_DATE) ? -1
									: (((DateTime)readerTreatmentGroup["TWDMEATEND"]).Date.Subtract(treatment.EventDate).Days));

							// The import note is appended directly after the group's notes text,
							// with no separator.
							treatment.Notes += $"Created from Farm Plan data import ({DateTime.Today:dd/MM/yyyy hh:mm}) (ID {sheepGroupId})";
							treatment.TagStorage = sheepTag.TagStorage;
							treatment.Breed = sheepTag.Breed;

							treatment.Update();

							// Usage is recorded only with a product and a positive dose, and its
							// quantity is dose times the animals of that type. For example, 8.33 ×
							// 2 gives 16.66.
							if ((product != null) && (dose > 0.0M))
							{
								new Data.Stock.ProductUsage
								{
									ProductId = product.ProductId,
									OperationId = treatment.TreatmentId,
									OperationType = 2,
									QtyUsed = dose * item.Value,
									QtyUsedUnit = treatment.DoseUnit
								}.Update();
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Writes sheep type changes as pairs: a Retainment adding animals to the new type
		/// (multiplier 1) and a RetainmentDummy removing them from the old type (multiplier -1).
		/// Rows without a catch group are written one at a time, and grouped rows are written once
		/// per catchgp row.
		/// </summary>
		private void ImportSheepRetainments(OleDbConnection connection)
		{
			OnReportStatus("Importing Sheep Retainments");

			var lookup = new Dictionary<int, JalleVoRetainmentTypes>();
			using (var cmd = connection.CreateCommand())
			{
				cmd.CommandText = "SELECT * FROM [catched]";

				using (var reader = cmd.ExecuteReader())
				{
					while (reader.Read())
					{
						// The source type must be non-zero and the target must be one of the type
						// ids created in ImportJalleVoAnimalTypes, so the sheepTypeLookup
						// indexers below find their keys. IFROMID is not checked against that
						// list.
						if (((int)reader["IFROMID"] != 0) && (new[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 25, 26 }.Contains((int)reader["ITOID"])))
						{
							if ((int)reader["ICATCHGPID"] == 0) // no details for changing reason, so must be a non-group event
							{
								var retainment = new Data.Sheep.Retainment();
								var dummy = new Data.Sheep.RetainmentDummy();

								// The chained assignments give both records the same generated
								// group id, so the pair can be matched.
								dummy.GroupId = retainment.GroupId = Guid.NewGuid().ToString("N");
								dummy.FlockId = retainment.FlockId = flock.FlockId;
								dummy.EventDate = retainment.EventDate = (DateTime)reader["TSTART"];
								dummy.Holding = retainment.Holding = sheepDefaultLocation.Holding;
								dummy.Breed = retainment.Breed = "Unknown";
								dummy.EventLocation = retainment.EventLocation = sheepDefaultLocation.LocationId;
								dummy.Qty = retainment.Qty = 1;
								retainment.SheepTypeId = sheepTypeLookup[(int)reader["ITOID"]];
								retainment.Multiplier = 1;
								retainment.OriginalType = sheepTypeLookup[(int)reader["IFROMID"]];
								dummy.SheepTypeId = sheepTypeLookup[(int)reader["IFROMID"]];
								dummy.Multiplier = -1;
								dummy.ChangedTo = sheepTypeLookup[(int)reader["ITOID"]];

								retainment.Update();
								dummy.Update();
							}
							else
							{
								// All rows of a catch group share one entry, and the last row read
								// sets its from and to types.
								lookup[(int)reader["ICATCHGPID"]] = new JalleVoRetainmentTypes
								{
									From = sheepTypeLookup[(int)reader["IFROMID"]],
									To = sheepTypeLookup[(int)reader["ITOID"]]
								};
							}
						}
					}
				}
			}

			using (var cmd = connection.CreateCommand())
			{
				cmd.CommandText = "SELECT * FROM [catchgp]";

				using (var reader = cmd.ExecuteReader())
				{
					while (reader.Read())
					{
						// The group row supplies the date, breed, count and notes. Groups with no
						// qualifying catched row are skipped.
						if (((int)reader["ISPECIESID"] == 2) && lookup.TryGetValue((int)reader["ICATCHGPID"], out var types))
						{
							var retainment = new Data.Sheep.Retainment();
							var dummy = new Data.Sheep.RetainmentDummy();

							dummy.GroupId = retainment.GroupId = Guid.NewGuid().ToString("N");
							dummy.FlockId = retainment.FlockId = flock.FlockId;
							dummy.EventDate = retainment.EventDate = (DateTime)reader["TCHANGED"];
							dummy.Holding = retainment.Holding = sheepDefaultLocation.Holding;
							dummy.Breed = retainment.Breed = breedLookup.TryGetValue((int)reader["IBREEDID"], out var breed) ? breed.Name : string.Empty;
							dummy.EventLocation = retainment.EventLocation = sheepDefaultLocation.LocationId;
							dummy.Qty = retainment.Qty = (int)reader["IANIMALS"];
							retainment.SheepTypeId = types.To;
							retainment.Multiplier = 1;
							retainment.OriginalType = types.From;
							retainment.Notes = (reader.IsDBNull("MNOTES") ? string.Empty : (string)reader["MNOTES"]).Trim();
							dummy.SheepTypeId = types.From;
							dummy.Multiplier = -1;
							dummy.ChangedTo = types.To;

							retainment.Update();
							dummy.Update();
						}
					}
				}
			}
		}

		/// <summary>
		/// Saves a sheep type, adds it to the global list so it is visible without a reload, and
		/// maps the legacy id to the new TypeId. A repeated legacy id would make Add throw.
		/// </summary>
		private void CreateSheepType(int sheepTypeId, string sheepTypeName)
		{
			var sheepType = new RalveLia.Data.Sheep.SheepType
			{
				TypeName = sheepTypeName,
				Notes = $"Create as part of Farm Plan import (ID {sheepTypeId})"
			};
			sheepType.Update();

			RalveLia.Data.Globals.SheepTypes.Add(sheepType);

			sheepTypeLookup.Add(sheepTypeId, sheepType.TypeId);
		}

		/// <summary>
		/// Saves one sheep birth per sheep type in the group's tag bundle. When the bundle is
		/// tagged it also saves a tagging record with the same counts.
		/// </summary>
		private void CreateSheepBirth(OleDbConnection connection, int sheepGroupId, JalleVoMovementGroup group)
		{
			var sheepTag = CreateSheepTagBundle(connection, sheepGroupId, group);

			foreach (var item in sheepTag.SheepTypes)
			{
				var birth = new RalveLia.Data.Sheep.Birth
				{
					FlockId = flock.FlockId,
					GroupId = sheepGroupId.ToString(),
					EventDate = group.EventDate,
					SheepTypeId = item.Key,
					Qty = item.Value,
					Multiplier = 1,
					Notes = $"Created from Farm Plan data import ({DateTime.Today:dd/MM/yyyy hh:mm}) (ID {sheepGroupId})",
					Breed = breedLookup.TryGetValue(group.Breed, out var breed) ? breed.Name : string.Empty,
					Breeders = group.Ewes,
					BirthType = sheepTag.TagStorage == 1 ? 0 : 1,
					TagStorage = sheepTag.TagStorage,
					Holding = sheepTag.To?.Holding ?? sheepDefaultLocation.Holding,
					EventLocation = sheepTag.To?.LocationId ?? sheepDefaultLocation.LocationId
				};
				birth.Update();

				// Only tagged bundles get a tagging record; an untagged bundle returns TagStorage
				// 1 and skips it.
				if (sheepTag.TagStorage == 0)
				{
					new Data.Sheep.Tagging
					{
						FlockId = flock.FlockId,
						GroupId = Guid.NewGuid().ToString("N"),
						EventDate = group.EventDate,
						SheepTypeId = item.Key,
						Qty = item.Value,
						Multiplier = 0,
						Notes = $"Created from Farm Plan data import ({DateTime.Today:dd/MM/yyyy hh:mm}) (ID {sheepGroupId})",
						Holding = birth.Holding,
						Breed = birth.Breed,
						TagStorage = 0,
						EventLocation = birth.EventLocation,
						BirthYear = sheepTag.BirthYear
					}.Update();
				}
			}
		}

		/// <summary>
		/// Saves one sheep purchase per sheep type in the group's bundle. The holding and
		/// destination come from the bundle's To location, and the origin from its From location or
		/// -1.
		/// </summary>
		private void CreateSheepPurchase(OleDbConnection connection, int sheepGroupId, JalleVoMovementGroup group)
		{
			var sheepTag = CreateSheepTagBundle(connection, sheepGroupId, group);

			foreach (var item in sheepTag.SheepTypes)
			{
				var purchase = new RalveLia.Data.Sheep.Purchase
				{
					FlockId = flock.FlockId,
					GroupId = sheepGroupId.ToString(),
					EventDate = group.EventDate,
					SheepTypeId = item.Key,
					Qty = item.Value,
					Multiplier = 1,
					Notes = $"Created from Farm Plan data import ({DateTime.Today:dd/MM/yyyy hh:mm}) (ID {sheepGroupId})",
					Breed = breedLookup.TryGetValue(group.Breed, out var breed) ? breed.Name : string.Empty,
					MovementDate = group.EventDate,
					TransitDate = group.EventDate,
					Haulier = traderLookup.TryGetValue(group.HaulierId, out var haulier) ? haulier.ContactId : unknownPerson.ContactId,
					HaulierRegNo = vehicleLookup.TryGetValue(group.VehicleId, out var reg) ? reg : "-",
					HaulierType = 3,
					WithinBusiness = group.Internal,
					Imported = group.Import,
					LoadingDate = group.EventDate,
					UnloadingDate = group.EventDate,
					TagStorage = sheepTag.TagStorage,
					Holding = sheepTag.To?.Holding ?? sheepDefaultLocation.Holding,
					MovedFrom = sheepTag.From?.LocationId ?? -1,
					MovedTo = sheepTag.To?.LocationId ?? sheepDefaultLocation.LocationId
				};
				purchase.Update();
			}
		}

		/// <summary>
		/// Saves one sheep sale per sheep type with multiplier -1, so the counts leave the flock.
		/// The holding and origin come from the bundle's From location.
		/// </summary>
		private void CreateSheepSale(OleDbConnection connection, int sheepGroupId, JalleVoMovementGroup group)
		{
			var sheepTag = CreateSheepTagBundle(connection, sheepGroupId, group);

			foreach (var item in sheepTag.SheepTypes)
			{
				var sale = new RalveLia.Data.Sheep.Sale
				{
					FlockId = flock.FlockId,
					GroupId = sheepGroupId.ToString(),
					EventDate = group.EventDate,
					SheepTypeId = item.Key,
					Qty = item.Value,
					Multiplier = -1,
					Notes = $"Created from Farm Plan data import ({DateTime.Today:dd/MM/yyyy hh:mm}) (ID {sheepGroupId})",
					Breed = breedLookup.TryGetValue(group.Breed, out var breed) ? breed.Name : string.Empty,
					MovementDate = group.EventDate,
					TransitDate = group.EventDate,
					Haulier = traderLookup.TryGetValue(group.HaulierId, out var haulier) ? haulier.ContactId : unknownPerson.ContactId,
					HaulierRegNo = vehicleLookup.TryGetValue(group.VehicleId, out var reg) ? reg : "-",
					HaulierType = 3,
					WithinBusiness = group.Internal,
					LoadingDate = group.EventDate,
					UnloadingDate = group.EventDate,
					TagStorage = sheepTag.TagStorage,
					Holding = sheepTag.From?.Holding ?? sheepDefaultLocation.Holding,
					MovedFrom = sheepTag.From?.LocationId ?? sheepDefaultLocation.LocationId,
					MovedTo = sheepTag.To?.LocationId ?? -1
				};
				sale.Update();
			}
		}

		/// <summary>
		/// Saves one sheep death per sheep type with multiplier -1 and the fixed reason "Dead".
		/// </summary>
		private void CreateSheepDeath(OleDbConnection connection, int sheepGroupId, JalleVoMovementGroup group)
		{
			var sheepTag = CreateSheepTagBundle(connection, sheepGroupId, group);

			foreach (var item in sheepTag.SheepTypes)
			{
				var death = new RalveLia.Data.Sheep.Death
				{
					FlockId = flock.FlockId,
					GroupId = sheepGroupId.ToString(),
					EventDate = group.EventDate,
					SheepTypeId = item.Key,
					Qty = item.Value,
					Multiplier = -1,
					Notes = $"Created from Farm Plan data import ({DateTime.Today:dd/MM/yyyy hh:mm}) (ID {sheepGroupId})",
					Breed = breedLookup.TryGetValue(group.Breed, out var breed) ? breed.Name : string.Empty,
					MovementDate = group.EventDate,
					TransitDate = group.EventDate,
					Haulier = traderLookup.TryGetValue(group.HaulierId, out var haulier) ? haulier.ContactId : unknownPerson.ContactId,
					HaulierRegNo = vehicleLookup.TryGetValue(group.VehicleId, out var reg) ? reg : "-",
					HaulierType = 3,
					WithinBusiness = group.Internal,
					LoadingDate = group.EventDate,
					UnloadingDate = group.EventDate,
					DeathReason = "Dead",
					TagStorage = sheepTag.TagStorage,
					Holding = sheepTag.From?.Holding ?? sheepDefaultLocation.Holding,
					MovedFrom = sheepTag.From?.LocationId ?? sheepDefaultLocation.LocationId,
					MovedTo = sheepTag.To?.LocationId ?? -1,
				};
				death.Update();
			}
		}

		/// <summary>
		/// Chooses the movement kind from the bundle's locations. A null location gives a null
		/// holding, which counts as different from -1. For example, with From null and To at
		/// holding 5, both tests pass, null differs from 5, and an off-movement and an on-movement
		/// are saved as holding-to-holding.
		/// </summary>
		private void CreateSheepMovement(OleDbConnection connection, int sheepGroupId, JalleVoMovementGroup group)
		{
			var sheepTag = CreateSheepTagBundle(connection, sheepGroupId, group);

			if ((sheepTag.From?.Holding != -1) && (sheepTag.To?.Holding != -1))
			{
				if (sheepTag.From?.Holding == sheepTag.To?.Holding)
				{
					// Both ends are on the same holding, so a single relocate is saved instead of
					// an off and on pair.
					CreateSheepMovementInternal(sheepGroupId.ToString(), group, sheepTag);
				}
				else
				{
					CreateSheepMovementOff(sheepGroupId.ToString(), group, sheepTag, true);
					CreateSheepMovementOn(sheepGroupId.ToString(), group, sheepTag, true);
				}
			}
			else if (sheepTag.To?.Holding != -1)
			{
				CreateSheepMovementOn(sheepGroupId.ToString(), group, sheepTag, false);
			}
			else
			{
				CreateSheepMovementOff(sheepGroupId.ToString(), group, sheepTag, false);
			}
		}

		/// <summary>
		/// Saves an on-movement per sheep type with multiplier 1. The event type is 112 for
		/// holding-to-holding moves and 111 otherwise.
		/// </summary>
		private void CreateSheepMovementOn(string sheepGroupId, JalleVoMovementGroup group, JalleVoMovementDetails details, bool holdingToHolding)
		{
			foreach (var item in details.SheepTypes)
			{
				var movement = new RalveLia.Data.Sheep.Movement
				{
					EventType = holdingToHolding ? 112 : 111,
					FlockId = flock.FlockId,
					GroupId = sheepGroupId,
					EventDate = group.EventDate,
					SheepTypeId = item.Key,
					Qty = item.Value,
					Multiplier = 1,
					Notes = $"Created from Farm Plan data import ({DateTime.Today:dd/MM/yyyy hh:mm}) (ID {sheepGroupId})",
					Breed = breedLookup.TryGetValue(group.Breed, out var breed) ? breed.Name : string.Empty,
					MovementDate = group.EventDate,
					TransitDate = group.EventDate,
					Haulier = traderLookup.TryGetValue(group.HaulierId, out var haulier) ? haulier.ContactId : unknownPerson.ContactId,
					HaulierRegNo = vehicleLookup.TryGetValue(group.VehicleId, out var reg) ? reg : "-",
					HaulierType = 3,
					MovementDirection = 0,
					WithinBusiness = group.Internal,
					LoadingDate = group.EventDate,
					UnloadingDate = group.EventDate,
					TagStorage = details.TagStorage,
					Holding = details.To?.Holding ?? sheepDefaultLocation.Holding,
					MovedFrom = details.From?.LocationId ?? -1,
					MovedTo = details.To?.LocationId ?? sheepDefaultLocation.LocationId
				};
				movement.Update();
			}
		}

		/// <summary>
		/// Saves an off-movement per sheep type with multiplier -1. The event type is 132 for
		/// holding-to-holding moves and 131 otherwise.
		/// </summary>
		private void CreateSheepMovementOff(string sheepGroupId, JalleVoMovementGroup group, JalleVoMovementDetails details, bool holdingToHolding)
		{
			foreach (var item in details.SheepTypes)
			{
				var movement = new RalveLia.Data.Sheep.Movement
				{
					EventType = holdingToHolding ? 132 : 131,
					FlockId = flock.FlockId,
					GroupId = sheepGroupId,
					EventDate = group.EventDate,
					SheepTypeId = item.Key,
					Qty = item.Value,
					Multiplier = -1,
					Notes = $"Created from Farm Plan data import ({DateTime.Today:dd/MM/yyyy hh:mm}) (ID {sheepGroupId})",
					Breed = breedLookup.TryGetValue(group.Breed, out var breed) ? breed.Name : string.Empty,
					MovementDate = group.EventDate,
					TransitDate = group.EventDate,
					Haulier = traderLookup.TryGetValue(group.HaulierId, out var haulier) ? haulier.ContactId : unknownPerson.ContactId,
					HaulierRegNo = vehicleLookup.TryGetValue(group.VehicleId, out var reg) ? reg : "-",
					HaulierType = 3,
					MovementDirection = 1,
					WithinBusiness = group.Internal,
					LoadingDate = group.EventDate,
					UnloadingDate = group.EventDate,
					TagStorage = details.TagStorage,
					Holding = details.From?.Holding ?? sheepDefaultLocation.Holding,
					MovedFrom = details.From?.LocationId ?? sheepDefaultLocation.LocationId,
					MovedTo = details.To?.LocationId ?? -1
				};
				movement.Update();
			}
		}

		/// <summary>
		/// Saves a relocate per sheep type with multiplier 0, because moving within one holding
		/// leaves the counts unchanged.
		/// </summary>
		private void CreateSheepMovementInternal(string sheepGroupId, JalleVoMovementGroup group, JalleVoMovementDetails details)
		{
			foreach (var item in details.SheepTypes)
			{
				var relocate = new RalveLia.Data.Sheep.Relocate
				{
					EventType = 120,
					FlockId = flock.FlockId,
					GroupId = sheepGroupId,
					EventDate = group.EventDate,
					SheepTypeId = item.Key,
					Qty = item.Value,
					Multiplier = 0,
					Notes = $"Created from Farm Plan data import ({DateTime.Today:dd/MM/yyyy hh:mm}) (ID {sheepGroupId})",
					Breed = breedLookup.TryGetValue(group.Breed, out var breed) ? breed.Name : string.Empty,
					MovementDate = group.EventDate,
					TransitDate = group.EventDate,
					Haulier = traderLookup.TryGetValue(group.HaulierId, out var haulier) ? haulier.ContactId : unknownPerson.ContactId,
					HaulierRegNo = vehicleLookup.TryGetValue(group.VehicleId, out var reg) ? reg : "-",
					HaulierType = 3,
					LoadingDate = group.EventDate,
					UnloadingDate = group.EventDate,
					TagStorage = details.TagStorage,
					Holding = details.From?.Holding ?? sheepDefaultLocation.Holding,
					MovedFrom = details.From?.LocationId ?? sheepDefaultLocation.LocationId,
					MovedTo = details.To?.LocationId ?? -1
				};
				relocate.Update();
			}
		}

		/// <summary>
		/// Saves a missing event per sheep type with multiplier -1 and direction 1.
		/// </summary>
		private void CreateSheepMissing(OleDbConnection connection, int sheepGroupId, JalleVoMovementGroup group)
		{
			var sheepTag = CreateSheepTagBundle(connection, sheepGroupId, group);

			foreach (var item in sheepTag.SheepTypes)
			{
				var missing = new RalveLia.Data.Sheep.Missing
				{
					FlockId = flock.FlockId,
					GroupId = sheepGroupId.ToString(),
					EventDate = group.EventDate,
					SheepTypeId = item.Key,
					Qty = item.Value,
					Multiplier = -1,
					Notes = $"Created from Farm Plan data import ({DateTime.Today:dd/MM/yyyy hh:mm}) (ID {sheepGroupId})",
					Breed = breedLookup.TryGetValue(group.Breed, out var breed) ? breed.Name : string.Empty,
					MovementDate = group.EventDate,
					TransitDate = group.EventDate,
					Haulier = traderLookup.TryGetValue(group.HaulierId, out var haulier) ? haulier.ContactId : unknownPerson.ContactId,
					HaulierRegNo = vehicleLookup.TryGetValue(group.VehicleId, out var reg) ? reg : "-",
					MovementDirection = 1,
					WithinBusiness = group.Internal,
					LoadingDate = group.EventDate,
					UnloadingDate = group.EventDate,
					TagStorage = sheepTag.TagStorage,
					Holding = sheepTag.From?.Holding ?? sheepDefaultLocation.Holding,
					MovedFrom = sheepTag.From?.LocationId ?? sheepDefaultLocation.LocationId,
					MovedTo = sheepTag.To?.LocationId ?? -1
				};
				missing.Update();
			}
		}

		/// <summary>
		/// Saves a found event per sheep type with multiplier 1, direction 0 and found-location
		/// "Unknown".
		/// </summary>
		private void CreateSheepFound(OleDbConnection connection, int sheepGroupId, JalleVoMovementGroup group)
		{
			var sheepTag = CreateSheepTagBundle(connection, sheepGroupId, group);

			foreach (var item in sheepTag.SheepTypes)
			{
				var found = new RalveLia.Data.Sheep.Found
				{
					FlockId = flock.FlockId,
					GroupId = sheepGroupId.ToString(),
					EventDate = group.EventDate,
					SheepTypeId = item.Key,
					Qty = item.Value,
					Multiplier = 1,
					Notes = $"Created from Farm Plan data import ({DateTime.Today:dd/MM/yyyy hh:mm}) (ID {sheepGroupId})",
					Breed = breedLookup.TryGetValue(group.Breed, out var breed) ? breed.Name : string.Empty,
					MovementDate = group.EventDate,
					TransitDate = group.EventDate,
					Haulier = traderLookup.TryGetValue(group.HaulierId, out var haulier) ? haulier.ContactId : unknownPerson.ContactId,
					HaulierRegNo = vehicleLookup.TryGetValue(group.VehicleId, out var reg) ? reg : "-",
					MovementDirection = 0,
					WithinBusiness = group.Internal,
					LoadingDate = group.EventDate,
					UnloadingDate = group.EventDate,
					LocationFound = "Unknown",
					TagStorage = sheepTag.TagStorage,
					Holding = sheepTag.To?.Holding ?? sheepDefaultLocation.Holding,
					MovedFrom = sheepTag.From?.LocationId ?? -1,
					MovedTo = sheepTag.To?.LocationId ?? sheepDefaultLocation.LocationId
				};
				found.Update();
			}
		}

		/// <summary>
		/// Saves a tagging per sheep type found among an identification group's members, all under
		/// one generated group id. A type 129 group also gets a retag per sheep type.
		/// </summary>
		private void CreateSheepTagging(OleDbConnection connection, OleDbDataReader reader)
		{
			var sheepGroupId = (int)reader["IIDENTGPID"];
			var sheepGroup = Guid.NewGuid().ToString("N");

			// An unknown ILOCATEID makes both location and holding fall back to the default sheep
			// location.
			var location = locationLookup.TryGetValue((int)reader["ILOCATEID"], out var loc) ? loc : null;
			// This overload reads the idented rows of this identification group.
			var sheepTag = CreateSheepTagBundle(connection, sheepGroup, sheepGroupId);
			foreach (var item in sheepTag.SheepTypes)
			{
				new Data.Sheep.Tagging
				{
					FlockId = flock.FlockId,
					GroupId = sheepGroup,
					EventDate = (DateTime)reader["TIDENTIFY"],
					SheepTypeId = item.Key,
					Qty = item.Value,
					Multiplier = 0,
					Notes = $"Created from Farm Plan data import ({DateTime.Today:dd/MM/yyyy hh:mm}) (ID {sheepGroupId})",
					EventLocation = location?.LocationId ?? sheepDefaultLocation.LocationId,
					Holding = location?.Holding ?? sheepDefaultLocation.Holding,
					TagStorage = sheepTag.TagStorage,
					BirthYear = sheepTag.BirthYear,
					Breed = sheepTag.Breed
				}.Update();

				if ((int)reader["IEVSTYPEID"] == 129)
				{
					new Data.Sheep.Retag
					{
						FlockId = flock.FlockId,
						GroupId = Guid.NewGuid().ToString("N"),
						EventDate = (DateTime)reader["TIDENTIFY"],
						SheepTypeId = item.Key,
						Qty = (int)reader["IANIMALS"],
						Multiplier = 0,
						Notes = $"Created from Farm Plan data import ({DateTime.Today:dd/MM/yyyy hh:mm}) (ID {sheepGroupId})",
						EventLocation = location?.LocationId ?? sheepDefaultLocation.LocationId,
						Holding = location?.Holding ?? sheepDefaultLocation.Holding,
						OriginalTags = GetSheepTagOriginals(connection, sheepGroupId),
						ReplacementTags = GetSheepTagReplacements(connection, sheepGroupId)
					}.Update();
				}
			}
		}

		/// <summary>
		/// Builds the sheep type counts, tag records and from/to locations for a movement group
		/// from its movement rows. Batch-tagged rows add their quantity as type 4, individual rows
		/// add their animal's type, and an untagged row returns the whole group at once.
		/// </summary>
		private JalleVoMovementDetails CreateSheepTagBundle(OleDbConnection connection, int moveGroupId, JalleVoMovementGroup group)
		{
			var details = new JalleVoMovementDetails();
			var from = 0;
			var to = 0;
			var totalIndividuals = 0;
			var birthYear = 0;

			using (var cmd = connection.CreateCommand())
			{
				cmd.CommandText = "SELECT * FROM [moved] WHERE IMOVEGPID=?";

				cmd.AddParameter("@GroupId", DbType.Int32).Value = moveGroupId;

				using (var reader = cmd.ExecuteReader())
				{
					while (reader.Read())
					{
						// IIDENTTYPE 1 is a batch with a flock mark, 3 is untagged, and any other
						// value is treated as an individually tagged animal.
						switch ((int)reader["IIDENTTYPE"])
						{
							case 1: // Eartags

								var qty = (int)reader["IANIMALS"];

								new Data.Sheep.SlaughterTag
								{
									Qty = qty,
									FlockMark = herdmarkList.FirstOrDefault(item => item.HerdMarkId == (int)reader["IFLOCKMKID"])?.Mark.Insert(0, "UK") ?? "Unknown",
									GroupId = moveGroupId.ToString()
								}.Update();

								details.AddSheepType(sheepTypeLookup[4], qty); // Mixed Lambs

								// From and to are taken from each contributing row, so the last
								// such row read decides the bundle's locations.
								from = (int)reader["IFROMID"];
								to = (int)reader["ITOID"];
								totalIndividuals += qty;
								break;
							case 3: // untagged

								new Data.Sheep.TagComment
								{
									Comments = "Untagged",
									GroupId = moveGroupId.ToString()
								}.Update();

								// The untagged case replaces any counts gathered so far with the
								// group's full Qty as type 4, and returns without the shortfall
								// check below.
								details.SheepTypes = new Dictionary<int, int>() { { sheepTypeLookup[4], group.Qty } }; // Mixed Lambs
								details.TagStorage = 1; // eweOnlyGroup
								details.From = locationLookup.TryGetValue((int)reader["IFROMID"], out var untaggedFrom) ? untaggedFrom : null;
								details.To = locationLookup.TryGetValue((int)reader["ITOID"], out var untaggedTo) ? untaggedTo : null;
								return details;
							default: // Individual Tags

								// Rows for animals not imported as sheep add nothing, which leaves
								// them to the shortfall check.
								if (sheepLookup.TryGetValue((int)reader["IANIMALID"], out var animal))
								{
									new Data.Sheep.IndividualTag
									{
										VisualTag = animal.Eartag,
										Animal = animal,
										GroupId = moveGroupId.ToString()
									}.Update();

									from = (int)reader["IFROMID"];
									to = (int)reader["ITOID"];
									birthYear = animal.DateOfBirth == Constants.BLANK_DATE ? 0 : animal.DateOfBirth.Year;

									if (animalTypeLookup.TryGetValue((int)reader["IANIMALID"], out var sheepTypeHistory))
									{
										// The type is the last history entry starting strictly
										// before the event date. A default entry gives 0, which
										// falls back to type 4. For example, a change dated on the
										// movement day itself is not counted.
										var sheepType = sheepTypeHistory.LastOrDefault(item => item.Key < group.EventDate).Value;
										details.AddSheepType(sheepTypeLookup[(sheepType == 0) ? 4 : sheepType], 1);
									}
									else
									{
										details.AddSheepType(sheepTypeLookup[4], 1); // Mixed Lamb
									}

									totalIndividuals++;
								}
								break;
						}
					}
				}
			}

			// Animals not accounted for by rows are added as a type 4 batch. For example, a group
			// of 20 with 12 resolved individuals adds a tag record and a type 4 count of 8.
			if (totalIndividuals < group.Qty)
			{
				new Data.Sheep.SlaughterTag
				{
					Qty = group.Qty - totalIndividuals,
					FlockMark = herdmarkList.FirstOrDefault(item => item.HerdMarkId == group.FlockMark)?.Mark ?? "Unknown",
					GroupId = moveGroupId.ToString()
				}.Update();

				details.AddSheepType(sheepTypeLookup[4], group.Qty - totalIndividuals); // Mixed Lambs
			}

			// Reaching here means the group was tagged, so TagStorage is 0. Unresolved from/to ids
			// leave the locations null, and callers then fall back to the default sheep location.
			details.TagStorage = 0;
			details.From = locationLookup.TryGetValue(from, out var location) ? location : null;
			details.To = locationLookup.TryGetValue(to, out location) ? location : null;
			details.BirthYear = birthYear;

			return details;
		}

		/// <summary>
		/// Builds the sheep type counts, breed, birth year and tag records for an identification
		/// group from its idented rows. Type 127 rows are batches, and other rows are individual
		/// animals found in sheepLookup.
		/// </summary>
		private JalleVoTaggingDetails CreateSheepTagBundle(OleDbConnection connection, string sheepGroupId, int identedId)
		{
			var details = new JalleVoTaggingDetails();

			using (var cmd = connection.CreateCommand())
			{
				cmd.CommandText = "SELECT * FROM [idented] WHERE IIDENTGPID=?";

				cmd.AddParameter("@IdentedId", DbType.Int32).Value = identedId;

				using (var reader = cmd.ExecuteReader())
				{
					while (reader.Read())
					{
						if ((int)reader["IEVSTYPEID"] == 127)
						{
							var qty = (int)reader["IANIMALS"];

							new Data.Sheep.SlaughterTag
							{
								Qty = qty,
								FlockMark = herdmarkList.FirstOrDefault(item => item.HerdMarkId == (int)reader["IFLOCKMKID"])?.Mark.Insert(0, "UK") ?? "Unknown",
								GroupId = sheepGroupId
							}.Update();

							details.AddSheepType(sheepTypeLookup[4], qty);

							// Breed and birth year are overwritten by each contributing row, so
							// the last one read is kept.
							details.Breed = breedLookup.TryGetValue((int)reader["IBREEDID"], out var breed) ? breed.Name : string.Empty;
						}
						else if (sheepLookup.TryGetValue((int)reader["IANIMALID"], out var animal))
						{
							new Data.Sheep.IndividualTag
							{
								VisualTag = animal.Eartag,
								Animal = animal,
								GroupId = sheepGroupId
							}.Update();

							details.BirthYear = animal.DateOfBirth == Constants.BLANK_DATE ? 0 : animal.DateOfBirth.Year;
							details.Breed = breedLookup.TryGetValue((int)reader["IBREEDID"], out var jalleVoBreed) ? jalleVoBreed.Name : string.Empty;
							if (animalTypeLookup.TryGetValue((int)reader["IANIMALID"], out var sheepTypeHistory))
							{
								// The animal's type is taken as it was before the row's TSTART,
								// using the same strict comparison and type 4 fallback as the
								// movement bundle.
								var sheepType = sheepTypeHistory.LastOrDefault(item => item.Key < (DateTime)reader["TSTART"]).Value;
								details.AddSheepType(sheepTypeLookup[(sheepType == 0) ? 4 : sheepType], 1);
							}
							else
							{
								details.AddSheepType(sheepTypeLookup[4], 1); // Mixed Lamb
							}
						}
					}
				}
			}

			details.TagStorage = 0;

			return details;
		}

		/// <summary>
		/// Builds the sheep type counts, breed and tag records for a treatment group from its
		/// treated rows. An untagged row returns the whole group as type 4 with TagStorage 1.
		/// </summary>
		private JalleVoTreatmentDetails CreateSheepTagBundle(OleDbConnection connection, int treatedId, string sheepGroupId, int treatmentQty)
		{
			var sheepTag = new JalleVoTreatmentDetails();

			using (var cmd = connection.CreateCommand())
			{
				cmd.CommandText = "SELECT * FROM [treated] WHERE ITREATGPID=?";

				cmd.AddParameter("@TreatedId", DbType.Int32).Value = treatedId;

				using (var reader = cmd.ExecuteReader())
				{
					while (reader.Read())
					{
						switch ((int)reader["IIDENTTYPE"])
						{
							case 3: // entire treatment group is untagged
								new Data.Sheep.TagComment
								{
									Comments = reader.IsDBNull("CBATCH") ? "-" : ((string)reader["CBATCH"]),
									GroupId = sheepGroupId
								}.Update();

								// treatmentQty is the group's IANIMALS, so the untagged case
								// ignores any counts from rows read earlier.
								sheepTag.SheepTypes = new Dictionary<int, int>() { { sheepTypeLookup[4], treatmentQty } }; // Mixed Lambs
								sheepTag.TagStorage = 1; // eweOnlyGroup
								sheepTag.Breed = breedLookup.TryGetValue((int)reader["IBREEDID"], out var untaggedJalleVoBreed) ? untaggedJalleVoBreed.Name : string.Empty;

								return sheepTag;

							case 1: // some Eartags, some individually tagged 

								var qty = (int)reader["IANIMALS"];

								new Data.Sheep.SlaughterTag
								{
									Qty = qty,
									FlockMark = herdmarkList.FirstOrDefault(item => item.HerdMarkId == (int)reader["IFLOCKMKID"])?.Mark.Insert(0, "UK") ?? "Unknown",
									GroupId = sheepGroupId
								}.Update();

								sheepTag.AddSheepType(sheepTypeLookup[4], qty); // Mixed Lambs
								sheepTag.Breed = breedLookup.TryGetValue((int)reader["IBREEDID"], out var eartagJalleVoBreed) ? eartagJalleVoBreed.Name : string.Empty;
								break;

							default:
								if (sheepLookup.TryGetValue((int)reader["IANIMALID"], out var animal))
								{
									new Data.Sheep.IndividualTag
									{
										VisualTag = animal.Eartag,
										Animal = animal,
										GroupId = sheepGroupId
									}.Update();

									if (animalTypeLookup.TryGetValue((int)reader["IANIMALID"], out var sheepTypeHistory))
									{
										// Types are resolved as held before the row's TTREATED
										// date, with the same type 4 fallback.
										var sheepType = sheepTypeHistory.LastOrDefault(item => item.Key < (DateTime)reader["TTREATED"]).Value;
										sheepTag.AddSheepType(sheepTypeLookup[(sheepType == 0) ? 4 : sheepType], 1);
									}
									else
									{
										sheepTag.AddSheepType(sheepTypeLookup[4], 1); // Mixed Lamb
									}

									sheepTag.Breed = breedLookup.TryGetValue((int)reader["IBREEDID"], out var jalleVoBreed) ? jalleVoBreed.Name : string.Empty;
								}
								break;
						}
					}
				}
			}

			sheepTag.TagStorage = 0;

			return sheepTag;
		}

		/// <summary>
		/// Collects, with a "UK" prefix, the old flock marks named by each row of an identification
		/// group, joined with ", ". Rows whose mark id matches no mark are left out.
		/// </summary>
		private string GetSheepTagOriginals(OleDbConnection connection, int identedId)
		{
			var list = new List<string>();
			using (var cmd = connection.CreateCommand())
			{
				cmd.CommandText = "SELECT * FROM [idented] WHERE IIDENTGPID=?";

				cmd.AddParameter("@IdentedId", DbType.Int32).Value = identedId;

				using (var reader = cmd.ExecuteReader())
				{
					while (reader.Read())
					{
						var mark = herdmarkList.FirstOrDefault(item => item.HerdMarkId == (int)reader["IOLDFKMKID"]);
						if (mark != null)
						{
							list.Add(mark.Mark.Insert(0, "UK"));
						}
					}
				}
			}

			return string.Join(", ", list);
		}

		/// <summary>
		/// Collects the current eartags of the group's animals that were imported as sheep, joined
		/// with ", ".
		/// </summary>
		private string GetSheepTagReplacements(OleDbConnection connection, int identedId)
		{
			var list = new List<string>();
			using (var cmd = connection.CreateCommand())
			{
				cmd.CommandText = "SELECT * FROM [idented] WHERE IIDENTGPID=?";

				cmd.AddParameter("@IdentedId", DbType.Int32).Value = identedId;

				using (var reader = cmd.ExecuteReader())
				{
					while (reader.Read())
					{
						if (sheepLookup.TryGetValue((int)reader["IANIMALID"], out var animal))
						{
							list.Add(animal.Eartag);
						}
					}
				}
			}

			return string.Join(", ", list);
		}

		/// <summary>
		/// Joins country, region, herd number, check digit and animal number, with null parts read
		/// as empty strings, and returns the parsed display form.
		/// </summary>
		private string BuildSheepTag(OleDbDataReader reader)
		{
			return TagParser.ParseTag(
					(reader.IsDBNull("CCOUNTRY") ? string.Empty : (string)reader["CCOUNTRY"])
					+ (reader.IsDBNull("CREGION") ? string.Empty : (string)reader["CREGION"])
					+ (reader.IsDBNull("CHERDNO") ? string.Empty : (string)reader["CHERDNO"])
					+ (reader.IsDBNull("CCHKDIGIT") ? string.Empty : (string)reader["CCHKDIGIT"])
					+ (reader.IsDBNull("CANIMALNO") ? string.Empty : (string)reader["CANIMALNO"])).Wysiwyg;
		}

		/// <summary>
		/// Returns the whole days from the event date to the date in the given column. For example,
		/// treated 01/03 with an end of 15/03 gives 14. A null value or a date before BLANK_DATE
		/// gives -1, and so does any exception, such as a column that is not a date.
		/// </summary>
		private int CalculateWithdrawal(OleDbDataReader reader, string columnName, DateTime eventDate)
		{
			try
			{
				return reader.IsDBNull(columnName) ? -1
					: (((DateTime)reader[columnName]) < Constants.BLANK_DATE) ? -1
						: (((DateTime)reader[columnName]).Date.Subtract(eventDate).Days);
			}
			catch
			{
				return -1;
			}
		}

		/// <summary>
		/// Reads every product row, mapping the legacy unit through FindUnit and copying the cattle
		/// and sheep meat and milk withdrawal periods.
		/// </summary>
		private List<JalleVoProduct> LoadJalleVoProducts(OleDbConnection connection)
		{
			OnReportStatus("Reading Products");

			var items = new List<JalleVoProduct>();
			using (var cmd = connection.CreateCommand())
			{
				cmd.CommandText = "SELECT * FROM [product]";

				using (var reader = cmd.ExecuteReader())
				{
					while (reader.Read())
					{
						items.Add(new JalleVoProduct
						{
							ProductId = (int)reader["IPRODUCTID"],
							ProductName = ((string)reader["CNAME"]).Truncate(50),
							QtyUnit = FindUnit((int)reader["IUNITID"]),
							CattleMeatWithdrawal = (int)reader["ICAWPMEAT"],
							CattleMilkWithdrawal = (int)reader["ICAWPMILK"],
							SheepMeatWithdrawal = (int)reader["ISHWPMEAT"],
							SheepMilkWithdrawal = (int)reader["ISHWPMILK"]
						});
					}
				}
			}

			return items;
		}

		/// <summary>
		/// Reads every product purchase row. ImportMedicines groups these by batch id to build each
		/// medicine's purchase totals.
		/// </summary>
		private List<JalleVoProductPurchase> LoadJalleVoProductPurchases(OleDbConnection connection)
		{
			OnReportStatus("Reading Products");

			var items = new List<JalleVoProductPurchase>();
			using (var cmd = connection.CreateCommand())
			{
				cmd.CommandText = "SELECT * FROM [prodpurc]";

				using (var reader = cmd.ExecuteReader())
				{
					while (reader.Read())
					{
						items.Add(new JalleVoProductPurchase
						{
							PurchaseId = (int)reader["IPRODPURID"],
							ProductId = (int)reader["IPRODUCTID"],
							BatchId = (int)reader["IPRODBATID"],
							TraderId = (int)reader["ITRADERID"],
							PurchaseDate = ((DateTime)reader["TPURCDATE"]).Date,
							Quantity = Convert.ToDecimal(reader["BQUANTITY"]),
							Price = Convert.ToDecimal(reader["BVALUE"])
						});
					}
				}
			}

			return items;
		}

		/// <summary>
		/// vehicleLookup stays empty when vehicle.dbf is absent.
		/// </summary>
		private void LoadFarmVehicles(OleDbConnection connection)
		{
			OnReportStatus("Reading Vehicles");

			vehicleLookup = new Dictionary<int, string>();
			if (!File.Exists(Path.Combine(databasePath, "vehicle.dbf")))
			{
				return;
			}

			using (var cmd = connection.CreateCommand())
			{
				cmd.CommandText = "SELECT * FROM [vehicle]";

				using (var reader = cmd.ExecuteReader())
				{
					while (reader.Read())
					{
						if (!vehicleLookup.ContainsKey((int)reader["IVEHICLEID"]))
						{
							vehicleLookup.Add((int)reader["IVEHICLEID"], reader.IsDBNull("CREGNO") ? string.Empty : ((string)reader["CREGNO"]).Trim().Truncate(20));
						}
					}
				}
			}
		}

		/// <summary>
		/// Maps legacy unit ids to the unit codes stored on medicines and doses. Any id not listed,
		/// and several listed ones, give 0.
		/// </summary>
		public static int FindUnit(int jalleVoUnit)
		{
			switch (jalleVoUnit)
			{
				case 1: return 200;
				case 2: return 201;
				case 3: return 102;
				case 5: return 0;
				case 6: return 0;
				case 8: return 102;
				case 9: return 0;
				case 10: return 0;
				default: return 0;
			}
		}
	}
}
