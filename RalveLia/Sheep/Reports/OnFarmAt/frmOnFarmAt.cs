/*
 * Loads the On Farm At report options into the form from Settings.SheepReports.OnFarmAt, then Save
 * writes the chosen date and both check boxes back and persists them. Validation and Save override
 * EditForm members, and key presses are passed to the base form's NavigateControl.
 */
using System;
using System.Windows.Forms;

using Infragistics.Win.Misc;

using ValraLin;
using ValraLin.Data;
using ValraLin.Data.Enums;
using static ValraLin.Data.Extensions;

using RalveLia.Data;


namespace RalveLia.Sheep.Reports.OnFarmAt
{
    public partial class frmOnFarmAt : ValraLin.Forms.EditForm
    {
        #region Constructor / Destructor

        public frmOnFarmAt()
        {
            this.InitializeComponent();
            
            this.SetHeader("On Farm At");

            //Initial Values
            chkHoldingColour.Checked = Settings.SheepReports.OnFarmAt.UseHoldingColour;
            chkIncludeEmpty.Checked = Settings.SheepReports.OnFarmAt.IncludeEmpty;
            // The date is not restored from settings, so each opening starts at today even though
            // Save stores the chosen date.
            dtpFrom.Value = DateTime.Today;

            //Hacks
            this.ActiveControl = this.dtpFrom;
        }
        #endregion

        #region Methods

        protected override bool Validation()
        {
            this.ClearErrors(-1);

            return this.CheckValidation(-1);
        }


        protected override void Save()
        {
            this.Status = "Saving Settings";

            Settings.SheepReports.OnFarmAt.Date = dtpFrom.Value;
            Settings.SheepReports.OnFarmAt.UseHoldingColour = chkHoldingColour.Checked;
            Settings.SheepReports.OnFarmAt.IncludeEmpty = chkIncludeEmpty.Checked;
            // All three values are assigned first so that this call persists them together.
            Settings.SheepReports.Save();
        }


        /// <summary>
        /// Wired to KeyUp on the date editor and both check boxes in InitializeComponent.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            this.NavigateControl(sender, e);
        }

        #endregion
    }
}
