using System.Drawing;
using System.Windows.Forms;

namespace ValraLin.Dialogs
{
    /// <summary>
    /// Base Splash Screen form that accepts the forms Icon and the splash images.
    /// The application should open this form at the start and call Close on it as soon as possible.
    /// </summary>
    public partial class frmSplash : Form
    {
        /// <summary>
        /// Constructor for the Base Splash Screen
        /// </summary>
        /// <param name="formIcon">The requested Icon for the form.</param>
        /// <param name="splashLogo">The requested logo for the splash screen.</param>
        public frmSplash(Icon formIcon, Image splashLogo)
        {
            // Must run first, since it creates picLogo.
            this.InitializeComponent();

            this.Icon = formIcon;
            this.picLogo.Image = splashLogo;
        }

        /// <summary>
        /// Sets the Status label's text and refreshes the screen.
        /// </summary>
        public string Status
        {
            set
            {
                this.lblStatus.Text = value;
                // Refresh repaints at once, so the text shows even while startup keeps the UI
                // thread busy.
                this.Refresh();
            }
        }
    }
}
