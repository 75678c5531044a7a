using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using ValraLin.Forms;

namespace RalveLia
{
    /// <summary>
    /// Picks the logo image; LogoString is the image as base64 PNG, as Branding reads it, or
    /// empty when cleared.
    /// </summary>
    public class frmLogo : EditForm
    {
        private readonly PictureBox picLogo = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };

        public frmLogo(string logo)
        {
            SetHeader("Logo");
            LogoString = logo ?? string.Empty;
            if (LogoString.Length > 0)
                picLogo.Image = Image.FromStream(new MemoryStream(Convert.FromBase64String(LogoString)));
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
            var browse = new Button { Text = "Browse...", AutoSize = true };
            var clear = new Button { Text = "Clear", AutoSize = true };
            browse.Click += (sender, e) => Browse();
            clear.Click += (sender, e) => { LogoString = string.Empty; picLogo.Image = null; };
            buttons.Controls.AddRange(new Control[] { browse, clear });
            Controls.Add(picLogo);
            Controls.Add(buttons);
            picLogo.BringToFront();
        }

        public string LogoString { get; private set; }

        private void Browse()
        {
            using (var dialog = new OpenFileDialog { Filter = "Images (*.png;*.jpg;*.bmp;*.gif)|*.png;*.jpg;*.jpeg;*.bmp;*.gif" })
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;
                using (var image = Image.FromFile(dialog.FileName))
                using (var stream = new MemoryStream())
                {
                    image.Save(stream, ImageFormat.Png);
                    LogoString = Convert.ToBase64String(stream.ToArray());
                }
                picLogo.Image = Image.FromStream(new MemoryStream(Convert.FromBase64String(LogoString)));
            }
        }
    }
}
