using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RalveLia.Cattle.ServiceItems;
using RalveLia.Common;
using RalveLia.Common.Cattle.EartagItems;
using RalveLia.Contacts.PersonItems;
using RalveLia.Data.Cattle;
using RalveLia.Data.Contacts;
using RalveLia.Data.Stock;
using RalveLia.Stock.SemenItems;
using RalveLia.Tests.Data;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.NumberEditors;
using ValraLin.Validation;
using Xunit;
using ServiceMethod = RalveLia.Data.Cattle.Enums.ServiceMethod;

namespace RalveLia.Tests.Stock
{
    public class SemenTests : IClassFixture<FarmDatabase>
    {
        private static frmSemen Open()
        {
            var item = MenuSections.LoadArgs(MenuSections.Stock_Semen_Available_Index);
            return new frmSemen(item.FormArgs) { FormIndex = item.FormType };
        }

        [Fact]
        public void StrawUsedByAnAiServiceIsInTheAllocationReportAndTheProductAudit()
        {
            var supplier = new Person { ContactName = "Vale AI Services", ShowInDropDown = true };
            supplier.Update();
            RalveLia.Data.Globals.ResetContacts();
            var cow = new Animal { Eartag = "UK123456500005", Breed = "LIM", DateOfBirth = new DateTime(2019, 4, 2), CattleStatus = 102 };
            using (var connection = RalveLia.Data.Db.Farm.Connection.DbConnection)
            {
                connection.Open(true);
                cow.Update();
                cow.ReSync();
                connection.Commit();
            }

            using (var screen = Open())
            using (Ui.ShowAsSection(screen))
                Ui.Working<frmAddSemen>(add =>
                {
                    add.Controls.Find("ddProductName", true)[0].Text = "Hillcrest Titan";
                    ((EartagEditor)add.Controls.Find("tagBull", true)[0]).Eartag = "UK123456700007";
                    ((PaddedEditor)add.Controls.Find("numQty", true)[0]).Value = 10;
                    add.Controls.Find("txtBatchNumber", true)[0].Text = "HT01";
                    ((PersonDropDown)add.Controls.Find("ddSupplier", true)[0]).ContactId = supplier.ContactId;
                    // Details, notes, summary.
                    MedicineTests.Next(add, 2);
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(screen.GetMainGrid().ContextMenuStrip, "Purchase Semen... (P)"));

            // The cow served from stock, as the cattle screens' service dialog records it.
            Ui.Working<frmAddService>(service =>
            {
                ((IntDropDown)service.Controls.Find("ddServiceType", true)[0]).Value = ServiceMethod.AiStock;
                // The cow has no movement on record: its "not on farm" warning is ignored.
                Ui.Answering<ErrorDialog>(DialogResult.Ignore, () => MedicineTests.Next(service, 3));
                Ui.Click(service, "btnSave");
            }, () =>
            {
                using (var service = new frmAddService(new List<Animal> { AnimalFactory.Load(cow.Eartag) }))
                    service.ShowDialog();
            });

            using (var screen = Open())
            using (Ui.ShowAsSection(screen))
            {
                var grid = screen.GetMainGrid();
                var row = grid.Rows.Single(r => (string)r.Cells["BatchNumber"].Value == "HT01");
                Assert.Equal(9m, Convert.ToDecimal(row.Cells["Qty"].Value));
                row.Selected = true;
                var allocation = Ui.Printed(() => Ui.Menu(grid.ContextMenuStrip, "Reports", "Allocation Report..."));
                Assert.Contains("Hillcrest Titan - HT01", allocation);
                Assert.Matches(@"\s1\s+9\s", allocation);
                Assert.Matches(@"Service\s+UK123456500005", allocation);
                var audit = Ui.Printed(() => Ui.Menu(grid.ContextMenuStrip, "Reports", "Product Audit..."));
                Assert.Contains("Hillcrest Titan", audit);
                Assert.Contains("Vale AI Services", audit);
                Assert.Contains("UK123456500005", audit);
            }
        }
    }
}
