using System;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Linq;
using RalveLia.Data;
using RalveLia.Data.Cattle;
using RalveLia.Data.Contacts;
using RalveLia.Data.Land;
using RalveLia.Data.WebServices.Grassroots;
using ValraLin.Data.Db;
using ValraLin.Data.Db.CyvirenDb;
using ValraLin.Data.Enums;
using Xunit;

namespace RalveLia.Tests.Data
{
    /// <summary>A new farm database on the SQL Server stand-in (SQLSERVER_STUB_PORT), made current
    /// as the business screen does and built by the program; settings go to a new folder.</summary>
    public class FarmDatabase
    {
        public FarmDatabase()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName);
            var server = "127.0.0.1," + (Environment.GetEnvironmentVariable("SQLSERVER_STUB_PORT") ?? "14330");
            var name = "Farm" + Guid.NewGuid().ToString("N");
            using (var master = new SqlConnection(new SqlConnectionStringBuilder { DataSource = server, InitialCatalog = "master" }.ConnectionString))
            {
                master.Open();
                using (var cmd = master.CreateCommand())
                {
                    cmd.CommandText = "CREATE DATABASE [" + name + "]";
                    cmd.ExecuteNonQuery();
                }
            }
            Globals.ChangeBusiness(new DbProfile(name, server, DbConnectionType.Sql));
            Database.Build();
        }
    }

    public class DatabaseTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void BuildCreatesEveryTableOfTheFactoryList()
        {
            var builder = new CyvirenDbBuilder();
            foreach (var factory in Database.FactoryList)
                Type.GetType(factory + ", RalveLia").GetMethod("DbTableSetup").Invoke(null, new object[] { builder });
            var tables = builder.Commands.Where(c => c.CommandType == CyvirenDbCommandType.AddTable).Select(c => c.Table.TableName).ToList();
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection.InnerConnection())
            {
                connection.Open();
                Assert.Empty(tables.Where(t => !CyvirenDbAction.ExistsTable(t, connection)));
            }
            Assert.Contains("ContactsHolding", tables);
        }

        [Fact]
        public void BuildWorksWhereTheDecimalSeparatorIsAComma()
        {
            // A decimal column's default of 0.0 must stay 0.0 in the SQL, not 0,0.
            var culture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try { new FarmDatabase(); }
            finally { CultureInfo.CurrentCulture = culture; }
        }

        /// <summary>Writes as the screens do: on the farm connection, in one transaction.</summary>
        private static void Save(Action write)
        {
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                write();
                connection.Commit();
            }
        }

        [Fact]
        public void HoldingIsAddedEditedListedAndDeleted()
        {
            var holding = new Holding { HoldingName = "Home Farm", HoldingNumber = "123456789", IsSheepHolding = false };
            Save(holding.Update);
            holding.Address1 = "Low Road";
            Save(holding.Update);
            var stored = HoldingFactory.LoadAll().Single(h => h.HoldingId == holding.HoldingId);
            Assert.Equal(("Home Farm", "Low Road", false), (stored.HoldingName, stored.Address1, stored.IsSheepHolding));
            Save(stored.DeleteAndUpdate);
            Assert.DoesNotContain(HoldingFactory.LoadAll(), h => h.HoldingId == holding.HoldingId);
        }

        [Fact]
        public void CattleAnimalIsAddedEditedListedAndDeleted()
        {
            var animal = new Animal { Eartag = "UK123456100001", Breed = "AA", DateOfBirth = new DateTime(2024, 3, 1) };
            // As the purchase screen adds a sire and the edit screen saves: the animal, then its
            // derived details.
            Save(() => { animal.Update(); animal.ReSync(); });
            animal.AnimalNotes = "Quiet";
            Save(() => { animal.Update(); animal.ReSync(); });
            var stored = AnimalFactory.LoadAll().Single(a => a.AnimalId == animal.AnimalId);
            Assert.Equal(("UK123456100001", "AA", new DateTime(2024, 3, 1), "Quiet"), (stored.Eartag, stored.Breed, stored.DateOfBirth, stored.AnimalNotes));
            Save(stored.DeleteAndUpdate);
            Assert.Null(AnimalFactory.Load("UK123456100001"));
        }

        [Fact]
        public void FieldIsAddedEditedListedAndDeleted()
        {
            var field = new Field { FieldName = "Long Acre", TotalArea = 4.25m };
            Save(field.Update);
            field.CroppableArea = 4m;
            Save(field.Update);
            var stored = FieldFactory.LoadAll().Single(f => f.FieldId == field.FieldId);
            Assert.Equal(("Long Acre", 4.25m, 4m), (stored.FieldName, stored.TotalArea, stored.CroppableArea));
            Save(stored.DeleteAndUpdate);
            Assert.DoesNotContain(FieldFactory.LoadAll(), f => f.FieldId == field.FieldId);
        }

        [Fact]
        public void DeletingACattleAnimalDeletesItsGrassrootsApplications()
        {
            var animal = new Animal { Eartag = "UK123456100002", Breed = "AA", DateOfBirth = new DateTime(2024, 3, 1) };
            Save(() => { animal.Update(); animal.ReSync(); });
            Save(new GrassrootsApplication { Animal = animal }.Update);
            Save(animal.DeleteAndUpdate);
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection.InnerConnection())
            {
                connection.Open();
                using (var cmd = connection.CreateCommand())
                {
                    cmd.CommandText = "SELECT COUNT(*) FROM [WsCattleGrassrootsApplication] WHERE [fkAnimalId] = " + animal.AnimalId;
                    Assert.Equal(0, Convert.ToInt32(cmd.ExecuteScalar()));
                }
            }
        }

        private class HoldingReader : HoldingFactory
        {
            public System.Data.Common.DbDataReader Read(string commandText) => LoadReader(null, commandText);
        }

        [Fact]
        public void ReaderIsReadableWhenTheConnectionWasNotOpen()
        {
            var holding = new Holding { HoldingName = "Reader Farm", HoldingNumber = "223456789", IsSheepHolding = false };
            Save(holding.Update);
            using (var reader = new HoldingReader().Read("SELECT [HoldingName] FROM [ContactsHolding] WHERE [HoldingName] = 'Reader Farm'"))
            {
                Assert.True(reader.Read());
                Assert.Equal("Reader Farm", reader.GetString(0));
            }
            Assert.False(RalveLia.Data.Db.Farm.Connection.DbConnection.IsOpen);
        }
    }
}
