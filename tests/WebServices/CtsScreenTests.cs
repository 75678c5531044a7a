using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using RalveLia.Cattle.AnimalItems;
using RalveLia.Cattle.BirthItems;
using RalveLia.Cattle.Cts;
using RalveLia.Common;
using RalveLia.Common.Cattle.Cts;
using RalveLia.Common.Cattle.EartagItems;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using RalveLia.Data.WebServices.Cts;
using RalveLia.Tests.Cattle;
using RalveLia.Tests.Data;
using ValraLin.Controls.DropDowns;
using ValraLin.Controls.Editors;
using Xunit;
using static RalveLia.Tests.Cattle.CattleFarm;

namespace RalveLia.Tests.WebServices
{
    /// <summary>The cattle web services screen (BCMS) with its credentials dialog, on the stand-in.</summary>
    public class CtsScreenTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void BirthIsSentTheUnknownCowsMoveRejectedAndTheCrossCheckFindsTheCalf()
        {
            var farm = new CattleFarm();
            RalveLia.Data.Communication.Log.Prepare();   // as the business screen does when a business is made current
            var run = new Random().Next(100000, 900000).ToString();   // no UK9: a Northern Irish tag
            string Tag(int n) => "UK" + run + ValraLin.Data.Eartag.Cattle.CheckDigit.CalculateBritish(run, n.ToString("D5")) + n.ToString("D5");
            // View > Credentials > CTS Web Services: add this holding's login and link it to the holding.
            Ui.Working<frmCtsHoldings>(holdings =>
            {
                Ui.Working<frmAddCtsCredentials>(add =>
                {
                    Find<HoldingEditor>(add, "txtHoldingNumber").Clean = "123456789";
                    Find<CtwsUsernameEditor>(add, "txtUsername").Username = run + "001";
                    Find<UltraTextEditor>(add, "txtPassword").Text = "secret";
                    Find<UltraCheckEditor>(add, "chkIncludeCrossCheck").Checked = true;
                    Ui.Click(add, "btnSave");
                }, () => Find<Button>(holdings, "btnAddCredential").PerformClick());
                var grid = Find<UltraGrid>(holdings, "gridHoldings");
                grid.Rows.Single(r => r.Cells["HoldingName"].Text == "Home Farm").Cells["Credentials"].Value = CtsCredentialFactory.LoadAll().Single().CredentialId;
                grid.UpdateData();
                holdings.Close();
            }, () => { using (var dialog = new frmCtsHoldings()) dialog.ShowDialog(); });

            // A cow bought in from the market, and her calf born at home.
            var item = MenuSections.LoadArgs(MenuSections.Cattle_Animals_OnFarm_Index);
            using (var screen = new frmAnimal(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
            {
                farm.Purchase(screen, Tag(1), CattleStatus.Cow, DateTime.Today.AddYears(-4));
                var animals = screen.GetMainGrid();
                Ui.WaitFor(() => animals.Rows.Any());
                animals.Rows.Single().Selected = true;
                Ui.Working<frmAddBirth>(birth =>
                {
                    Next(birth);
                    Find<EartagEditor>(birth, "tagCalf").Eartag = Tag(2);
                    Find<UltraOptionSet>(birth, "optSex").Value = 2;
                    Find<IntDropDown>(birth, "ddTwinStatus").Value = TwinStatus.Single;
                    Finish(birth);
                }, () => Ui.Menu(animals.ContextMenuStrip, "Events", "Calving... (C)"));
                Ui.WaitFor(() => animals.Rows.Count == 2);
            }

            var bcms = MenuSections.LoadArgs(MenuSections.CattleWebServicesBcms_Index);
            using (var screen = new frmCtws(bcms.FormArgs) { FormIndex = bcms.FormType })
            using (Ui.ShowAsSection(screen))
            {
                Func<string, int> waiting = panel => Find<RalveLia.Common.Controls.ColourPanels.QtyPanel>(screen, panel).Qty;
                Assert.Equal((1, 1), (waiting("pnlBcmsPassportUnsent"), waiting("pnlBcmsMovementUnsent")));
                Assert.Contains("accepted", Sending(screen, "btnSendAllPassports", null));
                Assert.Equal((0, 1), (waiting("pnlBcmsPassportUnsent"), waiting("pnlBcmsPassportUnreceived")));

                // The cow's move on is refused by the service (it never registered her): the reject shows its reason.
                string reason = null;
                Sending(screen, "btnSendAllMovements", panel => Ui.Working<frmCtwsRejects>(rejects =>
                {
                    reason = string.Join(" ", All(rejects).Select(c => c is UltraGrid g ? string.Join(" ", g.Rows.SelectMany(r => r.Cells.Cast<UltraGridCell>()).Select(c2 => c2.Text)) : c.Text));
                    rejects.Close();
                }, () => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(All(panel).OfType<UltraFormattedLinkLabel>().First(l => l.Cursor == Cursors.Hand), new object[] { EventArgs.Empty })));
                Assert.Contains("Animal is not registered", reason);

                // The cross check downloads the holding's cattle: the calf is matched, the cow is on the farm's list only.
                Ui.Working<frmCtwsCrossCheck>(check =>
                {
                    var farmOnly = Find<UltraGrid>(check, "gridFm");
                    Ui.WaitFor(() => farmOnly.DataSource != null);
                    Assert.Equal(new[] { Tag(1) }, farmOnly.Rows.Select(r => ((Animal)r.ListObject).Eartag.ToString()));
                    Assert.DoesNotContain(Find<UltraGrid>(check, "gridCts").Rows, r => ((CtsAnimal)r.ListObject).Eartag == Tag(2));
                    check.Close();
                }, () => Find<Button>(screen, "btnRunCrossCheck").PerformClick());
            }
        }

        private static System.Collections.Generic.IEnumerable<Control> All(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

        /// <summary>Clicks a send button, waits for the send dialog's messengers, works the panel, closes the dialog.</summary>
        private static string Sending(Form screen, string button, Action<CtsMessagePanel> work)
        {
            string shown = null;
            Ui.Working<frmCtwsSend>(send =>
            {
                var panel = All(send).OfType<CtsMessagePanel>().Single();
                Ui.WaitFor(() => !panel.IsOperating && All(panel).OfType<UltraFormattedLinkLabel>().Any(l => l.Dock == DockStyle.Fill && l.Visible));
                shown = string.Join(" ", All(panel).OfType<UltraFormattedLinkLabel>().Where(l => l.Dock == DockStyle.Fill).Select(l => l.Value));
                work?.Invoke(panel);
                send.Close();
            }, () => Find<Button>(screen, button).PerformClick());
            return shown;
        }
    }
}
