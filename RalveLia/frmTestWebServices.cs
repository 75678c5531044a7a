using System;
using System.Windows.Forms;
using RalveLia.Data.WebServices.ScotEid;
using ValraLin.Forms;

namespace RalveLia
{
    /// <summary>
    /// Runs the ScotEID test calls (xQmsTest) one at a time and shows the outcome of each.
    /// </summary>
    public class frmTestWebServices : EditForm
    {
        private readonly TextBox txtResult = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };

        public frmTestWebServices()
        {
            SetHeader("Test Web Services");
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            AddTest(buttons, "Sheep Lot", xQmsTest.SheepTest);
            AddTest(buttons, "On Holding", xQmsTest.TestOnHolding);
            AddTest(buttons, "On Holding 2", xQmsTest.TestOnHolding2);
            AddTest(buttons, "On Holding 3", xQmsTest.TestOnHolding3);
            AddTest(buttons, "On Holding 4", xQmsTest.TestOnHolding4);
            Controls.Add(txtResult);
            Controls.Add(buttons);
            txtResult.BringToFront();
        }

        private void AddTest(FlowLayoutPanel buttons, string name, Action test)
        {
            var button = new Button { Text = name, AutoSize = true };
            button.Click += (sender, e) =>
            {
                try
                {
                    test();
                    txtResult.AppendText(name + ": OK" + Environment.NewLine);
                }
                catch (Exception error)
                {
                    txtResult.AppendText(name + ": " + error.Message + Environment.NewLine);
                }
            };
            buttons.Controls.Add(button);
        }
    }
}
