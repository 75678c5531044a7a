/*
 * Dialog that switches tag or performance mode for a birth, offering only the button that reverses
 * each mode's current state and returning the choice through Action with an OK result.
 */
using System;
using System.Windows.Forms;

namespace RalveLia.Sheep.BirthItems
{
    public partial class frmChangeBirthMode : ValraLin.Forms.EditForm
    {
        public frmChangeBirthMode(bool tagsActive, bool performanceActive)
        {
            InitializeComponent();
            SetHeader("Mode");

            // Each section shows one of its two panels, so with tagsActive true only Deactivate is
            // offered for tags.
            pnlTagsActivate.Visible = !tagsActive;
            pnlTagsDeactivate.Visible = tagsActive;
            pnlPerformanceActivate.Visible = !performanceActive;
            pnlPerformanceDeactivate.Visible = performanceActive;
        }

        public enum ActionType
        {
            ActivateTags,
            DeactivateTags,
            ActivatePerformance,
            DeactivatePerformance
        }
        /// <summary>
        /// Read this only after an OK result; otherwise it keeps the enum default, ActivateTags.
        /// </summary>
        public ActionType Action { get; private set; }

        private void btnTagsActivate_Click(object sender, EventArgs e)
        {
            Action = ActionType.ActivateTags;
            // When shown modally, setting DialogResult closes the form, so each button ends the
            // dialog at once.
            DialogResult = DialogResult.OK;
        }

        private void btnTagsDeactivate_Click(object sender, EventArgs e)
        {
            Action = ActionType.DeactivateTags;
            DialogResult = DialogResult.OK;
        }

        private void btnPerformanceActivate_Click(object sender, EventArgs e)
        {
            Action = ActionType.ActivatePerformance;
            DialogResult = DialogResult.OK;
        }

        private void btnPerformanceDeactivate_Click(object sender, EventArgs e)
        {
            Action = ActionType.DeactivatePerformance;
            DialogResult = DialogResult.OK;
        }
    }
}
