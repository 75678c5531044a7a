/*
 * A Save/Cancel dialog base on BaseDialog, with an optional settings button and themed footer.
 * Save clicks, and F11 through PerformClick, reach OnSaveClick, which validates and starts the
 * save worker unless a save is already running. Cancel clicks and Escape reach OnCancelClick,
 * which does nothing during a save. Caption setters can be called from other threads, and an empty
 * caption hides its button. OnFormClosed records the closing result so a later cancel click keeps
 * it.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using ValraLin.Data.Enums;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ValraLin.Forms
{
    public partial class EditForm : BaseDialog
    {
        private bool showSettings;

        public EditForm()
        {
            this.InitializeComponent();

            // Setup below is skipped when the designer builds the form.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) return;

            // Escape now presses btnCancel, which leads into Cancel_Click and OnCancelClick.
            CancelButton = btnCancel;
        }

        [DefaultValue("Save")]
        public string SaveText
        {
            get { return btnSave.Text; }
            set
            {
                // From another thread the update is posted with BeginInvoke and runs later, so the
                // getter can return the old caption right after a set.
                MethodInvoker action = () =>
                {
                    btnSave.Text = value;
                    // An empty string hides Save; null is not equal to String.Empty, so it leaves
                    // the button visible.
                    btnSave.Visible = (value != String.Empty);
                    btnSave.Refresh();
                };

                if (InvokeRequired)
                {
                    BeginInvoke(action);
                }
                else
                {
                    action();
                }
            }
        }

        [DefaultValue("Cancel")]
        public string CancelText
        {
            get { return btnCancel.Text; }
            set
            {
                // Same marshaling and empty-hides rule as SaveText; ProgressComplete relabels or
                // hides Cancel through this.
                MethodInvoker action = () =>
                {
                    btnCancel.Text = value;
                    btnCancel.Visible = (value != String.Empty);
                    btnCancel.Refresh();
                };

                if (InvokeRequired)
                {
                    BeginInvoke(action);
                }
                else
                {
                    action();
                }
            }
        }

        [DefaultValue(false)]
        public bool ShowSettings
        {
            get { return showSettings; }
            set
            {
                // Unlike the captions, this is applied on the calling thread; the designer starts
                // the button hidden.
                showSettings = value;
                btnFormSettings.Visible = value;
            }
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);

            if (e.KeyCode == Keys.F11)
            {
                // PerformClick goes through Save_Click, so F11 gets the same IsSaving guard and
                // validation as a mouse click.
                btnSave.PerformClick();
            }
        }

        protected override void OnThemeChanged(Theme newTheme)
        {
            base.OnThemeChanged(newTheme);

            // Any other theme leaves the styles last applied; the designer's starting styles match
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
                    this.btnFormSettings.StyleSetName = "SettingsButtonSystem";
                    break;
            }
        }

        /// <summary>
        /// Empty hook for subclasses, reached only by clicking btnFormSettings, which shows only
        /// while ShowSettings is true.
        /// </summary>
        protected virtual void OnClickSettings(EventArgs e)
        {
        }

        protected virtual void OnSaveClick(EventArgs e)
        {
            // Repeated Save clicks or F11 during a save cannot start a second worker.
            if (IsSaving) return;

            // The status shows while Validation runs; on failure it is cleared, on success
            // RunSaveWorker takes over.
            Status = "Performing Validation";

            if (Validation())
                RunSaveWorker();
            else
                Status = String.Empty;
        }

        protected virtual void OnCancelClick(EventArgs e)
        {
            // Cancel and Escape do nothing while saving, so the dialog cannot close mid-save.
            // Under Mono the cancel button's own result closes the dialog before this click runs;
            // the result its closing chose then stays.
            if (closedResult != DialogResult.None)
                DialogResult = closedResult;
            else if (!IsSaving)
                DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Stays DialogResult.None until the form has closed once.
        /// </summary>
        private DialogResult closedResult;

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Captured before base.OnFormClosed raises FormClosed.
            closedResult = DialogResult;
            base.OnFormClosed(e);
        }

        protected virtual void SetAcceptButton(bool saveElseCancel)
        {
            // Decides which button Enter presses.
            if (saveElseCancel)
            {
                AcceptButton = btnSave;
            }
            else
            {
                AcceptButton = btnCancel;
            }
        }

        protected void ProgressComplete(string message, string cancelText)
        {
            // A null cancelText keeps the current caption; an empty one hides Cancel.
            ProgressComplete(message);

            if (cancelText != null)
            {
                CancelText = cancelText;
            }                
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // The click handlers forward to virtual hooks so subclasses override behavior without
            // rewiring events.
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
