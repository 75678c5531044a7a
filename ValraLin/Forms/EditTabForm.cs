/*
 * A tabbed variant of the Save/Cancel dialog, with a tab control filling the area above the
 * footer. Save, F11 and Cancel follow the same IsSaving-guarded flow as the plain edit dialog. The
 * differences: the tabs get a NoFocusRect draw filter, the caption setters work directly on the
 * calling thread without repainting, and cancel does not keep an earlier closing result.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using ValraLin.Controls;
using ValraLin.Controls.DrawFilters;
using ValraLin.Data.Enums;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ValraLin.Forms
{
    public partial class EditTabForm : BaseDialog
    {
        private bool showSettings;

        public EditTabForm()
        {
            this.InitializeComponent();

            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) return;

            // Installed only at runtime, after the design-time return.
            tbcTabs.DrawFilter = new NoFocusRect();

            CancelButton = btnCancel;
        }

        [DefaultValue("Save")]
        public string SaveText
        {
            get { return btnSave.Text; }
            set
            {
                // Set on the calling thread, with no BeginInvoke and no Refresh.
                btnSave.Text = value;
                // An empty string hides Save; null leaves it visible.
                btnSave.Visible = (value != String.Empty);
            }
        }

        [DefaultValue("Cancel")]
        public string CancelText
        {
            get { return btnCancel.Text; }
            set
            {
                btnCancel.Text = value;
                // An empty string hides Cancel; null leaves it visible.
                btnCancel.Visible = (value != String.Empty);
            }
        }

        [DefaultValue(false)]
        public bool ShowSettings
        {
            get { return showSettings; }
            set
            {
                showSettings = value;
                btnFormSettings.Visible = value;
            }
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);

            if (e.KeyCode == Keys.F11)
            {
                // Goes through Save_Click, so F11 is ignored while a save is running.
                btnSave.PerformClick();
            }
        }

        protected override void OnThemeChanged(Theme newTheme)
        {
            base.OnThemeChanged(newTheme);

            // Any other theme keeps the last styles; the designer's starting styles match
            // DarkBlue.
            switch (newTheme)
            {
                case Theme.DarkBlue:
                    pnlNavButtons.StyleSetName = "DialogFooter";
                    this.btnFormSettings.StyleSetName = "SettingsButtonDark";
                    break;
                case Theme.Print:
                    pnlNavButtons.StyleSetName = "PrintScreen";
                    this.btnFormSettings.StyleSetName = "SettingsButtonPrint";
                    break;
                case Theme.Configuration:
                    pnlNavButtons.StyleSetName = "Configuration";
                    this.btnFormSettings.StyleSetName = "SettingsButtonDark";
                    break;
                case Theme.Update:
                    pnlNavButtons.StyleSetName = "UpdateScreen";
                    this.btnFormSettings.StyleSetName = "SettingsButtonDark";
                    break;
            }
        }

        protected virtual void OnClickSettings(EventArgs e)
        {
        }

        protected virtual void OnSaveClick(EventArgs e)
        {
            // Blocks a second save while one is running.
            if (IsSaving) return;

            Status = "Performing Validation";

            // Validation failure clears the status; success hands off to RunSaveWorker.
            if (Validation())
                RunSaveWorker();
            else
                Status = String.Empty;
        }

        protected virtual void OnCancelClick(EventArgs e)
        {
            // During a save, Cancel and Escape leave the dialog open.
            if (!IsSaving)
                DialogResult = DialogResult.Cancel;
        }

        private void Save_Click(object sender, EventArgs e)
        {
            OnSaveClick(e);
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            OnCancelClick(e);
        }

        private void btnFormSettings_Click(object sender, EventArgs e)
        {
            OnClickSettings(e);
        }
    }
}
