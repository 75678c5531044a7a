/*
 * Edits the hard date flag of the Days On Farm settings passed in. The constructor loads it into
 * the checkbox, and Save writes the checkbox back onto that same object before persisting it
 * through the console settings adapter.
 */
#region Imports

using System.Windows.Forms;
using ConsoleSettings = RalveLia.Common.Console.ConsoleSettings;

using ValraLin.Forms;
using ValraLin.Data.Dates;
using static ValraLin.Data.Extensions;
using ValraLin.Data.Exceptions;
using ValraLin.Data.Formatters;
using ValraLin.Data;
using ValraLin.Controls;
using ValraLin.Data.Layout;

using RalveLia.Common.Console;

#endregion

namespace RalveLia.Cattle.ConsoleItems.Outputs.Dialogs
{
	public partial class frmDaysOnFarm : EditForm
    {
        #region Fields

        private readonly  optDaysOnFarm.Settings settings;

        #endregion

        #region Constructors

        public frmDaysOnFarm(optDaysOnFarm.Settings settings)
        {
            // Must run first, or chkUseHardDate is still null below.
            InitializeComponent();

            this.settings = settings;

            SetHeader("Days On Farm");

            chkUseHardDate.Checked = settings.UseHardDate;

            ActiveControl = chkUseHardDate;
        }

        #endregion

        #region Save Method

        protected override void Save()
        {
            Status = "Saving Settings";

            settings.UseHardDate = chkUseHardDate.Checked;

            ConsoleSettings.SettingsAdapter.Save(settings);
        }

        #endregion
        #region OnControl Events

        /// <summary>
        /// Receives the checkbox's KeyUp and passes it to the base form's navigation.
        /// </summary>
        private void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

        #endregion
    }
}
