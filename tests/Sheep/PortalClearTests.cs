using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Infragistics.Win.FormattedLinkLabel;
using RalveLia.Common;
using RalveLia.Sheep.Portal;
using RalveLia.Tests.Data;
using ValraLin.Controls.Editors;
using ValraLin.Validation;
using Xunit;

namespace RalveLia.Tests.Sheep
{
    public class PortalClearTests : IClassFixture<FarmDatabase>
    {
        [Fact]
        public void ClearTakesTheCodeItsConfirmationShows()
        {
            int refused = -1;
            bool complete = false;
            var item = MenuSections.LoadArgs(MenuSections.SheepPortalIndex);
            using (var screen = new frmSheep(item.FormArgs) { FormIndex = item.FormType })
            using (Ui.ShowAsSection(screen))
                Ui.Working<frmClear>(clear =>
                {
                    var pin = (PinEditor)clear.Controls.Find("txtPinCode", true)[0];
                    pin.Text = "x";
                    refused = Ui.Answering<ErrorDialog>(DialogResult.No, () => Ui.Click(clear, "btnSave"));
                    pin.Text = Regex.Match((string)((UltraFormattedLinkLabel)clear.Controls.Find("lblConfirmationMessage", true)[0]).Value, @"<b>(\d{4})</b>").Groups[1].Value;
                    Ui.Click(clear, "btnSave");
                    Ui.WaitFor(() => clear.Complete);
                    complete = clear.Complete;
                    clear.Close();
                }, () => ((Button)screen.Controls.Find("btnClear", true)[0]).PerformClick());
            Assert.Equal((1, true), (refused, complete));
        }
    }
}
