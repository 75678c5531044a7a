/*
 * Hosts the shared NotificationPanel singleton in a fixed-size dialog. Construction refreshes the
 * panel, docks it and subscribes to its Exit event, then sizes the form from the panel's required
 * height. Closing undoes each of those changes so the same instance can be shown elsewhere.
 */
using System.Drawing;
using System.Windows.Forms;
using RalveLia.Common.Notifications;
using Infragistics.Win.Misc;

namespace RalveLia.Common.Notifications
{
    public partial class frmNotifications : Form
    {
        public frmNotifications()
        {
            InitializeComponent();

            Icon = Images.Software.Product.FormIcon;

            // The check runs before RequiredHeight is read, so the form height matches the current
            // notifications.
            NotificationPanel.Instance.PerformCheck();
            pnlContainer.ClientArea.Controls.Add(NotificationPanel.Instance);
            NotificationPanel.Instance.ShowBorders = false;
            NotificationPanel.Instance.Dock = DockStyle.Fill;
            NotificationPanel.Instance.Visible = true;
            NotificationPanel.Instance.Exit += Exit_NotificationPanel;
            // For example, a RequiredHeight of 300 gives a form height of 335.
            Height = NotificationPanel.Instance.RequiredHeight + 35;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            NotificationPanel.Instance.ShowBorders = true;
            NotificationPanel.Instance.Dock = DockStyle.None;
            NotificationPanel.Instance.Visible = false;
            // Unsubscribing stops the singleton from holding a reference to, and raising Exit on,
            // a closed form.
            NotificationPanel.Instance.Exit -= Exit_NotificationPanel;
            pnlContainer.ClientArea.Controls.Remove(NotificationPanel.Instance);
        }

        private void Exit_NotificationPanel(object sender, DialogResult e)
        {
            // When the form is shown with ShowDialog, setting DialogResult closes it.
            DialogResult = e;
        }
    }
}
