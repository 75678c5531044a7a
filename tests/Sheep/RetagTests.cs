using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinEditors;
using RalveLia.Common;
using RalveLia.Common.Sheep.FlockItems;
using RalveLia.Contacts.LocationItems;
using RalveLia.Data.Sheep.Enums;
using RalveLia.Sheep.AnimalItems;
using RalveLia.Sheep.EventItems;
using RalveLia.Sheep.FlockItems;
using RalveLia.Sheep.RetagItems;
using RalveLia.Sheep.SheepTypeItems;
using RalveLia.Tests.Data;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.NumberEditors;
using ValraLin.Validation;
using Xunit;
using static RalveLia.Tests.Sheep.SheepFarm;
using Globals = RalveLia.Data.Globals;

namespace RalveLia.Tests.Sheep
{
    public class RetagTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void TagReplacedIsListedWithItsOriginal()
        {
            var farm = new SheepFarm();
            var item = MenuSections.LoadArgs(MenuSections.Sheep_Flocks_Index);
            using (var screen = new frmSheep(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                int refused = -1;
                Ui.Working<frmAddRetag>(add =>
                {
                    var next = (Button)add.Controls.Find("btnSave", true)[0];
                    Of<LocationDropDown>(add).LocationId = farm.Home.LocationId;
                    Of<FlockDropDown>(add).FlockId = Globals.SheepFlocks.Single().FlockId;
                    Of<SheepTypeDropDown>(add).TypeId = Globals.SheepTypes.Single(type => type.TypeName == "Ewes").TypeId;
                    // No number of replacements: refused with the error dialog.
                    refused = Ui.Answering<ErrorDialog>(DialogResult.No, next.PerformClick);
                    ((NumberEditor)add.Controls.Find("numQty", true)[0]).Value = 1;
                    next.PerformClick();
                    ((UltraTextEditor)add.Controls.Find("txtOriginalTags", true)[0]).Text = "UK0123456 00071";
                    ((UltraTextEditor)add.Controls.Find("txtReplacementTags", true)[0]).Text = "UK0123456 00072";
                    for (int page = 0; page < 3 && next.Text != "Finish"; page++)
                        next.PerformClick();
                    Ui.Click(add, "btnSave");
                }, () => Ui.Menu(FlockGrid(screen).ContextMenuStrip, "Events", "Tag Replacements...(C)"));
                Assert.Equal(1, refused);
            }
            Assert.Equal(new object[] { "UK0123456 00072" }, Listed<frmRetag>(MenuSections.Sheep_TagReplacements_Index, "ReplacementTags"));
        }
    }

    public class RetagUndoTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void UndoingOneReplacementGivesItsTagBackAndLeavesTheOther()
        {
            var farm = new SheepFarm();
            var item = MenuSections.LoadArgs(MenuSections.Sheep_Flocks_Index);
            using (var screen = new frmSheep(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                farm.Buy(screen, "Ewes", "UK0123456 00041", "UK0123456 00042");
                foreach (var (original, replacement) in new[] { ("UK012345600041", "UK012345600044"), ("UK012345600042", "UK012345600045") })
                    Ui.Working<frmAddRetag>(add =>
                    {
                        var next = (Button)add.Controls.Find("btnSave", true)[0];
                        Of<LocationDropDown>(add).LocationId = farm.Home.LocationId;
                        Of<FlockDropDown>(add).FlockId = Globals.SheepFlocks.Single().FlockId;
                        Of<SheepTypeDropDown>(add).TypeId = Globals.SheepTypes.Single(type => type.TypeName == "Ewes").TypeId;
                        ((NumberEditor)add.Controls.Find("numQty", true)[0]).Value = 1;
                        next.PerformClick();
                        ((UltraTextEditor)add.Controls.Find("txtOriginalTags", true)[0]).Text = original;
                        ((UltraTextEditor)add.Controls.Find("txtReplacementTags", true)[0]).Text = replacement;
                        for (int page = 0; page < 3 && next.Text != "Finish"; page++)
                            next.PerformClick();
                        Ui.Click(add, "btnSave");
                    }, () => Ui.Menu(FlockGrid(screen).ContextMenuStrip, "Events", "Tag Replacements...(C)"));
            }

            string confirmation = null;
            var retags = MenuSections.LoadArgs(MenuSections.Sheep_TagReplacements_Index);
            using (var list = new frmRetag(retags.FormArgs) { FormIndex = retags.FormType })
            using (Ui.ShowAsSection(list))
            {
                var grid = list.GetMainGrid();
                // As a replacement with a new tag, 00041's replacement gives the ewe 00044.
                grid.Rows.Single(row => (string)row.Cells["ReplacementTags"].Value == "UK012345600044").Selected = true;
                Ui.Working<frmEditRetag>(edit =>
                {
                    ((IntDropDown)edit.Controls.Find("ddMode", true)[0]).Value = (int)RetagMode.Replace_New;
                    Ui.Click(edit, "btnSave");
                }, () => Ui.Menu(grid.ContextMenuStrip, "View/Edit Tag Replacement..."));
                Assert.Equal(new object[] { "UK012345600042", "UK012345600044" }, Listed<frmAnimal>(MenuSections.Sheep_Animals_All_Index, "Eartag").OrderBy(tag => tag));

                grid.Rows.Single(row => (string)row.Cells["ReplacementTags"].Value == "UK012345600044").Selected = true;
                Ui.Working<frmDeleteEvent>(undo =>
                {
                    confirmation = (string)((UltraFormattedLinkLabel)undo.Controls.Find("lblConfirmation", true)[0]).Value;
                    ((Button)undo.Controls.Find("btnSave", true)[0]).PerformClick();
                    Ui.WaitFor(() => undo.Controls.Find("btnCancel", true)[0].Text == "Close");
                    ((Button)undo.Controls.Find("btnCancel", true)[0]).PerformClick();
                }, () => Ui.Menu(grid.ContextMenuStrip, "Management", "Undo Tag Replacement..."));
            }
            Assert.Contains("1 Tag Replacement", confirmation);
            Assert.Equal(new object[] { "UK012345600045" }, Listed<frmRetag>(MenuSections.Sheep_TagReplacements_Index, "ReplacementTags"));
            Assert.Equal(new object[] { "UK012345600041", "UK012345600042" }, Listed<frmAnimal>(MenuSections.Sheep_Animals_All_Index, "Eartag").OrderBy(tag => tag));
            using (var screen = new frmSheep(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
                Assert.Equal(2, Count(screen, "Ewes"));
        }
    }
}
