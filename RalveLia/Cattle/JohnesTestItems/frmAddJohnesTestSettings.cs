using System.Drawing;
using System.Windows.Forms;
using RalveLia.Data;
using RalveLia.Data.Cattle.Enums;
using ValraLin.Controls.DropDowns;
using ValraLin.Forms;

namespace RalveLia.Cattle.JohnesTestItems
{
    /// <summary>
    /// The settings of the add Johne's test dialog: the test type it starts with and whether it
    /// shows the notes page.
    /// </summary>
    public class frmAddJohnesTestSettings : EditForm
    {
        private readonly IntDropDown ddTestType = new IntDropDown { Width = 200 };
        private readonly CheckBox chkNotes = new CheckBox { Text = "Show the notes page", AutoSize = true };

        public frmAddJohnesTestSettings()
        {
            SetHeader("Add Johne's Test");
            ClientSize = new Size(360, 220);
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, Padding = new Padding(12), FlowDirection = FlowDirection.TopDown };
            panel.Controls.Add(new Label { Text = "Default test type:", AutoSize = true });
            panel.Controls.Add(ddTestType);
            panel.Controls.Add(chkNotes);
            Controls.Add(panel);
            panel.BringToFront();

            ddTestType.Populate(JohnesTestType.ValuePairs());
            // The settings as they were when the dialog opened, so the caller can tell whether
            // its own choice was the old default.
            OriginalTestType = ddTestType.Value = Settings.Cattle.JohnesTestType;
            chkNotes.Checked = Settings.Cattle.WizardPage.JohnesTestNotes;
            ActiveControl = ddTestType;
        }

        public int OriginalTestType { get; }

        protected override void Save()
        {
            Status = "Saving Settings";
            Settings.Cattle.JohnesTestType = ddTestType.Value;
            Settings.Cattle.WizardPage.JohnesTestNotes = chkNotes.Checked;
            Settings.Cattle.Save();
        }
    }
}
