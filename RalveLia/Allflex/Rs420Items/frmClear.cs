using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using ValraLin.Controls.Buttons;
using ValraLin.Forms;
using ValraLin.Hardware.Logos;
using HardwareDevice = ValraLin.Data.Hardware.Enums.HardwareDevice;

namespace RalveLia.Allflex.Rs420Items
{
    /// <summary>
    /// Asks where the data is cleared, as the other readers' frmClear: Yes clears the Allflex reader,
    /// No removes the data downloaded into the program.
    /// </summary>
    public class frmClear : EditForm
    {
        public frmClear()
        {
            SetHeader("Clear Data");
            Text = "Allflex RS420";
            ClientSize = new Size(368, 311);
            AddChoice(DeviceLogo.GetDialogBrand(HardwareDevice.Allflex), DeviceLogo.GetDialogBrand(HardwareDevice.Allflex), "Clear the data on the Allflex reader.", 24, DialogResult.Yes);
            AddChoice(RalveLia.Common.Images.Logos.Normal.PhRalveLia48x48, RalveLia.Common.Images.Logos.Hot.PhRalveLia48x48, "Remove the data downloaded into RalveLia.", 192, DialogResult.No);
        }

        private void AddChoice(Image normal, Image hot, string caption, int left, DialogResult result)
        {
            var button = new ImageButton { Location = new Point(left + 40, 80), Size = new Size(72, 64), ImageSize = new Size(48, 48) };
            button.LoadImages(normal, hot);
            button.Click += (sender, e) => DialogResult = result;
            Controls.Add(button);
            Controls.Add(new UltraLabel { Text = caption, Location = new Point(left, 152), Size = new Size(152, 104) });
        }
    }
}
