using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using RalveLia.Data.Sheep;
using RalveLia.Tagie;
using RalveLia.Tests.Data;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.Editors;
using ValraLin.Data.Hardware.Tagie;
using Xunit;
using frmAddWeight = RalveLia.Sheep.WeightItems.frmAddWeight;

namespace RalveLia.Tests.Hardware
{
    public class TagieScreenTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void DownloadedRecordsAreWeighedForTheKnownSheepAndTheUnknownTagAddsASheep()
        {
            (string Eartag, decimal Weight)[] read = null;
            Animal sheep = null;
            using (new SerialDevice("Tagie", 50, "handset,4", "batch,1,Ewes", "826,012345600003,1:0:0:0:0:0,52.5,2026-12-13 10:00:00,", "826,012345600004,1:0:0:0:0:0,49,2026-12-13 10:01:00,"))
            using (var screen = new frmTagie())
            {
                screen.Show();
                Ui.Working<frmDownload>(download =>
                {
                    RalveLia.Tests.Sheep.SheepFarm.Of<SerialPortDropDown>(download).Port = 50;
                    Ui.Click(download, "btnSave");
                }, () => ((Button)screen.Controls.Find("btnDownload", true)[0]).PerformClick());

                var grid = (UltraGrid)screen.Controls.Find("gridData", true)[0];
                read = grid.Rows.Select(row => ((string)row.GetCellValue("Eartag"), Convert.ToDecimal(row.GetCellValue("Weight1")))).ToArray();
                sheep = new Animal(read[0].Eartag);
                using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
                {
                    connection.Open(true);
                    sheep.Update();
                    connection.Commit();
                }

                foreach (var row in grid.Rows)
                    row.Selected = true;
                Ui.Working<frmAddWeight>(add =>
                {
                    // The handset's weights are typed in as the dialog asks for them.
                    var weights = (UltraGrid)add.Controls.Find("gridIndividual", true)[0];
                    for (int i = 0; i < weights.Rows.Count; i++)
                    {
                        weights.Rows[i].Cells["WeightValue"].Value = read[i].Weight;
                        weights.ActiveCell = weights.Rows[i].Cells["WeightValue"];
                        weights.PerformAction(UltraGridAction.EnterEditMode);
                        weights.PerformAction(UltraGridAction.ExitEditMode);
                    }
                    for (int page = 0; page < 3; page++)
                        ((Button)add.Controls.Find("btnSave", true)[0]).PerformClick();
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(grid.ContextMenuStrip, "Sheep", "Weigh..."));
            }

            Assert.Equal(new[] { 52.5m, 49m }, read.Select(item => item.Weight));
            Assert.Equal(read, WeightFactory.LoadAll().Select(weight => (weight.Animal.Eartag, weight.WeightValue)).OrderBy(weight => weight.Eartag));
            Assert.Equal(sheep.AnimalId, WeightFactory.LoadAll().Single(weight => weight.WeightValue == 52.5m).Animal.AnimalId);
        }

        [Fact]
        public void RenamingASessionToAnExistingNameOverwritesThatSessionOnceConfirmed()
        {
            TagieData.Save(new TagieData { Handset = 4, Tagie4 = new List<TagieLine4> { new TagieLine4 { Eartag = "UK012345600003" } } }, "Morning");
            TagieData.Save(new TagieData { Handset = 4, Tagie4 = new List<TagieLine4>() }, "Evening");
            int asked = 0;
            string[] shown = null;
            using (var screen = new frmTagie())
            {
                screen.Show();
                Ui.Working<frmLoad>(load =>
                {
                    var grid = (UltraGrid)load.Controls.Find("batchgrid", true)[0];
                    var row = grid.Rows.Single(item => (string)item.GetCellValue("Filename") == "Morning");
                    grid.Selected.Rows.Clear();
                    row.Selected = true;
                    Ui.Working<frmSave>(save =>
                    {
                        save.Controls.Find("txtName", true)[0].Text = "Evening";
                        asked = Ui.Answering<ValraLin.CyvirenMessageDialog>(DialogResult.Yes, () => Ui.Click(save, "btnSave"));
                    }, () =>
                    {
                        var view = grid.Controls.OfType<DataGridView>().First();
                        typeof(DataGridView).GetMethod("OnCellClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                            .Invoke(view, new object[] { new DataGridViewCellEventArgs(view.Columns["Edit"].Index, row.Index) });
                    });
                    shown = grid.Rows.Select(item => (string)item.GetCellValue("Filename")).ToArray();
                    Ui.Click(load, "btnCancel");
                }, () => ((Button)screen.Controls.Find("btnOpen", true)[0]).PerformClick());
            }

            Assert.Equal(1, asked);
            Assert.Equal(new[] { "Evening" }, shown);
            Assert.Equal(new[] { "UK012345600003" }, TagieData.Load("Evening").Tagie4.Select(line => line.Eartag));
        }
    }

    public class TagieLifeDataScreenTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void LifeDataUploadFromTheHardwareTileWritesTheSheepOnFarmToTheHandset()
        {
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                new Animal("UK012345600003") { OnFarm = 1 }.Update();
                new Animal("UK012345600005") { OnFarm = 1 }.Update();
                connection.Commit();
            }

            string[] written, held;
            using (new SerialDevice("Tagie", 50, "handset,4", "batch,1,Ewes", "826,012345600003,1:0:0:0:0:0,52.5,2026-12-13 10:00:00,"))
            using (var home = new Form { Width = 400, Height = 300 })
            {
                var tile = new global::RalveLia.Home.Hardware.Tagie { Dock = DockStyle.Fill };
                home.Controls.Add(tile);
                home.Show();
                Ui.Working<frmLifeData>(upload =>
                {
                    ((YesNoRadio)upload.Controls.Find("optSpecies", true)[0]).Value = false;
                    RalveLia.Tests.Sheep.SheepFarm.Of<SerialPortDropDown>(upload).Port = 50;
                    ((Infragistics.Win.UltraWinEditors.UltraComboEditor)upload.Controls.Find("ddSheepCol1", true)[0]).Value = "Eartag";
                    // The other columns are cleared with the Delete key, as the dialog lets the user.
                    for (int column = 2; column <= 6; column++)
                        typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                            .Invoke(upload.Controls.Find("ddSheepCol" + column, true)[0], new object[] { new KeyEventArgs(Keys.Delete) });
                    Ui.Click(upload, "btnSave");
                    for (int wait = 0; wait < 4 && upload.CancelText != "Close"; wait++)
                        Ui.WaitFor(() => upload.CancelText == "Close");
                    Ui.Click(upload, "btnCancel");
                }, () => typeof(Control).GetMethod("OnMouseClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(tile.Controls.Find("btnLifeData", true)[0], new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) }));

                written = System.IO.File.ReadAllLines("session.txt.written");
                held = new ValraLin.Hardware.Tagie.Tagie2.Reader.Connection().Read().Items.Select(item => item.Eid).ToArray();
            }

            // The sheep not on the handset is added as a record, and each sheep's history is written to its record.
            Assert.Equal(new[] { "0826012345600003", "0826012345600005" }, held);
            Assert.Equal(new[] { "m,0001", "m,0002" }, written.Select(frame => frame.Split(',')[2] + "," + frame.Split(',')[3]));
            Assert.All(written, frame => Assert.Contains("Earta: UK", frame));
        }
    }
}
