using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinTabControl;
using RalveLia.Cattle.AnimalItems;
using RalveLia.Common;
using RalveLia.Contacts.LocationItems;
using RalveLia.Data.Cattle;
using RalveLia.Data.Contacts;
using Globals = RalveLia.Data.Globals;
using RalveLia.Cattle.ScotEid.ScotMoves;
using RalveLia.Data.WebServices.ScotEid;
using RalveLia.Importer.Herdwatch;
using RalveLia.Importer.Nlmd;
using RalveLia.Importer.Orchid;
using RalveLia.Tests.Cattle;
using RalveLia.Tests.Data;
using ValraLin;
using ValraLin.Forms;
using ValraLin.Forms.DialogError;
using Xunit;
using static RalveLia.Tests.Cattle.CattleFarm;

namespace RalveLia.Tests.Start
{
    /// <summary>The importers of Options' Import page, each reading a small file of its format.</summary>
    public class ImporterTests : IClassFixture<FarmDatabase>
    {
        private static string Write(string name, byte[] data)
        {
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, data);
            return path;
        }

        /// <summary>Opens Options from the main window's menu, acknowledges the Import page's warning and
        /// clicks the importer's link; the steps then work the importer's dialog.</summary>
        private static void Import<T>(string link, Action<T> steps) where T : Form
        {
            using (var main = new frmRalveLia())
            {
                main.Show();
                Ui.Working<frmOptions>(options =>
                {
                    var tabs = Find<UltraTabControl>(options, "tbcTabs");
                    tabs.SelectedTab = tabs.Tabs["Import"];
                    Link(options, "lnkImportWarning");
                    Ui.Working(steps, () => Link(options, link));
                    Ui.Click(options, "btnCancel");
                }, () => Ui.Menu(main, "&Tools", "&Options..."));
            }
        }

        internal static void Link(Form form, string name) =>
            typeof(UltraFormattedLinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Find<UltraFormattedLinkLabel>(form, name), new object[] { new Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs("import") });

        private static Control[] Controls(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controls(c))).ToArray();

        /// <summary>Waits for the import to end; closes the dialog and gives the error shown, if any.</summary>
        private static string Finished(EditForm dialog)
        {
            for (var until = DateTime.Now.AddSeconds(30); dialog.CancelText != "Close" && !Controls(dialog).OfType<ErrorPanel>().Any() && DateTime.Now < until;)
                Application.DoEvents();
            var error = Controls(dialog).OfType<ErrorPanel>().Select(p => typeof(ErrorPanel).GetField("ex", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(p)?.ToString()).FirstOrDefault();
            // After an error only the window's own close is left.
            if (error != null) dialog.Close(); else Ui.Click(dialog, "btnCancel");
            return error;
        }

        /// <summary>The cattle on the farm, as the Cattle section's animals screen lists them.</summary>
        private static string[] CattleListed(int list = MenuSections.Cattle_Animals_OnFarm_Index)
        {
            var item = MenuSections.LoadArgs(list);
            using (var screen = new frmAnimal(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                Ui.WaitFor(() => screen.GetMainGrid().Rows.Any());
                return screen.GetMainGrid().Rows.Select(r => ((Animal)r.ListObject).Eartag).ToArray();
            }
        }

        /// <summary>A Paradox table (.DB) as ParadoxReader reads it: fields "Name:A20" (alpha), "Name:I"
        /// (long), "Name:D" (date), "Name:N" (number); one data block.</summary>
        private static byte[] Paradox(string[] fields, params object[][] records)
        {
            var defs = fields.Select(f => f.Split(':')).Select(f => (Name: f[0], Type: f[1][0], Size: f[1] == "I" || f[1] == "D" ? 4 : f[1] == "N" ? 8 : int.Parse(f[1].Substring(1)))).ToArray();
            int recordSize = defs.Sum(d => d.Size), headerSize = 0x800, blockSize = 0x1000;
            var data = new byte[headerSize + blockSize];
            void Put(int at, params byte[] bytes) => Array.Copy(bytes, 0, data, at, bytes.Length);
            Put(0x00, BitConverter.GetBytes((ushort)recordSize));
            Put(0x02, BitConverter.GetBytes((ushort)headerSize));
            data[0x05] = (byte)(blockSize / 0x400);
            Put(0x06, BitConverter.GetBytes(records.Length));
            Put(0x0C, BitConverter.GetBytes((ushort)1));
            Put(0x0E, BitConverter.GetBytes((ushort)1));
            Put(0x21, BitConverter.GetBytes((short)defs.Length));
            data[0x39] = 4;
            int at = 0x58;
            foreach (var d in defs) Put((at += 2) - 2, (byte)(d.Type == 'A' ? 0x01 : d.Type == 'D' ? 0x02 : d.Type == 'I' ? 0x04 : 0x06), (byte)d.Size);
            at += 4 + defs.Length * 4 + 79;
            foreach (var d in defs) { Put(at, System.Text.Encoding.ASCII.GetBytes(d.Name)); at += d.Name.Length + 1; }
            Put(headerSize + 4, BitConverter.GetBytes((short)((records.Length - 1) * recordSize)));
            at = headerSize + 6;
            foreach (var record in records)
                for (int i = 0; i < defs.Length; at += defs[i].Size, i++)
                {
                    var value = record[i];
                    if (value is DateTime date) value = (int)(date - new DateTime(1, 1, 1)).TotalDays + 1;
                    var bytes = value is string text ? System.Text.Encoding.ASCII.GetBytes(text)
                        : value is int number ? Enumerable.Reverse(BitConverter.GetBytes(number ^ int.MinValue)).ToArray()
                        : value is double real ? Enumerable.Reverse(BitConverter.GetBytes(real)).ToArray() : new byte[0];
                    if (value is double) bytes[0] |= 0x80;
                    Put(at, bytes);
                }
            return data;
        }

        [Fact]
        public void OrchidImportReadsABackupOfParadoxTables()
        {
            var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            void Table(string name, string[] fields, params object[][] records) => File.WriteAllBytes(Path.Combine(folder, name + ".db"), Paradox(fields, records));
            Table("premises", new[] { "PremisesReference:I", "HoldingName:A30", "Address:A60", "HoldingCounty:A2", "HoldingParish:A3", "HoldingHolding:A4", "Postcode:A10", "Telephone:A20" },
                new object[] { 1, "Orchard Farm", "Low Lane\nDaleby", "12", "345", "6789", "DL1 1AA", "01234 567890" },
                new object[] { 2, "Town Market", "Market Street", "98", "765", "4321", "", "" });
            Table("herd", new[] { "PremisesReference:I", "HerdName:A30" }, new object[] { 1, "Orchard Herd" });
            Table("haulier", new[] { "Reference:I", "Name:A30", "Address:A60", "Postcode:A10", "Telephone:A20" }, new object[] { 7, "Dale Haulage", "Dale Road", "DL2 2BB", "" });
            Table("breed", new[] { "BreedCode:A4", "OfficialCode:A4" }, new object[] { "L", "LN" });
            Table("animal", new[] { "AnimalReference:I", "IdentityNumber:A20", "SireReference:I", "DamReference:I", "Status:A2", "BrandNumber:A10", "Name:A30", "DateofBirth:D", "Type:A2", "Sex:A2", "BreedCode:A4", "HerdBookNumber:A10" },
                new object[] { 10, "UK123456500005", null, null, "C", "55", "", new DateTime(2019, 3, 20), "DC", "F", "L", "" },
                new object[] { 11, "UK123456600006", null, 10, "S", "66", "", new DateTime(2023, 4, 14), "BS", "M", "L", "" });
            Table("animalvalue", new[] { "PurchaseEventRef:I", "PurchaseWeight:N", "PurchasePrice:N", "SaleEventRef:I", "SaleLiveWeight:N", "SalePrice:N", "SaleDeadWeight:N", "CarcassClassification:A10", "LotNumber:A10" },
                new object[] { 100, 450.0, 1200.0, null, null, null, null, "", "" });
            Table("animalevent", new[] { "AnimalReference:I", "EventType:A2", "EventReference:I", "Date:D", "Notes:A30", "PremisesReference:I", "SourcePremises:I", "Haulier:I" },
                new object[] { 10, "PU", 100, new DateTime(2020, 5, 18), "Bought in", 2, 1, 7 },
                new object[] { 11, "BI", 101, new DateTime(2023, 4, 14), "", 1, 1, null });
            Table("location", new[] { "Reference:I", "LinkedPremises:I" }, new object[] { 1, 1 });
            var backup = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".zip");
            using (var zip = new Ionic.Zip.ZipFile(backup))
            {
                zip.AddDirectory(folder, "Orchid");
                zip.Save();
            }
            // The user's machine shows dates the British way, as Orchid's export expects.
            var culture = CultureInfo.DefaultThreadCurrentCulture;
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.CurrentCulture = new CultureInfo("en-GB");
            string error = "not run";
            try
            {
                Import<frmOrchidImport>("lnkImportOrchid", dialog =>
                {
                    ChooseFile(backup, () => Next(dialog));
                    error = Finished(dialog);
                });
            }
            finally
            {
                CultureInfo.DefaultThreadCurrentCulture = CultureInfo.CurrentCulture = culture ?? CultureInfo.InvariantCulture;
            }
            Assert.Null(error);
            Assert.Contains("UK123456500005", CattleListed());
            var cow = AnimalFactory.LoadAll().Single(a => a.Eartag == "UK123456500005");
            Assert.Equal((new DateTime(2019, 3, 20), "LIM"), (cow.DateOfBirth, cow.Breed));
            var purchase = PurchaseFactory.LoadAll().Single(p => p.AnimalId == cow.AnimalId);
            Assert.Equal((new DateTime(2020, 5, 18), 1200m), (purchase.EventDate, purchase.Price));
            Assert.Contains(LocationFactory.LoadAll(), l => l.LocationName == "Orchard Farm" && l.HoldingNumber == "123456789");
        }

        /// <summary>A one-sheet workbook (.xlsx) of text cells, each row given as column index and text.</summary>
        private static string Workbook(string name, params (int Column, string Text)[][] rows)
        {
            const string main = "http://schemas.openxmlformats.org/spreadsheetml/2006/main", rels = "http://schemas.openxmlformats.org/package/2006/relationships", office = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
            string Cell(int row, (int Column, string Text) c) => $"<c r=\"{(c.Column >= 26 ? ((char)('A' + c.Column / 26 - 1)).ToString() : "")}{(char)('A' + c.Column % 26)}{row}\" t=\"inlineStr\"><is><t>{System.Security.SecurityElement.Escape(c.Text)}</t></is></c>";
            var sheet = $"<worksheet xmlns=\"{main}\"><sheetData>" + string.Concat(rows.Select((r, i) => $"<row r=\"{i + 1}\">" + string.Concat(r.Select(c => Cell(i + 1, c))) + "</row>")) + "</sheetData></worksheet>";
            var path = Write(name, new byte[0]);
            using (var zip = new Ionic.Zip.ZipFile())
            {
                zip.AddEntry("[Content_Types].xml", "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/>" +
                    "<Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
                zip.AddEntry("_rels/.rels", $"<Relationships xmlns=\"{rels}\"><Relationship Id=\"rId1\" Type=\"{office}/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
                zip.AddEntry("xl/workbook.xml", $"<workbook xmlns=\"{main}\" xmlns:r=\"{office}\"><sheets><sheet name=\"Report\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
                zip.AddEntry("xl/_rels/workbook.xml.rels", $"<Relationships xmlns=\"{rels}\"><Relationship Id=\"rId1\" Type=\"{office}/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
                zip.AddEntry("xl/worksheets/sheet1.xml", sheet);
                zip.Save(path);
            }
            return path;
        }

        [Fact]
        public void HerdwatchImportReadsItsFourReports()
        {
            var farm = new CattleFarm();
            var title = new[] { (0, "Herdwatch") };
            var management = Workbook("management.xlsx", title, new[] { (0, "Date"), (1, "Type"), (2, "Status") },
                new[] { (0, "2024-05-10"), (1, "Weight Recording"), (6, "UK123456700007"), (7, "LIM"), (8, "M"), (9, "2023-09-01"), (39, "310") },
                new[] { (0, "2024-04-02"), (1, "Medicine Purchase"), (18, "Wormer Pour-On"), (21, "500"), (26, "ml"), (27, "3"), (28, "42"), (48, "B123") });
            var sales = Workbook("sales.xlsx", title, new[] { (3, "Tag Number"), (4, "Age at Purchase"), (5, "Breed") },
                new[] { (5, "AA"), (6, "UK123456800008"), (7, "2024-03-01"), (8, "250"), (9, "900"), (11, "Town Market") });
            var movements = Workbook("movements.xlsx", title, new[] { (0, "Date of movement on to or of birth or of replacement ear tag"), (2, "Ear tag number or Identification mark"), (3, "Breed") },
                new[] { (0, "2024-03-01"), (2, "UK123456800008"), (3, "AA"), (4, "F"), (7, "2023-06-01"), (8, "Town Market") });
            var births = Workbook("births.xlsx", title, new[] { (0, "Tag"), (2, "Pedigree Name"), (3, "Breed Code") },
                new[] { (0, "UK123456700007"), (1, "7"), (3, "LIM"), (4, "M"), (5, "2023-09-01"), (15, "Easy calving") });
            string error = "not run";
            Import<frmHerdwatchImport>("lnkImportHerdwatch", dialog =>
            {
                Find<LocationDropDown>(dialog, "ddLocation").LocationId = farm.Home.LocationId;
                foreach (var (link, file) in new[] { ("lnkFullManagementReport", management), ("lnkAnimalSalesReport", sales), ("lnkRecordOfMovements", movements), ("lnkAnimalsBornOnFarmReport", births) })
                    ChooseFile(file, () => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Find<Control>(dialog, link), new object[] { EventArgs.Empty }));
                Next(dialog);
                error = Finished(dialog);
            });
            Assert.Null(error);
            Assert.Contains("UK123456700007", CattleListed());
            var bought = AnimalFactory.LoadAll().Single(a => a.Eartag == "UK123456800008");
            Assert.Equal((new DateTime(2024, 3, 1), 900m, 250m), PurchaseFactory.LoadAll().Where(p => p.AnimalId == bought.AnimalId).Select(p => (p.EventDate, p.Price, p.Weight)).Single());
            var calf = AnimalFactory.LoadAll().Single(a => a.Eartag == "UK123456700007");
            Assert.Contains(WeightFactory.LoadAll(), w => w.AnimalId == calf.AnimalId && w.Weight == 310m);
            // Meat withdrawal in days, milk withdrawal in hours.
            Assert.Equal((42, 72), RalveLia.Data.Medical.MedicineFactory.LoadAll().Where(m => m.ProductName == "Wormer Pour-On").Select(m => (m.WithdrawalCattleMeat, m.WithdrawalCattleMilk)).Single());
        }

        [Fact]
        public void ScotEidImportDownloadsTheCattleOfTheHolding()
        {
            var farm = new CattleFarm();
            var tag = "UK52" + new Random().Next(100000, 1000000) + "0055";
            // The keeper's ScotEID login, as the credentials dialog saves it, and a calf the keeper
            // registered with ScotMoves on the farm's holding.
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                new ScotEidCredential { Username = "keeper" + tag, Password = "secret" }.Update();
                connection.Commit();
            }
            var client = new RalveLia.Data.ScotEid.Api.apiClient();
            client.Endpoint.Address = new System.ServiceModel.EndpointAddress(ScotEidServer.ServerAddress);
            client.ClientCredentials.UserName.UserName = "keeper" + tag;
            client.ClientCredentials.UserName.Password = "secret";
            client.SMECreateCattleBirthRegistrations(new RalveLia.Data.ScotEid.Api.SMECreateCattleBirthRegistrationsRequest_Structure
            {
                CattleBirthRegistrations = new[] { new RalveLia.Data.ScotEid.Api.CattleBirthRegistration_Structure { Row = "1", AnimalID = tag, MainCPH = "12/345/6789", BirthCPH = "12/345/6789", Sex = RalveLia.Data.ScotEid.Api.Sex_Type.Female, DOB = new DateTime(2025, 3, 3), BreedCode = "AA" } }
            });
            var imported = DialogResult.None;
            Ui.Answering<CyvirenMessageDialog>(DialogResult.Yes, () => Import<frmSmImport>("lnkScotEid", dialog =>
            {
                Next(dialog);
                Ui.WaitFor(() => !dialog.Visible);
                imported = dialog.DialogResult;
            }));
            Assert.Equal(DialogResult.OK, imported);
            Assert.Contains(tag, CattleListed());
            Assert.Equal((new DateTime(2025, 3, 3), "AA"), AnimalFactory.LoadAll().Where(a => a.Eartag == tag).Select(a => (a.DateOfBirth, a.Breed)).Single());
        }

        [Fact]
        public void BcmsImportDownloadsTheCattleOfTheHolding()
        {
            var farm = new CattleFarm();
            var tag = "UK12" + new Random().Next(100000, 1000000) + "0044";
            // A holding without CTS credentials yet, and a birth its keeper registered with CTS.
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                var holding = new Holding { HoldingName = "Low Farm", HoldingNumber = "121230001" };
                holding.Update();
                new Location { LocationName = "Low Farm", HoldingNumber = "121230001", PremisesActivity = "AGH", Holding = holding.HoldingId }.Update();
                connection.Commit();
            }
            Globals.ResetHoldings();
            Globals.ResetLocations();
            Assert.Equal("accepted", new RalveLia.Tests.WebServices.CtsCalls().RegisterBirth("121230001", "secret", tag));
            var imported = DialogResult.None;
            Import<frmCtwsImport>("chkImportBcms", dialog =>
            {
                Find<Button>(dialog, "btnCtwsYes").PerformClick();
                if (AnimalFactory.CountAll() > 0)
                {
                    Find<Infragistics.Win.UltraWinEditors.UltraCheckEditor>(dialog, "chkAcceptAnimals").Checked = true;
                    Next(dialog);
                }
                Find<RalveLia.Contacts.HoldingItems.HoldingDropDown>(dialog, "ddHolding").HoldingId = Globals.Holdings.Single(h => h.HoldingNumber == "121230001").HoldingId;
                Find<LocationDropDown>(dialog, "ddLocation").LocationId = Globals.Locations.Single(l => l.LocationName == "Low Farm").LocationId;
                Find<RalveLia.Common.Cattle.Cts.CtwsUsernameEditor>(dialog, "txtCtwsUsername").Username = "121230001";
                Find<Infragistics.Win.UltraWinEditors.UltraTextEditor>(dialog, "txtCtwsPassword").Text = "secret";
                Finish(dialog);
                imported = dialog.DialogResult;
            });
            Assert.Equal(DialogResult.OK, imported);
            Assert.Contains(tag, CattleListed());
        }

        [Fact]
        public void LivestockdataImportReadsItsDatabaseOnThisMachinesSqlExpress()
        {
            var farm = new CattleFarm();
            var database = "Ld" + Guid.NewGuid().ToString("N").Substring(0, 12);
            var (cow, breed, colour) = (Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid());
            // Its database as that program keeps it on SQL Express here, reached with Windows sign-in.
            const string server = @"Data Source=localhost\SQLEXPRESS;Integrated Security=SSPI;Initial Catalog=";
            using (var master = new System.Data.SqlClient.SqlConnection(server + "master"))
            {
                master.Open();
                new System.Data.SqlClient.SqlCommand("CREATE DATABASE " + database, master).ExecuteNonQuery();
            }
            using (var source = new System.Data.SqlClient.SqlConnection(server + database))
            {
                source.Open();
                void Sql(string text, params object[] values)
                {
                    var command = new System.Data.SqlClient.SqlCommand(text, source);
                    for (var i = 0; i < values.Length; i++) command.Parameters.AddWithValue("@p" + i, values[i]);
                    command.ExecuteNonQuery();
                }
                foreach (var table in new[] { "lsMovSalesPurchases (spMovId uniqueidentifier)", "lsMovSalesReturns (srMovId uniqueidentifier)", "lsOfficialBodys (obDesc nvarchar(20))",
                    "lsThirdFunctions (tfTpId uniqueidentifier)", "lsThirds (tpId uniqueidentifier)", "lsBreedCodes (brId uniqueidentifier, brCode nvarchar(10))",
                    "lsCodeLists (clId uniqueidentifier, clCode nvarchar(10), clDesc nvarchar(50))", "lsWeighings (wId uniqueidentifier, wAnimalId uniqueidentifier, wDate datetime, wWeight decimal(9,2))",
                    "lsMovements (mvId uniqueidentifier, mvType int, mvAnimalId uniqueidentifier, mvDate datetime, mvComment nvarchar(50), mvTPFromId uniqueidentifier, mvTPToId uniqueidentifier)",
                    "lsAnimalRecords (arId uniqueidentifier, arOffTag nvarchar(20), arName nvarchar(100), arEarNo nvarchar(20), arBreedId uniqueidentifier, arDOB datetime, arSex int, arColourId uniqueidentifier, " +
                    "arHerdBookNo nvarchar(20), arSireId uniqueidentifier, arDamId uniqueidentifier, arSurDamId uniqueidentifier, arComment nvarchar(50), arCastDate datetime, arWeanedDate datetime)" })
                    Sql("CREATE TABLE " + table);
                Sql("INSERT INTO lsBreedCodes VALUES (@p0, @p1)", breed, "LIM");
                Sql("INSERT INTO lsCodeLists VALUES (@p0, @p1, @p2)", colour, "R", "Red");
                var none = new DateTime(1901, 1, 1);
                Sql("INSERT INTO lsAnimalRecords VALUES (@p0, @p1, NULL, @p2, @p3, @p4, 2, @p5, NULL, @p6, @p6, @p6, NULL, @p7, @p7)", cow, "UK123456600006", "66", breed, new DateTime(2024, 2, 1), colour, Guid.Empty, none);
                Sql("INSERT INTO lsMovements VALUES (@p0, 2, @p1, @p2, NULL, @p3, @p3)", Guid.NewGuid(), cow, new DateTime(2024, 2, 1), Guid.Empty);
                Sql("INSERT INTO lsWeighings VALUES (@p0, @p1, @p2, @p3)", Guid.NewGuid(), cow, new DateTime(2024, 6, 1), 180.5m);
            }
            string error = "not run";
            Import<RalveLia.Importer.Livestockdata.frmLivestockdataImport>("lnkImportLivestockdata", dialog =>
            {
                Find<Infragistics.Win.UltraWinEditors.UltraTextEditor>(dialog, "txtDatabaseName").Text = database;
                Find<RalveLia.Contacts.HoldingItems.HoldingDropDown>(dialog, "ddHolding").HoldingId = farm.Home.Holding;
                Next(dialog);
                error = Finished(dialog);
            });
            Assert.Null(error);
            var imported = AnimalFactory.LoadAll().Single(a => a.Eartag == "UK123456600006");
            Assert.Equal(("LIM", "Red", new DateTime(2024, 2, 1)), (imported.Breed, imported.Colour, imported.DateOfBirth));
            Assert.Contains(WeightFactory.LoadAll(), w => w.AnimalId == imported.AnimalId && w.Weight == 180.5m);
            Assert.Contains("UK123456600006", CattleListed(MenuSections.Cattle_Animals_All_Index));
        }

        [Fact]
        public void NlmdImportReadsAnExportFile()
        {
            var farm = new CattleFarm();
            var file = Write("export.xml", System.Text.Encoding.UTF8.GetBytes(
                "<ExportFarmRecords>\n" +
                "<FavouritesAndHoldings><PICLookups><PIClookupValue><PIC>44/555/6666</PIC><Name>Dale Farm</Name><PICType>Producer</PICType></PIClookupValue></PICLookups></FavouritesAndHoldings>\n" +
                "<Animals><AnimalDetailsWithHistory><Species>Cattle</Species><Device><LTAT_ID>UK123456400004</LTAT_ID></Device>" +
                "<Breed>Limousin</Breed><Gender>Steer</Gender><BeginBirthPeriod>2024-02-01</BeginBirthPeriod>" +
                "<Movements><AnimalDetailsMovement><MoveDate>2024-06-01</MoveDate><FromPIC>445556666</FromPIC><FromPICName>Dale Farm</FromPICName>" +
                "<ToPIC>123456789</ToPIC><ToPICName>Home Farm</ToPICName><TransportHaulierName>Dale Haulage</TransportHaulierName></AnimalDetailsMovement></Movements>" +
                "</AnimalDetailsWithHistory></Animals>\n" +
                "<Weights><DeviceWithRecordsOfListWeightItem><Device><LTAT_ID>UK123456400004</LTAT_ID></Device>" +
                "<Records><ListWeightItem><Date>2024-07-01</Date><Weight>212.5</Weight></ListWeightItem></Records></DeviceWithRecordsOfListWeightItem></Weights>\n" +
                "</ExportFarmRecords>\n"));
            string error = "not run";
            Import<frmNlmdImport>("lnkImportNlmd", dialog =>
            {
                if (Find<Control>(dialog, "pnlAnimals").Visible) Find<Button>(dialog, "btnIgnoreWarning").PerformClick();
                Find<LocationDropDown>(dialog, "ddLocation").LocationId = farm.Home.LocationId;
                ChooseFile(file, () => Next(dialog));
                error = Finished(dialog);
            });
            Assert.Null(error);
            Assert.Contains("UK123456400004", CattleListed());
            var animal = AnimalFactory.LoadAll().Single(a => a.Eartag == "UK123456400004");
            Assert.Contains(RalveLia.Data.Cattle.WeightFactory.LoadAll(), w => w.AnimalId == animal.AnimalId && w.Weight == 212.5m);
            Assert.Contains(LocationFactory.LoadAll(), l => l.LocationName == "Dale Farm" && l.HoldingNumber == "445556666");
        }
    }
}
