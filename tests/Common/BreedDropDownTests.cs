using System.Linq;
using System.Windows.Forms;
using RalveLia.Common.Cattle.BreedItems;
using RalveLia.Data;
using RalveLia.Tests.Data;
using Xunit;

namespace RalveLia.Tests.Common
{
    public class BreedDropDownTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void BreedListShowsTheActiveBreedsAndTheOneChosen()
        {
            Settings.Cattle.ActiveBreeds = "AA,HE";
            using (var form = new Form())
            {
                var breeds = new BreedDropDown();
                form.Controls.Add(breeds);
                form.Show();
                Application.DoEvents();
                string[] Shown() => breeds.Rows.GetFilteredInNonGroupByRows().Select(row => (string)row.Cells["Code"].Value).ToArray();

                Assert.Equal(new[] { "AA", "HE" }, Shown());
                Assert.True(breeds.Empty);

                // A breed outside the active list shows once it is the one chosen.
                breeds.FilterSelected("CH");
                Assert.Equal(new[] { "AA", "CH", "HE" }, Shown());
                Assert.Equal("CH", breeds.BreedCode);
                Assert.True(breeds.BcmsValid);
            }
        }
    }
}
