/*
 * A settings dialog for the cattle console. The constructor copies each value from
 * Data.Settings.Cattle.Console into its control, and Save writes them back and persists them.
 * DraftPointsChanged is raised when the highlight checkboxes change, when a draft point editor
 * closes with OK, and from Save when weight or DLWG highlighting differs from the stored value.
 */
using System;
using System.Windows.Forms;
using RalveLia.Common.Console.DraftPoints.DraftRange;

namespace RalveLia.Cattle.ConsoleItems
{
    public partial class frmConsoleSettings : ValraLin.Forms.EditForm
    {
        #region Constructors

        public frmConsoleSettings()
        {
            InitializeComponent();

            SetHeader("Settings");

            // The designer starts this box checked, so loading false fires
            // chkHighlightActive_CheckedChanged and hides clrActive to match the stored setting.
            chkHighlightActive.Checked = Data.Settings.Cattle.Console.HighlightActive;
            clrActive.Color = Data.Settings.Cattle.Console.HighlightActiveColour;
            chkHighlightWeight.Checked = Data.Settings.Cattle.Console.HighlightWeight;
            chkHighlightDlwg.Checked = Data.Settings.Cattle.Console.HighlightDlwg;
            chkBodyConditionIncludeHalves.Checked = Data.Settings.Cattle.Console.BodyConditionIncludeHalves;
            numColumns.Value = Data.Settings.Cattle.Console.OutputColumns;
            chkTagBucketAllowAdd.Checked = Data.Settings.Cattle.Console.AllowAddTagBucket;
        }

        #endregion

        #region EventDispatchers

        public event EventHandler DraftPointsChanged;

        #endregion

        #region Methods

        protected override void Save()
        {
            Status = "Saving Settings";

            // This must run before the assignments below, because it compares stored values with
            // the checkboxes; afterwards they would always be equal. For example, stored
            // HighlightWeight false with the box now checked gives true.
            var refreshHighlights = Data.Settings.Cattle.Console.HighlightWeight != chkHighlightWeight.Checked
                                    || Data.Settings.Cattle.Console.HighlightDlwg != chkHighlightDlwg.Checked;

            Data.Settings.Cattle.Console.HighlightActive = chkHighlightActive.Checked;
            Data.Settings.Cattle.Console.HighlightActiveColour = clrActive.Color;
            Data.Settings.Cattle.Console.HighlightWeight = chkHighlightWeight.Checked;
            Data.Settings.Cattle.Console.HighlightDlwg = chkHighlightDlwg.Checked;
            Data.Settings.Cattle.Console.BodyConditionIncludeHalves = chkBodyConditionIncludeHalves.Checked;
            // The designer limits numColumns to 1–9 with one digit, so the stored value stays in
            // that range.
            Data.Settings.Cattle.Console.OutputColumns = numColumns.AsInteger;
            Data.Settings.Cattle.Console.AllowAddTagBucket = chkTagBucketAllowAdd.Checked;

            Data.Settings.Cattle.Save();

            if (refreshHighlights)
            {
                // If Save runs off the UI thread, BeginInvoke queues the event to the form's
                // thread without waiting; otherwise it is raised at once.
                MethodInvoker del = OnDraftPointsChanged;
                if (InvokeRequired)
                {
                    BeginInvoke(del);
                }
                else
                {
                    del();
                }
            }
        }

        protected void OnDraftPointsChanged()
        {
            DraftPointsChanged?.Invoke(this, EventArgs.Empty);
        }

        #endregion

        #region Event Handlers

        private void lnkHighlightWeightSetup_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            e.OpenLink = false;

            // Falls back to DraftPoint.Default() when no weight draft points are stored. The event
            // is raised only when the editor closes with OK.
            using (var dialog = new frmDraftPoints(Data.Settings.Cattle.Console.WeightDraftPoints ?? Data.Common.DraftPoint.Default(), "Weight"))
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    OnDraftPointsChanged();
                }
            }
        }

        private void lnkHighlightDlwgSetup_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            e.OpenLink = false;

            using (var dialog = new frmDraftPoints(Data.Settings.Cattle.Console.DlwgDraftPoints ?? Data.Common.DraftPoint.Default(), "DLWG"))
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    OnDraftPointsChanged();
                }
            }
        }

        private void chkHighlightActive_CheckedChanged(object sender, EventArgs e)
        {
            // The colour picker is shown only while active-animal highlighting is on.
            clrActive.Visible = chkHighlightActive.Checked;
            OnDraftPointsChanged();
        }

        private void DraftPoints_CheckedChanged(object sender, EventArgs e)
        {
            OnDraftPointsChanged();
        }

        /// <summary>
        /// Routes the KeyUp of each editor to the base dialog's NavigateControl.
        /// </summary>
        void OnNavigateControl(object sender, KeyEventArgs e)
        {
            NavigateControl(sender, e);
        }

        #endregion
    }
}
