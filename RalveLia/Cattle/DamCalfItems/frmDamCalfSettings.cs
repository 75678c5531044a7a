/*
 * Lets the user pick header colours for the dam and calf columns. The constructor loads both
 * pickers from the stored dam/calf listing settings, and Save writes both colours back and
 * persists them.
 */
using System.Drawing;
using System.Windows.Forms;

using RalveLia.Data;

namespace RalveLia.Cattle.DamCalfItems
{
    public partial class frmDamCalfSettings : ValraLin.Forms.EditForm
    {
        public frmDamCalfSettings()
        {
            InitializeComponent();

            this.SetHeader("Settings");
            RalveLia.Data.SettingsProvider.User.Cattle.DamCalfListingSettings listingSettings = RalveLia.Data.Settings.Cattle.DamCalfListing;
            clrDamHeader.Color = listingSettings.DamColour;
            clrCalfHeader.Color = listingSettings.CalfColour;
            this.ActiveControl = clrDamHeader;
        }

        /// <summary>
        /// These return the pickers' current colours, including choices not yet saved.
        /// </summary>
        public Color DamColour { get { return clrDamHeader.Color; } }
        public Color CalfColour { get { return clrCalfHeader.Color; } }

        protected override void Save()
        {
            this.Status = "Saving Settings";
            RalveLia.Data.SettingsProvider.User.Cattle.DamCalfListingSettings listingSettings = RalveLia.Data.Settings.Cattle.DamCalfListing;
            listingSettings.DamColour  = clrDamHeader.Color;
            listingSettings.CalfColour = clrCalfHeader.Color;
            // Assigning the edited value back before saving keeps the change whether the getter
            // returns a shared instance or a copy.
            RalveLia.Data.Settings.Cattle.DamCalfListing = listingSettings;
            RalveLia.Data.Settings.Cattle.Save();
        }

        private void OnNavigateControl(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            this.NavigateControl(sender, e);
        }
    }
}
