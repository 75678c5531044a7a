/*
 * Edits a breed society's default registration types for pure and cross breeds, held on a stored
 * credential. The constructor loads that credential, or builds one for the society, and fills the
 * logo, titles, labels and both dropdowns. Save copies the dropdown values onto the same
 * credential, calls Update, then refreshes SchemeManager. Logout instead deletes the stored
 * credential and closes with Abort.
 */
using System;
using System.Windows.Forms;

using RalveLia.Common.Images;
using Size24x24 = RalveLia.Common.Images.Size24x24;
using RalveLia.Data.Cattle;
using RalveLia.Data.Cattle.Enums;
using static RalveLia.Data.Globals;
using RalveLia.Data.WebServices.PedigreePlus;
using ValraLin.Data;
using ValraLin.Data.Enums;
using static ValraLin.Extensions;
using ValraLin.Forms;

namespace RalveLia.Cattle.BreedSocietyItems.RalleTo
{
    public partial class frmRalleToSettings : EditForm
    {
        readonly PedigreePlusCredential creds;
        readonly int society;

        public frmRalleToSettings(int breedSociety)
        {
            InitializeComponent();
            
            society = breedSociety;
            SetHeader("Settings");
            var org = PedigreePlusOrganisation.GetOrganisation(society);
            var credential = PedigreePlusCredentialFactory.Load(society);
            // With no stored credential a new one is built for this society, so creds is never
            // null when Save writes to it.
            if (credential == null)
            {
                credential = new PedigreePlusCredential();
                credential.Society = society;
            }
            creds = credential;

            picLogo.Image = BreedSocietyLogo.GetBanner(society);

            btnLogout.LoadImages(Size24x24.Normal.UserLogout, Size24x24.Hot.UserLogout);
            
            hdrSociety.Title = org.SocietyFullName;
            lblPureDefault.Text = org.PureBreed + " Default";
            lblCrossDefault.Text = org.CrossBreed + " Default";

            // Hiding the cross-breed row does not leave it out of Save, which still writes
            // ddCrossDefault.Value.
            pnlCrossBreed.Visible = org.AllowCrosses;

            ddPureDefault.Populate(BreedSocietyRegistrationType.ValuePairs(BreedSociety.GetRegistrationTypes(society, true, true).ToArray()));
            ddCrossDefault.Populate(BreedSocietyRegistrationType.ValuePairs(BreedSociety.GetRegistrationTypes(society, true, true).ToArray()));

            // Fixed list: key -1 shown as a blank entry, then registration types 0, 1 and 3 by
            // their display names.
            var clearPairs = new DisplayPairList<int>();
            clearPairs.Add(-1, " ");
            clearPairs.Add(0, BreedSocietyRegistrationType.ToString(0));
            clearPairs.Add(1, BreedSocietyRegistrationType.ToString(1));
            clearPairs.Add(3, BreedSocietyRegistrationType.ToString(3));

            ddPureDefault.Populate(clearPairs);
            ddCrossDefault.Populate(clearPairs);

            ddPureDefault.Value = creds.PureDefault;
            ddCrossDefault.Value = creds.CrossDefault;

            ActiveControl = picLogo;
        }

        protected override void Save()
        {
            Status = "Saving";
            creds.PureDefault = ddPureDefault.Value;
            creds.CrossDefault = ddCrossDefault.Value;
            creds.Update();

            SchemeManager.Refresh();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The window title becomes the society full name put on hdrSociety by the constructor,
            // replacing the designer's text.
            Text = hdrSociety.Title;
        }

        private void btnLogout_Click(object sender, EventArgs e)
        {
            // Loads the credential again instead of using creds, and the ?. skips the delete when
            // none is stored.
            PedigreePlusCredentialFactory.Load(society)?.DeleteAndUpdate();

            SchemeManager.Refresh();
            // Abort lets the caller tell a logout apart from a save or a cancel.
            DialogResult = DialogResult.Abort;
        }

        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }
    }
}
