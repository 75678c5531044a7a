using System.Linq;
using System.Windows.Forms;
using RalveLia.Business;
using RalveLia.Data;
using RalveLia.Data.Business;
using RalveLia.Tests.Data;
using Xunit;

namespace RalveLia.Tests.Business
{
    public class BusinessTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void EditBusinessSavesTheFarmsDetails()
        {
            DialogResult result = DialogResult.None;
            using (var frm = new frmEditBusiness(Identity.Load(Globals.Profile)))
            {
                Ui.Working<frmEditBusiness>(dialog =>
                {
                    dialog.Controls.Find("txtBusinessName", true)[0].Text = "Home Farm";
                    dialog.Controls.Find("txtAddress1", true)[0].Text = "Low Lane";
                    dialog.Controls.Find("txtPostcode", true)[0].Text = "DL8 1AA";
                    Ui.Click(dialog, "btnSave");
                }, () => result = frm.ShowDialog());
            }

            Globals.ResetBusinessDetails();
            var saved = Globals.BusinessDetails;
            Assert.Equal((DialogResult.OK, "Home Farm", "Low Lane", "DL8 1AA"), (result, saved.BusinessName, saved.Address1, saved.Postcode));
        }

        [Fact]
        public void OptionsCalfUpdateIsKeptWhenTheBusinessIsOpenedAgain()
        {
            // Tools > Options: bull calves become bulls at 14 months; Save.
            using (var main = new frmRalveLia())
            {
                main.Show();
                Ui.Working<frmOptions>(options =>
                {
                    ((CheckBox)options.Controls.Find("chkCalfUpdateBull", true)[0]).Checked = true;
                    ((ValraLin.Controls.NumberEditors.PaddedEditor)options.Controls.Find("numCalfUpdateBull", true)[0]).Value = 14;
                    Ui.Click(options, "btnSave");
                }, () => Ui.Menu(main, "&Tools", "&Options..."));
            }

            Globals.ChangeBusiness(Globals.Profile);
            var update = Globals.BusinessDetails.Cattle.AutomaticCalfUpdate;
            Assert.Equal((true, 14), (update.UpdateBull, update.BullAge));
        }

        [Fact]
        public void OptionsHeiferCalfAgeOf30MonthsIsKeptWhenTheBusinessIsOpenedAgain()
        {
            // Tools > Options: heifer calves become heifers at 30 months; Save.
            using (var main = new frmRalveLia())
            {
                main.Show();
                Ui.Working<frmOptions>(options =>
                {
                    ((ValraLin.Controls.NumberEditors.PaddedEditor)options.Controls.Find("numCalfUpdateHeifer", true)[0]).Value = 30;
                    Ui.Click(options, "btnSave");
                }, () => Ui.Menu(main, "&Tools", "&Options..."));
            }

            Globals.ChangeBusiness(Globals.Profile);
            Assert.Equal(30, Globals.BusinessDetails.Cattle.AutomaticCalfUpdate.HeiferAge);
        }
    }
}
