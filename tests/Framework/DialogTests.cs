using System;
using System.Linq;
using System.Windows.Forms;
using ValraLin.Grid.Layout;
using ValraLin.Validation;
using Xunit;

namespace RalveLia.Tests.Framework
{
    public class DialogTests
    {
        /// <summary>Clicks the button and waits for the dialog to close; returns how many error
        /// dialogs it raised, each answered with Make Corrections.</summary>
        private static int Click(Form form, string button)
        {
            int errors = 0;
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (o, e) =>
                {
                    foreach (var dialog in Application.OpenForms.OfType<ErrorDialog>().ToList())
                    {
                        errors++;
                        ((Button)dialog.Controls.Find("btnModify", true)[0]).PerformClick();
                    }
                };
                timer.Start();
                ((Button)form.Controls.Find(button, true)[0]).PerformClick();
                for (var until = DateTime.Now.AddSeconds(5); form.Visible && DateTime.Now < until;)
                    Application.DoEvents();
            }
            return errors;
        }

        [Fact]
        public void AddLayoutChecksTheNameBeforeAddingACopy()
        {
            var group = new GridLayoutSet { CurrentName = "Main" };
            group.Layouts.Add(new GridLayoutTable { LayoutName = "Main" });
            using (var form = new frmAddLayout(group))
            {
                form.Show();
                var name = form.Controls.Find("txtLayoutName", true)[0];
                Assert.Equal(1, Click(form, "btnSave"));
                name.Text = "Main";
                Assert.Equal(1, Click(form, "btnSave"));
                Assert.Single(group.Layouts);

                name.Text = "Calving";
                Assert.Equal(0, Click(form, "btnSave"));
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal(new[] { "Main", "Calving" }, group.Layouts.ConvertAll(item => item.LayoutName));
            }
        }
    }
}
