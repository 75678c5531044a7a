/*
 * Copies a farm-records database, read over OLE DB from a folder, into the application's own data
 * store. The data covers holdings, locations, markets, medicines, cattle with their life events
 * and treatments, sheep flocks with counts and events, annual sheep inventory and fields. Run
 * clears the existing holdings, locations, flocks and sheep types, then calls the import steps in
 * a fixed order inside one application connection that is committed only at the end. The steps
 * share state through instance fields: holdingList, locationList and personList act as caches that
 * the find-or-create helpers search before writing new records, and mainLocation and the Unknown
 * location and haulier supply fallbacks. Cattle events take sequential group ids and are passed to
 * a status reconciler, while each sheep event gets a fresh GUID group id and usually a tag bundle.
 * Finally, per-flock sheep counts are brought to the recorded totals with adjustment events.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using ValraLin.Data;
using ValraLin.Data.Eartag;
using ValraLin.Drawing;
using RalveLia.Common;
using RalveLia.Data.Cattle;
using Animal = RalveLia.Data.Cattle.Animal;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.Contacts;
using RalveLia.Data.Db.Farm;
using RalveLia.Data.Land;
using RalveLia.Data.Medical;
using RalveLia.Data.Sheep;
using RalveLia.Data.Stock;
using RalveLia.Data.WebServices.Cts;
using Birth = RalveLia.Data.Sheep.Birth;
using Death = RalveLia.Data.Sheep.Death;
using Event = RalveLia.Data.Sheep.Event;
using Movement = RalveLia.Data.Cattle.Movement;
using Purchase = RalveLia.Data.Sheep.Purchase;
using Sale = RalveLia.Data.Sheep.Sale;
using DataSecurity = RalveLia.Common.DataSecurity;
using ContactType = RalveLia.Data.Contacts.Enums.ContactType;
using SheepEnums = RalveLia.Data.Sheep.Enums;

namespace RalveLia.Importer.Agridata
{
	/// <summary>
	/// Every field except the constant is assigned during Run, and the private import steps depend
	/// on those assignments. They therefore work only when called from Run in its order. The static
	/// FindCtsCredentials overloads use no instance state.
	/// </summary>
	public class AgridataImport : BaseImporter
	{
		/// <summary>
		/// The [PATH] token is replaced with the folder path in Run and in the static
		/// FindCtsCredentials. Single quotes in the path are doubled first so they do not end the
		/// quoted Data Source value.
		/// </summary>
		private const string ConnectionString = "Provider=VFPOLEDB.1;Data Source='[PATH]'";

		/// <summary>
		/// Holds every animal saved by ImportCattle in this run. ImportCattleTreatments searches it
		/// by eartag, so a treatment can only attach to an animal that is in this list. Run
		/// replaces it with a new list each time.
		/// </summary>
		public List<Animal> CattleList { get; set; }

		/// <summary>
		/// Holds the folder passed to Run. It is used only to build the OLE DB connection string.
		/// </summary>
		private string databasePath;

		/// <summary>
		/// Holds the holdings created in this run, in creation order: those from ImportHoldings
		/// first, then any from CreateHolding. Several helpers fall back to holdingList.First(),
		/// which throws when no holding was imported.
		/// </summary>
		private List<Holding> holdingList;

		/// <summary>
		/// Caches every location created in this run: one per holding, rows from the locations
		/// table, markets, and names created by the find-or-create helpers. The Unknown location is
		/// not added, so name lookups never return it.
		/// </summary>
		private List<Location> locationList;

		/// <summary>
		/// Caches contacts made by FindOrCreatePerson so each name, compared ignoring case, becomes
		/// one contact. The Unknown haulier is not in this list.
		/// </summary>
		private List<Person> personList;

		/// <summary>
		/// Set by ImportLocations from the MAIN_HOLD row, and null if there is none. Sheep
		/// treatments, inventory, cattle treatments and fields read its members directly, while
		/// adjustments and FindHoldingId fall back to the first holding.
		/// </summary>
		private Location mainLocation;

		/// <summary>
		/// Created by CreateUnknowns before any import step. It is the destination of missing
		/// cattle and the fallback source or event location for sheep movements whose holding
		/// location is blank.
		/// </summary>
		private Location unknownLocation;

		/// <summary>
		/// Created by CreateUnknowns and set as the haulier on cattle purchases, sales, deaths and
		/// missing movements, and on sheep sales, deaths and purchases.
		/// </summary>
		private Person unknownHaulier;

		/// <summary>
		/// Holds the credentials read from the ctsusers table. ImportHoldings copies a credential's
		/// id into each holding whose number matches, ignoring case.
		/// </summary>
		private List<CtsCredential> ctsCredentials;

		/// <summary>
		/// Keys are FLOCK_REF trimmed and truncated to 50 characters. ImportSheepEvents and
		/// ImportSheepTreatments build their lookup keys the same way, so a change to one must be
		/// made to both.
		/// </summary>
		private Dictionary<string, AgridataFlock> flocks;

		/// <summary>
		/// Maps each flock category's sheep kinds to the types created for this run. FindSheepType
		/// and BalanceSheepTotals index it directly, so a kind that was never added throws
		/// KeyNotFoundException.
		/// </summary>
		private Dictionary<AgridataSheepType, SheepType> sheepTypes;

		private CattleStatusReconciler cattleStatusReconciler;

		/// <summary>
		/// Holds the next cattle event group id. Every cattle event takes the current value with a
		/// post-increment, so ids are consecutive in import order.
		/// </summary>
		private int cattleGroupId;

		/// <summary>
		/// The settings flags choose the optional sections; holdings, locations and markets are
		/// always imported. Cattle treatments run only when cattle are imported too, because they
		/// are nested under settings.Cattle, and the same applies to sheep treatments under
		/// settings.Sheep.
		/// </summary>
		public void Run(string databaseFolderPath, AgridataImportSettings settings)
		{
			OnReportStatus("Preparing");

			databasePath = databaseFolderPath;

			// New lists on each call keep a second Run on the same instance from matching records
			// from the earlier run.
			holdingList = new List<Holding>();
			locationList = new List<Location>();
			personList = new List<Person>();

			CattleList = new List<Animal>();

			cattleStatusReconciler = new CattleStatusReconciler();

			// Everything up to Commit runs inside one connection opened with true. A failure
			// anywhere before Commit leaves the deletes below uncommitted.
			using ( var connection = Connection.DbConnection )
			{
				connection.Open( true );

				// Clears the calving start date before any cattle are imported.
				RalveLia.Data.Globals.BusinessDetails.Cattle.CattleCalvingStartDate = Constants.BLANK_DATE;
				RalveLia.Data.Globals.BusinessDetails.SaveCattle();

				// One group id is taken here and then incremented for every cattle event, so each
				// event gets its own group.
				cattleGroupId = RalveLia.Data.Cattle.EventFactory.NextGroupId();

				// Existing holdings, locations, flocks and sheep types are removed before
				// importing. Each list is copied with ToList before deleting, so the loops do not
				// enumerate a collection while it is being changed.
				foreach ( var holding in HoldingFactory.LoadAll().ToList() )
				{
					holding.DeleteAndUpdate();
				}

				foreach ( var location in LocationFactory.LoadAll().ToList() )
				{
					location.DeleteAndUpdate();
				}

				foreach ( var flock in FlockFactory.LoadAll().ToList() )
				{
					flock.DeleteAndUpdate();
				}

				foreach ( var sheepType in SheepTypeFactory.LoadAll().ToList() )
				{
					sheepType.DeleteAndUpdate();
					// Each sheep type's start total is removed together with the type, so no
					// starting total is left for a type that is gone.
					RalveLia.Data.Sheep.EventFactory.DeleteSheepTypeStartTotal( sheepType.TypeId );
				}

				// The Unknown location and haulier must exist before any movement import, because
				// missing events and movements with no source point at them.
				CreateUnknowns();

				// Connect to the database
				using ( var oleConnection = new OleDbConnection( ConnectionString.Replace( "[PATH]", databasePath.Replace( "'", "''" ) ) ) )
				{
					// Each import step creates, reads and disposes its own command and reader on
					// this connection. No step opens a second reader while one is in use, so one
					// connection serves every table.
					oleConnection.Open();

					// Credentials are read before holdings because ImportHoldings looks up each
					// holding's credential id in this list.
					ImportCtsCredentials( oleConnection );

					// Holdings, then locations, must come first. Locations find their holding in
					// holdingList, and every later step relies on mainLocation and locationList.
					ImportHoldings( oleConnection );

					ImportLocations( oleConnection );

					// Markets are added to locationList, so a later sale destination or purchase
					// source whose name matches a market reuses that market through
					// FindOrCreateLocation.
					ImportMarkets( oleConnection );

					if ( settings.Medicine )
					{
						ImportMedicines( oleConnection );
					}

					if ( settings.Cattle )
					{
						// ImportCattle must run before ImportCattleTreatments because treatments
						// look animals up in CattleList, which ImportCattle fills.
						ImportCattle( oleConnection );

						if ( settings.CattleTreatments )
						{
							ImportCattleTreatments( oleConnection );
						}
					}

					if ( settings.Sheep )
					{
						// Fills the flocks dictionary that ImportSheepTypes, ImportSheepEvents,
						// ImportSheepTreatments and BalanceSheepTotals all read. It always leaves
						// at least one flock, so flocks.First() in ImportSheepTreatments has an
						// entry.
						ImportSheepFlocks( oleConnection );

						// Sheep types depend on the flock categories found in ImportSheepFlocks,
						// and events depend on both.
						ImportSheepTypes();

						ImportSheepEvents( oleConnection );

						if ( settings.SheepTreatments )
						{
							ImportSheepTreatments( oleConnection );
						}

						// Inventory rows use mainLocation.Holding directly, so this step needs a
						// MAIN_HOLD row to have been found.
						ImportSheepInventory( oleConnection );

						// Balancing runs last so it can count every imported event and inventory
						// before adding the correcting adjustments.
						BalanceSheepTotals();
					}

					if ( settings.Fields )
					{
						// Fields whose holding number has no imported holding can create new
						// holdings through CreateHolding. This happens inside the same
						// transaction.
						ImportLandFields( oleConnection );
					}


				}

				// Nothing written since Open(true) is committed until this call. An exception from
				// any import step skips the commit and leaves the using block.
				connection.Commit();
			}

			OnReportStatus( "Compacting Database" );

			// Compacting happens after the connection is disposed and committed.
			DataSecurity.Controller.DbCompactRepair();

			// Cached holdings, locations, contacts, flocks and types are reset so the application
			// reloads what the import wrote.
			RalveLia.Data.Globals.ResetHoldings();
			RalveLia.Data.Globals.ResetLocations();
			RalveLia.Data.Globals.ResetContacts();
			RalveLia.Data.Globals.ResetSheepFlocks();
			RalveLia.Data.Globals.ResetSheepTypes();
		}

		/// <summary>
		/// The credentials are saved here, before ImportHoldings copies each CredentialId into a
		/// matching holding.
		/// </summary>
		private void ImportCtsCredentials( OleDbConnection connection )
		{
			OnReportStatus( "Reading CTS Credentials" );

			ctsCredentials = FindCtsCredentials( connection );

			foreach ( var credential in ctsCredentials )
			{
				credential.Update();
			}
		}

		private void ImportHoldings( OleDbConnection connection )
		{
			OnReportStatus( "Importing Holdings" );

			using ( var command = connection.CreateCommand() )
			{
				command.CommandText = "SELECT * FROM [holding]";

				using ( var reader = command.ExecuteReader() )
				{
					while ( reader.Read() )
					{
						// HoldingNumber.Clean is applied after trimming. A null HOLDING_NO becomes
						// an empty string, so all rows with no number collapse into the first such
						// row by the duplicate check below.
						var holdingNumber = reader.IsDBNull( "HOLDING_NO" ) ? string.Empty : HoldingNumber.Clean( ((string)reader[ "HOLDING_NO" ]).Trim() );

						// Duplicate holding numbers are skipped, compared ignoring case, so only
						// the first row for each number is kept. Each imported holding also gets a
						// matching location.
						if ( !holdingList.Any( item => item.HoldingNumber.Equals( holdingNumber, StringComparison.OrdinalIgnoreCase ) ) )
						{
							// Text columns are trimmed and cut to their stored widths: 50 for the
							// name, 40 for each address line and 10 for the postcode. Each holding
							// gets a random pastel colour, and CtwsCredentials is -1 when no
							// credential has the same holding number.
							var holding = new Holding
							{
								HoldingName = reader.IsDBNull( "HOLD_NAME" ) ? string.Empty : ((string)reader[ "HOLD_NAME" ]).Trim().Truncate( 50 ),
								HoldingNumber = holdingNumber,
								Address1 = reader.IsDBNull( "HOLD_ADDR1" ) ? string.Empty : ((string)reader[ "HOLD_ADDR1" ]).Trim().Truncate( 40 ),
								Address2 = reader.IsDBNull( "HOLD_ADDR2" ) ? string.Empty : ((string)reader[ "HOLD_ADDR2" ]).Trim().Truncate( 40 ),
								Address3 = reader.IsDBNull( "HOLD_ADDR3" ) ? string.Empty : ((string)reader[ "HOLD_ADDR3" ]).Trim().Truncate( 40 ),
								Address4 = reader.IsDBNull( "HOLD_ADDR4" ) ? string.Empty : ((string)reader[ "HOLD_ADDR4" ]).Trim().Truncate( 40 ),
								Postcode = reader.IsDBNull( "HOLD_POST" ) ? string.Empty : ((string)reader[ "HOLD_POST" ]).Trim().Truncate( 10 ),
								IsSheepHolding = true,
								IsCattleHolding = true,
								Colour = new RandomColorGenerator().GetPastel(),
								CtwsCredentials = ctsCredentials.FirstOrDefault( item => item.HoldingNumber.Equals( holdingNumber, StringComparison.OrdinalIgnoreCase ) )?.CredentialId ?? -1,
							};

							// Country is set after the initializer because it is derived from the
							// holding number already cleaned and assigned above.
							holding.Country = ValraLin.Data.Enums.UkCounties.ToCountry( holding.HoldingNumber );

							// The holding is saved before its location is built because the
							// location stores holding.HoldingId.
							holding.Update();

							holdingList.Add( holding );

							// This location mirrors the holding's name and address.
							// ImportLocations later selects it as mainLocation when the holding's
							// row is marked MAIN_HOLD.
							var location = new Location
							{
								LocationName = holding.HoldingName,
								HoldingNumber = holding.HoldingNumber,
								Address1 = holding.Address1,
								Address2 = holding.Address2,
								Address3 = holding.Address3,
								Address4 = holding.Address4,
								Postcode = holding.Postcode,
								LocationNotes = $"Created from AgriData import 'holding' table ({DateTime.Today:dd/MM/yyyy hh:mm})",
								Country = holding.Country,
								Holding = holding.HoldingId
							};

							location.Update();

							locationList.Add( location );
						}
					}
				}
			}
		}

		/// <summary>
		/// This step depends on ImportHoldings. Holding locations must already be in locationList
		/// for MAIN_HOLD to select them, and holdingList supplies the holding id for new locations.
		/// </summary>
		private void ImportLocations( OleDbConnection connection )
		{
			OnReportStatus( "Importing Locations" );

			using ( var command = connection.CreateCommand() )
			{
				command.CommandText = "SELECT * FROM [locations]";

				using ( var reader = command.ExecuteReader() )
				{
					while ( reader.Read() )
					{
						var holdingNumber = reader.IsDBNull( "HOLDING_NO" ) ? string.Empty : HoldingNumber.Clean( ((string)reader[ "HOLDING_NO" ]).Trim() );

						// The row marked MAIN_HOLD does not create a location. It selects the
						// location already made for that holding, and if several rows are marked,
						// the last one read wins.
						if ( !reader.IsDBNull( "MAIN_HOLD" ) && Convert.ToBoolean( reader[ "MAIN_HOLD" ] ) )
						{
							// The assignment always overwrites mainLocation. A MAIN_HOLD row whose
							// holding number matches no holding location sets it to null, even if
							// an earlier row had set it.
							mainLocation = locationList.FirstOrDefault( item => item.HoldingNumber.Equals( holdingNumber, StringComparison.OrdinalIgnoreCase ) );
						}
						else
						{
							var locationName = reader.IsDBNull( "LOCATION" ) ? string.Empty : ((string)reader[ "LOCATION" ]).Trim().Truncate( 50 );

							// A location is created only when no existing one has the same name
							// and holding number, both compared ignoring case.
							if ( !locationList.Any( item => item.LocationName.Equals( locationName, StringComparison.OrdinalIgnoreCase ) && item.HoldingNumber.Equals( holdingNumber, StringComparison.OrdinalIgnoreCase ) ) )
							{
								// The holding lookup here uses plain Equals, which is
								// case-sensitive, unlike the other lookups in this method. When
								// nothing matches, Holding is -1. The activity code "AH" is the
								// same one FindOrCreateLocation gives.
								var location = new Location
								{
									LocationName = locationName,
									HoldingNumber = holdingNumber,
									LocationNotes = $"Created from AgriData import ({DateTime.Today:dd/MM/yyyy hh:mm}) (ID {reader[ "LOCATIONID" ]})",
									Country = ValraLin.Data.Enums.UkCounties.ToCountry( holdingNumber ),
									PremisesActivity = "AH",
									Holding = holdingList.FirstOrDefault( item => item.HoldingNumber.Equals( holdingNumber ) )?.HoldingId ?? -1
								};

								location.Update();

								locationList.Add( location );
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Every market row creates a new location; there is no duplicate check by name or holding
		/// number as there is for holdings and locations.
		/// </summary>
		private void ImportMarkets( OleDbConnection connection )
		{
			OnReportStatus( "Importing Markets" );

			using ( var command = connection.CreateCommand() )
			{
				command.CommandText = "SELECT * FROM [markets]";

				using ( var reader = command.ExecuteReader() )
				{
					while ( reader.Read() )
					{
						var location = new Location
						{
							LocationName = (reader.IsDBNull( "MARKT" ) ? string.Empty : (string)reader[ "MARKT" ]).Trim().Truncate( 50 ),
							Address1 = (reader.IsDBNull( "ADDR1" ) ? string.Empty : (string)reader[ "ADDR1" ]).Trim().Truncate( 40 ),
							Address2 = (reader.IsDBNull( "ADDR2" ) ? string.Empty : (string)reader[ "ADDR2" ]).Trim().Truncate( 40 ),
							Address3 = (reader.IsDBNull( "ADDR3" ) ? string.Empty : (string)reader[ "ADDR3" ]).Trim().Truncate( 40 ),
							Address4 = (reader.IsDBNull( "ADDR4" ) ? string.Empty : (string)reader[ "ADDR4" ]).Trim().Truncate( 40 ),
							Postcode = (reader.IsDBNull( "POSTCODE" ) ? string.Empty : (string)reader[ "POSTCODE" ]).Trim().Truncate( 10 ),
							Telephone = (reader.IsDBNull( "TELEPHONE" ) ? string.Empty : (string)reader[ "TELEPHONE" ]).Trim().Truncate( 20 ),
							Mobile = (reader.IsDBNull( "MOBILENO" ) ? string.Empty : (string)reader[ "MOBILENO" ]).Trim().Truncate( 20 ),
							Fax = (reader.IsDBNull( "FAXNO" ) ? string.Empty : (string)reader[ "FAXNO" ]).Trim().Truncate( 20 ),
							Email = (reader.IsDBNull( "EMAILADDR" ) ? string.Empty : (string)reader[ "EMAILADDR" ]).Trim().Truncate( 255 ),
							HoldingNumber = (reader.IsDBNull( "MHSCPH" ) ? string.Empty : HoldingNumber.Clean( (string)reader[ "MHSCPH" ] )).Trim().Truncate( 9 ),
							SlaughterhouseNumber = (reader.IsDBNull( "MARKUNIQ" ) ? string.Empty : reader[ "MARKUNIQ" ].ToString()).Trim().Truncate( 20 ),
						};

						// The country is taken from the market's own holding number first; the
						// fallback below covers numbers that give no country.
						location.Country = ValraLin.Data.Enums.UkCounties.ToCountry( location.HoldingNumber );

						// Markets with a slaughterhouse number are classed as slaughterhouses, and
						// the rest as markets.
						location.PremisesActivity = location.SlaughterhouseNumber.Empty() ? "MRK" : "SH";

						// If the market's holding number gives no country, the business's own
						// holding number decides it.
						if ( location.Country == (int)ValraLin.Data.Enums.Country.UnDefined )
						{
							location.Country = ValraLin.Data.Enums.UkCounties.ToCountry( RalveLia.Data.Globals.BusinessDetails.HoldingNumber );
						}

						// NOTES, when present, are appended after the import note on a new line,
						// and the source MARKETSID is recorded in the note.
						var notes = reader.IsDBNull( "NOTES" ) ? string.Empty : ((string)reader[ "NOTES" ]).Trim();

						if ( !notes.Empty() )
						{
							location.LocationNotes = $"Created from AgriData import ({DateTime.Today:dd/MM/yyyy hh:mm}) (ID {reader[ "MARKETSID" ]})\n{notes}";
						}
						else
						{
							location.LocationNotes = $"Created from AgriData import ({DateTime.Today:dd/MM/yyyy hh:mm}) (ID {reader[ "MARKETSID" ]})";
						}

						location.Update();

						// These flags are set after Update, so they only change the object in
						// memory and are not saved.
						if ( (bool)reader[ "LMARKET" ] )
						{
							location.PremisesActivity = "MRK";
						}
						else if ( (bool)reader[ "LABATTOIR" ] )
						{
							location.PremisesActivity = "SH";
						}

						locationList.Add( location );
					}
				}
			}
		}

		/// <summary>
		/// Reads the cupboard table into medicine stock records. Suppliers are found or created as
		/// product-supplier contacts by name.
		/// </summary>
		private void ImportMedicines( OleDbConnection connection )
		{
			OnReportStatus( "Importing Medicines" );

			using ( var command = connection.CreateCommand() )
			{
				command.CommandText = "SELECT * FROM [cupboard]";

				using ( var reader = command.ExecuteReader() )
				{
					while ( reader.Read() )
					{
						// PRODUCT is used untrimmed here, unlike most text columns in this file.
						var name = reader.IsDBNull( "PRODUCT" ) ? string.Empty : (string)reader[ "PRODUCT" ];

						// FixDecimal returns zero for a null or unconvertible value, so such rows
						// fail the positive-quantity test below and are skipped.
						var purchaseQty = FixDecimal( reader, "QUANTITY" );

						// Medicines without a name or a positive purchase quantity are not
						// imported.
						if ( !name.Empty() && purchaseQty > decimal.Zero )
						{
							var qty = FixDecimal( reader, "UNITS_LEFT" );

							// Stock left is clamped between zero and the purchased amount. For
							// example, UNITS_LEFT 12 with QUANTITY 10 gives 10, and UNITS_LEFT -3
							// gives 0. A null meat withdrawal becomes -1, a negative one becomes
							// 0, and a null EXPIRY takes the far-future blank date.
							var medicine = new Medicine
							{
								ProductName = name,
								PurchaseDate = reader.IsDBNull( "BOUGHT_DTE" ) ? Constants.BLANK_DATE : ((DateTime)reader[ "BOUGHT_DTE" ]).Date,
								Supplier = FindOrCreatePerson( reader.IsDBNull( "SUPPLIER" ) ? string.Empty : (string)reader[ "SUPPLIER" ], ContactType.ProductSupplier ),
								BatchNumber = reader.IsDBNull( "BATCH" ) ? string.Empty : (string)reader[ "BATCH" ],
								PurchaseQty = purchaseQty,
								Qty = Math.Min( Math.Max( decimal.Zero, qty ), purchaseQty ),
								PurchaseUnit = FindUnit( reader.IsDBNull( "UNIT" ) ? string.Empty : (string)reader[ "UNIT" ] ),
								Price = FixDecimal( reader, "PRICE" ),
								Expiry = reader.IsDBNull( "EXPIRY" ) ? Constants.BLANK_FUTURE_DATE : ((DateTime)reader[ "EXPIRY" ]).Date,
								WithdrawalCattleMeat = reader.IsDBNull( "CMEATDAYS" ) ? -1 : Math.Max( Convert.ToInt32( reader[ "CMEATDAYS" ] ), 0 ),
								WithdrawalCattleMilk = reader.IsDBNull( "MILK_HOURS" ) ? 0 : Math.Max( Convert.ToInt32( reader[ "MILK_HOURS" ] ), 0 ),
								WithdrawalSheepMeat = reader.IsDBNull( "SMEAT_DAYS" ) ? -1 : Math.Max( Convert.ToInt32( reader[ "SMEAT_DAYS" ] ), 0 ),
								Notes = reader.IsDBNull( "NOTES" ) ? string.Empty : (string)reader[ "NOTES" ],
							};

							// The source has a single UNIT column, so the same unit code serves
							// for both purchase and usage.
							medicine.UsageUnit = medicine.PurchaseUnit;

							// Expiry dates earlier than the blank date are replaced with the
							// far-future blank.
							if ( medicine.Expiry < Constants.BLANK_DATE )
							{
								medicine.Expiry = Constants.BLANK_FUTURE_DATE;
							}

							// When milk withdrawal in hours is zero or absent, it falls back to
							// MILK_DAYS, or to -1 if that is missing too.
							if ( medicine.WithdrawalCattleMilk == 0 )
							{
								// A negative MILK_HOURS was clamped to 0 above, so it also reaches
								// this fallback. For example, MILK_DAYS of 3 gives 72 hours.
								medicine.WithdrawalCattleMilk = reader.IsDBNull( "MILK_DAYS" ) ? -1 : Convert.ToInt32( reader[ "MILK_DAYS" ] ) * 24;
							}

							medicine.Update();
						}
					}
				}
			}
		}

		/// <summary>
		/// Creates one animal per readable eartag, then its entry event and at most one exit event,
		/// each saved as it is read. Once all rows are read, the collected events go to the
		/// reconciler.
		/// </summary>
		private void ImportCattle( OleDbConnection connection )
		{
			OnReportStatus( "Importing Cattle" );

			using ( var command = connection.CreateCommand() )
			{
				command.CommandText = "SELECT * FROM [cattle]";

				using ( var reader = command.ExecuteReader() )
				{
					while ( reader.Read() )
					{
						// The Wysiwyg text from ParseTag becomes the stored eartag, and treatments
						// are later matched against it.
						var tagData = TagParser.ParseTag( reader.IsDBNull( "CID" ) ? string.Empty : ((string)reader[ "CID" ]).Trim() );

						// Rows whose CID does not parse to a readable tag are skipped, and
						// treatments that refer to them are skipped later too.
						if ( !tagData.Wysiwyg.Empty() )
						{
							// DOB is cast without a null check, so a null birth date throws. Breed
							// is cut to 5 characters, and the management tag and colour to 20.
							var animal = new Animal
							{
								Eartag = tagData.Wysiwyg,
								Breed = (reader.IsDBNull( "BREED" ) ? string.Empty : (string)reader[ "BREED" ]).Trim().Truncate( 5 ),
								ManagementTag = (reader.IsDBNull( "TAG" ) ? string.Empty : (string)reader[ "TAG" ]).Trim().Truncate( 20 ),
								DateOfBirth = ((DateTime)reader[ "DOB" ]).Date,
								Colour = (reader.IsDBNull( "COLOUR" ) ? string.Empty : (string)reader[ "COLOUR" ]).Trim().Truncate( 20 ),
							};

							// STEER and HEIFER are cast to bool without null checks. STEER wins
							// when both are set.
							if ( (bool)reader[ "STEER" ] )
							{
								animal.CattleStatus = CattleStatus.Steer;
							}
							else if ( (bool)reader[ "HEIFER" ] )
							{
								animal.CattleStatus = CattleStatus.Heifer;
							}
							else
							{
								// When neither the steer nor the heifer flag is set, the status
								// comes from age and sex. A missing SEX value counts as female.
								animal.CattleStatus = RalveLia.Data.Cattle.Enums.CattleStatus.Decode( animal.DateOfBirth, reader.IsDBNull( "SEX" ) ? false : ((string)reader[ "SEX" ]).Trim().Equals( "M", StringComparison.OrdinalIgnoreCase ) );
							}

							// Sire, genetic dam and surrogate dam tags are parsed the same way as
							// the animal's own tag and cut to 20 characters.
							animal.Sire = TagParser.ParseTag( reader.IsDBNull( "SIRE" ) ? string.Empty : ((string)reader[ "SIRE" ]).Trim() ).Wysiwyg.Truncate( 20 );
							animal.GeneticDam = TagParser.ParseTag( reader.IsDBNull( "MOTHERTAG" ) ? string.Empty : ((string)reader[ "MOTHERTAG" ]).Trim() ).Wysiwyg.Truncate( 20 );
							animal.EtSurrogateDam = TagParser.ParseTag( reader.IsDBNull( "ET_DAM" ) ? string.Empty : ((string)reader[ "ET_DAM" ]).Trim() ).Wysiwyg.Truncate( 20 );

							// SplitName returns a pair: Item1 is stored as the pedigree prefix and
							// Item2 as the pedigree name.
							var name = RalveLia.Data.Common.NameTools.SplitName( reader.IsDBNull( "NAME" ) ? string.Empty : ((string)reader[ "NAME" ]).Trim() );

							animal.PedigreePrefix = name.Item1;
							animal.PedigreeName = name.Item2;

							var notes = reader.IsDBNull( "NOTES" ) ? string.Empty : ((string)reader[ "NOTES" ]).Trim();

							if ( !notes.Empty() )
							{
								animal.AnimalNotes = $"Created from AgriData import ({DateTime.Today:dd/MM/yyyy hh:mm}) (ID {reader[ "CATTLEID" ]})\n{notes}";
							}
							else
							{
								animal.AnimalNotes = $"Created from AgriData import ({DateTime.Today:dd/MM/yyyy hh:mm}) (ID {reader[ "CATTLEID" ]})";
							}

							// Birth dates outside 1900–3500 are treated as placeholders and
							// replaced with the blank date. This check runs after status decoding
							// has already used the raw date.
							if ( animal.DateOfBirth > new DateTime( 3500, 1, 1 ) || animal.DateOfBirth < new DateTime( 1900, 1, 1 ) )
							{
								animal.DateOfBirth = Constants.BLANK_DATE;
							}

							// The animal is saved before any event so that its AnimalId exists
							// when the event helpers pass it to the reconciler.
							animal.Update();

							CattleList.Add( animal );

							// An animal with a valid purchase date gets a purchase event;
							// otherwise it gets a birth event. HasDate treats dates before 1900 as
							// absent.
							if ( HasDate( reader, "DOP" ) )
							{
								// The entry event choice is made per row: DOP on or after 1900
								// means the animal was bought in, and otherwise it is treated as
								// born on the farm.
								ImportCattlePurchase( animal, reader );
							}
							else
							{
								ImportCattleBirth( animal, reader );
							}

							// Death takes priority over sale, and sale over missing, so each
							// animal gets at most one exit event.
							if ( HasDate( reader, "DEATH" ) )
							{
								ImportCattleDeath( animal, reader );
							}
							else if ( HasDate( reader, "SOLD" ) )
							{
								ImportCattleSale( animal, reader );
							}
							else if ( HasDate( reader, "MISSING" ) )
							{
								ImportCattleMissing( animal, reader );
							}
						}
					}
				}
			}

			// Runs once, after every animal and its birth, purchase, sale, death or missing event
			// has been added.
			cattleStatusReconciler.Reconcile( CattleList );
		}

		/// <summary>
		/// Reads the vetcat table into cattle treatments. Where the free-text dose can be parsed,
		/// each treatment also gets a matching medicine purchase and usage record.
		/// </summary>
		private void ImportCattleTreatments( OleDbConnection connection )
		{
			OnReportStatus( "Importing Cattle Treatments" );

			using ( var command = connection.CreateCommand() )
			{
				command.CommandText = "SELECT * FROM [vetcat]";

				using ( var reader = command.ExecuteReader() )
				{
					while ( reader.Read() )
					{
						// The ID column is parsed with the same tag parser as CID in ImportCattle,
						// so the two Wysiwyg strings can be compared.
						var tagData = TagParser.ParseTag( reader.IsDBNull( "ID" ) ? string.Empty : ((string)reader[ "ID" ]).Trim() );

						if ( !tagData.Wysiwyg.Empty() )
						{
							// Treatments are matched to animals by eartag, ignoring case, and only
							// animals imported in this run can match.
							var animal = CattleList.Find( item => item.Eartag.Equals( tagData.Wysiwyg, StringComparison.OrdinalIgnoreCase ) );

							if ( animal == null ) continue;

							// QUANTITY stays raw text here; FindQuantity later splits it into an
							// amount and a unit.
							var quantity = reader.IsDBNull( "QUANTITY" ) ? string.Empty : (string)reader[ "QUANTITY" ];

							// The end date keeps its time of day, while EventDate is cut to the
							// date. The withdrawal subtraction below therefore uses whichever
							// value applies.
							var endDate = HasDate( reader, "DATEFIN" ) ? (DateTime?)reader[ "DATEFIN" ] : null;

							// Every imported cattle treatment is marked organic and takes the next
							// cattle group id. A missing or pre-1900 DATEST gives the blank date.
							var medication = new RalveLia.Data.Cattle.Treatment
							{
								Animal = animal,
								EventGroup = cattleGroupId++,
								EventDate = HasDate( reader, "DATEST" ) ? ((DateTime)reader[ "DATEST" ]).Date : Constants.BLANK_DATE,
								TreatmentReason = reader.IsDBNull( "PROBLEM" ) ? string.Empty : ((string)reader[ "PROBLEM" ]).Trim().Truncate( 50 ),
								AdministeredBy = FindOrCreatePerson( reader.IsDBNull( "ADMIN" ) ? string.Empty : (string)reader[ "ADMIN" ], ContactType.Staff ),
								IsOrganic = true
							};

							// The status at treatment is decoded for the event date from the
							// animal's birth date and sex. It is not taken from the animal's
							// stored status.
							medication.CattleStatusAtEvent = RalveLia.Data.Cattle.Enums.CattleStatus.DecodeAt( medication.EventDate, animal.DateOfBirth, animal.IsMale() );
							// Withdrawal periods are counted in days from the treatment end date
							// when one is present, otherwise from the start date. For example,
							// WITHEND of 28 March with DATEFIN of 1 March gives 27. This line
							// casts WITHEND directly, so a null there throws.
							medication.MeatWithdrawal = (int)((DateTime)reader[ "WITHEND" ]).Subtract( endDate ?? medication.EventDate ).TotalDays;
							medication.OrganicWithdrawal = (int)((DateTime)reader[ "ORGWITHEND" ]).Subtract( endDate ?? medication.EventDate ).TotalDays;

							if ( HasDate( reader, "MILK_END" ) )
							{
								medication.IsDairy = true;
								// MILK_HOURS is copied without clamping here, unlike in
								// ImportMedicines, and a null value gives -1.
								medication.DairyWithdrawal = reader.IsDBNull( "MILK_HOURS" ) ? -1 : Convert.ToInt32( reader[ "MILK_HOURS" ] );
							}

							// Cattle without a location are treated at the main location, which
							// requires ImportLocations to have found a MAIN_HOLD row.
							medication.TreatmentLocation = animal.Location == -1 ? mainLocation.LocationId : animal.Location;
							// Type 1 is set as the default here. It is set again on the
							// parsed-dose path and replaced with 4 when the dose cannot be parsed.
							medication.TreatmentReasonId = 0;
							medication.TreatmentType = 1;
							medication.MedicineName = reader.IsDBNull( "MEDICINE" ) ? "Unknown" : ((string)reader[ "MEDICINE" ]).Trim().Truncate( 200 );

							if ( FindQuantity( quantity, out var qty ) )
							{
								medication.Dose = qty.Qty;
								medication.DoseUnit = qty.Unit;

								medication.TreatmentType = 1;
								// The treatment is saved before the product and usage are created
								// because the usage record stores medication.EventId as its
								// OperationId.
								medication.Update();

								// A purchase record is created for each treatment and fully used
								// up (Qty 0, usage equal to the purchase), so stock balances are
								// unaffected.
								var product = new Medicine
								{
									ProductName = medication.MedicineName,
									PurchaseDate = HasDate( reader, "DATEPUR" ) ? ((DateTime)reader[ "DATEPUR" ]).Date : medication.EventDate,
									Supplier = FindOrCreatePerson( reader.IsDBNull( "SUPPLIER" ) ? string.Empty : (string)reader[ "SUPPLIER" ], ContactType.ProductSupplier ),
									BatchNumber = reader.IsDBNull( "BATCH" ) ? "-" : ((string)reader[ "BATCH" ]).Trim().Truncate( 30 ),
									PurchaseQty = medication.Dose,
									Qty = 0,
									PurchaseUnit = qty.Unit,
									UsageUnit = qty.Unit,
									Price = FixDecimal( reader, "COST" ),
									Expiry = reader.IsDBNull( "EXPIRY" ) ? Constants.BLANK_FUTURE_DATE : ((DateTime)reader[ "EXPIRY" ]).Date,
									WithdrawalSheepMeat = medication.MeatWithdrawal,
									WithdrawalSheepOrganicMeat = medication.OrganicWithdrawal
								};

								product.Update();

								// The usage links the purchase to this treatment and uses the
								// whole purchased amount, in the unit parsed from QUANTITY.
								new ProductUsage
								{
									ProductId = product.ProductId,
									OperationId = medication.EventId,
									OperationType = Data.Stock.Enums.UsageOperation.CattleTreatment,
									QtyUsed = product.PurchaseQty,
									QtyUsedUnit = qty.Unit
								}.Update();

								// This runs last, after the product and usage have both been
								// saved.
								medication.UpdateMedicineFields();
							}
							else
							{
								// TreatmentType 4 marks a treatment whose dose could not be
								// parsed. No product or usage record is created for it.
								medication.TreatmentType = 4;

								medication.Update();
							}

							// Every event is registered with the reconciler so that Reconcile,
							// called at the end of ImportCattle, can settle each animal's status.
							// Treatments are imported after that call, so they are only added
							// afterwards.
							cattleStatusReconciler.Add( animal.AnimalId, medication.CattleStatusAtEvent, medication.EventDate );
						}
					}
				}
			}
		}

		/// <summary>
		/// Birth events are dated at the animal's birth date, which is already blanked if it fell
		/// outside 1900 to 3500. The status is Bull for males and Heifer otherwise, and AT gives
		/// the location moved to, or -1 when it is blank.
		/// </summary>
		private void ImportCattleBirth( Animal animal, OleDbDataReader reader )
		{
			var birth = new RalveLia.Data.Cattle.Birth
			{
				Animal = animal,
				EventGroup = cattleGroupId++,
				EventDate = animal.DateOfBirth,
				EventNotes = $"Created from AgriData import ({DateTime.Today:dd/MM/yyyy hh:mm})",
				CattleStatusAtEvent = animal.IsMale() ? CattleStatus.Bull : CattleStatus.Heifer,
				MovedTo = FindOrCreateLocation( reader.IsDBNull( "AT" ) ? string.Empty : ((string)reader[ "AT" ]).Trim() ),
				MovementDate = animal.DateOfBirth,
				CalvingResult = 0
			};

			birth.Update();

			cattleStatusReconciler.Add( animal.AnimalId, birth.CattleStatusAtEvent, birth.EventDate );
		}

		private void ImportCattlePurchase( Animal animal, OleDbDataReader reader )
		{
			// DOP is cast directly; ImportCattle calls this method only after HasDate has
			// confirmed a non-null value of at least 1900.
			var eventDate = (DateTime)reader[ "DOP" ];

			// BTFROM and AT become the from and to locations by name. The price comes from
			// BOUGHT_PRI through FixDecimal, so a bad value gives zero.
			var purchase = new RalveLia.Data.Cattle.Purchase
			{
				Animal = animal,
				EventGroup = cattleGroupId++,
				EventDate = eventDate,
				EventNotes = $"Created from AgriData import ({DateTime.Today:dd/MM/yyyy hh:mm})",
				CattleStatusAtEvent = RalveLia.Data.Cattle.Enums.CattleStatus.DecodeAt( eventDate, animal.DateOfBirth, animal.IsMale() ),
				MovedFrom = FindOrCreateLocation( reader.IsDBNull( "BTFROM" ) ? string.Empty : ((string)reader[ "BTFROM" ]).Trim() ),
				MovedTo = FindOrCreateLocation( reader.IsDBNull( "AT" ) ? string.Empty : ((string)reader[ "AT" ]).Trim() ),
				MovementDate = eventDate,
				Haulier = unknownHaulier.ContactId,
				Price = FixDecimal( reader, "BOUGHT_PRI" )
			};

			var pricePerKg = FixDecimal( reader, "BT_PRIKILO" );

			// The stored weight is derived as price divided by price per kilo; for example, 900 at
			// 2.25 per kg gives 400 kg. A zero price per kilo gives zero weight rather than a
			// division error.
			purchase.Weight = pricePerKg == decimal.Zero ? decimal.Zero : purchase.Price / pricePerKg;

			purchase.Update();

			cattleStatusReconciler.Add( animal.AnimalId, purchase.CattleStatusAtEvent, purchase.EventDate );
		}

		/// <summary>
		/// Called only when SOLD is a real date and DEATH is not. After saving, the animal's own
		/// status and sale date are moved forward to the sale date when it is later.
		/// </summary>
		private void ImportCattleSale( Animal animal, OleDbDataReader reader )
		{
			var sale = new RalveLia.Data.Cattle.Sale
			{
				Animal = animal,
				EventGroup = cattleGroupId++,
				EventDate = (DateTime)reader[ "SOLD" ],
				EventNotes = $"Created from AgriData import ({DateTime.Today:dd/MM/yyyy hh:mm})",

			};

			sale.CattleStatusAtEvent = RalveLia.Data.Cattle.Enums.CattleStatus.DecodeAt( sale.EventDate, animal.DateOfBirth, animal.IsMale() );
			sale.MovedFrom = FindOrCreateLocation( reader.IsDBNull( "AT" ) ? string.Empty : ((string)reader[ "AT" ]).Trim() );
			sale.MovedTo = FindOrCreateLocation( reader.IsDBNull( "SOLDTO" ) ? string.Empty : ((string)reader[ "SOLDTO" ]).Trim() );
			sale.MovementDate = sale.EventDate;
			sale.Haulier = unknownHaulier.ContactId;
			sale.Price = FixDecimal( reader, "SOLD_PRICE" );
			sale.Weight = FixDecimal( reader, "WEIGHT" );
			sale.DeadWeight = FixDecimal( reader, "DWEIGHT" );
			// BeefGrade is GRADE followed directly by FAT with no separator; for example, "U" and
			// "3" give "U3". A null part adds nothing.
			sale.BeefGrade = (reader.IsDBNull( "GRADE" ) ? string.Empty : (string)reader[ "GRADE" ]) + (reader.IsDBNull( "FAT" ) ? string.Empty : (string)reader[ "FAT" ]);
			// LOTNUM goes through ToString so a numeric column is accepted, and null gives an
			// empty string.
			sale.LotNo = reader.IsDBNull( "LOTNUM" ) ? string.Empty : reader[ "LOTNUM" ].ToString();

			sale.Update();

			RecalculateCattleStatus( animal, sale.EventDate );

			cattleStatusReconciler.Add( animal.AnimalId, sale.CattleStatusAtEvent, sale.EventDate );
		}

		/// <summary>
		/// Death uses AT as the location moved from and SOLDTO as the location moved to, the same
		/// columns a sale uses.
		/// </summary>
		private void ImportCattleDeath( Animal animal, OleDbDataReader reader )
		{
			var death = new RalveLia.Data.Cattle.Death
			{
				Animal = animal,
				EventGroup = cattleGroupId++,
				EventDate = (DateTime)reader[ "DEATH" ],
				EventNotes = $"Created from AgriData import ({DateTime.Today:dd/MM/yyyy hh:mm})",
			};

			death.CattleStatusAtEvent = RalveLia.Data.Cattle.Enums.CattleStatus.DecodeAt( death.EventDate, animal.DateOfBirth, animal.IsMale() );
			death.MovedFrom = FindOrCreateLocation( reader.IsDBNull( "AT" ) ? string.Empty : ((string)reader[ "AT" ]).Trim() );
			death.MovedTo = FindOrCreateLocation( reader.IsDBNull( "SOLDTO" ) ? string.Empty : ((string)reader[ "SOLDTO" ]).Trim() );
			death.MovementDate = death.EventDate;
			death.Haulier = unknownHaulier.ContactId;

			death.Update();

			RecalculateCattleStatus( animal, death.EventDate );

			cattleStatusReconciler.Add( animal.AnimalId, death.CattleStatusAtEvent, death.EventDate );
		}

		/// <summary>
		/// A missing animal is recorded as an off movement to the Unknown location. Unlike sale and
		/// death, it does not call RecalculateCattleStatus, so the animal's stored status and sale
		/// date stay as they were.
		/// </summary>
		private void ImportCattleMissing( Animal animal, OleDbDataReader reader )
		{
			var movement = new Movement
			{
				Animal = animal,
				EventGroup = cattleGroupId++,
				EventDate = (DateTime)reader[ "MISSING" ],
				EventNotes = $"Created from AgriData import ({DateTime.Today:dd/MM/yyyy hh:mm})",
				MovementDirection = (int)MovementDirection.Off,
				EventType = EventType.MovementOff,
			};

			movement.CattleStatusAtEvent = RalveLia.Data.Cattle.Enums.CattleStatus.DecodeAt( movement.EventDate, animal.DateOfBirth, animal.IsMale() );
			movement.MovedFrom = FindOrCreateLocation( reader.IsDBNull( "AT" ) ? string.Empty : ((string)reader[ "AT" ]).Trim() );
			movement.MovedTo = unknownLocation.LocationId;
			movement.MovementDate = movement.EventDate;
			movement.Haulier = unknownHaulier.ContactId;

			movement.Update();

			cattleStatusReconciler.Add( animal.AnimalId, movement.CattleStatusAtEvent, movement.EventDate );
		}

		private void RecalculateCattleStatus( Animal animal, DateTime date )
		{
			// Only a later exit date moves the animal's status and sale date forward, so an
			// earlier event never overwrites a later one.
			if ( date > animal.Extra.SaleDate )
			{
				animal.CattleStatus = RalveLia.Data.Cattle.Enums.CattleStatus.DecodeAt( date, animal.DateOfBirth, animal.IsMale() );

				animal.Extra.SaleDate = date;

				// The animal is saved again so that the new status and sale date are stored, not
				// just changed in memory.
				animal.Update();
			}
		}

		/// <summary>
		/// Creates one flock per flock row and wraps it with its category and recorded counts.
		/// BalanceSheepTotals later compares the events against those counts.
		/// </summary>
		private void ImportSheepFlocks( OleDbConnection connection )
		{
			OnReportStatus( "Importing Flocks" );

			flocks = new Dictionary<string, AgridataFlock>();

			using ( var command = connection.CreateCommand() )
			{
				command.CommandText = "SELECT * FROM [flock]";

				using ( var reader = command.ExecuteReader() )
				{
					while ( reader.Read() )
					{
						// A null DATEUP gives the blank date, and the VET column is stored as the
						// flock's notes.
						var flock = new Flock
						{
							FlockName = (reader.IsDBNull( "FLOCK_REF" ) ? string.Empty : (string)reader[ "FLOCK_REF" ]).Trim().Truncate( 50 ),
							DateCreated = reader.IsDBNull( "DATEUP" ) ? Constants.BLANK_DATE : ((DateTime)reader[ "DATEUP" ]).Date,
							Notes = reader.IsDBNull( "VET" ) ? string.Empty : (string)reader[ "VET" ]
						};

						flock.Update();

						var wrapper = new AgridataFlock
						{
							Flock = flock
						};

						// SPEC_QUAL is checked before QUALIFIED, so a row with both set is special
						// qualified. Only the counts for the chosen category are read, and all the
						// others stay zero.
						if ( !reader.IsDBNull( "SPEC_QUAL" ) && Convert.ToBoolean( reader[ "SPEC_QUAL" ] ) )
						{
							wrapper.FlockType = AgridataFlockType.SpecialQualified;

							wrapper.Lambs = reader.IsDBNull( "LAMBS" ) ? 0 : Convert.ToInt32( reader[ "LAMBS" ] );
							wrapper.Hoggs = reader.IsDBNull( "HOGS" ) ? 0 : Convert.ToInt32( reader[ "HOGS" ] );
							wrapper.Tups = reader.IsDBNull( "MALESHEEP" ) ? 0 : Convert.ToInt32( reader[ "MALESHEEP" ] );
							wrapper.Yearling = reader.IsDBNull( "OVER12" ) ? 0 : Convert.ToInt32( reader[ "OVER12" ] );
							wrapper.Ewe2 = reader.IsDBNull( "OVER24" ) ? 0 : Convert.ToInt32( reader[ "OVER24" ] );
							wrapper.Ewe3 = reader.IsDBNull( "OVER36" ) ? 0 : Convert.ToInt32( reader[ "OVER36" ] );
							wrapper.Ewe4 = reader.IsDBNull( "OVER48" ) ? 0 : Convert.ToInt32( reader[ "OVER48" ] );
						}
						else if ( !reader.IsDBNull( "QUALIFIED" ) && Convert.ToBoolean( reader[ "QUALIFIED" ] ) )
						{
							wrapper.FlockType = AgridataFlockType.Qualified;

							wrapper.Lambs = reader.IsDBNull( "LAMBS" ) ? 0 : Convert.ToInt32( reader[ "LAMBS" ] );
							wrapper.Hoggs = reader.IsDBNull( "HOGS" ) ? 0 : Convert.ToInt32( reader[ "HOGS" ] );
							wrapper.Ewes = reader.IsDBNull( "QUALEWES" ) ? 0 : Convert.ToInt32( reader[ "QUALEWES" ] );
							wrapper.Tups = reader.IsDBNull( "MALESHEEP" ) ? 0 : Convert.ToInt32( reader[ "MALESHEEP" ] );
						}
						else
						{
							wrapper.FlockType = AgridataFlockType.Standard;
							// Standard flocks keep a single head count, which GetQty returns for
							// the Number kind.
							wrapper.Number = reader.IsDBNull( "NUMBER" ) ? 0 : Convert.ToInt32( reader[ "NUMBER" ] );
						}

						// Flock names are the dictionary keys, so two rows with the same trimmed
						// FLOCK_REF make Add throw.
						flocks.Add( flock.FlockName, wrapper );
					}
				}
			}

			// No flocks?  Create one
			if ( !flocks.Any() )
			{
				var flock = new Flock
				{
					FlockName = "My Flock",
					DateCreated = DateTime.Today
				};

				flock.Update();

				// This default flock has zero counts, so balancing adds no adjustments for it.
				flocks.Add( flock.FlockName, new AgridataFlock { FlockType = AgridataFlockType.Qualified, Flock = flock } );
			}
		}

		/// <summary>
		/// Creates only the sheep types needed by the flock categories present. For example, if
		/// every flock is standard, the only type created is "Sheep", keyed as Number.
		/// </summary>
		private void ImportSheepTypes()
		{
			OnReportStatus( "Importing Sheep Types" );

			sheepTypes = new Dictionary<AgridataSheepType, SheepType>();

			// These checks read FlockType from the wrappers built by ImportSheepFlocks, so that
			// step must run first.
			if ( flocks.Any( item => item.Value.FlockType == AgridataFlockType.Standard ) )
			{
				sheepTypes.Add( AgridataSheepType.Number, CreateSheepType( "Sheep" ) );
			}

			if ( flocks.Any( item => item.Value.FlockType == AgridataFlockType.Qualified ) )
			{
				sheepTypes.Add( AgridataSheepType.Lambs, CreateSheepType( "Lambs" ) );
				sheepTypes.Add( AgridataSheepType.Hoggs, CreateSheepType( "Hoggs" ) );
				sheepTypes.Add( AgridataSheepType.Ewes, CreateSheepType( "Ewes" ) );
				sheepTypes.Add( AgridataSheepType.Tups, CreateSheepType( "Tups" ) );
			}

			// Special qualified flocks share lambs, hoggs and tups with qualified ones, and these
			// checks stop those types from being added twice.
			if ( flocks.Any( item => item.Value.FlockType == AgridataFlockType.SpecialQualified ) )
			{
				if ( !sheepTypes.ContainsKey( AgridataSheepType.Lambs ) )
				{
					sheepTypes.Add( AgridataSheepType.Lambs, CreateSheepType( "Lambs" ) );
				}

				if ( !sheepTypes.ContainsKey( AgridataSheepType.Hoggs ) )
				{
					sheepTypes.Add( AgridataSheepType.Hoggs, CreateSheepType( "Hoggs" ) );
				}

				if ( !sheepTypes.ContainsKey( AgridataSheepType.Tups ) )
				{
					sheepTypes.Add( AgridataSheepType.Tups, CreateSheepType( "Tups" ) );
				}

				sheepTypes.Add( AgridataSheepType.Yearling, CreateSheepType( "Yearling Ewes" ) );
				sheepTypes.Add( AgridataSheepType.Ewe2, CreateSheepType( "Ewes 2 Yr Olds" ) );
				sheepTypes.Add( AgridataSheepType.Ewe3, CreateSheepType( "Ewes 3 Yr Olds" ) );
				sheepTypes.Add( AgridataSheepType.Ewe4, CreateSheepType( "Ewes 4+ Yr Olds" ) );
			}

			// Create default sheep types if needed
			if ( !sheepTypes.Any() )
			{
				SheepTypeFactory.CreateDefaultSheepTypes();
			}
		}

		/// <summary>
		/// Reads flock_ev rows and turns each into one sheep event for a known flock. The kind of
		/// event is chosen by the flag columns, and the quantity comes from NUMBER.
		/// </summary>
		private void ImportSheepEvents( OleDbConnection connection )
		{
			OnReportStatus( "Importing Sheep Events" );

			using ( var command = connection.CreateCommand() )
			{
				command.CommandText = "SELECT * FROM [flock_ev]";

				using ( var reader = command.ExecuteReader() )
				{
					while ( reader.Read() )
					{
						// Events are matched to flocks by the trimmed name truncated to 50
						// characters, the same way the keys were built. Rows for unknown flocks
						// and rows with zero quantity are ignored.
						if ( !reader.IsDBNull( "FLOCK_REF" ) && flocks.TryGetValue( ((string)reader[ "FLOCK_REF" ]).Trim().Truncate( 50 ), out var flock ) )
						{
							if ( !reader.IsDBNull( "NUMBER" ) && Convert.ToInt32( reader[ "NUMBER" ] ) != 0 )
							{
								// The SHEEPTYPE text is trimmed and cut to 50 characters before
								// FindSheepType maps it to a created type. Unmatched text falls to
								// that category's default type.
								var sheepType = FindSheepType( flock, reader.IsDBNull( "SHEEPTYPE" ) ? string.Empty : ((string)reader[ "SHEEPTYPE" ]).Trim().Truncate( 50 ) ).TypeId;

								// The flags are checked in order and only the first one set is
								// used. Slaughter and sold both become sales.
								if ( !reader.IsDBNull( "SLAUGHTER" ) && Convert.ToBoolean( reader[ "SLAUGHTER" ] ) )
								{
									ImportSheepSale( flock, sheepType, reader );
								}
								else if ( !reader.IsDBNull( "SOLD" ) && Convert.ToBoolean( reader[ "SOLD" ] ) )
								{
									ImportSheepSale( flock, sheepType, reader );
								}
								else if ( !reader.IsDBNull( "MISSING" ) && Convert.ToBoolean( reader[ "MISSING" ] ) )
								{
									ImportSheepMissing( flock, sheepType, reader );
								}
								else if ( !reader.IsDBNull( "DEATH" ) && Convert.ToBoolean( reader[ "DEATH" ] ) )
								{
									ImportSheepDeath( flock, sheepType, reader );
								}
								else if ( !reader.IsDBNull( "PURCHASED" ) && Convert.ToBoolean( reader[ "PURCHASED" ] ) )
								{
									ImportSheepPurchase( flock, sheepType, reader );
								}
								else if ( !reader.IsDBNull( "NEW_LAMBS" ) && Convert.ToBoolean( reader[ "NEW_LAMBS" ] ) )
								{
									ImportSheepBirth( flock, sheepType, reader );
								}
								else if ( !reader.IsDBNull( "DEAD_LAMBS" ) && Convert.ToBoolean( reader[ "DEAD_LAMBS" ] ) )
								{
									// Lamb deaths take neither the flock nor the sheep type;
									// DeadLamb records only dates, quantity, locations and notes.
									ImportSheepLambDeath( reader );
								}
								else if ( !reader.IsDBNull( "ACTION" ) )
								{
									// ACTION is compared ignoring case only; surrounding spaces
									// stop a match.
									var action = (string)reader[ "ACTION" ];

									// Actions other than Adjustment and Identified are dropped.
									if ( action.Equals( "Adjustment", StringComparison.OrdinalIgnoreCase ) )
									{
										ImportSheepAdjustment( flock, sheepType, reader );
									}
									else if ( action.Equals( "Identified", StringComparison.OrdinalIgnoreCase ) )
									{
										ImportSheepIdentified( flock, sheepType, reader );
									}
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Reads the vetsheep table into sheep treatments. Each treatment is for a group of animals
		/// in one flock, and when the dose can be parsed it also gets a product and usage record.
		/// </summary>
		private void ImportSheepTreatments( OleDbConnection connection )
		{
			OnReportStatus( "Importing Sheep Treatments" );

			using ( var command = connection.CreateCommand() )
			{
				command.CommandText = "SELECT * FROM [vetsheep]";

				using ( var reader = command.ExecuteReader() )
				{
					while ( reader.Read() )
					{
						var quantity = reader.IsDBNull( "QUANTITY" ) ? string.Empty : (string)reader[ "QUANTITY" ];

						var endDate = HasDate( reader, "DATEFIN" ) ? (DateTime?)reader[ "DATEFIN" ] : null;

						// The flock key is built the same way as in ImportSheepFlocks: trimmed and
						// cut to 50 characters.
						if ( !flocks.TryGetValue( reader.IsDBNull( "FLOCK" ) ? string.Empty : ((string)reader[ "FLOCK" ]).Trim().Truncate( 50 ), out var flock ) )
						{
							// Treatments whose flock is not recognised go to the first flock.
							flock = flocks.First().Value;
						}

						// Every sheep treatment takes the first sheep type and the main location's
						// holding and location, so a null mainLocation throws here. NUMBER is
						// converted without a null check. Multiplier is 0, unlike +1 for arrivals
						// and -1 for exits elsewhere in this file.
						var medication = new RalveLia.Data.Sheep.Treatment
						{
							GroupId = Guid.NewGuid().ToString( "N" ),
							FlockId = flock.Flock.FlockId,
							EventDate = HasDate( reader, "DATEST" ) ? ((DateTime)reader[ "DATEST" ]).Date : Constants.BLANK_DATE,
							SheepTypeId = sheepTypes.First().Value.TypeId,
							Qty = Convert.ToInt32( reader[ "NUMBER" ] ),
							Multiplier = 0,
							Holding = mainLocation.Holding,
							TagStorage = 1,
							EventLocation = mainLocation.LocationId,
							FlockName = flock.Flock.FlockName,
							TreatmentReason = reader.IsDBNull( "PROBLEM" ) ? string.Empty : ((string)reader[ "PROBLEM" ]).Trim().Truncate( 50 ),
							AdministeredBy = FindOrCreatePerson( reader.IsDBNull( "ADMIN" ) ? string.Empty : (string)reader[ "ADMIN" ], ContactType.Staff ),
							IsOrganic = true
						};

						// Same day count as for cattle: WITHEND minus DATEFIN, or minus DATEST
						// when there is no end date. A null WITHEND or ORGWITHEND throws.
						medication.MeatWithdrawal = (int)((DateTime)reader[ "WITHEND" ]).Subtract( endDate ?? medication.EventDate ).TotalDays;
						medication.OrganicWithdrawal = (int)((DateTime)reader[ "ORGWITHEND" ]).Subtract( endDate ?? medication.EventDate ).TotalDays;

						medication.MedicineName = reader.IsDBNull( "MEDICINE" ) ? "Unknown" : ((string)reader[ "MEDICINE" ]).Trim().Truncate( 200 );

						if ( FindQuantity( quantity, out var qty ) )
						{
							medication.Dose = qty.Qty;
							medication.DoseUnit = qty.Unit;

							medication.TreatmentType = 1;
							medication.Update();

							var product = new Medicine
							{
								ProductName = medication.MedicineName,
								PurchaseDate = HasDate( reader, "DATEPUR" ) ? ((DateTime)reader[ "DATEPUR" ]).Date : medication.EventDate,
								Supplier = FindOrCreatePerson( reader.IsDBNull( "SUPPLIER" ) ? string.Empty : (string)reader[ "SUPPLIER" ], ContactType.ProductSupplier ),
								BatchNumber = reader.IsDBNull( "BATCH" ) ? "-" : ((string)reader[ "BATCH" ]).Trim().Truncate( 30 ),
								PurchaseQty = (medication.Dose * medication.Qty),
								Qty = 0,
								PurchaseUnit = qty.Unit,
								UsageUnit = qty.Unit,
								Price = FixDecimal( reader, "COST" ),
								Expiry = reader.IsDBNull( "EXPIRY" ) ? Constants.BLANK_FUTURE_DATE : ((DateTime)reader[ "EXPIRY" ]).Date,
								WithdrawalSheepMeat = medication.MeatWithdrawal,
								WithdrawalSheepOrganicMeat = medication.OrganicWithdrawal
							};

							product.Update();

							new ProductUsage
							{
								ProductId = product.ProductId,
								OperationId = medication.EventId,
								OperationType = Data.Stock.Enums.UsageOperation.SheepTreatment,
								QtyUsed = product.PurchaseQty,
								QtyUsedUnit = qty.Unit
							}.Update();

							medication.UpdateMedicineFields();
						}
						else
						{
							medication.TreatmentType = 4;

							medication.Update();
						}

						// The ANIMALS text, or "Unknown" when it is null, is saved as the tag
						// comments under the treatment's group id.
						var tags = new TagBundle
						{
							Storage = 1,
							Comments = reader.IsDBNull( "ANIMALS" ) ? "Unknown" : (string)reader[ "ANIMALS" ]
						};

						var transactions = new List<DataItem>();

						// The save callback does nothing and the transactions list is not used
						// after this call.
						tags.Save( medication.GroupId, ref transactions, unused => { } );
					}
				}
			}
		}

		/// <summary>
		/// Writes one inventory record per non-zero totshp row, with the year taken from DATE and
		/// the holding from mainLocation.
		/// </summary>
		private void ImportSheepInventory( OleDbConnection connection )
		{
			OnReportStatus( "Importing Sheep Annual Inventory" );

			using ( var command = connection.CreateCommand() )
			{
				command.CommandText = "SELECT * FROM [totshp]";

				using ( var reader = command.ExecuteReader() )
				{
					while ( reader.Read() )
					{
						// Zero totals are skipped. The year comes from DATE, which is cast without
						// a null check.
						if ( !reader.IsDBNull( "TOTAL" ) && Convert.ToInt32( reader[ "TOTAL" ] ) != 0 )
						{
							var startSheep = new Inventory
							{
								InventoryYear = ((DateTime)reader[ "DATE" ]).Year,
								Qty = Convert.ToInt32( reader[ "TOTAL" ] ),
								Holding = mainLocation.Holding
							};

							startSheep.Update();
						}
					}
				}
			}
		}

		/// <summary>
		/// The sale leaves from the farm's holding location given by FROM, or the Unknown location
		/// when FROM is blank. TO names the buyer or market location, found or created by name.
		/// Multiplier -1 marks it as leaving the flock.
		/// </summary>
		private void ImportSheepSale( AgridataFlock flock, int sheepType, OleDbDataReader reader )
		{
			// For exits, FROM is the farm's own holding location and TO is the destination.
			var location = FindOrCreateHoldingLocation( reader.IsDBNull( "FROM" ) ? string.Empty : ((string)reader[ "FROM" ]).Trim() );

			// The holding comes from FindHoldingId: the FROM location's holding, or the main or
			// first holding when FROM is blank.
			var sale = new Sale
			{
				GroupId = Guid.NewGuid().ToString( "N" ),
				FlockId = flock.Flock.FlockId,
				EventDate = reader.IsDBNull( "EVENT_DATE" ) ? Constants.BLANK_DATE : ((DateTime)reader[ "EVENT_DATE" ]).Date,
				SheepTypeId = sheepType,
				Qty = reader.IsDBNull( "NUMBER" ) ? 0 : Convert.ToInt32( reader[ "NUMBER" ] ),
				Multiplier = -1,
				Holding = FindHoldingId( location ),
				Notes = reader.IsDBNull( "NOTES" ) ? string.Empty : (string)reader[ "NOTES" ],
				Breed = reader.IsDBNull( "BREED" ) ? string.Empty : ((string)reader[ "BREED" ]).Trim().Truncate( 50 ),
				TagStorage = 1,
				EventLocation = FindOrCreateLocation( reader.IsDBNull( "TO" ) ? string.Empty : ((string)reader[ "TO" ]).Trim() ),
				FlockName = flock.Flock.FlockName,
				MovedFrom = location?.LocationId ?? unknownLocation.LocationId,
				MovementDate = reader.IsDBNull( "EVENT_DATE" ) ? Constants.BLANK_DATE : ((DateTime)reader[ "EVENT_DATE" ]).Date,
				Haulier = unknownHaulier.ContactId,
				HaulierRegNo = string.Empty,
				HaulierType = SheepEnums.HaulierType.Haulier,
				Price = FixDecimal( reader, "PRICE" ),
				LotNumber = reader.IsDBNull( "LOTNO" ) ? string.Empty : ((string)reader[ "LOTNO" ]).Trim().Truncate( 50 )
			};

			// MDESC is appended to NOTES on a new line, or used alone when there are no notes.
			// Every sheep event helper below follows the same pattern.
			var movDesc = reader.IsDBNull( "MDESC" ) ? string.Empty : (string)reader[ "MDESC" ];

			if ( !movDesc.Empty() )
			{
				if ( sale.Notes.Empty() )
				{
					sale.Notes = movDesc;
				}
				else
				{
					sale.Notes += $"{Environment.NewLine}{movDesc}";
				}
			}

			sale.Update();

			// The tag bundle shares the event's GroupId, which links the tags to this event.
			CreateTagBundle( sale.GroupId, reader );
		}

		/// <summary>
		/// A missing event has no destination or haulier, so both are -1, and it counts as leaving
		/// the flock with Multiplier -1.
		/// </summary>
		private void ImportSheepMissing( AgridataFlock flock, int sheepType, OleDbDataReader reader )
		{
			var location = FindOrCreateHoldingLocation( reader.IsDBNull( "FROM" ) ? string.Empty : ((string)reader[ "FROM" ]).Trim() );

			var missing = new Missing
			{
				GroupId = Guid.NewGuid().ToString( "N" ),
				FlockId = flock.Flock.FlockId,
				EventDate = reader.IsDBNull( "EVENT_DATE" ) ? Constants.BLANK_DATE : ((DateTime)reader[ "EVENT_DATE" ]).Date,
				SheepTypeId = sheepType,
				Qty = reader.IsDBNull( "NUMBER" ) ? 0 : Convert.ToInt32( reader[ "NUMBER" ] ),
				Multiplier = -1,
				Holding = FindHoldingId( location ),
				Notes = reader.IsDBNull( "NOTES" ) ? string.Empty : (string)reader[ "NOTES" ],
				Breed = reader.IsDBNull( "BREED" ) ? string.Empty : ((string)reader[ "BREED" ]).Trim().Truncate( 50 ),
				TagStorage = 1,
				EventLocation = -1,
				FlockName = flock.Flock.FlockName,
				MovedFrom = location?.LocationId ?? unknownLocation.LocationId,
				MovementDate = reader.IsDBNull( "EVENT_DATE" ) ? Constants.BLANK_DATE : ((DateTime)reader[ "EVENT_DATE" ]).Date,
				Haulier = -1,
				HaulierRegNo = string.Empty
			};

			var movDesc = reader.IsDBNull( "MDESC" ) ? string.Empty : (string)reader[ "MDESC" ];

			if ( !movDesc.Empty() )
			{
				if ( missing.Notes.Empty() )
				{
					missing.Notes = movDesc;
				}
				else
				{
					missing.Notes += $"{Environment.NewLine}{movDesc}";
				}
			}

			missing.Update();

			CreateTagBundle( missing.GroupId, reader );
		}

		/// <summary>
		/// Death records the REASON text, cut to 50 characters. TO gives the event location, such
		/// as a collection site, found or created by name.
		/// </summary>
		private void ImportSheepDeath( AgridataFlock flock, int sheepType, OleDbDataReader reader )
		{
			var location = FindOrCreateHoldingLocation( reader.IsDBNull( "FROM" ) ? string.Empty : ((string)reader[ "FROM" ]).Trim() );

			var death = new Death
			{
				GroupId = Guid.NewGuid().ToString( "N" ),
				FlockId = flock.Flock.FlockId,
				EventDate = reader.IsDBNull( "EVENT_DATE" ) ? Constants.BLANK_DATE : ((DateTime)reader[ "EVENT_DATE" ]).Date,
				SheepTypeId = sheepType,
				Qty = reader.IsDBNull( "NUMBER" ) ? 0 : Convert.ToInt32( reader[ "NUMBER" ] ),
				Multiplier = -1,
				Holding = FindHoldingId( location ),
				Notes = reader.IsDBNull( "NOTES" ) ? string.Empty : (string)reader[ "NOTES" ],
				Breed = reader.IsDBNull( "BREED" ) ? string.Empty : ((string)reader[ "BREED" ]).Trim().Truncate( 50 ),
				TagStorage = 1,
				EventLocation = FindOrCreateLocation( reader.IsDBNull( "TO" ) ? string.Empty : ((string)reader[ "TO" ]).Trim() ),
				FlockName = flock.Flock.FlockName,
				MovedFrom = location?.LocationId ?? unknownLocation.LocationId,
				MovementDate = reader.IsDBNull( "EVENT_DATE" ) ? Constants.BLANK_DATE : ((DateTime)reader[ "EVENT_DATE" ]).Date,
				Haulier = unknownHaulier.ContactId,
				HaulierRegNo = string.Empty,
				HaulierType = SheepEnums.HaulierType.Haulier,
				DeathReason = reader.IsDBNull( "REASON" ) ? string.Empty : ((string)reader[ "REASON" ]).Trim().Truncate( 50 )
			};

			var movDesc = reader.IsDBNull( "MDESC" ) ? string.Empty : ((string)reader[ "MDESC" ]);

			if ( !movDesc.Empty() )
			{
				if ( death.Notes.Empty() )
				{
					death.Notes = movDesc;
				}
				else
				{
					death.Notes += $"{Environment.NewLine}{movDesc}";
				}
			}

			death.Update();

			CreateTagBundle( death.GroupId, reader );
		}

		/// <summary>
		/// Here the roles are the reverse of a sale: TO is the farm's holding location and becomes
		/// the event location, and FROM is the seller's location, found or created by name.
		/// Multiplier +1 adds the sheep to the flock.
		/// </summary>
		private void ImportSheepPurchase( AgridataFlock flock, int sheepType, OleDbDataReader reader )
		{
			// For arrivals and births, TO is the farm's own holding location.
			var location = FindOrCreateHoldingLocation( reader.IsDBNull( "TO" ) ? string.Empty : ((string)reader[ "TO" ]).Trim() );

			var purchase = new Purchase
			{
				GroupId = Guid.NewGuid().ToString( "N" ),
				FlockId = flock.Flock.FlockId,
				EventDate = reader.IsDBNull( "EVENT_DATE" ) ? Constants.BLANK_DATE : ((DateTime)reader[ "EVENT_DATE" ]).Date,
				SheepTypeId = sheepType,
				Qty = reader.IsDBNull( "NUMBER" ) ? 0 : Convert.ToInt32( reader[ "NUMBER" ] ),
				Multiplier = 1,
				Holding = FindHoldingId( location ),
				Notes = reader.IsDBNull( "NOTES" ) ? string.Empty : (string)reader[ "NOTES" ],
				Breed = reader.IsDBNull( "BREED" ) ? string.Empty : ((string)reader[ "BREED" ]).Trim().Truncate( 50 ),
				TagStorage = 1,
				EventLocation = location?.LocationId ?? unknownLocation.LocationId,
				FlockName = flock.Flock.FlockName,
				MovedFrom = FindOrCreateLocation( reader.IsDBNull( "FROM" ) ? string.Empty : ((string)reader[ "FROM" ]).Trim() ),
				MovementDate = reader.IsDBNull( "EVENT_DATE" ) ? Constants.BLANK_DATE : ((DateTime)reader[ "EVENT_DATE" ]).Date,
				Haulier = unknownHaulier.ContactId,
				HaulierRegNo = string.Empty,
				HaulierType = SheepEnums.HaulierType.Haulier,
				Price = FixDecimal( reader, "PRICE" ),
				LotNumber = reader.IsDBNull( "LOTNO" ) ? string.Empty : ((string)reader[ "LOTNO" ]).Trim().Truncate( 50 )
			};

			var movDesc = reader.IsDBNull( "MDESC" ) ? string.Empty : ((string)reader[ "MDESC" ]);

			if ( !movDesc.Empty() )
			{
				if ( purchase.Notes.Empty() )
				{
					purchase.Notes = movDesc;
				}
				else
				{
					purchase.Notes += $"{Environment.NewLine}{movDesc}";
				}
			}

			purchase.Update();

			CreateTagBundle( purchase.GroupId, reader );
		}

		/// <summary>
		/// SHEEPLAMB gives the number of breeding sheep behind the births, and 0 when it is null.
		/// </summary>
		private void ImportSheepBirth( AgridataFlock flock, int sheepType, OleDbDataReader reader )
		{
			var location = FindOrCreateHoldingLocation( reader.IsDBNull( "TO" ) ? string.Empty : ((string)reader[ "TO" ]).Trim() );

			var birth = new Birth
			{
				GroupId = Guid.NewGuid().ToString( "N" ),
				FlockId = flock.Flock.FlockId,
				EventDate = reader.IsDBNull( "EVENT_DATE" ) ? Constants.BLANK_DATE : ((DateTime)reader[ "EVENT_DATE" ]).Date,
				SheepTypeId = sheepType,
				Qty = reader.IsDBNull( "NUMBER" ) ? 0 : Convert.ToInt32( reader[ "NUMBER" ] ),
				Multiplier = 1,
				Holding = FindHoldingId( location ),
				Notes = reader.IsDBNull( "NOTES" ) ? string.Empty : (string)reader[ "NOTES" ],
				Breed = reader.IsDBNull( "BREED" ) ? string.Empty : ((string)reader[ "BREED" ]).Trim().Truncate( 50 ),
				TagStorage = 1,
				EventLocation = location?.LocationId ?? unknownLocation.LocationId,
				FlockName = flock.Flock.FlockName,
				Breeders = reader.IsDBNull( "SHEEPLAMB" ) ? 0 : Convert.ToInt32( reader[ "SHEEPLAMB" ] ),
				BirthType = 0
			};

			var movDesc = reader.IsDBNull( "MDESC" ) ? string.Empty : (string)reader[ "MDESC" ];

			if ( !movDesc.Empty() )
			{
				if ( birth.Notes.Empty() )
				{
					birth.Notes = movDesc;
				}
				else
				{
					birth.Notes += $"{Environment.NewLine}{movDesc}";
				}
			}

			birth.Update();

			CreateTagBundle( birth.GroupId, reader );
		}

		/// <summary>
		/// The quantity's sign comes from the FROM column. For example, NUMBER 7 with FROM
		/// "DECREASE" stores -7, while any other FROM text or null keeps +7. Multiplier stays 1, so
		/// the sign is carried only in Qty.
		/// </summary>
		private void ImportSheepAdjustment( AgridataFlock flock, int sheepType, OleDbDataReader reader )
		{
			var adjustment = new Event
			{
				EventType = SheepEnums.EventType.Adjustment,
				GroupId = Guid.NewGuid().ToString( "N" ),
				FlockId = flock.Flock.FlockId,
				EventDate = reader.IsDBNull( "EVENT_DATE" ) ? Constants.BLANK_DATE : ((DateTime)reader[ "EVENT_DATE" ]).Date,
				SheepTypeId = sheepType,
				Qty = (reader.IsDBNull( "NUMBER" ) ? 0 : Convert.ToInt32( reader[ "NUMBER" ] )) *
					  (reader.IsDBNull( "FROM" ) ? 1 : ((string)reader[ "FROM" ]).Equals( "DECREASE", StringComparison.OrdinalIgnoreCase ) ? -1 : 1),
				Multiplier = 1,
				Holding = mainLocation?.Holding ?? holdingList.First().HoldingId,
				Notes = reader.IsDBNull( "NOTES" ) ? string.Empty : (string)reader[ "NOTES" ],
				Breed = reader.IsDBNull( "BREED" ) ? string.Empty : ((string)reader[ "BREED" ]).Trim().Truncate( 50 ),
				FlockName = flock.Flock.FlockName
			};

			var movDesc = reader.IsDBNull( "MDESC" ) ? string.Empty : (string)reader[ "MDESC" ];

			if ( !movDesc.Empty() )
			{
				if ( adjustment.Notes.Empty() )
				{
					adjustment.Notes = movDesc;
				}
				else
				{
					adjustment.Notes += $"{Environment.NewLine}{movDesc}";
				}
			}

			adjustment.Update();
		}

		/// <summary>
		/// Identified rows become tagging events placed at the TO holding location. BIRTHYEAR gives
		/// the year, or 0 when it is null.
		/// </summary>
		private void ImportSheepIdentified( AgridataFlock flock, int sheepType, OleDbDataReader reader )
		{
			var location = FindOrCreateHoldingLocation( reader.IsDBNull( "TO" ) ? string.Empty : ((string)reader[ "TO" ]).Trim() );

			var tagging = new Tagging
			{
				GroupId = Guid.NewGuid().ToString( "N" ),
				FlockId = flock.Flock.FlockId,
				EventDate = reader.IsDBNull( "EVENT_DATE" ) ? Constants.BLANK_DATE : ((DateTime)reader[ "EVENT_DATE" ]).Date,
				SheepTypeId = sheepType,
				Qty = reader.IsDBNull( "NUMBER" ) ? 0 : Convert.ToInt32( reader[ "NUMBER" ] ),
				Multiplier = 1,
				Holding = FindHoldingId( location ),
				Notes = reader.IsDBNull( "NOTES" ) ? string.Empty : (string)reader[ "NOTES" ],
				Breed = reader.IsDBNull( "BREED" ) ? string.Empty : ((string)reader[ "BREED" ]).Trim().Truncate( 50 ),
				TagStorage = 1,
				EventLocation = location?.LocationId ?? unknownLocation.LocationId,
				FlockName = flock.Flock.FlockName,
				BirthYear = reader.IsDBNull( "BIRTHYEAR" ) ? 0 : Convert.ToInt32( reader[ "BIRTHYEAR" ] )
			};

			var movDesc = reader.IsDBNull( "MDESC" ) ? string.Empty : (string)reader[ "MDESC" ];

			if ( !movDesc.Empty() )
			{
				if ( tagging.Notes.Empty() )
				{
					tagging.Notes = movDesc;
				}
				else
				{
					tagging.Notes += $"{Environment.NewLine}{movDesc}";
				}
			}

			tagging.Update();

			CreateTagBundle( tagging.GroupId, reader );
		}

		/// <summary>
		/// Lamb deaths are not tied to a flock or a sheep type, and no tag bundle is saved for
		/// them.
		/// </summary>
		private void ImportSheepLambDeath( OleDbDataReader reader )
		{
			var death = new DeadLamb
			{
				DepartureDate = reader.IsDBNull( "EVENT_DATE" ) ? Constants.BLANK_DATE : ((DateTime)reader[ "EVENT_DATE" ]).Date,
				Qty = reader.IsDBNull( "NUMBER" ) ? 0 : Convert.ToInt32( reader[ "NUMBER" ] ),
				QtyUnit = 0,
				MovedFrom = FindOrCreateLocation( reader.IsDBNull( "FROM" ) ? string.Empty : ((string)reader[ "FROM" ]).Trim() ),
				MovedTo = FindOrCreateLocation( reader.IsDBNull( "TO" ) ? string.Empty : ((string)reader[ "TO" ]).Trim() ),
				Notes = reader.IsDBNull( "NOTES" ) ? string.Empty : (string)reader[ "NOTES" ]
			};

			var movDesc = reader.IsDBNull( "MDESC" ) ? string.Empty : ((string)reader[ "MDESC" ]);

			if ( !movDesc.Empty() )
			{
				if ( death.Notes.Empty() )
				{
					death.Notes = movDesc;
				}
				else
				{
					death.Notes += $"{Environment.NewLine}{movDesc}";
				}
			}

			death.Update();
		}

		/// <summary>
		/// Creates one field per fields row and attaches it to the holding with the same number. A
		/// valid unknown number gets a new holding, and any other number falls to the main holding.
		/// </summary>
		private void ImportLandFields( OleDbConnection connection )
		{
			OnReportStatus( "Importing Holdings" );

			using ( var command = connection.CreateCommand() )
			{
				command.CommandText = "SELECT * FROM [fields]";

				using ( var reader = command.ExecuteReader() )
				{
					while ( reader.Read() )
					{
						var holdingNumber = reader.IsDBNull( "HOLDING_NO" ) ? string.Empty : HoldingNumber.Clean( ( (string)reader[ "HOLDING_NO" ] ).Trim() );
						var fieldName = reader.IsDBNull( "NAME" ) ? string.Empty : ( (string)reader[ "NAME" ] ).Trim().Truncate( 50 );

						var holdingId = holdingList.FirstOrDefault( item => item.HoldingNumber.Equals( holdingNumber, StringComparison.OrdinalIgnoreCase ) )?.HoldingId ?? -1;

						if ( holdingId == -1 )
						{
							// CreateHolding adds the new holding to holdingList, so later fields
							// with the same number find it in the lookup above instead of creating
							// another.
							if ( HoldingNumber.IsValid( holdingNumber, true ) )
							{
								holdingId = CreateHolding( holdingNumber, fieldName ).HoldingId;
							}
							else
							{
								// mainLocation is dereferenced directly here, so this path needs a
								// MAIN_HOLD row.
								holdingId = mainLocation.Holding;
							}
						}

						// The NVZ status and soil type and category are the same fixed values for
						// every field. Only the name, references and areas come from the row.
						var field = new Field
						{
							FieldName = fieldName,
							Holding = holdingId,
							OsGridReference = reader.IsDBNull( "OS_REF" ) ? string.Empty : ( (string)reader[ "OS_REF" ] ).Trim().Truncate( 10 ),
							NgFieldNumber = reader.IsDBNull( "NG_REF" ) ? string.Empty : ( (string)reader[ "NG_REF" ] ).Trim().Truncate( 10 ),
							NvZone = Data.Land.Enums.NvzActionProgramme.InNvz,
							SoilType = Data.Land.Enums.SoilType.LoamySand,
							SoilCategory = Data.Land.Enums.SoilCategory.SandyShallow,
							TotalArea = FixDecimal( reader, "TOTAREA" ),
							CroppableArea = FixDecimal( reader, "PARTSIZE" )
						};

						// The spreadable, organic spreadable and sprayable areas all copy the
						// croppable area from PARTSIZE. The precision areas copy the total and
						// croppable areas.
						field.SpreadableArea = field.CroppableArea;
						field.SpreadableAreaOrganic = field.CroppableArea;
						field.SprayableArea = field.CroppableArea;

						field.PrecisionTotalArea = field.TotalArea;
						field.PrecisionCroppableArea = field.CroppableArea;

						field.Update();
					}
				}
			}
		}

		/// <summary>
		/// For each flock, compares the count the application computes for each sheep type against
		/// the count recorded on the flock row, and adds one undated adjustment per mismatch.
		/// </summary>
		private void BalanceSheepTotals()
		{
			foreach ( var flock in flocks.Values )
			{
				List<AgridataSheepType> flockTypes;

				if ( flock.FlockType == AgridataFlockType.Qualified )
				{
					flockTypes = new List<AgridataSheepType> { AgridataSheepType.Lambs, AgridataSheepType.Hoggs, AgridataSheepType.Ewes, AgridataSheepType.Tups };
				}
				else if ( flock.FlockType == AgridataFlockType.SpecialQualified )
				{
					flockTypes = new List<AgridataSheepType> { AgridataSheepType.Lambs, AgridataSheepType.Hoggs, AgridataSheepType.Tups, AgridataSheepType.Yearling, AgridataSheepType.Ewe2, AgridataSheepType.Ewe3, AgridataSheepType.Ewe4 };
				}
				else
				{
					flockTypes = new List<AgridataSheepType> { AgridataSheepType.Number };
				}

				foreach ( var type in flockTypes )
				{
					// Each flock's category always has its types registered in ImportSheepTypes,
					// so this lookup cannot miss.
					var typeId = sheepTypes[ type ].TypeId;

					// This count includes every sheep event saved earlier in the run, including
					// the adjustments from ImportSheepAdjustment.
					var appQty = FlockFactory.CountSheepType( typeId, flock.Flock.FlockId );
					var desiredQty = flock.GetQty( type );

					// An adjustment for the difference makes the computed count match the flock's
					// recorded count. For example, 120 recorded with 95 counted adds +25.
					if ( appQty != desiredQty )
					{
						// The difference can be negative. For example, 30 recorded against 42
						// counted adds an adjustment of -12.
						CreateAdjustment( desiredQty - appQty, typeId, flock.Flock );
					}
				}
			}
		}

		/// <summary>
		/// The type is saved immediately so that its TypeId can be used by events and as a
		/// sheepTypes value.
		/// </summary>
		private SheepType CreateSheepType( string name )
		{
			var type = new SheepType { TypeName = name };

			type.Update();

			return type;
		}

		/// <summary>
		/// Saves the individual numbers, or the MARK text, as the tag comments for the event with
		/// this group id.
		/// </summary>
		private void CreateTagBundle( string groupId, OleDbDataReader reader )
		{
			var tags = new TagBundle
			{
				Storage = 1
			};

			// Individual tag numbers are preferred; the MARK text is used otherwise, and a null
			// MARK throws.
			if ( !reader.IsDBNull( "INDIVNUMS" ) && !((string)reader[ "INDIVNUMS" ]).Empty() )
			{
				tags.Comments = (string)reader[ "INDIVNUMS" ];
			}
			else
			{
				tags.Comments = (string)reader[ "MARK" ];
			}

			var transactions = new List<DataItem>();

			tags.Save( groupId, ref transactions, unused => { } );
		}

		/// <summary>
		/// Balancing adjustments are dated with the blank date and carry the sign in Qty with
		/// Multiplier 1. They use the main holding, or the first holding when there is no main
		/// location.
		/// </summary>
		private void CreateAdjustment( int qty, int sheepType, Flock flock )
		{
			var adjustment = new Event
			{
				EventType = SheepEnums.EventType.Adjustment,
				GroupId = Guid.NewGuid().ToString( "N" ),
				FlockId = flock.FlockId,
				EventDate = Constants.BLANK_DATE,
				SheepTypeId = sheepType,
				Qty = qty,
				Multiplier = 1,
				Holding = mainLocation?.Holding ?? holdingList.First().HoldingId,
				FlockName = flock.FlockName
			};

			adjustment.Update();
		}

		/// <summary>
		/// This overload opens its own connection from a folder path. It can therefore read
		/// credentials without running an import, and the connection is disposed before the list is
		/// returned.
		/// </summary>
		public static List<CtsCredential> FindCtsCredentials( string databasePath )
		{
			// Connect to the database
			using ( var oleConnection = new OleDbConnection( ConnectionString.Replace( "[PATH]", databasePath.Replace( "'", "''" ) ) ) )
			{
				oleConnection.Open();

				return FindCtsCredentials( oleConnection );
			}
		}

		/// <summary>
		/// Reads the ctsusers table and keeps at most one credential per holding number. Invalid
		/// rows are dropped silently.
		/// </summary>
		public static List<CtsCredential> FindCtsCredentials( OleDbConnection connection )
		{
			var list = new List<CtsCredential>();

			using ( var command = connection.CreateCommand() )
			{
				command.CommandText = "SELECT * FROM [ctsusers]";

				using ( var reader = command.ExecuteReader() )
				{
					while ( reader.Read() )
					{
						// The holding number is cut to 20 characters before cleaning, while the
						// username is cut to 20 and the password to 255.
						var holdingNumber = reader.IsDBNull( "CTSHOLDNO" ) ? string.Empty : HoldingNumber.Clean( ((string)reader[ "CTSHOLDNO" ]).Trim().Truncate( 20 ) );
						var username = reader.IsDBNull( "CTSUSERN" ) ? string.Empty : ((string)reader[ "CTSUSERN" ]).Trim().Truncate( 20 );
						var password = reader.IsDBNull( "CTSPASS" ) ? string.Empty : ((string)reader[ "CTSPASS" ]).Trim().Truncate( 255 );

						// Only valid holding numbers with both a username and a password are kept,
						// and only the first row per holding is used.
						if ( HoldingNumber.IsValid( holdingNumber, false ) && !username.Empty() && !password.Empty() && !list.Any( item => item.HoldingNumber.Equals( holdingNumber, StringComparison.OrdinalIgnoreCase ) ) )
						{
							list.Add( new CtsCredential
							{
								HoldingNumber = holdingNumber,
								Username = username,
								Password = password
							} );
						}
					}
				}
			}

			return list;
		}

		/// <summary>
		/// Maps the old type text to a created type by flock category. Unmatched text falls to
		/// ewes, to 4+ year ewes, or to the single "Sheep" type.
		/// </summary>
		private SheepType FindSheepType( AgridataFlock flock, string typeName )
		{
			// Type text is compared after trimming and ignoring case: "Lambs / Hoggs" gives Lambs,
			// "Ewe Lambs / Hoggs" gives Hoggs and "Rams" gives Tups. Qualified flocks have no
			// age-band types, so "Yearling" in a qualified flock falls to Ewes.
			if ( flock.FlockType == AgridataFlockType.Qualified )
			{
				if ( typeName.Trim().Equals( "Lambs / Hoggs", StringComparison.OrdinalIgnoreCase ) )
				{
					return sheepTypes[ AgridataSheepType.Lambs ];
				}
				if ( typeName.Trim().Equals( "Ewe Lambs / Hoggs", StringComparison.OrdinalIgnoreCase ) )
				{
					return sheepTypes[ AgridataSheepType.Hoggs ];
				}
				if ( typeName.Trim().Equals( "Rams", StringComparison.OrdinalIgnoreCase ) )
				{
					return sheepTypes[ AgridataSheepType.Tups ];
				}

				return sheepTypes[ AgridataSheepType.Ewes ];
			}

			if ( flock.FlockType == AgridataFlockType.SpecialQualified )
			{
				if ( typeName.Trim().Equals( "Lambs / Hoggs", StringComparison.OrdinalIgnoreCase ) )
				{
					return sheepTypes[ AgridataSheepType.Lambs ];
				}
				if ( typeName.Trim().Equals( "Ewe Lambs / Hoggs", StringComparison.OrdinalIgnoreCase ) )
				{
					return sheepTypes[ AgridataSheepType.Hoggs ];
				}
				if ( typeName.Trim().Equals( "Rams", StringComparison.OrdinalIgnoreCase ) )
				{
					return sheepTypes[ AgridataSheepType.Tups ];
				}
				if ( typeName.Trim().Equals( "Yearling", StringComparison.OrdinalIgnoreCase ) )
				{
					return sheepTypes[ AgridataSheepType.Yearling ];
				}
				if ( typeName.Trim().Equals( "2 Yr Old Ewes", StringComparison.OrdinalIgnoreCase ) )
				{
					return sheepTypes[ AgridataSheepType.Ewe2 ];
				}
				if ( typeName.Trim().Equals( "3 Yr Old Ewes", StringComparison.OrdinalIgnoreCase ) )
				{
					return sheepTypes[ AgridataSheepType.Ewe3 ];
				}
				return sheepTypes[ AgridataSheepType.Ewe4 ];
			}
			// Standard flocks ignore the text completely and always map to the single Number type.
			return sheepTypes[ AgridataSheepType.Number ];
		}

		private int FindOrCreateLocation( string name )
		{
			// A blank name gives -1 rather than a location, and callers store that -1 as the
			// location id.
			if ( name.Empty() ) return -1;

			// Matching is by name only, ignoring case, so the first location with that name is
			// reused whatever holding it belongs to.
			var location = locationList.Find( item => item.LocationName.Equals( name, StringComparison.OrdinalIgnoreCase ) );

			if ( location != null )
			{
				return location.LocationId;
			}

			// Locations created here have a name and activity code only, with no holding number or
			// holding.
			location = new Location
			{
				LocationName = name.Truncate( 50 ),
				PremisesActivity = "AH"
			};

			location.Update();

			locationList.Add( location );

			return location.LocationId;
		}

		/// <summary>
		/// The contact type matters only when a new contact is created. A name found in personList
		/// is returned as it is, so a name first seen as a supplier does not become staff when it
		/// turns up later in a treatment.
		/// </summary>
		private int FindOrCreatePerson( string name, int contactType )
		{
			var clean = name.Trim();

			if ( clean.Empty() ) return -1;

			var person = personList.Find( item => item.ContactName.Equals( clean, StringComparison.OrdinalIgnoreCase ) );

			if ( person != null )
			{
				return person.ContactId;
			}

			person = new Person
			{
				ContactName = clean.Truncate( 50 )
			};

			// Types other than these four leave every role flag unset.
			switch ( contactType )
			{
				case ContactType.Staff:
					person.IsStaff = true;
					break;

				case ContactType.Vet:
					person.IsVet = true;
					break;

				case ContactType.Haulier:
					person.IsHaulier = true;
					break;

				case ContactType.ProductSupplier:
					person.IsProductSupplier = true;
					break;
			}

			person.Update();

			personList.Add( person );

			return person.ContactId;
		}

		/// <summary>
		/// Returns null for a blank name, and callers then use the Unknown location and
		/// FindHoldingId's fallback. Prefix matching lets "Home" match "Home Farm".
		/// holdingList.First() throws if no holding exists.
		/// </summary>
		private Location FindOrCreateHoldingLocation( string name )
		{
			if ( name.Empty() ) return null;

			// An exact name match is tried first, then a prefix match, and both are limited to
			// locations tied to a holding. When neither matches, a new location is created on the
			// first holding.
			var list = locationList.Where( item => (item.LocationName.Equals( name, StringComparison.OrdinalIgnoreCase ) && item.Holding != -1 ) ).ToList();

			if ( list.Any() ) return list.First();

			list = locationList.Where( item => (item.LocationName.StartsWith( name, StringComparison.OrdinalIgnoreCase ) && item.Holding != -1) ).ToList();

			if ( list.Any() ) return list.First();

			var holding = holdingList.First();

			var location = new Location
			{
				LocationName = name.Truncate( 50 ),
				HoldingNumber = holding.HoldingNumber,
				LocationNotes = $"Created from AgriData import ({DateTime.Today:dd/MM/yyyy hh:mm})",
				Country = holding.Country,
				Holding = holding.HoldingId
			};

			location.Update();

			locationList.Add( location );

			return location;
		}

		/// <summary>
		/// The holding is taken from the location when one is given, and otherwise from the main
		/// location or the first holding.
		/// </summary>
		private int FindHoldingId( Location location )
		{
			if ( location == null )
			{
				// With no location, the main holding is used, or the first holding if no main
				// location was found.
				return mainLocation?.Holding ?? holdingList.First().HoldingId;
			}

			return location.Holding;
		}

		/// <summary>
		/// Parses free-text dose quantities such as "10ml" or "2.5 g" into an amount and a unit
		/// code. Spaces are removed first, and any exception is swallowed and treated as no
		/// quantity.
		/// </summary>
		private bool FindQuantity( string qtyString, out AgridataQty qty )
		{
			// This value must equal the millilitre code in FindUnit, because bare numbers are
			// recorded in millilitres.
			const int qtyInMl = 200;

			// Callers always pass a string, using an empty string for null, so Replace never runs
			// on null here.
			var fixStr = qtyString.Replace( " ", "" );

			try
			{
				// Text that is empty or does not start with a digit (such as "as directed") is
				// treated as having no quantity at all.
				if ( fixStr.Length < 1 || !Char.IsDigit( fixStr[ 0 ] ) )
				{
					qty = null;

					return false;
				}

				// A bare number with no unit is taken as millilitres, but it only counts as found
				// when it is above zero; "0" returns false and the caller records the treatment
				// without a product.
				if ( decimal.TryParse( fixStr, out var value ) )
				{
					qty = new AgridataQty { Qty = value, Unit = qtyInMl };

					return value > decimal.Zero;
				}

				// The first character that is not a digit, '.' or ',' marks where the unit starts;
				// for "5ml" it is 'm', so "5" is parsed as the quantity and "ml" goes to FindUnit.
				var unitStr = fixStr.First( item => !char.IsDigit( item ) && item != '.' && item != ',' );

				// For "2.5ml", the first unit character is 'm' at index 3, so "2.5" is parsed and
				// "ml" becomes code 200. Text made only of digits, dots and commas that still
				// fails to parse, such as "1.2.3", makes First throw, and the catch returns false.
				if ( decimal.TryParse( fixStr.Substring( 0, fixStr.IndexOf( unitStr ) ), out value ) )
				{
					// This branch returns true even when the parsed value is zero or the unit is
					// unrecognised, in which case FindUnit gives 0.
					qty = new AgridataQty { Qty = value, Unit = FindUnit( fixStr.Substring( fixStr.IndexOf( unitStr ) ) ) };

					return true;
				}

				qty = null;

				return false;
			}
			catch
			{
				qty = null;

				return false;
			}
		}

		/// <summary>
		/// Maps unit text, compared case-insensitively with spaces removed, to the unit codes used
		/// by medicines and doses. Anything unrecognised gives 0.
		/// </summary>
		private int FindUnit( string unitStr )
		{
			// These codes are what medicines and doses store as units, and 0 means an unknown
			// unit.
			const int qtyInMl = 200;
			const int qtyInLitres = 201;
			const int qtyInMg = 101;
			const int qtyInG = 102;

			// Both spaces and case are removed before matching, so "M L" and "ml" both give
			// millilitres.
			switch ( unitStr.Replace( " ", "" ).ToLower() )
			{
				case "ml":
				case "cc":
				case "mls":
				case "mil":
				case "mils":
					return qtyInMl;

				case "litres":
				case "l":
					return qtyInLitres;

				case "mg":
					return qtyInMg;

				case "gr":
				case "gram":
				case "g":
					return qtyInG;

				default:
					return 0;
			}
		}

		/// <summary>
		/// Must run before any movement import, because the event helpers read
		/// unknownLocation.LocationId and unknownHaulier.ContactId without null checks.
		/// </summary>
		private void CreateUnknowns()
		{
			unknownLocation = new Location
			{
				LocationName = "Unknown"
			};

			unknownLocation.Update();

			unknownHaulier = new Person
			{
				ContactName = "Unknown",
				IsHaulier = true
			};

			unknownHaulier.Update();
		}

		/// <summary>
		/// Used only by ImportLandFields, which passes the field name as the holding name. Unlike
		/// ImportHoldings, this creates no matching location.
		/// </summary>
		private Holding CreateHolding( string holdingNumber, string name )
		{
			var holding = new Holding
			{
				HoldingNumber = HoldingNumber.Clean( holdingNumber ),
				HoldingName = name,
				IsCattleHolding = true,
				IsSheepHolding = true,
				Country = ValraLin.Data.Enums.UkCounties.ToCountry( HoldingNumber.Clean( holdingNumber ) ),
				Colour = new RandomColorGenerator().GetPastel()
			};

			holding.Update();

			holdingList.Add( holding );

			return holding;
		}

		/// <summary>
		/// Every date test for optional columns in this file goes through this method. A non-null
		/// value that is not a DateTime makes the cast throw.
		/// </summary>
		private bool HasDate( OleDbDataReader reader, string columnName )
		{
			if ( reader.IsDBNull( columnName ) )
			{
				return false;
			}

			// Dates before 1900 are treated as empty values, the same as null.
			return ( (DateTime)reader[ columnName ] ) >= new DateTime( 1900, 1, 1 );
		}

		/// <summary>
		/// Returns a decimal for numeric columns and zero for null, out-of-range or unconvertible
		/// values. Callers cannot tell a real zero from a failed read.
		/// </summary>
		private decimal FixDecimal( OleDbDataReader reader, string fieldName )
		{
			try
			{
				if ( reader.IsDBNull( fieldName ) )
				{
					return decimal.Zero;
				}

				// 7.922816251426434E+28 is decimal.MaxValue as a double; larger stored values
				// would overflow Convert.ToDecimal, so they become zero here, and any other
				// conversion failure also falls back to zero through the catch.
				if ( Convert.ToDouble( reader[ fieldName ] ) > 7.922816251426434E+28d )
				{
					return decimal.Zero;
				}

				return Convert.ToDecimal( reader[ fieldName ] );
			}
			catch
			{
				return decimal.Zero;
			}
		}

		#region Local classes

		/// <summary>
		/// Wraps a created flock with its source category and recorded head counts. Which counts
		/// are filled depends on the category set in ImportSheepFlocks, and the rest stay 0.
		/// </summary>
		private class AgridataFlock
		{
			public Flock Flock { get; set; }

			public AgridataFlockType FlockType { get; set; }

			public int Number { get; set; }

			public int Lambs { get; set; }

			public int Hoggs { get; set; }

			public int Ewes { get; set; }

			public int Tups { get; set; }

			public int Yearling { get; set; }

			public int Ewe2 { get; set; }

			public int Ewe3 { get; set; }

			public int Ewe4 { get; set; }

			/// <summary>
			/// Returns the recorded count for one sheep kind. BalanceSheepTotals uses it as the
			/// target total for that type in this flock.
			/// </summary>
			public int GetQty( AgridataSheepType sType )
			{
				switch ( sType )
				{
					case AgridataSheepType.Lambs:
						return Lambs;

					case AgridataSheepType.Hoggs:
						return Hoggs;

					case AgridataSheepType.Ewes:
						return Ewes;

					case AgridataSheepType.Tups:
						return Tups;

					case AgridataSheepType.Yearling:
						return Yearling;

					case AgridataSheepType.Ewe2:
						return Ewe2;

					case AgridataSheepType.Ewe3:
						return Ewe3;

					case AgridataSheepType.Ewe4:
						return Ewe4;

					// Number and any unlisted kind return the standard flock's single head count.
					default:
						return Number;
				}
			}
		}

		/// <summary>
		/// Holds a parsed dose: the amount and the unit code from FindUnit, or 200 for a bare
		/// number.
		/// </summary>
		private class AgridataQty
		{
			public decimal Qty { get; set; }

			public int Unit { get; set; }
		}

		/// <summary>
		/// A flock's category decides which sheep types are created for it, how type text is
		/// mapped, and which counts are balanced.
		/// </summary>
		private enum AgridataFlockType
		{
			Standard,
			Qualified,
			SpecialQualified
		}

		/// <summary>
		/// Each value is a key in sheepTypes. Number belongs to standard flocks; Ewes only to
		/// qualified flocks; Yearling and Ewe2 to Ewe4 only to special qualified flocks; and Lambs,
		/// Hoggs and Tups to both qualified kinds.
		/// </summary>
		private enum AgridataSheepType
		{
			Number,
			Lambs,
			Hoggs,
			Ewes,
			Tups,
			Yearling,
			Ewe2,
			Ewe3,
			Ewe4
		}

		#endregion
	}
}
