using System.Windows.Forms;
using ValraLin.Grid.Layout;
using ValraLin.Validation;
using Xunit;

namespace RalveLia.Tests.Framework
{
    public class DialogTests
    {
        [Fact]
        public void AddLayoutChecksTheNameBeforeAddingACopy()
        {
            var group = new GridLayoutSet { CurrentName = "Main" };
            group.Layouts.Add(new GridLayoutTable { LayoutName = "Main" });
            using (var form = new frmAddLayout(group))
            {
                form.Show();
                var name = form.Controls.Find("txtLayoutName", true)[0];
                // A blank name, then a name in use: each is refused with the error dialog.
                Assert.Equal(1, Ui.Answering<ErrorDialog>(DialogResult.No, () => Ui.Click(form, "btnSave")));
                name.Text = "Main";
                Assert.Equal(1, Ui.Answering<ErrorDialog>(DialogResult.No, () => Ui.Click(form, "btnSave")));
                Assert.Single(group.Layouts);

                name.Text = "Calving";
                Assert.Equal(0, Ui.Answering<ErrorDialog>(DialogResult.No, () => Ui.Click(form, "btnSave")));
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal(new[] { "Main", "Calving" }, group.Layouts.ConvertAll(item => item.LayoutName));
            }
        }
    }
}
