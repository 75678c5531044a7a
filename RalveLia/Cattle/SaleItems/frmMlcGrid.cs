using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ValraLin.Forms;
using ValraLin.Validation;

namespace RalveLia.Cattle.SaleItems
{
    /// <summary>
    /// Picks a carcass grade on the MLC grid: a conformation class (E, U, R, O, P) and a fat
    /// class (1 to 5), each with its +, = or - band, e.g. "R=3=". Selected holds the grade
    /// once the form closes with OK.
    /// </summary>
    public class frmMlcGrid : EditForm
    {
        private static readonly string[] Bands = { "+", "=", "-" };
        private readonly ComboBox ddConformation = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 80 };
        private readonly ComboBox ddFat = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 80 };

        public frmMlcGrid()
        {
            SetHeader("MLC Grid");
            SaveText = "OK";
            ClientSize = new Size(320, 200);
            ddConformation.Items.AddRange("EUROP".SelectMany(c => Bands.Select(band => c + band)).Cast<object>().ToArray());
            // Fat classes run from leanest to fattest, so the bands go -, =, + within each class.
            ddFat.Items.AddRange("12345".SelectMany(c => Bands.Reverse().Select(band => c + band)).Cast<object>().ToArray());
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, Padding = new Padding(12) };
            panel.Controls.Add(new Label { Text = "Conformation:", AutoSize = true, Margin = new Padding(3, 6, 3, 0) });
            panel.Controls.Add(ddConformation);
            panel.Controls.Add(new Label { Text = "Fat class:", AutoSize = true, Margin = new Padding(3, 6, 3, 0) });
            panel.Controls.Add(ddFat);
            Controls.Add(panel);
            panel.BringToFront();
            ActiveControl = ddConformation;
        }

        public string Selected => $"{ddConformation.SelectedItem}{ddFat.SelectedItem}";

        protected override bool Validation()
        {
            ClearAllErrors();
            if (ddConformation.SelectedIndex < 0)
                AddError(ValidationMessage.MissingSelect("Conformation"), ddConformation);
            if (ddFat.SelectedIndex < 0)
                AddError(ValidationMessage.MissingSelect("Fat class"), ddFat);
            return CheckAllValidation();
        }
    }
}
