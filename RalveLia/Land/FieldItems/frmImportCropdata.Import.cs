/*
 * Copies the holdings and fields from an extracted Cropdata database into the farm data. Run first
 * reads Holding Codes, matching each CPH number to an existing or newly created holding and
 * mapping each Cropdata code to that holding. It then reads Field Records, building one field per
 * row and using that map to pick each field's holding. The farm connection stays open across both
 * passes and is committed only after both tables are read, and the global holding list is reset
 * last.
 */
using RalveLia.Data;
using RalveLia.Data.Contacts;
using RalveLia.Data.Land;
using ValraLin.Data;
using ValraLin.Drawing;
using System.Collections.Generic;
using System.Data.OleDb;
using Db = RalveLia.Data.Db;

namespace RalveLia.Land.FieldItems
{
    public partial class frmImportCropdata
    {
        private class CropdataImport
        {
            public void Run(string databasePath)
            {
                // Maps Cropdata holding codes to Holdings
                var holdingLookup = new Dictionary<string, Holding>();

                // Holdings created during this import, before they reach Globals.Holdings
                var createdHoldings = new List<Holding>();

                // Read the Cropdata database
                using (var connection = Db.Farm.Connection.DbConnection)
                {
                    // The farm connection is opened before any Cropdata row is read. Commit is
                    // reached only if every row is read and saved, because an exception leaves the
                    // using blocks first.
                    connection.Open(true);

                    // Doubling single quotes keeps a path that contains an apostrophe inside the
                    // quoted Data Source value.
                    using (var cropdataConnection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Password='';User ID=Admin;Data Source='" + databasePath.Replace("'", "''") + "'"))
                    {
                        cropdataConnection.Open();

                        using (var command = cropdataConnection.CreateCommand())
                        {
                            command.CommandText = "SELECT * FROM [Holding Codes]";

                            using (var reader = command.ExecuteReader())
                            {
                                while (reader.Read())
                                {
                                    var holdingNumber = HoldingNumber.Clean((string)reader["CPH Number"]);

                                    // Existing holdings are searched first, then those created
                                    // earlier in this loop. So two Holding Codes rows with the
                                    // same cleaned CPH number share one holding, and only the
                                    // first row creates and saves it.
                                    var holding = Globals.Holdings.Find(item => item.HoldingNumber.Equals(holdingNumber))
                                        ?? createdHoldings.Find(item => item.HoldingNumber.Equals(holdingNumber));

                                    if (holding == null)
                                    {
                                        // A new holding takes the trimmed description as its name
                                        // and a random pastel colour, and is flagged as both a
                                        // cattle and a sheep holding.
                                        holding = new Holding
                                        {
                                            HoldingName = ((string)reader["Desc"]).Trim().Truncate(50),
                                            HoldingNumber = holdingNumber,
                                            Colour = new RandomColorGenerator().GetPastel(),
                                            IsCattleHolding = true,
                                            IsSheepHolding = true
                                        };

                                        holding.Country = HoldingNumber.ToCountry(holding.HoldingNumber);

                                        holding.Update();
                                        createdHoldings.Add(holding);
                                    }

                                    // Keyed by the Cropdata code, not the CPH number; if a code
                                    // repeats, the later row's holding wins.
                                    holdingLookup[(string)reader["Code"]] = holding;
                                }
                            }
                        }

                        using (var command = cropdataConnection.CreateCommand())
                        {
                            command.CommandText = "SELECT * FROM [Field Records]";

                            using (var reader = command.ExecuteReader())
                            {
                                while (reader.Read())
                                {
                                    // ParseOsMapReference splits the OS Number column into a grid
                                    // reference and a field number; see there for the accepted
                                    // layouts.
                                    var (osGridRef, ngFieldNumber) = ParseOsMapReference(((string)reader["OS Number"]).Trim());

                                    // A Holding Code with no entry from the first pass falls back
                                    // to the first holding in Globals.Holdings, so that list must
                                    // hold at least one entry. The soil values set here are always
                                    // replaced by the switch below.
                                    var field = new Field
                                    {
                                        FieldName = ((string)reader["Field Name"]).Trim().Truncate(50),
                                        FieldNotes = ((string)reader["Comment"]).Trim(),
                                        Holding = holdingLookup.TryGetValue((string)reader["Holding Code"], out var holding) ? holding.HoldingId : Globals.Holdings[0].HoldingId,
                                        OsGridReference = osGridRef,
                                        NgFieldNumber = ngFieldNumber,
                                        SoilType = 11,
                                        SoilCategory = 2,
                                        TotalArea = System.Convert.ToDecimal(reader["Field Size"]),
                                        Watercourse = 0
                                    };

                                    // Maps each Cropdata soil code to a soil type and category
                                    // pair. Any other code, including an empty one, gets 11 and 2,
                                    // the same pair the initializer set. SS keeps type 11 but uses
                                    // category 1.
                                    switch (((string)reader["Soil Type"]).Trim())
                                    {
                                        case "OMS":
                                            field.SoilType = 13;
                                            field.SoilCategory = 2;
                                            break;
                                        case "PS":
                                            field.SoilType = 41;
                                            field.SoilCategory = 6;
                                            break;
                                        case "S":
                                            field.SoilType = 10;
                                            field.SoilCategory = 0;
                                            break;
                                        case "SL":
                                            field.SoilType = 12;
                                            field.SoilCategory = 2;
                                            break;
                                        case "SS":
                                            field.SoilType = 11;
                                            field.SoilCategory = 1;
                                            break;
                                        default:
                                            field.SoilType = 11;
                                            field.SoilCategory = 2;
                                            break;
                                    }

                                    // Buffers are subtracted from the total, e.g. a field of 10.5
                                    // with 0.5 of buffers gives 10.0. That one value is reused for
                                    // the spreadable, organic spreadable, sprayable and precision
                                    // croppable areas.
                                    field.CroppableArea = field.TotalArea - System.Convert.ToDecimal(reader["Buffers"]);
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

                    connection.Commit();
                }

                // Runs after the farm connection is disposed, once every holding and field has
                // been saved and committed.
                Globals.ResetHoldings();
            }
        }
    }
}
