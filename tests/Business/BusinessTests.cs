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
            DialogResult result;
            using (var frm = new frmEditBusiness(Identity.Load(Globals.Profile)))
            {
                var timer = new Timer { Interval = 200 };
                timer.Tick += (o, e) =>
                {
                    if (!frm.Visible) return;
                    timer.Stop();
                    frm.Controls.Find("txtBusinessName", true)[0].Text = "Home Farm";
                    frm.Controls.Find("txtAddress1", true)[0].Text = "Low Lane";
                    frm.Controls.Find("txtPostcode", true)[0].Text = "DL8 1AA";
                    Ui.Click(frm, "btnSave");
                };
                timer.Start();
                result = frm.ShowDialog();
                timer.Dispose();
            }

            Globals.ResetBusinessDetails();
            var saved = Globals.BusinessDetails;
            Assert.Equal((DialogResult.OK, "Home Farm", "Low Lane", "DL8 1AA"), (result, saved.BusinessName, saved.Address1, saved.Postcode));
        }
    }
}
