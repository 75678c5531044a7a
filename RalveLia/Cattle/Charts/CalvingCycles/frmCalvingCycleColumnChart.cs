using System.Windows.Forms;

using ValraLin.Controls.NumberEditors;
using ValraLin.Forms;

using RalveLia.Data;


namespace RalveLia.Cattle.Charts.CalvingCycles
{
// ------------------------------------------------------------------------------
/// <summary>
/// <see cref="frmCalvingCycleColumnChart"/> is the settings dialog for the Calving Cycles
/// report, used to build the Calving Cycle Column chart.
/// </summary>
// ------------------------------------------------------------------------------
    public partial class frmCalvingCycleColumnChart : EditForm
    {

        #region Constructors

// ------------------------------------------------------------------------------
/// <summary>
/// Initializes a new instance of the <see cref="frmCalvingCycleColumnChart"/> class.
/// </summary>
// ------------------------------------------------------------------------------
        public frmCalvingCycleColumnChart() {
            InitializeComponent();
            SetHeader("Calving Cycles");

            // Runs after InitializeComponent so the stored values replace the designer default of
            // 1. The editors allow 1–1825 days for length and 1–64 for count.
            numCycleLength.Value = Settings.Cattle.CalvingCycle.CycleLength;
            numCycleCount.Value  = Settings.Cattle.CalvingCycle.CycleCount;
            // Cycle length has the lowest tab index, so Enter navigation starts from this field.
            ActiveControl        = numCycleLength;
        }
        #endregion Constructors


        #region Methods

// ------------------------------------------------------------------------------
/// <summary>
/// Performs the actions when the user presses a toolbar Save button, or the Form is closing.
/// Saves the user's settings for the dialog.
/// </summary>
// ------------------------------------------------------------------------------
        protected override void Save()
        {
            Status = "Saving Settings";
            // Both editors have DecimalLength 0, so they hold whole numbers only.
            Settings.Cattle.CalvingCycle.CycleLength = numCycleLength.AsInteger;
            Settings.Cattle.CalvingCycle.CycleCount = numCycleCount.AsInteger;
            // Persist only after both values are copied, so the stored settings are written as a
            // pair.
            Settings.Cattle.Save();
        }

// ------------------------------------------------------------------------------
/// <summary>
/// Called from any function in this screen handling user control navigation, via Enter key.
/// Just advances the focus to the next available control on the form, based on the current
/// tab order.
/// </summary>
/// <param name="sender"> The control that raised the key event. </param>
/// <param name="e"> The key event data. </param>
// ------------------------------------------------------------------------------
        private void OnNavigateControl(object sender, KeyEventArgs e) {
            // Wired to the KeyUp event of both number editors.
            NavigateControl(sender, e);
        }
        #endregion Methods

    }
}
