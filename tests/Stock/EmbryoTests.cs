using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Cattle.ServiceItems;
using RalveLia.Common;
using RalveLia.Common.Cattle.AnimalItems;
using RalveLia.Common.Cattle.EartagItems;
using RalveLia.Contacts.PersonItems;
using RalveLia.Data.Cattle;
using RalveLia.Data.Contacts;
using RalveLia.Data.Stock;
using RalveLia.Stock.DisposalItems;
using RalveLia.Stock.EmbryoItems;
using RalveLia.Tests.Data;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.NumberEditors;
using ValraLin.Validation;
using Xunit;
using CattleStatus = RalveLia.Data.Cattle.Enums.CattleStatus;
using ServiceMethod = RalveLia.Data.Cattle.Enums.ServiceMethod;

namespace RalveLia.Tests.Stock
{
    public class EmbryoTests : IClassFixture<FarmDatabase>
    {
        private static frmEmbryo Open(int index)
        {
            var item = MenuSections.LoadArgs(index);
            return new frmEmbryo(item.FormArgs) { FormIndex = item.FormType };
        }

        private static string[] Names(int index)
        {
            using (var screen = Open(index))
            using (Ui.ShowAsSection(screen))
                return screen.GetMainGrid().Rows.Select(r => (string)r.Cells["ProductName"].Value).ToArray();
        }

        [Fact]
        public void CowEartagEditorsFindButtonFindsACowAndPutsHerEartagIn()
        {
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                foreach (var animal in new[] { new Animal { Eartag = "UK987654300013", Breed = "HOL", DateOfBirth = new DateTime(2018, 3, 1), CattleStatus = CattleStatus.Cow },
                    new Animal { Eartag = "UK987654300024", Breed = "HOL", DateOfBirth = new DateTime(2017, 3, 1), CattleStatus = CattleStatus.Bull } })
                {
                    animal.Update();
                    animal.ReSync();
                }
                connection.Commit();
            }
            using (var screen = Open(MenuSections.StockEmbryoAvailableIndex))
            using (Ui.ShowAsSection(screen))
                Ui.Working<frmAddEmbryo>(add =>
                {
                    var tagCow = (EartagEditor)add.Controls.Find("tagCow", true)[0];
                    // Both match the search; only the cow is a female, so she is chosen at once.
                    Ui.Working<frmFindAnimal>(find =>
                    {
                        find.Controls.Find("txtFind", true)[0].Text = "98765430";
                        ((Button)find.Controls.Find("btnFind", true)[0]).PerformClick();
                        Ui.WaitFor(() => find.DialogResult != DialogResult.None);
                        if (find.DialogResult == DialogResult.None) find.Close();
                    }, () => ((Button)tagCow.Controls.Find("picFind", true)[0]).PerformClick());
                    Assert.Equal("UK987654300013", tagCow.Eartag);
                    add.Close();
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Purchase Embryo... (P)"));
        }

        [Fact]
        public void EmbryoBoughtIsTransplantedAndTheRestDisposedOfUntilEmpty()
        {
            var supplier = new Person { ContactName = "Genetics Direct", ShowInDropDown = true };
            supplier.Update();
            RalveLia.Data.Globals.ResetContacts();
            var cow = new Animal { Eartag = "UK123456600006", Breed = "HOL", DateOfBirth = new DateTime(2018, 3, 1), CattleStatus = 102 };
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                cow.Update();
                cow.ReSync();
                connection.Commit();
            }

            using (var screen = Open(MenuSections.StockEmbryoAvailableIndex))
            using (Ui.ShowAsSection(screen))
                Ui.Working<frmAddEmbryo>(add =>
                {
                    add.Controls.Find("ddProductName", true)[0].Text = "Flush 12";
                    ((EartagEditor)add.Controls.Find("tagCow", true)[0]).Eartag = "UK123456300003";
                    ((EartagEditor)add.Controls.Find("tagBull", true)[0]).Eartag = "UK123456700007";
                    ((PaddedEditor)add.Controls.Find("numQty", true)[0]).Value = 3;
                    ((PersonDropDown)add.Controls.Find("ddSupplier", true)[0]).ContactId = supplier.ContactId;
                    MedicineTests.Next(add, 2);
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Purchase Embryo... (P)"));

            // One embryo transplanted into the cow from stock.
            Ui.Working<frmAddService>(service =>
            {
                ((IntDropDown)service.Controls.Find("ddServiceType", true)[0]).Value = ServiceMethod.EtStock;
                ((EmbryoDropDown)service.Controls.Find("ddEtStock", true)[0]).SetFirst();
                Ui.Answering<ErrorDialog>(DialogResult.Ignore, () => MedicineTests.Next(service, 3));
                Ui.Click(service, "btnSave");
            }, () =>
            {
                using (var service = new frmAddService(new List<Animal> { AnimalFactory.Load(cow.Eartag) }))
                    service.ShowDialog();
            });
            Assert.Equal("UK123456700007", ServiceFactory.LoadAll().Single().BullEartag);

            using (var screen = Open(MenuSections.StockEmbryoAvailableIndex))
            using (Ui.ShowAsSection(screen))
            {
                var grid = screen.GetMainGrid();
                var row = grid.Rows.Single(r => (string)r.Cells["ProductName"].Value == "Flush 12");
                Assert.Equal(2m, Convert.ToDecimal(row.Cells["Qty"].Value));
                row.Selected = true;
                int refused = -1;
                Ui.Working<frmAddDisposal>(dispose =>
                {
                    // Nothing said of why: refused.
                    refused = Ui.Answering<ErrorDialog>(DialogResult.No, () => Ui.Click(dispose, "btnSave"));
                    dispose.Controls.Find("txtDescription", true)[0].Text = "Failed thaw";
                    Ui.Click(dispose, "btnSave");
                }, () => Ui.Menu(grid.ContextMenuStrip, "Management", "Disposed Embryo..."));
                Assert.Equal(1, refused);
            }
            Assert.DoesNotContain("Flush 12", Names(MenuSections.StockEmbryoAvailableIndex));
            using (var screen = Open(MenuSections.StockEmbryoEmptyIndex))
            using (Ui.ShowAsSection(screen))
            {
                screen.GetMainGrid().Rows.Single(r => (string)r.Cells["ProductName"].Value == "Flush 12").Selected = true;
                var audit = Ui.Printed(() => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Reports", "Product Audit..."));
                Assert.Contains("UK123456600006", audit);
                Assert.Contains("Failed thaw", audit);
            }

            var disposals = MenuSections.LoadArgs(MenuSections.Stock_Disposals_Index);
            using (var screen = new frmDisposal(disposals.FormArgs) { FormIndex = disposals.FormType })
            using (Ui.ShowAsSection(screen))
            {
                var row = screen.GetMainGrid().Rows.Single(r => (string)r.Cells["ProductName"].Value == "Flush 12");
                Assert.Equal(("Failed thaw", 2m), ((string)row.Cells["Description"].Value, (decimal)row.Cells["DisposedQty"].Value));

                // The disposal undone: the embryos go back into stock.
                row.Selected = true;
                Ui.Working<frmDeleteDisposal>(undo =>
                {
                    ((Button)undo.Controls.Find("btnSave", true)[0]).PerformClick();
                    Ui.WaitFor(() => undo.Controls.Find("btnCancel", true)[0].Text == "Close");
                    ((Button)undo.Controls.Find("btnCancel", true)[0]).PerformClick();
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Management", "Undo Disposal..."));
                Assert.DoesNotContain(screen.GetMainGrid().Rows, r => (string)r.Cells["ProductName"].Value == "Flush 12");
            }
            Assert.Contains("Flush 12", Names(MenuSections.StockEmbryoAvailableIndex));
        }
    }
}
