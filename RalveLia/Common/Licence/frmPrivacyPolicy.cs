/*
 * Shows the privacy policy as read-only RTF loaded from an embedded resource, opened from the
 * terms dialog's link, with a "Close" button and empty SaveText.
 */
using static RalveLia.Data.Settings;
using ValraLin.Data.Enums;
using ValraLin.Forms;

namespace RalveLia.Common.Licence
{
    public partial class frmPrivacyPolicy : EditForm
    {
        public frmPrivacyPolicy()
        {
            InitializeComponent();

            Icon = Images.Icons.Manager.VelreLin;

            SetHeader("Privacy Policy");

            using (var reader = new System.IO.StreamReader(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("RalveLia.Common.Licence.PrivacyPolicy.txt")))
            {
                rtfLicence.Rtf = reader.ReadToEnd();
            }
        }
    }
}
