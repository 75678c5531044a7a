using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using RalveLia.Common;
using RalveLia.Data.Cattle;
using RalveLia.Renvalia.Sdl400Items;
using RalveLia.Tests.Data;
using ValraLin.Hardware.DeviceReader;
using ValraLin.Validation;
using Xunit;
using Connection = ValraLin.Hardware.Renvalia.Sdl400.Reader.Connection;
using frmAddWeight = RalveLia.Cattle.WeightItems.frmAddWeight;
using Settings = ValraLin.Data.Hardware.Settings;

namespace RalveLia.Tests.Hardware
{
    public class Sdl400ScreenTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void SessionDownloadedFromTheScreenWeighsTheKnownAnimalThenTheReaderIsErased()
        {
            var animal = new Animal { Eartag = "UK012345600001", Breed = "AA", DateOfBirth = new DateTime(2025, 3, 1) };
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                animal.Update();
                animal.ReSync();
                connection.Commit();
            }

            Settings.Instance.RenvaliaSdl400.ComPort = 42;
            string[] unknown = null;
            var item = MenuSections.LoadArgs(MenuSections.HardwareRenvaliaSdl400Index);
            using (new SerialDevice("RenvaliaSdl400", 42, "826012345600001,Heifers,2026-12-13 09:30:05", "826012345600002,Heifers,2026-12-13 09:31:10"))
            using (var screen = new frmSdl400(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                Ui.Working<frmDownload>(download =>
                {
                    Ui.WaitFor(() => download.Controls.Find("pnlSuccess", true)[0].Visible);
                    Ui.Click(download, "btnCancel");
                }, () => Ui.Answering<frmConnect>(DialogResult.OK, () => ((Button)screen.Controls.Find("btnDownload", true)[0]).PerformClick()));

                var grid = (UltraGrid)screen.Controls.Find("grid", true)[0];
                Assert.Equal(new[] { "Heifers" }, grid.Rows.Select(row => ((RalveLia.Data.Hardware.Renvalia.RenvaliaSdl400Group)row.ListObject).GroupName));
                grid.Rows[0].Selected = true;
                Ui.Working<frmCheckCattle>(check =>
                {
                    unknown = check.Controls.OfType<ListBox>().Single().Items.Cast<string>().ToArray();
                    Ui.Click(check, "btnSave");
                }, () => Ui.Working<frmAddWeight>(add =>
                {
                    ((UltraGrid)add.Controls.Find("gridAnimals", true)[0]).Rows[0].Cells["WeightValue"].Value = 402m;
                    // The animal has no movement on: its warning is ignored, as a user may.
                    Ui.Answering<ErrorDialog>(DialogResult.Ignore, () =>
                    {
                        for (int page = 0; page < 3; page++)
                            ((Button)add.Controls.Find("btnSave", true)[0]).PerformClick();
                        Ui.Click(add, "btnSave");
                    });
                }, () => Ui.Menu(grid.ContextMenuStrip, "Cattle", "Add Weight...")));

                // Clearing the reader: its confirmation shows the security code to type.
                Ui.Working<frmErase>(erase =>
                {
                    var code = System.Text.RegularExpressions.Regex.Match(Rs420ScreenTests.All(erase).OfType<Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel>().Single().Value.ToString(), @"\d{4}").Value;
                    erase.Controls.Find("txtSecurityCode", true)[0].Text = code;
                    ((Button)erase.Controls.Find("btnSave", true)[0]).PerformClick();
                    Ui.WaitFor(() => erase.Status.Contains("Complete"));
                    Ui.Click(erase, "btnCancel");
                }, () => Ui.Answering<frmConnect>(DialogResult.OK, () => Ui.Answering<frmClear>(DialogResult.Yes, () => ((Button)screen.Controls.Find("btnClear", true)[0]).PerformClick())));
                Assert.Empty(new Connection().Read().Items);
            }

            Assert.Equal(new[] { "UK012345600002" }, unknown);
            Assert.Equal(new[] { (animal.AnimalId, 402m) }, WeightFactory.LoadAll().Select(weight => (weight.Animal.AnimalId, weight.Weight)));
        }

        [Fact]
        public void DownloadAfterTheReaderIsClearedFromTheScreenFindsNoTags()
        {
            string status;
            bool downloaded = false;
            string eartags = null;
            var item = MenuSections.LoadArgs(MenuSections.HardwareRenvaliaSdl400Index);
            using (new SerialDevice("RenvaliaSdl400", 42, "826012345600003,Heifers,2026-12-13 09:30:05"))
            using (var screen = new frmSdl400(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                status = Rs420ScreenTests.Erased(42, "Erase Complete", () => Ui.Answering<frmClear>(DialogResult.Yes, () => ((Button)screen.Controls.Find("btnClear", true)[0]).PerformClick()));
                Ui.Working<frmDownload>(download =>
                {
                    Ui.WaitFor(() => download.Controls.Find("pnlSuccess", true)[0].Visible);
                    downloaded = download.Controls.Find("pnlSuccess", true)[0].Visible;
                    eartags = download.Controls.Find("tdEartags", true)[0].Controls.Find("lblQty", true)[0].Text;
                    Ui.Click(download, "btnCancel");
                }, () => Ui.Answering<frmConnect>(DialogResult.OK, () => ((Button)screen.Controls.Find("btnDownload", true)[0]).PerformClick()));
            }

            Assert.Equal("Erase Complete", status);
            Assert.True(downloaded);
            Assert.Equal("0", eartags);
        }
    }
}
