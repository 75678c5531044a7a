using RalveLia.Data;

namespace RalveLia.Home.Cattle.Dialogs
{
    /// <summary>
    /// A dialog for setting the start date of the missing sale price tile
    /// </summary>
    public partial class frmSaleMissingPrice : ValraLin.Forms.EditForm
    {
        /// <summary>
        /// Constructor for the form
        /// </summary>
        public frmSaleMissingPrice()
        {
            InitializeComponent();
            SetHeader("Sale Price Missing");

            // Opens on the stored date so saving unchanged keeps the current setting.
            dtpSince.Value = Settings.Cattle.Tiles.SalePriceMissingSince;
        }

        /// <summary>
        /// Save the selected date to the cattle settings
        /// </summary>
        protected override void Save()
        {
            Settings.Cattle.Tiles.SalePriceMissingSince = dtpSince.Value;
            // Persists only what is already assigned, so this must follow the assignment above.
            Settings.Cattle.Save();
        }
    }

}
