using ValraLin.Dialogs;
using System.Windows.Forms;

namespace RalveLia.Common
{
    public static class Management
    {
        public static bool AllowReminderCheck = true;
        public static bool ForceRestart = false;
        public static Form MainForm;

        public static void Initialise(Form mainForm) => MainForm = mainForm;

        /// <summary>
        /// The flags are set before the main form closes, so anything run while it closes already
        /// sees them.
        /// </summary>
        public static void Restart(bool allowReminderCheck = true)
        {
            AllowReminderCheck = allowReminderCheck;
            ForceRestart = true;
            MainForm?.Close();
            Application.Restart();
            // Mono's Restart posts one quit, which the innermost modal loop (a dialog's) takes, so the
            // main loop would never end: the old program ends here, as Main does after the main loop.
            System.Environment.Exit(0);
        }

        public static void Exit(bool allowReminderCheck)
        {
            AllowReminderCheck = allowReminderCheck;
            MainForm?.Close();
            Application.Exit();
        }

        /// <summary>
        /// True only when the notifications dialog is closed with Abort. Disabled checks, a forced
        /// update or zero notifications all give false without showing it.
        /// </summary>
        public static bool ReminderCheck()
        {
            if (!AllowReminderCheck)
            {
                return false;
            }

            if (ApplicationError.ForceUpdate)
            {
                return false;
            }

            if (Notifications.NotificationPanel.Instance.NotificationCount > 0)
            {
                using (var frmNotifications = new Notifications.frmNotifications())
                {
                    return frmNotifications.ShowDialog() == DialogResult.Abort;
                }
            }

            return false;
        }
    }
}
