using System.Collections.Generic;

using ValraLin.Data;

namespace RalveLia.Data.Cattle.Listeners {
    /// <summary>
    /// This class will notify all subscribers (IManagementPenUser) if any management pen changes
    /// 
    /// these are not currently needed, as all groups are available in one screen, whereas the pens
    /// are part of a wizard and it's important that a changed pen isn't immediately visible in the
    /// animals selected during the previous step.
    /// </summary>
    public static class ManagementPenChangeListener {
        /// <summary>
        /// The subscription management methods.
        /// </summary>
        private static readonly List<IManagementPenUser> subscribers = new List<IManagementPenUser>();

        /// <summary>
        /// The list is static, so a subscriber that is never unsubscribed stays referenced for the
        /// rest of the run.
        /// </summary>
        public static void Subscribe(IManagementPenUser user) {
            subscribers.Add(user);
        }
        public static void Unsubscribe(IManagementPenUser user) {
            subscribers.Remove(user);
        }

        /// <summary>
        /// Trigger an update
        /// </summary>
        public static void PenChanged() {
            // Users are called in subscription order on the caller's thread. If one handler
            // throws, the users after it are not called, and a handler that subscribes or
            // unsubscribes breaks the loop.
            foreach (IManagementPenUser user in subscribers) {
                user.PenChanged();
            }
        }
    }
}
