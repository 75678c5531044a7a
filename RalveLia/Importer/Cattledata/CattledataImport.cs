/*
 * Copies a Cattledata Access database, read through OleDb, into the farm database by building
 * entities and calling their Update methods. Run clears the working dictionaries and opens a farm
 * transaction. It then calls the import steps in a fixed order, because later steps look records
 * up in dictionaries filled by earlier ones. Location, haulier and group codes are mapped to saved
 * records, source Animal Numbers are mapped to Animals, and purchase and sale details are keyed by
 * the new AnimalId. Weighings are read before movements so a weighing dated the same as a movement
 * is attached to that movement's event and then removed; the leftovers become standalone Weight
 * events. Nothing is committed unless every step completes.
 */
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Common;
using RalveLia.Data.Contacts;
using RalveLia.Data.WebServices.ScotEid;
using ValraLin.Data;
using ValraLin.Data.Eartag;
using ValraLin.Drawing;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using Db = RalveLia.Data.Db;

namespace RalveLia.Importer.Cattledata
{
	public class CattledataImport : BaseImporter
	{
		/// <summary>
		/// Keyed by holding number. Seeded from Globals.Holdings in Run, and ImportLocations adds
		/// each new non-farm holding so later locations with the same number reuse it.
		/// </summary>
		private Dictionary<string, Holding> holdings;
		/// <summary>
		/// Keyed by the trimmed source location "Code". ImportAnimalMovements resolves Moved From
		/// and Moved To through it; a code that is not present resolves to null.
		/// </summary>
		private Dictionary<string, Location> locations;
		/// <summary>
		/// Maps a trimmed haulier code to the ContactId of the saved Person; movements with an
		/// unknown haulier code get -1.
		/// </summary>
		private Dictionary<string, int> haulierCodes;
		private Dictionary<string, ManagementGroup> managementGroupLookup;
		/// <summary>
		/// Source "Animal Number" to saved Animal. It holds only animals whose tag was non-empty
		/// and not already imported, and movements and weighings for any other number are skipped.
		/// </summary>
		public Dictionary<int, Animal> AnimalLookup;
		/// <summary>
		/// Keyed by the new AnimalId rather than the source Animal Number; a later
		/// ImportAnimalMovements call reads it for that animal's movements.
		/// </summary>
		private Dictionary<int, CattledataPurchase> cattleDataPurchases;
		private Dictionary<int, CattledataSale> cattleDataSales;
		/// <summary>
		/// Weighings still waiting to be used. ApplyWeight removes an entry once a movement event
		/// takes its weight, so ImportWeights only creates events for what remains.
		/// </summary>
		private List<CattledataWeight> cattleDataWeights;

		private Holding primaryHolding;

		/// <summary>
		/// Shared counter, incremented once for each event created in any step. Starting from 1,
		/// events get group numbers 1, 2, 3 and so on across the whole import.
		/// </summary>
		private int eventGroup;

		public void Run(string databasePath)
		{
			OnReportStatus("Preparing");
			// initalise lookups and local working dictionaries
			holdings = new Dictionary<string, Holding>();
			locations = new Dictionary<string, Location>();
			managementGroupLookup = new Dictionary<string, ManagementGroup>();
			haulierCodes = new Dictionary<string, int>();
			AnimalLookup = new Dictionary<int, Animal>();
			cattleDataPurchases = new Dictionary<int, CattledataPurchase>();
			cattleDataSales = new Dictionary<int, CattledataSale>();

			// keep a temporary list of weight evnts which will corresepond to their nearest movement, but not all movements will have a weight
			cattleDataWeights = new List<CattledataWeight>();

			// First() throws when Globals.Holdings is empty, and Add throws if two farm holdings
			// share a holding number.
			primaryHolding = Globals.Holdings.First();
			foreach (var holding in Globals.Holdings)
			{
				holdings.Add(holding.HoldingNumber, holding);
			}

			// start a new "movement group" to handle relocate/purchase/sale events
			eventGroup = 1;

			// Everything written through the entity Update calls sits inside this connection's
			// transaction; if any step throws, Commit is never reached.
			using (var trans = Db.Farm.Connection.DbConnection)
			{
				trans.Open(true);
				// reset the "calving start date" to the default
				Globals.BusinessDetails.Cattle.CattleCalvingStartDate = Constants.BLANK_DATE;
				Globals.BusinessDetails.SaveCattle();
				// Doubling single quotes keeps a path containing an apostrophe from ending the
				// quoted Data Source value early.
				using (var connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Password='';User ID=Admin;Data Source='" + databasePath.Replace("'", "''") + "'"))
				{
					connection.Open();
					// Locations, hauliers and groups must exist before animals and movements,
					// which look them up by code. Movements must run before ImportWeights so that
					// only unclaimed weighings are left.
					ImportLocations(connection);
					ImportHauliers(connection);
					// pre-loading weights is essential for some movements
					ReadWeights(connection);
					ImportManagamentGroups(connection);
					ImportAnimals(connection);
					ImportMovements(connection);
					ImportWeights();
					ImportScotEid(connection);
				}
				trans.Commit();
			}
		}

		/// <summary>
		/// Saves one Location per "Location Codes" row and records it under its trimmed Code. Type
		/// 0 rows are also linked to a holding, which is found, defaulted or created here.
		/// </summary>
		private void ImportLocations(OleDbConnection connection)
		{
			OnReportStatus("Importing Locations");
			using (var command = connection.CreateCommand())
			{
				command.CommandText = @"SELECT * FROM [Location Codes]";
				using (var reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						// import the location
						var location = new Location
						{
							LocationName = ((string)reader["Desc"]).Trim().Truncate(50),
							Address1 = ((string)reader["Address 1"]).Trim().Truncate(40),
							Address2 = ((string)reader["Address 2"]).Trim().Truncate(40),
							Address3 = ((string)reader["Address 3"]).Trim().Truncate(40),
							HoldingNumber = ((string)reader["Holding Number"]).Parse(),
							ShowInDropDown = ((int)reader["Omit from Occurrences"]) != 1
						};

						// account for two address line conventions here.
						if (((string)reader["Address 4"]).Length < 10)
						{
							location.Postcode = ((string)reader["Address 4"]).Trim();
						}
						else
						{
							location.Address4 = ((string)reader["Address 4"]).Trim().Truncate(40);
						}

						// mimic location type 2 for abatoirs
						if (location.HoldingNumber.IsAbbatoirMartShow())
						{
							// Premises.Load() runs once per market-type location; when no premises
							// has the same holding number the activity falls back to "MRK".
							location.PremisesActivity = Premises.Load().Find(
								item => item.HoldingNumber.Equals(location.HoldingNumber))?.PremisesType ?? "MRK";
						}
						else
						{
							location.PremisesActivity = "AH";
						}

						location.Country = location.HoldingNumber.ToCountry();

						// only save locations that are actually locations
						if (((int)reader["Location Type"]) == 0)
						{
							// check to see if this already exists
							if (holdings.TryGetValue(location.HoldingNumber, out Holding holding))
							{
								location.Holding = holding.HoldingId;
							}
							else
							{
								// if its not a valid CYVIREN holding number, then use the "primary holding" on the farm
								if (!location.HoldingNumber.IsValid(true))
								{
									// Holding numbers that fail IsValid(true) are attached to the
									// first farm holding instead of creating a new one.
									location.Holding = primaryHolding.HoldingId;
								}
								// otherwise create a new non-farm holding
								else
								{
									var newHolding = new Holding
									{
										HoldingName = location.LocationName,
										HoldingNumber = location.HoldingNumber,
										Address1 = location.Address1,
										Address2 = location.Address2,
										Address3 = location.Address3,
										Address4 = location.Address4,
										Postcode = location.Postcode,
										Country = location.Country,
										Colour = new RandomColorGenerator().GetPastel(),
										IsCattleHolding = true,
										IsSheepHolding = true
									};

									// Registering before Update means a later row with the same
									// holding number takes the TryGetValue branch instead of
									// creating a second holding. HoldingId is read only after
									// Update.
									holdings.Add(newHolding.HoldingNumber, newHolding);
									newHolding.Update();
									location.Holding = newHolding.HoldingId;
								}
							}
						}

						location.Update();

						// Add throws on a duplicate trimmed Code, which aborts the whole import
						// before Commit.
						locations.Add(((string)reader["Code"]).Trim(), location);
					}
				}
			}
		}

		private void ImportHauliers(OleDbConnection connection)
		{
			OnReportStatus("Importing Hauliers");
			using (var command = connection.CreateCommand())
			{
				command.CommandText = @"SELECT * FROM [Haulier Codes]";
				using (var reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						// import the haulier
						var person = new Person
						{
							ContactName = ((string)reader["Desc"]).Trim().Truncate(50),
							VehicleReg = ((string)reader["Vehicle Number"]).Trim().Truncate(20),
							ShowInDropDown = ((int)reader["Omit from Occurrences"]) != 1,
							IsHaulier = true
						};

						// Update must run before ContactId is read for the lookup below.
						person.Update();

						haulierCodes.Add(((string)reader["Code"]).Trim(), person.ContactId);
					}
				}
			}
		}

		private void ImportManagamentGroups(OleDbConnection connection)
		{
			OnReportStatus("Importing Groups");
			using (var command = connection.CreateCommand())
			{
				command.CommandText = @"SELECT * FROM [Group Codes]";
				using (var reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						// import the animal management group
						var member = new ManagementGroup
						{
							GroupName = ((string)reader["Desc"]).Trim().Truncate(60)
						};

						// The group is saved first so its ManagementGroupId is available when
						// animals reference it.
						member.Update();

						managementGroupLookup.Add(((string)reader["Code"]).Trim(), member);
					}
				}
			}
		}

		private void ImportAnimals(OleDbConnection connection)
		{
			OnReportStatus("Importing Animals");
			// Tables are read in this order, and a tag already present in AnimalLookup is skipped.
			// If a tag appears in both Calf Records and Cow Records, only the calf row is
			// imported.
			foreach (var tableName in new[] { "Calf Records", "Cow Records", "Bull Records" })
			{
				using (var command = connection.CreateCommand())
				{
					command.CommandText = @"SELECT * FROM [" + tableName + "]";
					using (var reader = command.ExecuteReader())
					{
						// Rows with an empty parsed tag or a duplicate tag are ignored entirely. A
						// Current Group code that is not in managementGroupLookup gives
						// ManagementGroup -1.
						while (reader.Read())
						{
							// parse the tag as we do with SP
							var tag = TagParser.ParseTag((string)reader["Official Tag"]);

							// skip the animal if this tag is already added
							if (!tag.Wysiwyg.Empty() && !AnimalLookup.Any(item => item.Value.Eartag.Equals(tag.Wysiwyg)))
							{
								// import the animal
								var animal = new Animal
								{
									Eartag = tag.Wysiwyg,
									DateOfBirth = (DateTime)reader["Date of Birth"],
									Sire = TagParser.ParseTag((string)reader["Genetic Sire Tag"]).Wysiwyg.Truncate(20),
									GeneticDam = TagParser.ParseTag((string)reader["Genetic Dam Tag"]).Wysiwyg.Truncate(20),
									EtSurrogateDam = TagParser.ParseTag((string)reader["Surrogate Dam Tag"]).Wysiwyg.Truncate(20),
									Breed = ((string)reader["Breed"]).Trim().Truncate(5),
									Colour = ((string)reader["Colour"]).Trim().Truncate(20),
									AnimalNotes = ((string)reader["Comment"]).Trim(),
									PedigreeNumber = ((string)reader["Herd Book No"]).Trim().Truncate(20),
									ManagementGroup = managementGroupLookup.TryGetValue(((string)reader["Current Group"]).Trim(), out ManagementGroup group)
										? group.ManagementGroupId
										: -1
								};

								// convert polled codes (interpreting the "Dual" codes as most commonly used)
								switch ((int)reader["Horn"])
								{
									// Horn 1 becomes Polled 3, 2 becomes 4, 3 becomes 1 and 4
									// becomes 2. Any other Horn value leaves Polled as the Animal
									// default.
									case 1:
										animal.Polled = 3;
										break;

									case 2:
										animal.Polled = 4;
										break;

									case 3:
										animal.Polled = 1;
										break;

									case 4:
										animal.Polled = 2;
										break;
								}

								// The name is cut to 100 characters before splitting, and the
								// first part is stored as the pedigree prefix.
								var nameParts = NameTools.SplitName(((string)reader["Name"]).Truncate(100));
								animal.PedigreePrefix = nameParts.Item1;
								animal.PedigreeName = nameParts.Item2;

								// The table decides the sex for bulls (1) and cows (2). Calf rows
								// use the Sex column: 2 gives 2, and any other value, e.g. 0,
								// gives 1.
								var gender = tableName == "Bull Records"
												? 1
												: tableName == "Cow Records"
													? 2
													: (int)reader["Sex"] == 2
														? 2 : 1;

								// gender == 1 is passed as the male flag here, whereas the
								// castration and movement events below use animal.IsMale().
								animal.CattleStatus = CattleStatus.DecodeAt(
									// some noLonger owned animals use 1.1.1980 as a "date sold", which since it is "before dob" will combust
									(DateTime)reader["Date Sold"] == new DateTime(1980, 1, 1)
										? DateTime.Today
										: (DateTime)reader["Date Sold"],
									animal.DateOfBirth, gender == 1);

								// Keeping the source Animal Number in the notes links the saved
								// animal back to its Cattledata row.
								animal.AppendNotes($"Imported from Cattledata (Animal Number {(int)reader["Animal Number"]})");

								// Update must precede the lookups below, which key purchases and
								// sales by animal.AnimalId.
								animal.Update();

								// append the animal to the ID lookup used for relating session data
								AnimalLookup.Add((int)reader["Animal Number"], animal);

								// animal caslrations are not part of the movements session data, so extract that info here.
								if (tableName == "Calf Records" && (DateTime)reader["Date Castrated"] > new DateTime(1980, 1, 2))
								{
									// Dates up to 2 Jan 1980 are treated as blank, so only calves
									// with a later castration date get a Castration event.
									new Castration
									{
										Animal = animal,
										EventGroup = eventGroup++,
										EventDate = (DateTime)reader["Date Castrated"],
										CattleStatusAtEvent = CattleStatus.DecodeAt((DateTime)reader["Date Castrated"], animal.DateOfBirth, animal.IsMale())
									}.Update();
								}

								// there was no easy way to find this data, so append the purchase/sale data to temp storage for later
								if ((DateTime)reader["Date Bought"] > new DateTime(1980, 1, 2))
								{
									// Stored for ImportAnimalMovements, which turns this into a
									// Purchase when a movement's Moved From and date match Bought
									// From and Date Bought.
									cattleDataPurchases.Add(animal.AnimalId, new CattledataPurchase
									{
										PurchaseDate = (DateTime)reader["Date Bought"],
										PurchasedFrom = ((string)reader["Bought From"]).Trim(),
										Price = Convert.ToDecimal(reader["Purchase Price"]),
										Reference = ((string)reader["Purchase Invoice Number"]).Trim()
									});
								}

								// A Date Sold of 1 Jan 1980 fails this test. Such an animal's
								// status above is decoded at today, but no sale record is kept.
								if ((DateTime)reader["Date Sold"] > new DateTime(1980, 1, 2))
								{
									// ImportAnimalMovements turns this into a Sale when a
									// movement's Moved To and date match Sold To and Date Sold.
									cattleDataSales.Add(animal.AnimalId, new CattledataSale
									{
										SaleDate = (DateTime)reader["Date Sold"],
										SoldTo = ((string)reader["Sold To"]).Trim(),
										Price = Convert.ToDecimal(reader["Sale Price"]),
										DeadWeight = Convert.ToDecimal(reader["Dead Weight"]),
										Reference = ((string)reader["Sales Invoice Number"]).Trim(),
										MeatGrade = ((string)reader["Grade"]).Trim()
									});
								}
							}
						}
					}
				}
			}
		}

		private void ImportMovements(OleDbConnection connection)
		{
			OnReportStatus("Importing Movements");
			using (var command = connection.CreateCommand())
			{
				// order by animal (to group events) then by sequence (to get accurate chornology)
				command.CommandText = @"SELECT * FROM [Movements] ORDER BY [Animal Number], [Sequence]";
				using (var reader = command.ExecuteReader())
				{
					// current and currentMovements collect one animal's rows; the ORDER BY keeps
					// each animal's rows together and in Sequence order.
					Animal current = null;
					var currentMovements = new List<CattledataMovement>();
					// Rows whose Animal Number is not in AnimalLookup are skipped without ending
					// the current animal's group.
					while (reader.Read())
					{
						// only import movements for animals that are "live"
						if (AnimalLookup.TryGetValue((int)reader["Animal Number"], out Animal animal))
						{
							// the query is ordered so when we finish an animal group import its movements
							if (current != null && current.AnimalId != animal.AnimalId)
							{
								// The Animal Number has changed, so the previous animal's list is
								// complete. Clear is needed because the same list is reused for
								// the next animal.
								ImportAnimalMovements(current, currentMovements);
								currentMovements.Clear();
							}

							current = animal;

							currentMovements.Add(new CattledataMovement
							{
								AnimalNumber = (int)reader["Animal Number"],
								MovementDate = (DateTime)reader["Date"],
								MovedFrom = ((string)reader["Moved From"]).Trim(),
								MovedTo = ((string)reader["Moved To"]).Trim(),
								Haulier = ((string)reader["Haulier"]).Trim(),
								HaulierRegNo = ((string)reader["Vehicle Number"]).Trim(),
								Notes = ((string)reader["Comment"]).Trim()
							});
						}
					}

					// clean up loose ends
					if (current != null)
					{
						// The last animal's rows never meet a change of animal inside the loop, so
						// they are imported here.
						ImportAnimalMovements(current, currentMovements);
					}
				}
			}
		}

		/// <summary>
		/// Runs after ImportMovements, so weighings already attached to a movement event are gone
		/// from the list. Weighings for animals not in AnimalLookup are dropped.
		/// </summary>
		private void ImportWeights()
		{
			OnReportStatus("Importing Weights");
			foreach (var weight in cattleDataWeights)
			{
				if (AnimalLookup.TryGetValue(weight.AnimalNumber, out Animal animal))
				{
					// Unlike ApplyWeight, this copies the weighing's Estimated flag and notes as
					// well as the weight.
					new Weight
					{
						Animal = animal,
						EventGroup = eventGroup++,
						EventDate = weight.EventDate,
						CattleStatusAtEvent = CattleStatus.DecodeAt(weight.EventDate, animal.DateOfBirth, animal.IsMale()),
						EventNotes = weight.Notes,
						Weight = weight.Weight,
						Estimated = weight.Estimated
					}.Update();
				}
			}
		}

		/// <summary>
		/// Only the first row of "ScotEID Parameters" is read, and nothing is saved when the table
		/// is empty.
		/// </summary>
		private void ImportScotEid(OleDbConnection connection)
		{
			OnReportStatus("Importing Credentials");
			using (var command = connection.CreateCommand())
			{
				command.CommandText = @"SELECT * FROM [ScotEID Parameters]";
				using (var reader = command.ExecuteReader())
				{
					if (reader.Read())
					{
						var username = ((string)reader["ScotEID Username"]).Trim().Truncate(255);
						var password = ((string)reader["ScotEID Password"]).Trim().Truncate(255);
						// A blank username or password after trimming saves no credential at all.
						if (username.Empty() || password.Empty())
						{
							return;
						}

						new ScotEidCredential
						{
							Username = username,
							Password = password
						}.Update();
					}
				}
			}
		}

		/// <summary>
		/// Turns one animal's ordered movements into events; the first matching branch decides the
		/// type: birth, purchase, sale, relocate, or one of two Movement types.
		/// </summary>
		private void ImportAnimalMovements(Animal animal, List<CattledataMovement> movements)
		{
			// Either record may be missing; the matching branches below then compare against null,
			// which a trimmed code never equals.
			var purchase = cattleDataPurchases.TryGetValue(animal.AnimalId, out CattledataPurchase purchaseRecord)
				? purchaseRecord
				: null;
			var sale = cattleDataSales.TryGetValue(animal.AnimalId, out CattledataSale saleRecord)
				? saleRecord
				: null;

			foreach (var cdMovement in movements)
			{
				// Unknown location codes give null rather than throwing, and the branches below
				// handle null locations.
				var movedFrom = locations.TryGetValue(cdMovement.MovedFrom, out Location locFrom)
					? locFrom
					: null;

				var movedTo = locations.TryGetValue(cdMovement.MovedTo, out Location locTo)
					? locTo
					: null;

				// check for a weight at the same "timestep" as this movement
				var weight = cattleDataWeights.Find(item => item.AnimalNumber == cdMovement.AnimalNumber &&
						item.EventDate == cdMovement.MovementDate);

				// first movement in a cattle data animal's life will be a birth (but no need to add
				// default birth where they were born off-farm, since this is analogous to a purchase)
				if (movements.IndexOf(cdMovement) == 0 && movedFrom == null && animal.DateOfBirth == cdMovement.MovementDate)
				{
					// import the movement
					var birth = new Birth
					{
						Animal = animal,
						EventGroup = eventGroup++,
						EventDate = cdMovement.MovementDate,
						CattleStatusAtEvent = CattleStatus.DecodeAt(cdMovement.MovementDate, animal.DateOfBirth, animal.IsMale()),
						MovementDate = cdMovement.MovementDate,
						MovedTo = movedTo != null ? movedTo.LocationId : -1,
						Haulier = haulierCodes.TryGetValue(cdMovement.Haulier, out int value) ? value : -1,
						HaulierRegNo = cdMovement.HaulierRegNo,
						EventNotes = cdMovement.Notes,
						CalvingResult = 0
					};
					// ApplyWeight copies the weight and removes the weighing, so a later movement
					// on the same date cannot reuse it.
					ApplyWeight(birth, weight);
					birth.Update();
				}
				else if (cdMovement.MovedFrom == purchase?.PurchasedFrom && cdMovement.MovementDate == purchase?.PurchaseDate)
				{
					// import the movement
					var purchaseEvent = new Purchase
					{
						Animal = animal,
						EventGroup = eventGroup++,
						EventDate = cdMovement.MovementDate,
						CattleStatusAtEvent = CattleStatus.DecodeAt(cdMovement.MovementDate, animal.DateOfBirth, animal.IsMale()),
						MovementDate = cdMovement.MovementDate,
						MovedFrom = movedFrom != null ? movedFrom.LocationId : -1,
						MovedTo = movedTo != null ? movedTo.LocationId : -1,
						Haulier = haulierCodes.TryGetValue(cdMovement.Haulier, out int value) ? value : -1,
						HaulierRegNo = cdMovement.HaulierRegNo,
						EventNotes = cdMovement.Notes,
						Price = purchase.Price,
						SaleReference = purchase.Reference
					};
					ApplyWeight(purchaseEvent, weight);
					purchaseEvent.Update();
				}
				else if (cdMovement.MovedTo == sale?.SoldTo && cdMovement.MovementDate == sale?.SaleDate)
				{
					// import the movement
					var saleEvent = new Sale
					{
						Animal = animal,
						EventGroup = eventGroup++,
						EventDate = cdMovement.MovementDate,
						CattleStatusAtEvent = CattleStatus.DecodeAt(cdMovement.MovementDate, animal.DateOfBirth, animal.IsMale()),
						MovementDate = cdMovement.MovementDate.AddHours(6),
						MovedFrom = movedFrom != null ? movedFrom.LocationId : -1,
						MovedTo = movedTo != null ? movedTo.LocationId : -1,
						Haulier = haulierCodes.TryGetValue(cdMovement.Haulier, out int value) ? value : -1,
						HaulierRegNo = cdMovement.HaulierRegNo,
						EventNotes = cdMovement.Notes,
						Price = sale.Price,
						DeadWeight = sale.DeadWeight,
						BeefGrade = sale.MeatGrade,
						SaleReference = sale.Reference,
						DirectToSlaughter = true
					};
					ApplyWeight(saleEvent, weight);
					saleEvent.Update();
				}
				else if (movedFrom?.Holding != -1 && movedTo?.Holding != -1)
				{
					// import the movement
					var relocate = new Relocate
					{
						Animal = animal,
						EventGroup = eventGroup++,
						EventDate = cdMovement.MovementDate,
						CattleStatusAtEvent = CattleStatus.DecodeAt(cdMovement.MovementDate, animal.DateOfBirth, animal.IsMale()),
						MovementDate = cdMovement.MovementDate,
						MovedFrom = movedFrom != null ? movedFrom.LocationId : -1,
						MovedTo = movedTo != null ? movedTo.LocationId : -1,
						Haulier = haulierCodes.TryGetValue(cdMovement.Haulier, out int value) ? value : -1,
						HaulierRegNo = cdMovement.HaulierRegNo,
						EventNotes = cdMovement.Notes
					};
					ApplyWeight(relocate, weight);
					relocate.Update();
				}
				else if (movedFrom?.Holding == -1 && movedTo?.Holding != -1)
				{
					// import the movement
					var movement = new Movement
					{
						Animal = animal,
						EventGroup = eventGroup++,
						EventType = 112,
						EventDate = cdMovement.MovementDate,
						CattleStatusAtEvent = CattleStatus.DecodeAt(cdMovement.MovementDate, animal.DateOfBirth, animal.IsMale()),
						MovementDirection = 0,
						MovementDate = cdMovement.MovementDate,
						MovedFrom = movedFrom.LocationId,
						MovedTo = movedTo != null ? movedTo.LocationId : -1,
						Haulier = haulierCodes.TryGetValue(cdMovement.Haulier, out int value) ? value : -1,
						HaulierRegNo = cdMovement.HaulierRegNo,
						EventNotes = cdMovement.Notes
					};
					ApplyWeight(movement, weight);
					movement.Update();
				}
				else if (movedFrom?.Holding != -1 && movedTo?.Holding == -1)
				{
					// import the movement
					var movement = new Movement
					{
						Animal = animal,
						EventGroup = eventGroup++,
						EventType = 121,
						EventDate = cdMovement.MovementDate,
						CattleStatusAtEvent = CattleStatus.DecodeAt(cdMovement.MovementDate, animal.DateOfBirth, animal.IsMale()),
						MovementDirection = 1,
						MovementDate = cdMovement.MovementDate,
						MovedFrom = movedFrom != null ? movedFrom.LocationId : -1,
						MovedTo = movedTo.LocationId,
						Haulier = haulierCodes.TryGetValue(cdMovement.Haulier, out int value) ? value : -1,
						HaulierRegNo = cdMovement.HaulierRegNo,
						EventNotes = cdMovement.Notes
					};
					ApplyWeight(movement, weight);
					movement.Update();
				}
			}
		}

		/// <summary>
		/// Loads every weighing into cattleDataWeights before animals exist, so it keeps the source
		/// Animal Number rather than an AnimalId.
		/// </summary>
		private void ReadWeights(OleDbConnection connection)
		{
			OnReportStatus("Reading Weights");
			using (var command = connection.CreateCommand())
			{
				command.CommandText = @"SELECT * FROM [Weighings]";
				using (var reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						// append this to the temporary cache
						cattleDataWeights.Add(new CattledataWeight
						{
							AnimalNumber = (int)reader["Animal Number"],

							EventDate = (DateTime)reader["Date"],
							Estimated = ((int)reader["Weight Type"]) != 0,
							Weight = Convert.ToDecimal(reader["Weight"]),

							Notes = ((string)reader["Comment"]).Trim()
						});
					}
				}
			}
		}

		/// <summary>
		/// Only the weight value moves onto the event; the weighing's Estimated flag and notes are
		/// discarded with it. A null weighing leaves the event unchanged.
		/// </summary>
		private void ApplyWeight(Event evnt, CattledataWeight weight)
		{
			if (weight == null)
			{
				return;
			}

			evnt.Weight = weight.Weight;
			// Removal is what keeps the same weighing from being imported again as a standalone
			// Weight event.
			cattleDataWeights.Remove(weight);
		}

		/// <summary>
		/// Purchase details taken from an animal row whose Date Bought is after 2 Jan 1980, held
		/// until the animal's movements are processed.
		/// </summary>
		private class CattledataPurchase
		{
			public DateTime PurchaseDate { get; set; }

			public string PurchasedFrom { get; set; }

			public decimal Price { get; set; }

			public string Reference { get; set; }
		}

		/// <summary>
		/// Sale details taken from an animal row whose Date Sold is after 2 Jan 1980; the price,
		/// dead weight, grade and reference are copied onto the Sale event.
		/// </summary>
		private class CattledataSale
		{
			public DateTime SaleDate { get; set; }

			public string SoldTo { get; set; }

			public decimal Price { get; set; }

			public decimal DeadWeight { get; set; }

			public string Reference { get; set; }

			public string MeatGrade { get; set; }
		}

		/// <summary>
		/// One Movements row with its codes trimmed. MovedFrom, MovedTo and Haulier are source
		/// codes that are resolved through the lookups when the events are built.
		/// </summary>
		private class CattledataMovement
		{
			public int AnimalNumber { get; set; }
			public DateTime MovementDate { get; set; }
			public string MovedFrom { get; set; }
			public string MovedTo { get; set; }
			public string Haulier { get; set; }
			public string HaulierRegNo { get; set; }
			public string Notes { get; set; }
		}

		/// <summary>
		/// One Weighings row; AnimalNumber is the source Animal Number, resolved through
		/// AnimalLookup only when the weight is used.
		/// </summary>
		private class CattledataWeight
		{
			public int AnimalNumber { get; set; }
			public DateTime EventDate { get; set; }
			public bool Estimated { get; set; }
			public decimal Weight { get; set; }
			public string Notes { get; set; }
		}
	}
}
