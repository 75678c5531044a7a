namespace RalveLia.Common.Cattle.AnimalItems
{
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;

    using ValraLin.Data.Enums;
    using ValraLin.Data.RecordBound;
    using ValraLin.Forms;
    using ValraLin.Win;
    using System.Windows.Forms;

    /// <summary>
    /// Find Animal settings
    /// </summary>
    public partial class frmFindAnimalSettings : EditForm
    {
        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="frmFindAnimalSettings"/> class.
        /// </summary>
        public frmFindAnimalSettings()
        {
            this.InitializeComponent();

            this.SetHeader("Find Animal");
            // Runs after InitializeComponent so the checkbox exists, and opens showing the stored
            // choice.
            this.chkAutoSelect.Checked = RalveLia.Data.Settings.Cattle.FindAnimalAutoSelect;
            // Focuses the checkbox when the dialog opens.
            this.ActiveControl = this.chkAutoSelect;
        }

        #endregion Public Constructors

        #region Protected Methods

        /// <summary>
        /// Saves the find animal settings.
        /// </summary>
        protected override void Save()
        {
            this.Status = "Saving Settings";
            // Assign the setting before calling Save, or the previous choice is what gets stored.
            RalveLia.Data.Settings.Cattle.FindAnimalAutoSelect = this.chkAutoSelect.Checked;
            RalveLia.Data.Settings.Cattle.Save();
        }

        #endregion Protected Methods

        #region Private Methods

        /// <summary>
        /// The on navigate control.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            // Receives the checkbox's KeyUp, wired in the designer, and hands it to the base
            // form's navigation.
            this.NavigateControl(sender, e);
        }

        #endregion Private Methods
    }
}
