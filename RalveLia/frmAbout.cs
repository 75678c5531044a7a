/*
 * Sets up the About dialog, filling the designer-created logo, header and version label from
 * shared product settings.
 */
using System;
using RalveLia.Common;
using System.Windows.Forms;
using Images = RalveLia.Common.Images;

namespace RalveLia
{
    public partial class frmAbout : ValraLin.Forms.EditForm
    {
        public frmAbout()
        {
            // Must run first, because it creates the controls that are assigned below.
            InitializeComponent();

            picShieldLogo.Image = Images.Software.Product.ShieldLogo;

            SetHeader(Data.Settings.Software.Product.Name);

            // Overwrites the designer's placeholder version text.
            lblVersion.Text = "Version " + Data.Settings.Software.Version;
        }
    }
}
