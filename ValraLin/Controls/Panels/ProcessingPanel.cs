using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ValraLin.Controls.Panels
{
    /// <summary>
    /// Covers a panel while its contents load: a moving bar above the Status text, e.g.
    /// "Checking".
    /// </summary>
    public class ProcessingPanel : UserControl
    {
        private readonly Label lblStatus = new Label { Height = 24, TextAlign = ContentAlignment.MiddleCenter };
        private readonly ProgressBar prgBusy = new ProgressBar { Style = ProgressBarStyle.Marquee, Height = 8, Width = 160 };

        public ProcessingPanel()
        {
            BackColor = Color.White;
            Controls.Add(prgBusy);
            Controls.Add(lblStatus);
        }

        [DefaultValue("")]
        public string Status
        {
            get { return lblStatus.Text; }
            set { lblStatus.Text = value ?? string.Empty; }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            // The text and bar sit together in the middle of the panel.
            lblStatus.Bounds = new Rectangle(0, Height / 2 - lblStatus.Height, Width, lblStatus.Height);
            prgBusy.Location = new Point((Width - prgBusy.Width) / 2, Height / 2 + 4);
        }
    }
}
