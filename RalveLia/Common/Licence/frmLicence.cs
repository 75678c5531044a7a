/*
 * Gates use of the program on agreement to the current terms of service. Version.CheckLicence
 * compares the stored agreed version with a constant and, when the stored one is lower, shows the
 * terms dialog, whose Agree action stores the current version and closes with OK. The dialog can
 * also be opened view-only, and a link in the terms opens the privacy policy.
 */
using System;
using System.Windows.Forms;
using static RalveLia.Data.Settings;
using ValraLin.Data.Enums;
using ValraLin.Forms;

namespace RalveLia.Common.Licence
{
    public class Version
    {
        /// <summary>
        /// Raising this makes anyone whose stored version is lower see the terms again, e.g. stored
        /// 29 against 30 shows the dialog.
        /// </summary>
        public const int CurrentLicenceVersion = 30;

        public static bool CheckLicence()
        {
            if (CurrentLicenceVersion <= Secure.LicenceVersion)
                return true;

            using (var frmLicence = new frmLicence())
            {
                // Any result other than OK, such as Disagree or closing the window, counts as
                // refusal.
                if (frmLicence.ShowDialog() != DialogResult.OK)
                    return false;
            }

            return true;
        }

        public static void AgreedLicence()
        {
            Secure.LicenceVersion = CurrentLicenceVersion;
            Secure.Save();
        }
    }

    public partial class frmLicence : EditForm
    {
        public frmLicence() : this(false)
        {
        }

        public frmLicence(bool viewOnly)
        {
            InitializeComponent();

            Icon = Images.Icons.Manager.VelreLin;

            if (viewOnly)
            {
                // An empty SaveText with "Close" turns the dialog into a viewer with no agree
                // action.
                SaveText = String.Empty;
                CancelText = "Close";
            }

            SetHeader("Terms of Service");

            using (var reader = new System.IO.StreamReader(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("RalveLia.Common.Licence.Licence.txt")))
            {
                rtfLicence.Rtf = reader.ReadToEnd();
            }
        }

        protected override void Save()
        {
            Secure.LicenceVersion = Version.CurrentLicenceVersion;
            Secure.Save();
            DialogResult = DialogResult.OK;
        }

        private void rtfLicence_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            // Only this exact link text is handled; any other link does nothing.
            if (e.LinkText == "file://privacy-policy")
            {
                using (var frmPrivacyPolicy = new frmPrivacyPolicy())
                {
                    frmPrivacyPolicy.ShowDialog();
                }
            }
        }
    }
}
