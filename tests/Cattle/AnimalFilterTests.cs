using System;
using System.Collections.Generic;
using System.Linq;
using RalveLia.Cattle.AnimalItems;
using RalveLia.Common;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Tests.Data;
using Xunit;

namespace RalveLia.Tests.Cattle
{
    public class AnimalFilterTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void FiltersTakingArgumentsListTheAnimalsThatFit()
        {
            var farm = new CattleFarm();
            var item = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OnFarm_Index);
            using (var screen = new frmAnimal(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                farm.Purchase(screen, "UK123456100001", CattleStatus.Cow, DateTime.Today.AddYears(-6));
                farm.Purchase(screen, "UK123456200002", CattleStatus.Steer, DateTime.Today.AddMonths(-20));
            }

            // The arguments as the main window's date and age range dialogs give them.
            var filters = new[]
            {
                (MenuSections.Cattle_Animals_OnFarmAt_Index, new List<object> { DateTime.Today.AddDays(-1) }, new string[0]),
                (MenuSections.Cattle_Animals_OnFarmAt_Index, new List<object> { DateTime.Today }, new[] { "UK123456100001", "UK123456200002" }),
                (MenuSections.Cattle_Animals_AgedBetween_Index, new List<object> { 12, 24 }, new[] { "UK123456200002" }),
                (MenuSections.Cattle_Animals_CowsNotCalved_Index, null, new[] { "UK123456100001" }),
            };
            foreach (var (index, parameters, eartags) in filters)
            {
                var filter = MenuSections.LoadArgs(index, parameters);
                using (var list = new frmAnimal(filter.FormArgs) { FormIndex = filter.FormType })
                using (Ui.ShowAsSection(list))
                    Assert.Equal(eartags, list.GetMainGrid().Rows.Select(r => ((Animal)r.ListObject).Eartag).OrderBy(e => e));
            }
        }
    }
}
