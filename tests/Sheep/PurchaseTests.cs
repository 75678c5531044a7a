using System.Linq;
using RalveLia.Common;
using RalveLia.Sheep.AnimalItems;
using RalveLia.Sheep.FlockItems;
using RalveLia.Sheep.PurchaseItems;
using RalveLia.Tests.Data;
using Xunit;
using static RalveLia.Tests.Sheep.SheepFarm;

namespace RalveLia.Tests.Sheep
{
    public class PurchaseTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void EwesBoughtAreInTheFlockOnFarmAndListedInPurchases()
        {
            var farm = new SheepFarm();
            var item = MenuSections.LoadArgs(MenuSections.Sheep_Flocks_Index);
            using (var screen = new frmSheep(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                Assert.Equal(1, farm.Buy(screen, "Ewes", "UK0123456 00022", "UK0123456 00021"));
                Assert.Equal(2, Count(screen, "Ewes"));
            }
            Assert.Equal(new object[] { "UK012345600021", "UK012345600022" }, Listed<frmAnimal>(MenuSections.Sheep_Animals_OnFarm_Index, "Eartag").OrderBy(tag => tag));
            Assert.Equal(new object[] { 2 }, Listed<frmPurchase>(MenuSections.Sheep_Purchases_Index, "Qty"));
        }
    }
}
