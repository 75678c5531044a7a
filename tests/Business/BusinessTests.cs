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
    }
}
