/*
 * Shows a one-line message strip with an info icon on the left, a close "x" label on the right and
 * an optional one-pixel divider on top. Callers set the strip's visibility, text and cursor
 * through LoadInfoTip. Clicking the icon or the message raises InfoClick. Clicking the close label
 * raises CloseClick, which subscribers can cancel to keep the strip shown.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ValraLin.Controls
{
    [DefaultEvent(nameof(CloseClick))]
    public partial class InfoTipStrip : UserControl
    {
        private bool topLine;

        public InfoTipStrip()
        {
            this.InitializeComponent();
            this.topLine = true;

            // At design time the constructor returns here, so the designer shows btnInfo without
            // its icon.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                return;
            this.btnInfo.Appearance.Image = Images.Size16x16.Normal.Info;
        }

        [DefaultValue(true)]
        public bool TopLine
        {
            get
            {
                return this.topLine;
            }

            set
            {
                // The chained assignment keeps the field and the divider's visibility in step. The
                // getter returns the field because lblTop.Visible reads false whenever the strip
                // itself is hidden.
                this.lblTop.Visible = this.topLine = value;
            }
        }

        public event EventHandler InfoClick;

        public event CancelEventHandler CloseClick;

        public void LoadInfoTip(bool show, string message, bool clickable)
        {
            this.Visible = show;
            this.lblMessage.Text = message;
            // The clickable flag only changes the cursor. Clicks on the icon or message still
            // raise InfoClick either way.
            this.btnInfo.Cursor = this.lblMessage.Cursor = clickable ? Cursors.Hand : Cursors.Default;
        }

        private void btnInfo_Click(object sender, EventArgs e)
        {
            this.InfoClick?.Invoke(this, e);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            var evtArgs = new CancelEventArgs();
            // Handlers set Cancel to keep the strip open. With no subscribers Cancel stays false,
            // so the strip hides.
            this.CloseClick?.Invoke(this, evtArgs);
            if (!evtArgs.Cancel)
                this.Visible = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
